/*
 * Tests that changes made in the Options window reach a live measurement window hosted by
 * ViewHost. Each test starts the host and opens Options through the menu. It then changes a
 * control, clicks a button or sends a TCP command, and pumps the message loop. Finally it checks
 * both the OptionsManager state and the controls the views show. Tests that need two sets call
 * saveTwoSets before openOptions, so the window opens on saved sets.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Options;
using Valnemex.MtoApplication.Tests.Views;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Windows;

/// <summary>
/// Option changes made in the Options window of a running measurement window, built as the boot manager builds it,
/// reach what the windows show.
/// </summary>
[Collection("Views")]
public class OptionChangeTests
{
    /// <summary>
    /// Searches the whole control tree; Single throws when the name is missing or found twice, and
    /// the cast throws when the control has another type.
    /// </summary>
    private static T find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

    /// <summary>Starts the window and opens its Options window from the menu, as its user does.</summary>
    private static FormOptions openOptions(ViewHost host)
    {
        host.Start();
        // PumpUntil polls this instance's Visible, so the test relies on the menu item showing the
        // form held in that field.
        var options = ViewHost.Field<FormOptions>(host.Form, "formOptions");
        ViewHost.Field<ToolStripMenuItem>(host.Form, "itemOption").PerformClick();
        Assert.True(host.PumpUntil(() => options.Visible));
        return options;
    }

    /// <summary>
    /// Two named sets, "A" (current, listening on a free port) and "B" (listening on another), saved as the
    /// Options window's registration and Save would save them.
    /// </summary>
    private static (int PortA, int PortB) saveTwoSets(OptionsManager manager)
    {
        manager.AddOptionsTableEntry("A");
        manager.AddOptionsTableEntry("B");
        manager.SaveTable();
        manager.SynchronizeConfigFiles();
        // Adding one keeps the ports apart even if both calls return the same value: if both give
        // 50000, A gets 50000 and B 50001.
        var ports = (ViewHost.FreePort(), ViewHost.FreePort() + 1);
        // B (index 1) is written first and A (index 0) last, so the loop ends with A current.
        foreach (var (index, port) in new[] { (1, ports.Item2), (0, ports.Item1) })
        {
            manager.OptionsTable.CurrentIndex = index;
            manager.CommunicationOption.TcpIpPort = port;
            manager.SaveConfig();
        }
        // Saving the table again stores index 0 as current, which the tests then expect the list
        // to show.
        manager.SaveTable();
        return ports;
    }

    [Fact]
    public void TheViewsShowOrHideTheirResultsAsTheOptionsSay()
    {
        using var host = new ViewHost(SensorType.LAC3D, ViewJobTests.Lac3d, CameraType.Angle, CameraType.Displacement);
        var options = openOptions(host);
        Assert.True(ViewHost.Control<Label>(host.Angle, "labelAngleX").Visible);
        var thickness = ViewHost.Control<GroupBox>(host.Displacement, "groupThickness");
        var enabled = host.Options.DisplacementOption.ThicknessEnabled;
        Assert.Equal(enabled, thickness.Enabled);

        find<CheckBox>(options, "checkVisibleAngleX").Checked = false;
        find<CheckBox>(options, "checkThicknessEnabled").Checked = !enabled;
        // Pumping lets the check box handlers run before the views are inspected.
        host.Pump(100);

        Assert.False(host.Options.AngleOption.IsVisibleAngleX);
        Assert.False(ViewHost.Control<Label>(host.Angle, "labelAngleX").Visible);
        Assert.False(ViewHost.Control<Label>(host.Angle, "labelTitleAngleX").Visible);
        Assert.True(ViewHost.Control<Label>(host.Angle, "labelAngleY").Visible);
        Assert.Equal(!enabled, thickness.Enabled);
    }

    [Fact]
    public void TheSetListShowsTheCurrentSetAfterACancelledSwitchAndARemoteSwitch()
    {
        using var host = new ViewHost(SensorType.LAC, ViewJobTests.Lac, CameraType.Angle);
        var (portA, _) = saveTwoSets(host.Options);
        var options = openOptions(host);
        var combo = find<ComboBox>(options, "comboOptionsSelect");
        Assert.Equal(0, combo.SelectedIndex);

        // Choosing B switches the manager at once, so the Cancel click must put both the manager
        // and the list back on A.
        combo.SelectedIndex = 1;
        host.Pump(100);
        find<Button>(options, "buttonOptionsCancel").PerformClick();
        host.Pump(100);
        Assert.Equal(0, host.Options.OptionsTable.CurrentIndex);
        Assert.Equal(0, combo.SelectedIndex);

        // The host listens on A's port because A is current. The assertions after the reply expect
        // set index 1 to be current.
        using (var client = new TcpClient())
        {
            client.Connect(IPAddress.Loopback, portA);
            var request = Encoding.UTF8.GetBytes("WR,OL,1\r");
            client.GetStream().Write(request, 0, request.Length);
            // Reading asynchronously lets PumpUntil keep the message loop running, for up to 15000
            // ms, while the reply arrives.
            var reply = new StreamReader(client.GetStream(), Encoding.UTF8).ReadLineAsync();
            Assert.True(host.PumpUntil(() => reply.IsCompleted, 15000), "No reply.");
            Assert.Equal("WR", reply.Result);
        }
        host.Pump(100);
        Assert.Equal(1, combo.SelectedIndex);
        Assert.Contains("(B)", options.Text);
    }

    [Fact]
    public void TheSetListShowsTheCurrentSetAfterAnAddedSetIsCancelled()
    {
        using var host = new ViewHost(SensorType.LAC, ViewJobTests.Lac, CameraType.Angle);
        saveTwoSets(host.Options);
        var options = openOptions(host);
        // The registration dialog is owned by the Options window. Set C is added there and the
        // dialog closed, then Cancel is expected to discard C.
        find<Button>(options, "buttonOptionsSelect").PerformClick();
        var registration = options.OwnedForms.OfType<FormOptionsRegistration>().Single();
        find<TextBox>(registration, "textOptionsName").Text = "C";
        find<Button>(registration, "buttonAdd").PerformClick();
        registration.Close();

        find<Button>(options, "buttonOptionsCancel").PerformClick();
        host.Pump(100);
        var combo = find<ComboBox>(options, "comboOptionsSelect");
        // After the cancel only A and B remain, and choosing B still switches the manager.
        Assert.Equal(new object[] { "A", "B" }, combo.Items.Cast<object>());
        Assert.Equal(0, combo.SelectedIndex);
        combo.SelectedIndex = 1;
        host.Pump(100);
        Assert.Equal(1, host.Options.OptionsTable.CurrentIndex);
    }

    [Fact]
    public void TheCommunicationPageShowsTheSetInUse()
    {
        using var host = new ViewHost(SensorType.LAC, ViewJobTests.Lac, CameraType.Angle);
        var (portA, portB) = saveTwoSets(host.Options);
        var options = openOptions(host);
        // The port box is expected to follow the chosen set and return to A's port when the switch
        // is cancelled.
        var port = find<NumericUpDown>(options, "numericTcpIpPort");
        Assert.Equal(portA, (int)port.Value);

        find<ComboBox>(options, "comboOptionsSelect").SelectedIndex = 1;
        host.Pump(100);
        Assert.Equal(portB, (int)port.Value);

        find<Button>(options, "buttonOptionsCancel").PerformClick();
        host.Pump(100);
        Assert.Equal(portA, (int)port.Value);
    }
}
