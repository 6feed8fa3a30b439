using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.Options;
using Valnemex.Platform.Types;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Options;

/// <summary>
/// The option tests share the limit table of OptionsUtilities (an H720 changes it for everyone), so they run
/// one after the other.
/// </summary>
[CollectionDefinition("Options", DisableParallelization = true)]
public sealed class OptionsCollection
{
}

/// <summary>
/// The limit table that all options share, as it was when this was made; disposing puts it back, so that what an
/// H720's options narrow does not pass on to the next test.
/// </summary>
public sealed class KeptLimitTable : IDisposable
{
    private readonly List<(string Key, Limit<double> Limit, double Minimum, double Maximum)> limits =
        OptionsUtilities.LimitKeyValuePairs.Select(pair => (pair.Key, pair.Value, pair.Value.Minimum, pair.Value.Maximum)).ToList();

    public void Dispose()
    {
        foreach (var (key, limit, minimum, maximum) in this.limits)
        {
            (limit.Minimum, limit.Maximum) = (minimum, maximum);
            OptionsUtilities.LimitKeyValuePairs[key] = limit;
        }
    }
}

/// <summary>
/// Creates option managers as the measurement window does, each product serial unique to the test, and
/// deletes their folders under MtoApplicationDirectory afterwards.
/// </summary>
public abstract class OptionsTestBase : IDisposable
{
    /// <summary>A type name per product family and the sensor and cameras it comes with.</summary>
    public static readonly Dictionary<string, (SensorType Sensor, CameraType[] Cameras)> Products = new()
    {
        ["H420CL-135R2-10-100A"] = (SensorType.LAC, new[] { CameraType.Angle }),
        ["H650VL-13503B1-10-1000D"] = (SensorType.ProCo, new[] { CameraType.Profile, CameraType.Angle }),
        ["H720CL-13505R2-10-100A"] = (SensorType.LAC3D, new[] { CameraType.Angle, CameraType.Displacement }),
    };

    private readonly List<string> serials = new();
    private readonly KeptLimitTable limits = new();

    public static IEnumerable<object[]> TypeNames => Products.Keys.Select(typeName => new object[] { typeName });

    /// <summary>A new product serial whose folder is deleted when the test ends.</summary>
    protected string NewSerial()
    {
        var serial = "O-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        this.serials.Add(serial);
        return serial;
    }

    protected static string ConfigDirectory(string serial) => Path.Combine(MtoApplicationUtilities.MtoApplicationDirectory, serial, "ConfigFiles");

    /// <summary>The authentication information of the product, as the boot manager hands it over.</summary>
    protected static AuthFileInformation Auth(string typeName, string serial)
    {
        var (sensor, cameras) = Products[typeName];
        return TestAuthFiles.Create(sensor, typeName, serial, new Size(320, 240), cameras);
    }

    /// <summary>The options manager created as FormMeasurementBase creates it (no UI thread here).</summary>
    protected static OptionsManager Create(string typeName, string serial)
    {
        var optionCode = new OptionCode(typeName);
        return new OptionsManager(serial, null, Auth(typeName, serial), optionCode);
    }

    /// <summary>Creates the options manager and fails (instead of waiting on the box) if it shows a message.</summary>
    protected static OptionsManager Open(string typeName, string serial)
    {
        OptionsManager manager = null!;
        Assert.Empty(CatchMessageBoxes(() => manager = Create(typeName, serial)));
        return manager;
    }

    /// <summary>
    /// Runs the action and closes the message boxes it shows; returns their caption and text.
    /// </summary>
    protected static List<string> CatchMessageBoxes(Action action)
    {
        var shown = new List<string>();
        using var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
                shown.Add($"{form.Text}: {text}");
                form.Close();
            }
        };
        timer.Start();
        action();
        return shown;
    }

    public void Dispose()
    {
        this.limits.Dispose();
        foreach (var serial in this.serials)
        {
            var directory = Path.Combine(MtoApplicationUtilities.MtoApplicationDirectory, serial);
            if (Directory.Exists(directory)) Directory.Delete(directory, true);
        }
    }
}
