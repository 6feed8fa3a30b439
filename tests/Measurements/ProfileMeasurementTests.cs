/*
 * Runs the beam profile measurement over generated images through Simulation and checks its first
 * result. The tests cover a single spot's figures, line positions in image processing mode, the
 * no-spot result of a dark frame, how several spots are ordered, and the filters that drop spots.
 * The first helper collects one result and casts its BaseResult to the profile result type.
 */
using System;
using System.Linq;
using Valnemex.MtoApplication.MTO.Profile;
using Valnemex.MtoApplication.Options;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Measurements;

/// <summary>The beam profile measurement on the simulated profiler.</summary>
public class ProfileMeasurementTests
{
    private static ProfileMeasurement.ProfileMeasurementResult first(TestProfileMeasurement measurement) =>
        (ProfileMeasurement.ProfileMeasurementResult)Simulation.Results(measurement)[0].BaseResult;

    [Fact]
    public void SpotGivesItsCentroidDiametersCountsAndAperture()
    {
        var result = first(Simulation.Profile(Simulation.Image((200, 140, 8, 8, 200))));

        Assert.True(result.IsSpotDetected);
        var spot = Assert.Single(result.CalculationResults);
        Assert.Equal((200.0, 140.0), (Math.Round(spot.BeamCentroid.X, 1), Math.Round(spot.BeamCentroid.Y, 1)));
        // a round Gaussian: 4σ across, and 86.5 % of its power within the same diameter
        Assert.InRange(spot.Diameter, 31, 33);
        Assert.InRange(spot.DiameterXY.X, 31, 33);
        Assert.InRange(spot.D86, 30.5, 33.5);
        Assert.InRange(spot.Ellipticity, 0.98, 1.02);
        Assert.Equal(200 << 4, spot.Peak);
        // The expected volume is 2π·8·8·3200 ≈ 1 287 000, where 3200 is the peak of 200 shifted
        // left by 4.
        Assert.InRange(spot.TotalCount, 0.98 * 2 * Math.PI * 64 * (200 << 4), 1.01 * 2 * Math.PI * 64 * (200 << 4));
        // the aperture and the labelled area are the spot's box
        Assert.InRange(spot.LabelingArea.Width, 50, 60);
        Assert.Equal(spot.LabelingArea, spot.AutoApertureArea);
        Assert.True(double.IsNaN(spot.Orientation) && double.IsNaN(spot.LinePosition.X));
    }

    [Fact]
    public void LinesGiveTheirPositionsInImageProcessingMode()
    {
        // a vertical line at x 150 and a horizontal one at y 100
        var measurement = Simulation.Profile(Simulation.Image((150, 120, 2, 1000, 200), (160, 100, 1000, 2, 200)),
            option => option.BeamProfilerConfig.ImageProcessingMode = true);

        // The vertical line (σx 2 and 1000 long) lies at X 150 and the horizontal line at Y 100.
        // Image processing mode reports both positions exactly.
        var spot = first(measurement).CalculationResults[0];

        Assert.Equal((150.0, 100.0), (spot.LinePosition.X, spot.LinePosition.Y));
    }

    [Fact]
    public void DarkImageGivesTheNoSpotResult()
    {
        // Image() with no spots writes one black frame.
        var result = first(Simulation.Profile(Simulation.Image()));

        Assert.False(result.IsSpotDetected);
        Assert.True(result.IsContainsNaN);
        var spot = Assert.Single(result.CalculationResults);
        Assert.True(double.IsNaN(spot.BeamCentroid.X) && double.IsNaN(spot.Diameter));
        // A frame without a spot still gives one entry, with NaN figures and zero count and peak.
        Assert.Equal((0.0, 0.0), (spot.TotalCount, spot.Peak));
    }

    [Theory]
    [InlineData(OrderType.Distance, new[] { 170.0, 250.0, 60.0 })]  // nearest the image centre first
    [InlineData(OrderType.Area, new[] { 60.0, 250.0, 170.0 })]      // largest first
    public void SpotsAreOrderedByDistanceOrByArea(OrderType orderType, double[] order)
    {
        // Measured from the centre (160, 120), the distances are about 14 for (170, 110), 95 for
        // (250, 150) and 117 for (60, 60). By area, the larger σ comes first: 8, then 5, then 3.
        var measurement = Simulation.Profile(Simulation.Image((60, 60, 8, 8, 200), (250, 150, 5, 5, 200), (170, 110, 3, 3, 200)), option =>
        {
            option.MultiSpotMaxCalculateCount = 3;
            option.MultiSpotOrderType = orderType;
        });

        Assert.Equal(order, first(measurement).CalculationResults.Select(spot => Math.Round(spot.BeamCentroid.X)));
    }

    [Fact]
    public void SpotsOutsideTheRoiBelowTheMinimumAreaOrBeyondTheCountAreLeftOut()
    {
        // nearest the centre first: outside the ROI (x ≥ 170), too small, the one kept, one too many
        var measurement = Simulation.Profile(Simulation.Image((200, 120, 4, 4, 200), (140, 120, 1, 1, 200), (100, 120, 4, 4, 200), (40, 60, 4, 4, 200)), option =>
        {
            option.RoiEnabled = true;
            // The test's note puts the ROI's right end at X 170, which keeps the spot at 200 out.
            option.RoiAreaX = -160;
            option.RoiAreaY = 120;
            option.RoiAreaWidth = 170;
            option.RoiAreaHeight = 240;
            // The spot with σ = 1 falls below the minimum area of 100. Of the two spots left, only
            // the nearest the centre fits the count of 1.
            option.MultiSpotMinSpotArea = 100;
            option.MultiSpotMaxCalculateCount = 1;
        });

        var spot = Assert.Single(first(measurement).CalculationResults);
        Assert.Equal((100.0, 120.0), (Math.Round(spot.BeamCentroid.X, 1), Math.Round(spot.BeamCentroid.Y, 1)));
    }
}
