using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ProCo5.ProCo.Common;
using Valnemex.API.Autocollimator;
using Valnemex.MtoApplication.MTO.Common;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Startup;

/// <summary>The simulated autocollimator that the device layer creates where no camera is connected.</summary>
public class SimulationTests
{
    [Fact]
    public void SimulatedAutocollimatorReportsTheSpotsOfItsImages()
    {
        var autocollimator = MtoApplicationUtilities.CreateAutocollimator(true, "A-1");
        Assert.IsType<LaserAutocollimatorStub>(autocollimator);

        var result = new TaskCompletionSource<TiltSpotContainer>();
        autocollimator!.NewResult += (sender, e) => result.TrySetResult(autocollimator[0].TiltList.First());
        autocollimator.Open();
        autocollimator.Start();
        Assert.True(result.Task.Wait(10000));
        autocollimator.Stop();
        autocollimator.Close();

        // The first image's brightest pixel is at the spot's centroid.
        using var image = new Bitmap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestImages", "Angle_Image_001.bmp"));
        var brightest = Enumerable.Range(0, image.Width * image.Height)
            .OrderByDescending(i => image.GetPixel(i % image.Width, i / image.Width).R).First();
        var spot = result.Task.Result;
        Assert.InRange(spot.Centroid.X, brightest % image.Width - 1, brightest % image.Width + 1);
        Assert.InRange(spot.Centroid.Y, brightest / image.Width - 1, brightest / image.Width + 1);

        // The default calibration spans the tilt range over the sensor's short side, centred on the sensor.
        double anglePerPixel = autocollimator.TiltRange * 2 / image.Height;
        Assert.Equal((spot.Centroid.X - image.Width / 2) * anglePerPixel, spot.Tilt.X, 6);
        Assert.Equal((image.Height / 2 - spot.Centroid.Y) * anglePerPixel, spot.Tilt.Y, 6);
    }
}
