/*
 * Tests of the laser intensity adjustment that drive it either through a simulated profile
 * measurement or by handing frames straight to LDAdjustment.ExecuteLdAdjustment and then checking
 * the exposure time, LD 2 power, status and log that the options end with. Each helper-driven test
 * builds its options, constructs the adjustment on them, raises OnForceStartLdAdjustment with a
 * trigger and then feeds frames through adjustUntil, which polls because a run takes frames only
 * once it has settled.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Valnemex.API.Library.Device;
using Valnemex.MtoApplication.MTO.LDAdjustment;
using Valnemex.MtoApplication.Options;
using Valnemex.MtoApplication.Options.Displacement;
using Valnemex.Platform.Types;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Measurements;

/// <summary>The laser intensity adjustment: a run changes the exposure (and the LD power) until the peak is in range.</summary>
public class LdAdjustmentTests
{
    /// <summary>
    /// The largest value a 12-bit pixel can hold, so a frame with this peak is saturated.
    /// </summary>
    private const ushort saturated = 4095;
    private const ushort inRange = 3500;  // the default target value

    [Fact]
    public void SaturatedImageLowersTheExposure()
    {
        // A 20 by 20 pixel spot at the largest 8-bit value gives a saturated frame at the starting
        // exposure of 1.0.
        var measurement = Simulation.Profile(Simulation.Image((160, 120, 20, 20, 255)), option => option.LdAdjustmentEnabled = true);
        Assert.Equal(1.0, measurement.Option.ExposureTime);

        Simulation.Results(measurement);

        Assert.Equal(0.5, measurement.Option.ExposureTime);
        Assert.Equal(LdAdjustmentStatus.Adjusting, measurement.Option.LdAdjustmentStatus);
    }

    [Fact]
    public void WithAnLdDriverTheLdPowerIsLoweredOnceTheExposureIsAtItsMinimum()
    {
        var option = ldDriverOption();
        // Starting at the shortest exposure leaves the adjustment no exposure to lower, so a
        // saturated peak must act on the LD power.
        option.AutoExposureInitial = option.AutoExposureMin;
        var adjustment = new LDAdjustment(option);

        option.OnForceStartLdAdjustment(TriggerLdAdjustment.Command);
        Assert.Equal(option.AutoLdPowerInitial, option.Ld2Power);
        // Saturated frames go in until the LD 2 power first moves away from its starting value;
        // the asserts then check that it was halved and the exposure left at its minimum.
        adjustUntil(adjustment, saturated, () => option.Ld2Power != option.AutoLdPowerInitial);

        Assert.Equal(option.AutoLdPowerInitial / 2, option.Ld2Power);
        Assert.Equal(option.AutoExposureMin, option.ExposureTime);
    }

    [Fact]
    public void AnLdPowerAboveTheGainTableIsStillAdjusted()
    {
        // The table of LD power gains beside the program ends at 10, below the starting LD power of 2000.
        var folder = Path.Combine(Path.GetDirectoryName(typeof(LDAdjustment).Assembly.Location)!, "LDPowerGain");
        Directory.CreateDirectory(folder);
        // A header line and two entries, so the starting LD power lies above every entry in the
        // table.
        File.WriteAllLines(Path.Combine(folder, "DisplacementLDPowerGain.csv"), new[] { "LdPower,Gain", "5,0.05", "10,0.2" });
        try
        {
            var option = ldDriverOption();
            // Starting at the longest exposure leaves no exposure to raise, so a dim peak must
            // raise the LD power.
            option.AutoExposureInitial = option.AutoExposureMax;
            var adjustment = new LDAdjustment(option);

            // A dim peak at the longest exposure raises the LD power, with the gain of the table's last entry.
            option.OnForceStartLdAdjustment(TriggerLdAdjustment.Command);
            adjustUntil(adjustment, 1000, () => option.Ld2Power != option.AutoLdPowerInitial);

            Assert.True(option.Ld2Power > option.AutoLdPowerInitial);
        }
        finally
        {
            // Deleting in finally keeps the table from lingering beside the program for other
            // tests when an assertion fails.
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void HiddenCommandRunEndsWithThePeakInRangeAndWritesItsLog()
    {
        // A fresh temporary folder per run keeps this run's log apart from any earlier one.
        var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        var option = Simulation.ProfileOption();
        option.ResultFilePath = Path.Combine(folder, "Results", "ProfileResult.csv");
        var adjustment = new LDAdjustment(option);

        option.OnForceStartLdAdjustment(TriggerLdAdjustment.HiddenCommand);
        adjustUntil(adjustment, inRange, () => option.LdAdjustmentStatus == LdAdjustmentStatus.EndAdjust);

        // the folder and file names the run composes (with Windows separators)
        var log = Path.GetDirectoryName(option.ResultFilePath) + $"\\LDAdjustment\\{DateTime.Now:yyyyMMdd}_LDAdjustment.csv";
        var watch = Stopwatch.StartNew();
        // The log file can appear after the status reaches EndAdjust, so the test polls for it for
        // up to 5 s; the further 100 ms lets its writing finish before it is read.
        while (!File.Exists(log) && watch.ElapsedMilliseconds < 5000)
        {
            Thread.Sleep(20);
        }
        Thread.Sleep(100);
        var lines = File.ReadAllLines(log);
        Directory.Delete(folder, true);
        Assert.StartsWith("CameraType,DateTime,", lines[0]);
        Assert.StartsWith("Profile,", lines[1]);
        Assert.Contains(",EndAdjust,3500,250,", lines[1]);
    }

    [Theory]
    [InlineData(TriggerLdAdjustment.Auto, 0.5)]    // goes on adjusting
    [InlineData(TriggerLdAdjustment.Option, 1.0)]  // stopped at its end
    public void AutomaticRunGoesOnAfterItsEnd(TriggerLdAdjustment trigger, double exposureAfterSaturation)
    {
        var option = Simulation.ProfileOption();
        var adjustment = new LDAdjustment(option);

        option.OnForceStartLdAdjustment(trigger);
        adjustUntil(adjustment, inRange, () => option.LdAdjustmentStatus == LdAdjustmentStatus.EndAdjust);
        Thread.Sleep(20);
        // One saturated frame after the end: a run that goes on lowers the exposure from 1.0 to
        // 0.5, and a stopped run leaves it at 1.0.
        adjustment.ExecuteLdAdjustment(frame(saturated), 1, 10);

        Assert.Equal(exposureAfterSaturation, option.ExposureTime);
    }

    /// <summary>Frames of the given peak until the condition holds (a run takes the frames only once it has settled).</summary>
    private static void adjustUntil(LDAdjustment adjustment, ushort peak, Func<bool> condition)
    {
        var watch = Stopwatch.StartNew();
        // The condition is checked before each frame, so no frame is sent when it already holds.
        while (!condition())
        {
            Assert.True(watch.ElapsedMilliseconds < 5000, "The adjustment did not take the frames.");
            adjustment.ExecuteLdAdjustment(frame(peak), 0, 10);
            Thread.Sleep(20);
        }
    }

    /// <summary>Displacement options whose LD 2 is driven by a connected LD driver.</summary>
    private static DisplacementOption ldDriverOption()
    {
        var ldDriverConfig = new LdDriverConfig();
        var option = new DisplacementOption("T", null, Simulation.Device(Authentication.DeviceInformations.Enums.CameraType.Displacement), Simulation.Code, ldDriverConfig);
        // The connected driver stands in for the LD 2 light source.
        ldDriverConfig.Attach(new ConnectedLdDriver());
        option.Ld2OutputEnable = true;
        return option;
    }

    /// <summary>A small 12-bit frame whose brightest pixel is <paramref name="peak"/>.</summary>
    private static ImageComponent frame(ushort peak)
    {
        var pixels = new ushort[16];
        pixels[5] = peak;
        var bytes = new byte[pixels.Length * 2];
        // The 16 pixels become 32 bytes in machine byte order, two per pixel as a 12-bit image
        // expects; index 5 puts the peak at row 1, column 1 of the 4 by 4 frame.
        Buffer.BlockCopy(pixels, 0, bytes, 0, bytes.Length);
        return new ImageComponent { Width = 4, Height = 4, BitDepth = 12, Pixels = bytes };
    }

    private class ConnectedLdDriver : ILdDriver
    {
        /// <summary>
        /// Always reports a connected LD; the other members only store what is set.
        /// </summary>
        public bool IsLdConnected => true;
        public bool Ld1OutputEnable { get; set; }
        public bool Ld2OutputEnable { get; set; }
        public LdDriverTriggerMode LdDriverTriggerMode { get; set; }
        public ushort LdDriverTriggerPeriod { get; set; }
    }
}
