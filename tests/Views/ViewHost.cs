using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Angle;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.Displacement;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.MTO.Profile;
using Valnemex.MtoApplication.Options;
using Valnemex.MtoApplication.Options.Displacement;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Views;

[CollectionDefinition("Views", DisableParallelization = true)]
public sealed class ViewsCollection
{
}

/// <summary>
/// The views of one sensor behind the authentication check, in simulation: each view is created as
/// FormMeasurementBase.CreateViewPanel creates it, shown side by side in a window, and initialized on a pool
/// thread as the window's load does. Its camera plays the shipped images, or images that the test writes.
/// </summary>
internal sealed class ViewHost : IDisposable
{
    public static readonly Size ImageSize = new Size(320, 240);

    private readonly SynchronizationContext? previousContext = SynchronizationContext.Current;
    private readonly bool previousIsStub = MtoApplicationUtilities.IsStub;
    private readonly string folder = Path.Combine(Path.GetTempPath(), "ViewTests", Guid.NewGuid().ToString("N"));

    public ViewHost(SensorType sensorType, string typeName, params CameraType[] cameras)
    {
        MtoApplicationUtilities.IsStub = true;
        this.Serial = "V-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        this.Form = new Form { Size = new Size(660 * cameras.Length, 780), StartPosition = FormStartPosition.Manual, Location = Point.Empty };
        // The window hands its UI context to the options, as FormMeasurementBase does.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        this.Auth = TestAuthFiles.Create(sensorType, typeName, this.Serial, ImageSize, cameras);
        this.Code = new OptionCode(typeName);
        this.Options = new OptionsManager(this.Serial, SynchronizationContext.Current, this.Auth, this.Code);
        this.LatestResults = cameras.ToDictionary(camera => camera, camera => new LatestResult());

        var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = cameras.Length, RowCount = 1 };
        foreach (var device in this.Auth.Devices)
        {
            var view = this.CreateViewPanel(sensorType, device, this.Auth.WaveLength, this.Auth.ProductSerialNumber, this.Auth.TypeName);
            view.SystemLogEvent += (sender, e) => this.Log.Add(e.LogMessage);
            this.Views.Add(device.CameraType, view);
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cameras.Length));
            table.Controls.Add(view);
        }
        this.Form.Controls.Add(table);
        Directory.CreateDirectory(this.folder);
    }

    public Form Form { get; }

    public string Serial { get; }

    public AuthFileInformation Auth { get; }

    public OptionCode Code { get; }

    public OptionsManager Options { get; }

    public Dictionary<CameraType, LatestResult> LatestResults { get; }

    public Dictionary<CameraType, PanelViewBase> Views { get; } = new Dictionary<CameraType, PanelViewBase>();

    public List<string> Log { get; } = new List<string>();

    /// <summary>The folder under which the result log of the options is written.</summary>
    public string ResultFolder => Path.Combine(this.folder, "Results");

    public PanelAngleView Angle => (PanelAngleView)this.Views[CameraType.Angle];

    public PanelProfileView Profile => (PanelProfileView)this.Views[CameraType.Profile];

    public PanelDisplacementView Displacement => (PanelDisplacementView)this.Views[CameraType.Displacement];

    /// <summary>As FormMeasurementBase.CreateViewPanel.</summary>
    private PanelViewBase CreateViewPanel(SensorType sensorType, DeviceInformation device, ushort waveLength, string productSerialNumber, string typeName)
    {
        PanelViewBase panel = device.CameraType switch
        {
            CameraType.Profile => new PanelProfileView(this.Options.ProfileOption, sensorType, device, waveLength, productSerialNumber, typeName, this.LatestResults[CameraType.Profile], this.Code),
            CameraType.Angle => new PanelAngleView(this.Options.AngleOption, sensorType, device, waveLength, productSerialNumber, typeName, this.LatestResults[CameraType.Angle], this.Code),
            CameraType.Displacement => new PanelDisplacementView(this.Options.DisplacementOption, sensorType, device, waveLength, productSerialNumber, typeName, this.LatestResults[CameraType.Displacement], this.Code),
            _ => throw new ArgumentException("Invalid camera type."),
        };
        panel.Dock = DockStyle.Fill;
        return panel;
    }

    /// <summary>
    /// The camera of the view plays the images the test writes (one per frame, each with its spots) instead
    /// of the shipped ones: its simulated measurement is swapped before the view is initialized.
    /// </summary>
    public void PlayImages(CameraType camera, params (double X, double Y, double SigmaX, double SigmaY, byte Peak)[][] frames)
    {
        var images = Path.Combine(this.folder, camera.ToString());
        for (var i = 0; i < frames.Length; i++)
        {
            SpotImages.Write(Path.Combine(images, $"Frame_{i + 1:000}.bmp"), ImageSize.Width, ImageSize.Height, frames[i]);
        }
        var pattern = Path.Combine(images, "Frame_{0:000}.bmp");
        var view = this.Views[camera];
        var device = this.Auth.Devices.Single(d => d.CameraType == camera);
        (string field, MeasurementBase measurement) = camera switch
        {
            CameraType.Angle => ("angleMeasurement", (MeasurementBase)new ImageAngleMeasurement(this.Options.AngleOption, device, this.Auth.TypeName, this.Code, this.Auth.SensorType, pattern)),
            CameraType.Profile => ("profileMeasurement", new ImageProfileMeasurement(this.Options.ProfileOption, device, this.Auth.TypeName, this.Code, pattern)),
            _ => ("displacementMeasurement", new ImageDisplacementMeasurement(this.Options.DisplacementOption, device, this.Serial, this.Auth.TypeName, this.Code, this.Auth.SensorType, pattern)),
        };
        view.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic)!.SetValue(view, measurement);
    }

    /// <summary>Shows the window and initializes every view on a pool thread, as the window's load does.</summary>
    public void Start()
    {
        this.Form.Show();
        var load = Task.Run(() =>
        {
            foreach (IMeasurementView view in this.Views.Values)
            {
                view.Initialize();
            }
        });
        Assert.True(this.PumpUntil(() => load.IsCompleted, 10000), "The views did not initialize.");
        load.Wait();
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
    public static int FrameCount(PanelViewBase view) =>
        ((FrameCounter)typeof(PanelViewBase).GetField("frameCounter", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(view)!).Total;

    /// <summary>Runs the window until the view has shown <paramref name="frames"/> more frames.</summary>
    public void WaitFrames(PanelViewBase view, int frames = 2)
    {
        var start = FrameCount(view);
        Assert.True(this.PumpUntil(() => FrameCount(view) >= start + frames, 6000 + 2000 * frames), "No frames were shown.");
        // the frame is counted before its results are shown
        this.Pump(300);
    }

    /// <summary>A control of the view (or of its base) by name.</summary>
    public static T Control<T>(PanelViewBase view, string name) where T : Control
    {
        for (var type = view.GetType(); type != null; type = type.BaseType)
        {
            var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            if (field != null)
            {
                return (T)field.GetValue(view)!;
            }
        }
        throw new ArgumentException(name);
    }

    public static string Text(PanelViewBase view, string label) => Control<Control>(view, label).Text;

    public static double Number(PanelViewBase view, string label) => double.Parse(Text(view, label), System.Globalization.CultureInfo.CurrentCulture);

    public void Dispose()
    {
        foreach (IMeasurementView view in this.Views.Values)
        {
            try
            {
                view.Terminate();
            }
            catch (InvalidOperationException)
            {
                // never initialized
            }
        }
        this.Form.Close();
        this.Form.Dispose();
        this.Pump(200);
        SynchronizationContext.SetSynchronizationContext(this.previousContext);
        MtoApplicationUtilities.IsStub = this.previousIsStub;
        try
        {
            Directory.Delete(this.folder, true);
            Directory.Delete(Path.Combine(MtoApplicationUtilities.MtoApplicationDirectory, this.Serial), true);
        }
        catch (IOException)
        {
        }
    }
}

internal sealed class ImageAngleMeasurement : AngleMeasurement
{
    private readonly string images;

    public ImageAngleMeasurement(AngleOption option, DeviceInformation device, string typeName, OptionCode code, SensorType sensorType, string images)
        : base(option, device, typeName, code, sensorType) => this.images = images;

    protected internal override string StubImageFilePath => this.images;
}

internal sealed class ImageProfileMeasurement : ProfileMeasurement
{
    private readonly string images;

    public ImageProfileMeasurement(ProfileOption option, DeviceInformation device, string typeName, OptionCode code, string images)
        : base(option, device, typeName, code) => this.images = images;

    protected internal override string StubImageFilePath => this.images;
}

internal sealed class ImageDisplacementMeasurement : DisplacementMeasurement
{
    private readonly string images;

    public ImageDisplacementMeasurement(DisplacementOption option, DeviceInformation device, string serial, string typeName, OptionCode code, SensorType sensorType, string images)
        : base(option, device, serial, typeName, code, sensorType) => this.images = images;

    protected internal override string StubImageFilePath => this.images;
}
