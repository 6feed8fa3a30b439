/*
 * Checks two helpers the measurements use. FrameCounter counts Increment calls between Start and
 * Stop and reports a rate through FrameRateChanged. LatestResult stores a frame's spots with a
 * selected index and a calculation result, hands out copies of the selected spot and the
 * calculation, and releases threads blocked in WaitForUpdated when it is updated.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Profile;
using Valnemex.Platform.Types;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Measurements;

public class FrameCounterAndLatestResultTests
{
    [Fact]
    public async Task FrameCounterGivesTheRateAndTotalOfTheFrames()
    {
        using var counter = new FrameCounter();
        // Only the first reported rate is kept, and the test waits at most 5 s for it.
        var rate = new TaskCompletionSource<double>();
        counter.FrameRateChanged += (sender, frameRate) => rate.TrySetResult(frameRate);

        counter.Start();
        for (var i = 0; i < 5; i++)
        {
            counter.Increment();
        }
        Assert.Same(rate.Task, await Task.WhenAny(rate.Task, Task.Delay(5000)));
        counter.Stop();

        // five frames in the first second
        Assert.Equal((5.0, 5), (await rate.Task, counter.Total));
    }

    [Fact]
    public void LatestResultHandsOutCopiesOfTheSelectedSpotAndWakesItsWaiters()
    {
        using var latest = new LatestResult();
        var spots = new ResultBase[] { profileResult(1), profileResult(2) };
        var calculation = new ProfileMeasurement.CalculationResult(new PointD(3, 4), 5, new PointD(5, 5), 6, 1, false, double.NaN, false, new PointD(), 100, 10, Rectangle.Empty, Rectangle.Empty);
        // The background thread blocks in WaitForUpdated. The 200 ms sleep lets it start waiting
        // before the update, so a join within 5 s shows the update woke it.
        var waiter = new Thread(() => latest.WaitForUpdated()) { IsBackground = true };
        waiter.Start();
        Thread.Sleep(200);

        latest.UpdateResult(spots, 1, calculation);

        Assert.True(waiter.Join(5000));
        var result = Assert.IsType<ProfileResult>(latest.GetResult());
        // GetResult returns a copy of the spot at the selected index (diameter 2), while
        // GetMultiSpotResult returns the very array that was stored.
        Assert.NotSame(spots[1], result);
        Assert.Equal(2, result.Diameter);
        Assert.Same(spots, latest.GetMultiSpotResult());
        var copy = Assert.IsType<ProfileMeasurement.CalculationResult>(latest.GetCalculationResult());
        Assert.NotSame(calculation, copy);
        Assert.Equal((3.0, 4.0, 5.0), (copy.BeamCentroid.X, copy.BeamCentroid.Y, copy.Diameter));

        // a selected spot beyond the results gives none
        latest.UpdateResult(spots, 2, calculation);
        Assert.Null(latest.GetResult());
    }

    private static ProfileResult profileResult(double diameter) =>
        new ProfileResult(new PointD(), new PointD(), diameter, new PointD(), 0, 1, 0, new PointD(), 0, 0, Rectangle.Empty, Rectangle.Empty, "OK", "OK", "OK", "OK", "OK", "OK", "mm");
}
