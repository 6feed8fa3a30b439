/*
 * Exercises the measurement views through a ViewHost, which each test builds for a sensor type, a
 * model string and a set of cameras. A test may play synthetic spot images for a camera and change
 * options, then calls Start, waits for frames, and reads the view's labels, grids and lists by
 * control name. Expected numbers come from how far each spot sits from the image centre,
 * multiplied by calibration values from the host's options. The xUnit collection attribute keeps
 * these tests from running in parallel with others in the "Views" collection.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Angle;
using Valnemex.MtoApplication.MTO.Profile;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Views;

/// <summary>The jobs of the measurement views, each view created as the measurement window creates it.</summary>
[Collection("Views")]
public class ViewJobTests
{
    public const string Lac = "H420CL-135R2-10-100A";
    public const string ProCo = "H650VL-13503B1-10-1000D";
    public const string Lac3d = "H720CN-13550FC-30-100B";

    /// <summary>One spot right of and above the image centre (160, 120): 40 pixels on each axis.</summary>
    public static readonly (double X, double Y, double SigmaX, double SigmaY, byte Peak)[] Spot = { (200, 80, 6, 4, 200) };

    [Fact]
    public void TheAngleViewShowsTheSpotOfItsCameraLive()
    {
        using var host = new ViewHost(SensorType.LAC, Lac, CameraType.Angle);
        host.PlayImages(CameraType.Angle, Spot);
        host.Start();
        var view = host.Angle;
        host.WaitFrames(view, 3);

        // image and overlay
        Assert.NotNull(ViewHost.Control<PictureBox>(view, "pictureLowerImage").Image);
        Assert.NotNull(ViewHost.Control<PictureBox>(view, "pictureUpperImage").Image);
        // the spot's tilt: 40 pixels times the angle per pixel on each axis (Y up)
        var option = host.Options.AngleOption;
        // The spot at (200, 80) lies 40 pixels right of centre x 160, and 40 pixels up because
        // image rows grow downward (120 - 80 = 40).
        Assert.Equal(40 * option.CalibrationAngleX, ViewHost.Number(view, "labelAngleX"), 3);
        Assert.Equal(40 * option.CalibrationAngleY, ViewHost.Number(view, "labelAngleY"), 3);
        Assert.Equal("3200.0", ViewHost.Text(view, "labelPeak"));
        // the results table shows the same spot; judgements are off
        var table = (DataTable)ViewHost.Control<DataGridView>(view, "gridMeasurementResult").DataSource;
        Assert.Equal(1, table.Rows.Count);
        // Column 1 of the only row must hold exactly the same formatted string as the X label, not
        // just an equal number.
        Assert.Equal(ViewHost.Text(view, "labelAngleX"), table.Rows[0][1]);
        Assert.Equal("-", ViewHost.Text(view, "labelAngleJudgement"));
        // one frame a second
        Assert.True(host.PumpUntil(() => ViewHost.Text(view, "labelFrameRate") != "0.0 fps"));
        // The text before the space is the number. The wide range around one frame a second allows
        // for timing jitter in the test run.
        Assert.InRange(double.Parse(ViewHost.Text(view, "labelFrameRate").Split(' ')[0], CultureInfo.CurrentCulture), 0.3, 1.5);
        Assert.Contains("Angle view initialize succeeded.", host.Log);
    }

    [Fact]
    public void TheLac3dAngleAndDisplacementViewsExchangeTheirValues()
    {
        using var host = new ViewHost(SensorType.LAC3D, Lac3d, CameraType.Angle, CameraType.Displacement);
        host.PlayImages(CameraType.Angle, Spot);
        host.PlayImages(CameraType.Displacement, new[] { (180.0, 120.0, 3.0, 3.0, (byte)200) });
        host.Start();
        host.WaitFrames(host.Displacement, 3);
        // Waiting on the displacement view first, then one more angle frame, gives the angle view
        // a frame computed after a working distance was measured.
        host.WaitFrames(host.Angle, 1);

        // The displacement needs the angle of the angle view, and the angle view's working distance is
        // the one the displacement view measures: without the exchange both would show "-".
        var option = host.Options.DisplacementOption;
        // The displacement spot at x 180 is 20 pixels right of centre, so 20 times the X
        // calibration, divided by 1000.
        Assert.Equal(20 * option.CalibrationValue.X / 1000, ViewHost.Number(host.Displacement, "labelDisplacement"), 3);
        Assert.Equal(40 * host.Options.AngleOption.CalibrationAngleX, ViewHost.Number(host.Angle, "labelAngleX"), 3);
        var angle = (AngleResult)host.LatestResults[CameraType.Angle].GetResult()!;
        // A working distance other than the substitute value shows that it came from the
        // displacement view. GetResult is nullable, hence the "!" after frames have arrived.
        Assert.NotEqual(host.Options.AngleOption.SubstitutionWorkingDistance, angle.WorkingDistance);
    }

    [Fact]
    public void ClickingTheTitleStopsAndRestartsTheFrameCount()
    {
        using var host = new ViewHost(SensorType.LAC, Lac, CameraType.Angle);
        host.Start();
        var view = host.Angle;
        host.WaitFrames(view, 1);
        var title = ViewHost.Control<Label>(view, "labelViewTitle");
        // While frames are counted, the title starts with a black diamond (U+25C6). After a stop
        // it starts with a right-pointing triangle (U+25B6).
        Assert.StartsWith("\u25C6", title.Text);

        click(title);
        Assert.StartsWith("\u25B6", title.Text);
        // The first pump lets a frame that is already under way land. Only after that is the count
        // sampled, and the longer pump must add nothing to it.
        host.Pump(1500);
        var stopped = ViewHost.FrameCount(view);
        host.Pump(2500);
        Assert.Equal(stopped, ViewHost.FrameCount(view));

        click(title);
        Assert.StartsWith("\u25C6", title.Text);
        host.WaitFrames(view, 1);
    }

    [Fact]
    public void TheMainSpotCanBeChosen()
    {
        using var host = new ViewHost(SensorType.ProCo, ProCo, CameraType.Profile, CameraType.Angle);
        // This allows two spots per frame, matching the two spots played below, so the grid and
        // the list each get two rows.
        host.Options.ProfileOption.MultiSpotMaxCalculateCount = 2;
        // The first spot is 60 pixels left of centre x 160 and the second is 80 pixels right of
        // it, which the sign check below relies on.
        host.PlayImages(CameraType.Profile, new[] { (100.0, 160.0, 5.0, 5.0, (byte)200), (240.0, 60.0, 5.0, 5.0, (byte)150) });
        host.Start();
        var view = host.Profile;
        host.WaitFrames(view, 2);

        var grid = ViewHost.Control<DataGridView>(view, "gridMeasurementResult");
        var combo = ViewHost.Control<ComboBox>(view, "comboMainSpotNumber");
        Assert.Equal(2, ((DataTable)grid.DataSource).Rows.Count);
        Assert.Equal(2, combo.Items.Count);
        // Choosing spot 2 first makes each step a change away from the previous choice.
        foreach (var spot in new[] { 2, 1 })
        {
            Assert.True(view.ChangeMainSpotNumber(spot));
            host.WaitFrames(view, 1);
            // Spot numbers start at 1 while list indices start at 0.
            Assert.Equal(spot - 1, combo.SelectedIndex);
            var row = ((DataTable)grid.DataSource).Rows[spot - 1];
            Assert.Equal(row[1], ViewHost.Text(view, "labelCentroidX"));
            Assert.Equal(row[2], ViewHost.Text(view, "labelCentroidY"));
        }
        // the spots are on either side of the centre
        Assert.NotEqual(Math.Sign(double.Parse((string)((DataTable)grid.DataSource).Rows[0][1], CultureInfo.CurrentCulture)),
            Math.Sign(double.Parse((string)((DataTable)grid.DataSource).Rows[1][1], CultureInfo.CurrentCulture)));
        // Numbers outside 1 to the spot count are refused with false.
        Assert.False(view.ChangeMainSpotNumber(3));
        Assert.False(view.ChangeMainSpotNumber(0));

        // choosing in the view's list does the same
        combo.SelectedIndex = 1;
        host.WaitFrames(view, 1);
        Assert.Equal(((DataTable)grid.DataSource).Rows[1][1], ViewHost.Text(view, "labelCentroidX"));
    }

    /// <summary>A click on the control, as the mouse gives it.</summary>
    private static void click(Control control) =>
        typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.Invoke(control, new object[] { EventArgs.Empty });
}
