using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Angle;
using Valnemex.MtoApplication.MTO.Displacement;
using Valnemex.MtoApplication.MTO.Profile;
using Valnemex.MtoApplication.Options;
using Valnemex.MtoApplication.Options.Displacement;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Measurements;

/// <summary>Each measurement in simulation plays the images shipped beside the program (its own stub image path).</summary>
public class ShippedImagesTests
{
    [Theory]
    [InlineData(CameraType.Angle)]
    [InlineData(CameraType.Profile)]
    [InlineData(CameraType.Displacement)]
    public void MeasurementFindsTheSpotOfItsFirstImage(CameraType camera)
    {
        var device = Simulation.Device(camera);
        MeasurementBase measurement = camera switch
        {
            CameraType.Angle => new AngleMeasurement(new AngleOption("T", null, device, Simulation.Code), device, "TEST", Simulation.Code, SensorType.LAC),
            CameraType.Profile => new ProfileMeasurement(new ProfileOption("T", null, device, Simulation.Code, new LdDriverConfig()), device, "TEST", Simulation.Code),
            _ => new DisplacementMeasurement(new DisplacementOption("T", null, device, Simulation.Code, new LdDriverConfig()), device, "P-1", "TEST", Simulation.Code, SensorType.LAC3D),
        };

        var result = Simulation.Results(measurement)[0].BaseResult;

        Assert.True(result.IsSpotDetected);
        Assert.False(result.IsContainsNaN);
    }
}
