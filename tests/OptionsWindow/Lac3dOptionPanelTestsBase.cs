using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Valnemex.API.Library.Device;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.Options;
using Valnemex.MtoApplication.Tests.Options;

namespace Valnemex.MtoApplication.Tests.OptionsWindow;

/// <summary>
/// The options window of a LAC3D sensor (H720, which has LD1), as its measurement window creates it, with the options
/// of a product serial of its own (its folder is deleted after each test). An H720 changes the limit table that all
/// options share, so the tests on it run in the collection of the option tests and put the table back.
/// </summary>
public abstract class Lac3dOptionPanelTestsBase : IDisposable
{
    private const string typeName = "H720CL-13505R2-10-100A";

    protected readonly string serial;
    protected readonly Dictionary<CameraType, LatestResult> latestResults = new Dictionary<CameraType, LatestResult>
    {
        [CameraType.Angle] = new LatestResult(),
        [CameraType.Displacement] = new LatestResult(),
    };
    protected readonly OptionsManager manager;
    private readonly KeptLimitTable limits = new KeptLimitTable();
    private FormOptions? form;

    protected Lac3dOptionPanelTestsBase(string serialPrefix)
    {
        this.serial = serialPrefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        // As FormMeasurementBase does for the product before it opens anything
        InternalLightSource.Initialize(ProductType.H720);
        var auth = TestAuthFiles.Create(SensorType.LAC3D, typeName, this.serial, new Size(320, 240), CameraType.Angle, CameraType.Displacement);
        this.manager = new OptionsManager(this.serial, null, auth, new OptionCode(typeName));
        // At the first start the product gets one named set, as the registration window would give it.
        this.manager.AddOptionsTableEntry("Line 1");
        this.manager.SaveTable();
        this.manager.SynchronizeConfigFiles();
    }

    /// <summary>The panel on the tab page, in the window as FormMeasurementBase creates it, shown.</summary>
    protected T page<T>(string tabPage) where T : Control
    {
        if (this.form == null)
        {
            this.form = new FormOptions(this.manager, this.latestResults, SensorType.LAC3D, this.serial, ProductType.H720);
            this.form.Show();
            Application.DoEvents();
        }
        return this.form.Controls.Find(tabPage, true).Single().Controls.OfType<T>().Single();
    }

    public virtual void Dispose()
    {
        this.limits.Dispose();
        this.form?.Dispose();
        var folder = Path.Combine(MtoApplicationUtilities.MtoApplicationDirectory, this.serial);
        if (Directory.Exists(folder))
            Directory.Delete(folder, true);
    }

    /// <summary>Brings the tab pages that hold the control to the front, as a user does before using it.</summary>
    protected static T show<T>(T control) where T : Control
    {
        for (var child = (Control)control; child.Parent != null; child = child.Parent)
        {
            if (child is TabPage page && child.Parent is TabControl tabs)
                tabs.SelectedTab = page;
        }
        Application.DoEvents();
        return control;
    }

    /// <summary>Types the text into the box and leaves it, as a user does (the box takes an edit when it is left).</summary>
    protected static decimal type(NumericUpDown numeric, string text)
    {
        show(numeric).Text = text;
        typeof(UpDownBase).GetProperty("UserEdit", BindingFlags.Instance | BindingFlags.NonPublic)!.SetValue(numeric, true);
        typeof(NumericUpDown).GetMethod("ValidateEditText", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(numeric, null);
        return numeric.Value;
    }

    /// <summary>An LD driver with the LD connected.</summary>
    protected sealed class ConnectedLdDriver : ILdDriver
    {
        public bool IsLdConnected => true;
        public bool Ld1OutputEnable { get; set; }
        public bool Ld2OutputEnable { get; set; }
        public LdDriverTriggerMode LdDriverTriggerMode { get; set; }
        public ushort LdDriverTriggerPeriod { get; set; }
    }
}
