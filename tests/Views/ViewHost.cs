using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Communications;
using Valnemex.MtoApplication.MeasurementForms;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Angle;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.Displacement;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.MTO.Profile;
using Valnemex.MtoApplication.Options;
using Valnemex.MtoApplication.Options.AutoSave;
using Valnemex.MtoApplication.Tests.Measurements;
using Valnemex.MtoApplication.Tests.Options;
using Valnemex.Platform.Types;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Views;

[CollectionDefinition("Views", DisableParallelization = true)]
public sealed class ViewsCollection
{
}

/// <summary>
/// The measurement window of one sensor behind the authentication check, in simulation, built as the boot
/// manager builds it (FormBootManager.CreateMeasurementForm); its views are the window's. Showing it loads the
/// views and starts the command responder (TCP/IP on a free 127.0.0.1 port). A view's camera plays the shipped
/// images, or images that the test writes.
/// </summary>
internal sealed class ViewHost : IDisposable
{
    private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

    private readonly SynchronizationContext? previousContext = SynchronizationContext.Current;
    private readonly bool previousAutoInstall = WindowsFormsSynchronizationContext.AutoInstall;
    private readonly UiContext context;
    private readonly bool previousIsStub = MtoApplicationUtilities.IsStub;
    private readonly string folder = Path.Combine(Path.GetTempPath(), "ViewTests", Guid.NewGuid().ToString("N"));
    private readonly List<string> imageFolders = new List<string>();
    /// <summary>An H720's options narrow the limit table for every later window.</summary>
    private readonly KeptLimitTable limits = new KeptLimitTable();

    /// <param name="autoSave">the window's auto save option, as the boot manager keeps it per product serial</param>
    public ViewHost(SensorType sensorType, string typeName, CameraType[] cameras, AutoSaveOption? autoSave)
    {
        MtoApplicationUtilities.IsStub = true;
        this.Serial = "V-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        // The window hands the UI context of the thread that builds it to its options; its controls must not
        // replace it by Mono's.
        WindowsFormsSynchronizationContext.AutoInstall = false;
        this.context = new UiContext();
        SynchronizationContext.SetSynchronizationContext(this.context);
        this.Auth = TestAuthFiles.Create(sensorType, typeName, this.Serial, ImageSize, cameras);
        this.AutoSave = autoSave ?? new AutoSaveOption();
        try
        {
            this.Form = FormBootManager.CreateMeasurementForm(this.Auth, this.AutoSave);
        }
        catch
        {
            // what the window changed does not pass on to the next test
            this.restore();
            throw;
        }
        this.Form.StartPosition = FormStartPosition.Manual;
        this.Form.Location = System.Drawing.Point.Empty;

        this.Options = Field<OptionsManager>(this.Form, "optionsManager");
        this.Code = Field<OptionCode>(this.Form, "optionCode");
        this.LatestResults = Field<Dictionary<CameraType, LatestResult>>(this.Form, "LatestResults");
        this.Views = Field<Dictionary<CameraType, PanelViewBase>>(this.Form, "panelViews");
        // The responder listens on the loopback only, on a port that is free.
        this.Options.CommunicationOption.CommunicationInterface = CommunicationInterface.TCP_IP;
        this.Options.CommunicationOption.TcpIpPort = FreePort();
        Field<CommandResponder>(this.Form, "commandResponder").ListenAddress = IPAddress.Loopback;
        Directory.CreateDirectory(this.folder);
    }

    public ViewHost(SensorType sensorType, string typeName, params CameraType[] cameras)
        : this(sensorType, typeName, cameras, null)
    {
    }

    public static System.Drawing.Size ImageSize => Simulation.ImageSize;

    public FormMeasurementBase Form { get; }

    public string Serial { get; }

    public AuthFileInformation Auth { get; }

    public AutoSaveOption AutoSave { get; }

    public OptionCode Code { get; }

    public OptionsManager Options { get; }

    public Dictionary<CameraType, LatestResult> LatestResults { get; }

    public Dictionary<CameraType, PanelViewBase> Views { get; }

    /// <summary>The lines of the window's system log, without their time.</summary>
    public string[] Log => Field<TextBox>(this.Form, "textSystemLog").Lines
        .Where(line => line.Length > 20).Select(line => line.Substring(20)).ToArray();

    /// <summary>The folder under which the result log of the options is written.</summary>
    public string ResultFolder => Path.Combine(this.folder, "Results");

    public PanelAngleView Angle => (PanelAngleView)this.Views[CameraType.Angle];

    public PanelProfileView Profile => (PanelProfileView)this.Views[CameraType.Profile];

    public PanelDisplacementView Displacement => (PanelDisplacementView)this.Views[CameraType.Displacement];

    /// <summary>A field of the window (or of one of its bases) by name.</summary>
    public static T Field<T>(object owner, string name)
    {
        for (var type = owner.GetType(); type != null; type = type.BaseType)
        {
            var field = type.GetField(name, Hidden);
            if (field != null)
            {
                return (T)field.GetValue(owner)!;
            }
        }
        throw new ArgumentException(name);
    }

