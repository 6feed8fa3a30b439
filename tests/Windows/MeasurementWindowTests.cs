/*
 * Runs the measurement window of each sensor kind through ViewHost and checks the window as a
 * whole: the layout of its views, one-click result output (with raw data when Ctrl+Shift is held),
 * the options and boot-manager menus, resetting the size, keeping the size and splitters for the
 * next window through a shared AutoSaveOption, and the TCP command responder. Each test builds and
 * starts its own host and pumps the window to let it work. Protected handlers of the window are
 * called by reflection through invoke. The tests share the "Views" collection with the view rule
 * tests, so only one window exists at a time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MeasurementForms;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.Options;
using Valnemex.MtoApplication.Options.AutoSave;
using Valnemex.MtoApplication.Tests.Views;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Windows;

/// <summary>
/// The jobs of the measurement window, built as the boot manager builds it after a passed authentication check
/// (FormBootManager.CreateMeasurementForm), in simulation.
/// </summary>
[Collection("Views")]
public class MeasurementWindowTests
{
    /// <summary>The client size of the designer's window for one view.</summary>
    private static readonly Size viewClientSize = new Size(652, 861);

    /// <summary>
    /// One row for each sensor kind: the sensor type, its type name, and its cameras in the order
    /// their views appear from left to right.
    /// </summary>
    public static IEnumerable<object[]> Sensors => new[]
    {
        new object[] { SensorType.LAC, ViewJobTests.Lac, new[] { CameraType.Angle } },
        new object[] { SensorType.ProCo, ViewJobTests.ProCo, new[] { CameraType.Profile, CameraType.Angle } },
        new object[] { SensorType.LAC3D, ViewJobTests.Lac3d, new[] { CameraType.Angle, CameraType.Displacement } },
    };

    [Theory]
    [MemberData(nameof(Sensors))]
    public void TheWindowOfEachSensorShowsItsViewsSideBySideWithFramesAndResultsOfTheSimulationImages(SensorType sensor, string typeName, CameraType[] cameras)
    {
        using var host = new ViewHost(sensor, typeName, cameras, null);
        host.Start();

        // The title carries the type name and the serial of the host's authentication information.
        Assert.Contains($" - {typeName} - {host.Serial} ", host.Form.Text);
        // The client size grows by one designer width per view; for example, two views give 1304 ×
        // 861.
        Assert.Equal(new Size(viewClientSize.Width * cameras.Length, viewClientSize.Height), host.Form.ClientSize);
        // left to right in the order of the cameras, each as wide, between the logo and the footer
        var logo = ViewHost.Field<Control>(host.Form, "pictureBoxLogo");
        var footer = ViewHost.Field<Control>(host.Form, "panelFooter");
        // Each view's client area is mapped to screen coordinates and back into the window's, so
        // that it can be compared with the logo and the footer.
        var bounds = cameras.Select(camera => host.Form.RectangleToClient(host.Views[camera].RectangleToScreen(host.Views[camera].ClientRectangle))).ToArray();
        for (var i = 0; i < bounds.Length; i++)
        {
            // Each view may lose up to 12 pixels of width and sits within 6 pixels below the logo
            // and above the footer; it also starts at or after the previous view's right edge.
            Assert.InRange(bounds[i].Width, viewClientSize.Width - 12, viewClientSize.Width);
            Assert.InRange(bounds[i].Top, logo.Bottom, logo.Bottom + 6);
            Assert.InRange(bounds[i].Bottom, footer.Top - 6, footer.Top);
            Assert.True(i == 0 || bounds[i].Left >= bounds[i - 1].Right);
        }

        foreach (var camera in cameras)
        {
            var view = host.Views[camera];
            // Each view is given two frames before the checks on its log line, lower image, peak,
            // result grid and latest result.
            host.WaitFrames(view, 2);
            Assert.Contains($"{camera} view initialize succeeded.", host.Log);
            Assert.NotNull(ViewHost.Control<PictureBox>(view, "pictureLowerImage").Image);
            Assert.True(ViewHost.Number(view, "labelPeak") > 0);
            Assert.NotEqual(0, ((System.Data.DataTable)ViewHost.Control<DataGridView>(view, "gridMeasurementResult").DataSource).Rows.Count);
            Assert.NotNull(host.LatestResults[camera].GetResult());
        }
    }

    [Fact]
    public void OutputOnceWritesTheRowsAndImagesOfEveryViewAndWithCtrlShiftTheirRawData()
    {
        using var host = new ViewHost(SensorType.ProCo, ViewJobTests.ProCo, CameraType.Profile, CameraType.Angle);
        host.PlayImages(CameraType.Profile, ViewJobTests.Spot);
        host.PlayImages(CameraType.Angle, ViewJobTests.Spot);
        host.Options.ProfileOption.ResultFilePath = Path.Combine(host.ResultFolder, "Profile.csv");
        host.Options.AngleOption.ResultFilePath = Path.Combine(host.ResultFolder, "Angle.csv");
        host.Options.ProfileOption.IsImageFileOutput = true;
        host.Options.AngleOption.IsImageFileOutput = true;
        host.Start();
        host.WaitFrames(host.Profile, 2);
        // The profile view has already shown frames, so a single frame of the angle view is
        // enough.
        host.WaitFrames(host.Angle, 1);
        var button = ViewHost.Field<Button>(host.Form, "buttonResultLogOutput");

        // A single click writes a row for both views, which is why two success lines are awaited.
        button.PerformClick();
        Assert.True(host.PumpUntil(() => host.Log.Count(line => line.Contains(" result output succeeded.")) == 2), "No result log.");
        var folder = Path.Combine(host.ResultFolder, host.Serial);
        foreach (var (view, name, labels) in new[] { (host.Profile, "Profile", new[] { "labelCentroidX", "labelCentroidY" }), ((PanelViewBase)host.Angle, "Angle", new[] { "labelAngleX", "labelAngleY" }) })
        {
            var lines = File.ReadAllLines(Path.Combine(folder, name + ".csv"));
            // A header and exactly one row, so the click wrote each view once.
            Assert.Equal(2, lines.Length);
            var row = lines[1].Split(',');
            // Columns 3 and 4 of the row must equal the centroid or angle shown in the view's
            // labels.
            Assert.Equal(labels.Select(label => ViewHost.Number(view, label)), row.Skip(3).Take(2).Select(value => double.Parse(value, CultureInfo.CurrentCulture)));
            Assert.NotEqual(0, ViewHost.Number(view, labels[0]));
            Assert.True(File.Exists(Path.Combine(folder, name + "_Images", "Image_1.png")));
        }

        // Ctrl+Shift held: the next output also writes the raw data of each view
        invoke(host.Form, "OnKeyDown", new KeyEventArgs(Keys.ShiftKey | Keys.Control | Keys.Shift));
        // This is the second output, so the raw data files carry the number 2.
        button.PerformClick();
        Assert.True(host.PumpUntil(() => host.Log.Count(line => line.Contains(" labeling result output succeeded.")) == 2), "No raw data.");
        Assert.True(File.Exists(Path.Combine(folder, "Profile_CalculationResults", "Raws", "Raw_2.csv")));
        Assert.True(File.Exists(Path.Combine(folder, "Angle_CalculationResults", "Raws", "Raw_2.csv")));
    }

    [Fact]
    public void TheMenusOpenTheOptionsWindowAndAskForTheBootManager()
    {
        // Only the boot manager requests are recorded, each with its visible flag.
        using var host = new ViewHost(SensorType.LAC, ViewJobTests.Lac, CameraType.Angle);
        var bootManagerRequests = new List<bool>();
        host.Form.NotifyBootManagerShow += visible => bootManagerRequests.Add(visible);
        host.Start();
        var options = ViewHost.Field<FormOptions>(host.Form, "formOptions");

        ViewHost.Field<ToolStripMenuItem>(host.Form, "itemOption").PerformClick();
        Assert.True(host.PumpUntil(() => options.Visible));
        // While the options window is open, the view knows its option dialog is showing.
        Assert.True((bool)typeof(PanelViewBase).GetProperty("OptionDialogVisible", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(host.Angle)!);
        options.Close();
        Assert.True(host.PumpUntil(() => !options.Visible));

        ViewHost.Field<ToolStripMenuItem>(host.Form, "itemBootManager").PerformClick();
        // A single click gives exactly one request, asking for the boot manager to be shown.
        Assert.Equal(new[] { true }, bootManagerRequests);
    }

    [Fact]
    public void ResetRestoresTheDesignerSizeAndTheDefaultSplitters()
    {
        using var host = new ViewHost(SensorType.ProCo, ViewJobTests.ProCo, CameraType.Profile, CameraType.Angle);
        host.Start();
        // The size after Start is taken as the designer's size, which the reset must bring back.
        var designerSize = host.Form.Size;
        host.Form.Size = designerSize - new Size(100, 60);
        host.Profile.SplitterDistance = 300;
        host.Angle.SplitterDistance = 320;
        // Pumping lets the window lay out the new size and splitters before the reset.
        host.Pump(100);

        invoke(host.Form, "ResetWindowSize");
        Assert.Equal(designerSize, host.Form.Size);
        Assert.All(host.Views.Values, view => Assert.Equal(view.DefaultSplitterDistance, view.SplitterDistance));
    }

    [Fact]
    public void ClosingKeepsSizeStateAndSplittersForTheNextWindowOfTheSensor()
    {
        // The same auto save option is handed to both windows, as it is kept for the next window
        // of the sensor.
        var autoSave = new AutoSaveOption();
        var cameras = new[] { CameraType.Profile, CameraType.Angle };
        Size size;
        using (var host = new ViewHost(SensorType.ProCo, ViewJobTests.ProCo, cameras, autoSave))
        {
            host.Start();
            size = host.Form.Size - new Size(80, 50);
            host.Form.Size = size;
            host.Profile.SplitterDistance = 300;
            host.Angle.SplitterDistance = 320;
            host.Pump(100);
            // Closing the window stores its size, state and splitters into the auto save option.
            host.Close();
        }
        // (a maximized state is not tried: without a window manager Xvfb keeps the window normal)
        Assert.Equal((size, FormWindowState.Normal, 300, 320), (autoSave.WindowSize, autoSave.WindowState, autoSave.LeftPanelSplitterDistance, autoSave.RightPanelSplitterDistance));

        using (var host = new ViewHost(SensorType.ProCo, ViewJobTests.ProCo, cameras, autoSave))
        {
            host.Start();
            // The second window opens with what the first one stored.
            Assert.Equal((size, FormWindowState.Normal, 300, 320), (host.Form.Size, host.Form.WindowState, host.Profile.SplitterDistance, host.Angle.SplitterDistance));
        }
    }

    [Fact]
    public void TheResponderOfARunningWindowAnswersOverTcpAndActsOnItsViewsUntilTheWindowCloses()
    {
        using var host = new ViewHost(SensorType.ProCo, ViewJobTests.ProCo, CameraType.Profile, CameraType.Angle);
        host.PlayImages(CameraType.Profile, ViewJobTests.Spot);
        host.Options.ProfileOption.ResultFilePath = Path.Combine(host.ResultFolder, "Profile.csv");
        host.Options.AngleOption.ResultFilePath = Path.Combine(host.ResultFolder, "Angle.csv");
        host.Start();
        host.WaitFrames(host.Profile, 2);
        // ViewHost set this free loopback port before the window loaded.
        var port = host.Options.CommunicationOption.TcpIpPort;
        Assert.Contains($"TCP/IP communication started on port {port}.", host.Log);

        using (var client = new TcpClient())
        {
            client.Connect(IPAddress.Loopback, port);
            var reader = new StreamReader(client.GetStream(), Encoding.UTF8);
            // Each request ends with a carriage return, and the reply is read as one line; the
            // window must be pumped while waiting, because the responder's work runs on the UI
            // thread.
            string ask(string request)
            {
                var bytes = Encoding.UTF8.GetBytes(request + "\r");
                client.GetStream().Write(bytes, 0, bytes.Length);
                var reply = reader.ReadLineAsync();
                // the window runs while it answers: its views and log act on the UI thread
                Assert.True(host.PumpUntil(() => reply.IsCompleted, 15000), $"No reply to {request}.");
                return reply.Result;
            }

            // The profile reply's second field holds the centroid X in millimetres: 40 pixels
            // times CalibrationX, divided by 1000.
            var profile = ask("RD,PR").Split(',');
            Assert.Equal("RD", profile[0]);
            Assert.Equal(40 * host.Options.ProfileOption.CalibrationX / 1000, double.Parse(profile[1], CultureInfo.CurrentCulture), 3);
            Assert.Equal("WR", ask("WR,MS,1"));
            Assert.Equal("WR", ask("WR,RO"));
        }
        var folder = Path.Combine(host.ResultFolder, host.Serial);
        // After the two WR requests, each result file holds a header and exactly one row.
        Assert.Equal(2, File.ReadAllLines(Path.Combine(folder, "Profile.csv")).Length);
        Assert.Equal(2, File.ReadAllLines(Path.Combine(folder, "Angle.csv")).Length);
        Assert.Contains(host.Log, line => line.StartsWith("Profile result output succeeded."));

        host.Close();
        // Once the window is closed, nothing listens on the port any more, so connecting fails.
        Assert.Throws<SocketException>(() => new TcpClient().Connect(IPAddress.Loopback, port));
    }

    /// <summary>Calls a protected method of the window, as its own code or Windows Forms does.</summary>
    private static void invoke(Form form, string method, params object[] arguments) =>
        typeof(FormMeasurementBase).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy)!.Invoke(form, arguments);
}
