using System;
using System.Linq;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO.Angle;
using Valnemex.MtoApplication.Options;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Measurements;

/// <summary>The angle measurement on the simulated profiler (calibration 3.45 per pixel, focal length 100).</summary>
public class AngleMeasurementTests
{
    [Fact]
    public void SpotGivesItsCentroidDivergenceEllipticityAndOrientation()
    {
        // 10 by 5 pixels (σ), the major axis 30° counter-clockwise from X
        var measurement = Simulation.Angle(Simulation.RotatedImage(120, 100, 10, 5, 30, 200), option => option.BeamProfilerConfig.Orientation = true);

        var result = (AngleMeasurement.AngleMeasurementResult)Simulation.Results(measurement)[0].BaseResult;

        Assert.True(result.IsSpotDetected);
        var spot = Assert.Single(result.CalculationResults);
        Assert.Equal((120.0, 100.0), (Math.Round(spot.BeamCentroid.X, 1), Math.Round(spot.BeamCentroid.Y, 1)));
        // D4σ along the major and minor axes
        Assert.InRange(spot.DiameterXY.X, 39, 41);
        Assert.InRange(spot.DiameterXY.Y, 19, 21);
        Assert.InRange(spot.Ellipticity, 0.49, 0.51);
        Assert.InRange(spot.Orientation, 29, 31);
        // the divergence is the radius over the focal length
        Assert.Equal(spot.DiameterXY.X * 3.45 / 2 / 100, spot.DivergenceDiameterX, 9);
        Assert.Equal(spot.Diameter * 3.45 / 2 / 100, spot.DivergenceDiameter, 9);
        Assert.Equal(spot.D86 * 3.45 / 2 / 100, spot.DivergenceD86, 9);
        Assert.Equal(200 << 4, spot.Peak);
    }

    [Theory]
    [InlineData(DiameterType.D4Sigma, 32.98)]                   // RMS of the 4σ widths 40 and 24
    [InlineData(DiameterType.ReciprocalNapierSquared, 30.98)]   // circle of the area above 1/e² of the peak
    public void EachDiameterTypeGivesItsDiameter(DiameterType diameterType, double diameter)
    {
        var measurement = Simulation.Angle(Simulation.Image((160, 120, 10, 6, 200)), option => option.DiameterType = diameterType);

        var spot = ((AngleMeasurement.AngleMeasurementResult)Simulation.Results(measurement)[0].BaseResult).CalculationResults[0];

        Assert.InRange(spot.Diameter, diameter - 0.6, diameter + 0.6);
        Assert.InRange(spot.DiameterXY.X, 39, 41);
        Assert.InRange(spot.DiameterXY.Y, 23, 25);
        Assert.Equal(spot.Diameter * 3.45 / 2 / 100, spot.DivergenceDiameter, 9);
    }

    [Theory]
    [InlineData(SensorType.LAC, 280.0)]
    [InlineData(SensorType.Micro, 120.0)]   // the Micro sensor halves the origin offset of the beam angle
    public void SpotNearestTheOriginOffsetComesFirst(SensorType sensorType, double firstX)
    {
        // spots 40 pixels left and 120 right of the image centre, the origin offset 64 pixels right of it
        var measurement = Simulation.Angle(Simulation.Image((120, 120, 5, 5, 200), (280, 120, 5, 5, 200)), option =>
        {
            option.AngleType = AngleType.Beam;
            option.MultiSpotMaxCalculateCount = 2;
            option.OriginOffsetX = 1.6 * 40 * option.CalibrationValue.X;
        }, sensorType);

        var result = (AngleMeasurement.AngleMeasurementResult)Simulation.Results(measurement)[0].BaseResult;

        Assert.Equal(new[] { firstX, 400 - firstX }, result.CalculationResults.Select(spot => Math.Round(spot.BeamCentroid.X)));
    }

    [Fact]
    public void MovingAverageTakesTheLastSpotsAndSkipsFramesWithout()
    {
        var measurement = Simulation.Angle(
            Simulation.Images(new[] { (100.0, 100.0, 6.0, 6.0, (byte)200) }, new (double, double, double, double, byte)[0], new[] { (140.0, 120.0, 6.0, 6.0, (byte)200) }),
            option =>
            {
                option.MovingAverageEnabled = true;
                option.MovingAverageNumber = 2;
            });

        var results = Simulation.Results(measurement, 3).Select(e => (AngleMeasurement.AngleMeasurementResult)e.BaseResult).ToArray();

        var centroids = results.Select(result => (Math.Round(result.CalculationResults[0].BeamCentroid.X, 1), Math.Round(result.CalculationResults[0].BeamCentroid.Y, 1))).ToArray();
        // the frame without a spot is not averaged in: it reports the average so far
        Assert.Equal(new[] { (100.0, 100.0), (100.0, 100.0), (120.0, 110.0) }, centroids);
        Assert.Equal(new[] { 1, 1, 2 }, results.Select(result => result.CalculationResults[0].AveragingBufferCount));
        Assert.Equal(new[] { true, false, true }, results.Select(result => result.IsSpotDetected));
    }
}
