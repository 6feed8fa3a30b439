/*
 * Runs the displacement measurement over generated images through Simulation and checks what it
 * reports. The tests cover which spots survive the mask band, how several spots are ordered, when
 * the moving average restarts, and the angle and working distance exchanged with an angle
 * measurement. The results helper casts each NewResult's BaseResult to the displacement result
 * type, and its callback lets a test change options between frames.
 */
using System;
using System.Linq;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO.Displacement;
using Valnemex.MtoApplication.Options.Displacement;
using Valnemex.Platform.Types;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Measurements;

/// <summary>The displacement measurement on the simulated profiler.</summary>
public class DisplacementMeasurementTests
{
    /// <summary>
    /// count is the number of frames to collect. afterResult receives each result's zero-based
    /// index as it arrives.
    /// </summary>
    private static DisplacementMeasurement.DisplacementMeasurementResult[] results(TestDisplacementMeasurement measurement, int count = 1, Action<int>? afterResult = null) =>
        Simulation.Results(measurement, count, afterResult).Select(e => (DisplacementMeasurement.DisplacementMeasurementResult)e.BaseResult).ToArray();

    [Fact]
    public void SpotOutsideTheMaskBandGivesItsPositionCountAndPeak()
    {
        // the band from x 100 to 180 hides the first spot
        var measurement = Simulation.Displacement(Simulation.Image((140, 120, 5, 5, 250), (250, 90, 6, 4, 200)), option =>
        {
            // Two spots may be calculated, so the only reason one goes missing is the mask.
            option.MultiSpotMaxCalculateCount = 2;
            option.MaskEnabled = true;
            option.MaskPosition1 = -1;
            option.MaskPosition2 = 1;
            // The band spans pixel X 100 to 180, which covers the spot at X 140 and leaves the one
            // at X 250.
            option.MaskPosition1Pixel = 100;
            option.MaskPosition2Pixel = 180;
        });

        var spot = Assert.Single(results(measurement)[0].CalculationResults);

        Assert.Equal((250.0, 90.0), (Math.Round(spot.BeamCentroid.X, 1), Math.Round(spot.BeamCentroid.Y, 1)));
        // The 8-bit peak of 200 is reported shifted left by 4, as 3200.
        Assert.Equal(200 << 4, spot.Peak);
        // A Gaussian's volume is 2π·σx·σy·peak. Here that is 2π·(6·4)·3200 ≈ 482 500, accepted
        // from −2 % to +1 %.
        Assert.InRange(spot.TotalCount, 0.98 * 2 * Math.PI * 24 * (200 << 4), 1.01 * 2 * Math.PI * 24 * (200 << 4));
    }

    [Theory]
    [InlineData(DisplacementOrderType.Near, new[] { 60.0, 130.0, 230.0 })]           // along X
    [InlineData(DisplacementOrderType.ByLabelNumber, new[] { 130.0, 230.0, 60.0 })]  // the common order: nearest the centre first
    public void SpotsAreOrderedAlongXOrByTheCommonOrder(DisplacementOrderType orderType, double[] order)
    {
        // The image centre is X 160. Near sorts by X: 60, 130, 230. The common order sorts by
        // distance from the centre: 130 (30 pixels), 230 (70), then 60 (100).
        var measurement = Simulation.Displacement(Simulation.Image((230, 120, 4, 4, 200), (60, 120, 4, 4, 200), (130, 120, 4, 4, 200)), option =>
        {
            option.MultiSpotMaxCalculateCount = 3;
            option.MultiSpotDisplacementOrderType = orderType;
        });

        Assert.Equal(order, results(measurement)[0].CalculationResults.Select(spot => Math.Round(spot.BeamCentroid.X)));
    }

    [Fact]
    public void SwitchingTheThicknessModeRestartsTheAverage()
    {
        var measurement = Simulation.Displacement(Simulation.Image((160, 120, 5, 5, 200)), option => option.MovingAverageEnabled = true);

        // Thickness mode is switched on right after the second result arrives, so only the third
        // frame sees it.
        var averaged = results(measurement, 3, index =>
        {
            if (index == 1)
            {
                measurement.Option.ThicknessEnabled = true;
            }
        });

        // The buffer holds 1 frame and then 2 frames, and falls back to 1 once thickness mode
        // changes.
        Assert.Equal(new[] { 1, 2, 1 }, averaged.Select(result => result.CalculationResults[0].AveragingBufferCount));
    }

    [Fact]
    public void AngleAndWorkingDistanceAreSharedWithTheAngleMeasurement()
    {
        // An empty image path is enough here: these measurements are never run, and only their
        // shared data is used.
        var displacement = Simulation.Displacement(string.Empty);
        var angle = Simulation.Angle(string.Empty, option =>
        {
            option.SubstitutionEnabled = true;
            option.SubstitutionWorkingDistance = 50;
        }, SensorType.LAC3D);
        // The shared data is initialized once, on the displacement side, before either measurement
        // writes into it.
        displacement.InitializeSharedData();

        angle.UpdateAngle(new[] { new PointD(0.1, -0.2) });
        displacement.UpdateDisplacement(new[] { 1.5 });

        Assert.True(displacement.TryGetAngle(0, out var shared));
        Assert.Equal((0.1, -0.2), (shared.X, shared.Y));
        // the displacement is shared as a working distance: the standard one (100 for an unknown type) plus it
        Assert.True(angle.TryGetDisplacement(0, out var workingDistance));
        // The displacement of 1.5 written at index 0 is read by the angle measurement as the
        // standard distance of 100 plus 1.5, which gives 101.5.
        Assert.Equal(101.5, workingDistance);
        // where nothing is shared, a measurement on LAC3D takes its substitute if that is on (here the angle's only)
        Assert.True(angle.TryGetDisplacement(1, out workingDistance));
        // Index 1 holds nothing shared, so the angle measurement, with substitution on, returns
        // its substitute distance of 50. The displacement measurement has no such fallback and
        // returns false.
        Assert.Equal(50, workingDistance);
        Assert.False(displacement.TryGetAngle(1, out _));
    }
}
