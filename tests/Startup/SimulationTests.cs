using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ProCo5.ProCo.Common;
using Valnemex.API.Autocollimator;
using Valnemex.API.Beams;
using Valnemex.MtoApplication.MTO.Common;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Startup;

/// <summary>The simulated cameras that the device layer creates where no camera is connected.</summary>
public class SimulationTests
{
    [Fact]
    public void SimulatedProfilerReportsTheSpotOfItsImage()
    {
        var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        SpotImages.Write(Path.Combine(folder, "Spot_001.bmp"), 320, 240, (100, 80, 10, 6, 200));
        var (profiler, ldDriver) = MtoApplicationUtilities.CreateBeamProfiler(true, "S-1", Path.Combine(folder, "Spot_{0:000}.bmp"));
        Assert.IsType<HarpStub>(profiler);
        Assert.Null(ldDriver);

        var result = new TaskCompletionSource<BeamSpotContainer>();
        profiler!.NewResult += (sender, e) => result.TrySetResult(profiler[0].Spots.Single());
        profiler.Open();
        profiler.Start();
        Assert.True(result.Task.Wait(10000));
        profiler.Stop();
        profiler.Close();
        Directory.Delete(folder, true);

        var spot = result.Task.Result;
        Assert.Equal((100.0, 80.0), (Math.Round(spot.Centroid.X, 1), Math.Round(spot.Centroid.Y, 1)));
        // D4σ is four standard deviations; the peak is the 8-bit value on the 12-bit scale.
        Assert.InRange(spot.D4Sigma.X, 39, 41);
        Assert.InRange(spot.D4Sigma.Y, 23, 25);
        Assert.Equal(200 << 4, spot.Peak);
        Assert.InRange(spot.TotalCount, 0.99 * 2 * Math.PI * 10 * 6 * (200 << 4), 1.01 * 2 * Math.PI * 10 * 6 * (200 << 4));
    }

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
    }
}