    /// <summary>
    /// The camera of the view plays the images the test writes (one per frame, each with its spots) instead
    /// of the shipped ones: its simulated measurement is swapped before the window loads the view.
    /// </summary>
    public void PlayImages(CameraType camera, params (double X, double Y, double SigmaX, double SigmaY, byte Peak)[][] frames)
    {
        var pattern = Simulation.Images(frames);
        this.imageFolders.Add(Path.GetDirectoryName(pattern)!);
        var view = this.Views[camera];
        var device = this.Auth.Devices.Single(d => d.CameraType == camera);
        (string field, MeasurementBase measurement) = camera switch
        {
            CameraType.Angle => ("angleMeasurement", (MeasurementBase)new TestAngleMeasurement(this.Options.AngleOption, device, this.Auth.TypeName, this.Code, this.Auth.SensorType, pattern)),
            CameraType.Profile => ("profileMeasurement", new TestProfileMeasurement(this.Options.ProfileOption, device, this.Auth.TypeName, this.Code, pattern)),
            _ => ("displacementMeasurement", new TestDisplacementMeasurement(this.Options.DisplacementOption, device, this.Serial, this.Auth.TypeName, this.Code, this.Auth.SensorType, pattern)),
        };
        view.GetType().GetField(field, Hidden)!.SetValue(view, measurement);
    }

    /// <summary>Shows the window and runs it until its load (the views, then the responder) is done.</summary>
    public void Start()
    {
        this.Form.Show();
        Assert.True(this.PumpUntil(() => this.Log.Any(line => line.Contains("TCP/IP communication")), 15000), "The window did not load: " + string.Join(" | ", this.Log));
    }

    /// <summary>Runs the window until the condition holds; false when it did not within the time.</summary>
    public bool PumpUntil(Func<bool> condition, int timeoutMilliseconds = 8000)
    {
        var end = DateTime.Now.AddMilliseconds(timeoutMilliseconds);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            if (condition())
            {
                return true;
            }
            Thread.Sleep(20);
        }
        return condition();
    }

    /// <summary>Runs the window for the given time.</summary>
    public void Pump(int milliseconds) => this.PumpUntil(() => false, milliseconds);

    /// <summary>The number of frames the view has shown.</summary>
    public static int FrameCount(PanelViewBase view) => Field<FrameCounter>(view, "frameCounter").Total;

    /// <summary>Runs the window until the view has shown <paramref name="frames"/> more frames.</summary>
    public void WaitFrames(PanelViewBase view, int frames = 2)
    {
        var start = FrameCount(view);
        Assert.True(this.PumpUntil(() => FrameCount(view) >= start + frames, 6000 + 2000 * frames), "No frames were shown.");
        // the frame is counted before its results are shown
        this.Pump(300);
    }

    /// <summary>A control of the view (or of its base) by name.</summary>
    public static T Control<T>(PanelViewBase view, string name) where T : Control => Field<T>(view, name);

    public static string Text(PanelViewBase view, string label) => Control<Control>(view, label).Text;

    public static double Number(PanelViewBase view, string label) => double.Parse(Text(view, label), System.Globalization.CultureInfo.CurrentCulture);

    /// <summary>A port on 127.0.0.1 that nothing listens on.</summary>
    public static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>Closes the window as its user does (options unsaved or not, without the question).</summary>
    public void Close()
    {
        if (!this.Form.IsDisposed)
        {
            this.Options.OptionChanged = false;
            this.Form.Close();
            this.Pump(200);
        }
    }

    public void Dispose()
    {
        this.Close();
        this.Form.Dispose();
        this.restore();
    }

    /// <summary>Puts back what the host and the window change for the process, and deletes the test's files.</summary>
    private void restore()
    {
        SynchronizationContext.SetSynchronizationContext(this.previousContext);
        WindowsFormsSynchronizationContext.AutoInstall = this.previousAutoInstall;
        this.context.Dispose();
        MtoApplicationUtilities.IsStub = this.previousIsStub;
        this.limits.Dispose();
        foreach (var directory in this.imageFolders.Append(this.folder).Append(Path.Combine(MtoApplicationUtilities.MtoApplicationDirectory, this.Serial)))
        {
            try
            {
                Directory.Delete(directory, true);
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>
    /// The UI context of the host's thread, as .NET's WindowsFormsSynchronizationContext is: Mono's marshals to
    /// the one thread that first made one in the process (a static control), in a test run some other test's.
    /// </summary>
    private sealed class UiContext : SynchronizationContext, IDisposable
    {
        private readonly Control control = new Control();

        public UiContext() => this.control.CreateControl();

        public override void Send(SendOrPostCallback d, object? state)
        {
            if (this.control.InvokeRequired)
                this.control.Invoke(d, state);
            else
                d(state);
        }

        public override void Post(SendOrPostCallback d, object? state) => this.control.BeginInvoke(d, state);

        public void Dispose() => this.control.Dispose();
    }
}
