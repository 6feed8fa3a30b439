/*
 * Opens FormBootManager over a setting file written by BootManagerSetting.SaveSetting to
 * CyvoVel.xml in the program's folder. The constructor keeps the bytes of any existing setting
 * file, and Dispose writes them back or deletes the file, so the user's own setting is not left
 * overwritten. Grid cells are read by their AuthenticationColumnType position. One test checks
 * that a file with no camera is refused. The other checks the listed rows, and that window size,
 * column width and the default row come back in a second window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Valnemex.MtoApplication.Authentication;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO.Common;
using Xunit;
using Column = Valnemex.MtoApplication.FormBootManager.AuthenticationColumnType;

namespace Valnemex.MtoApplication.Tests.Startup;

/// <summary>The boot manager as the program starts it, with its setting file in the program's folder.</summary>
public class BootManagerTests : IDisposable
{
    private readonly string settingPath = Path.Combine(MtoApplicationUtilities.MtoApplicationDirectory, "CyvoVel.xml");
    private readonly byte[]? userSetting;
    private readonly string validFile = Path.GetTempFileName();
    private readonly string damagedFile = Path.GetTempFileName();

    public BootManagerTests()
    {
        // Read before any test overwrites the file, so Dispose can put it back.
        this.userSetting = File.Exists(this.settingPath) ? File.ReadAllBytes(this.settingPath) : null;
    }

    public void Dispose()
    {
        // With no file before the test, the one the test wrote is deleted instead.
        if (this.userSetting != null)
            File.WriteAllBytes(this.settingPath, this.userSetting);
        else
            File.Delete(this.settingPath);
    }

    private static DataGridView grid(Form form) => (DataGridView)form.Controls.Find("dataGridAuthentication", true)[0];

    /// <summary>
    /// A null cell value reads as an empty string, so cells can be compared as text.
    /// </summary>
    private static string cell(Form form, int row, Column column) => grid(form).Rows[row].Cells[(int)column].Value?.ToString() ?? string.Empty;

    [Fact]
    public void AFileWithoutCameraBlocksIsRefused()
    {
        // A sensor of no type has no views, and so its file no camera blocks.
        TestAuthFiles.Write(TestAuthFiles.Create(SensorType.None, "H420CL-135R2-10-100A", "P-2002", new Size(320, 240)), this.validFile);
        var setting = new BootManagerSetting();
        setting.AuthorizedSensors.Add(new AuthorizedSensor { FilePath = this.validFile });
        setting.SaveSetting();

        using var form = new FormBootManager();
        form.Show();
        Application.DoEvents();

        // The Result column shows "NG" for this file, and the reason is in the cell's tooltip.
        Assert.Equal("NG", cell(form, 0, Column.Result));
        Assert.Contains("holds no camera", grid(form).Rows[0].Cells[(int)Column.Result].ToolTipText);
        form.Close();
    }

    [Fact]
    public void RegisteredFilesAreListedCheckedAndKeptWithTheWindowAcrossRestarts()
    {
        TestAuthFiles.Write(TestAuthFiles.Create(SensorType.LAC, "H420CL-135R2-10-100A", "P-2001", new Size(320, 240), CameraType.Angle), this.validFile);
        // 200 zero bytes get the "damaged" reason rather than "too short", as the tooltip check
        // below shows.
        File.WriteAllBytes(this.damagedFile, new byte[200]);
        var setting = new BootManagerSetting();
        setting.AuthorizedSensors.Add(new AuthorizedSensor { FilePath = this.validFile });
        // The second file is the default; after the restart, the selected row must be index 1.
        setting.AuthorizedSensors.Add(new AuthorizedSensor { FilePath = this.damagedFile, IsDefault = true });
        setting.SaveSetting();

        using (var form = new FormBootManager())
        {
            form.Show();
            Application.DoEvents();

            Assert.Equal(("H420CL-135R2-10-100A", "P-2001", "LAC"), (cell(form, 0, Column.TypeName), cell(form, 0, Column.ProductSerial), cell(form, 0, Column.SensorName)));
            // The program holds no public key: a well-formed file is read but not authenticated.
            Assert.Equal("NG", cell(form, 0, Column.Result));
            Assert.Contains("no public key", grid(form).Rows[0].Cells[(int)Column.Result].ToolTipText);
            // An unreadable file shows "Error" rather than "NG", and its type name is left empty.
            Assert.Equal(("Error", string.Empty), (cell(form, 1, Column.Result), cell(form, 1, Column.TypeName)));
            Assert.Contains("damaged", grid(form).Rows[1].Cells[(int)Column.Result].ToolTipText);
            // With neither row authenticated, Start is disabled.
            Assert.False(form.Controls.Find("buttonStart", true)[0].Enabled);

            // Size and column width are changed before Close, so the second window shows whether
            // they were kept.
            form.Size = new Size(800, 300);
            grid(form).Columns[(int)Column.Path].Width = 300;
            form.Close();
        }

        using (var form = new FormBootManager())
        {
            form.Show();
            Application.DoEvents();

            Assert.Equal(new Size(800, 300), form.Size);
            Assert.Equal(300, grid(form).Columns[(int)Column.Path].Width);
            Assert.Equal(new[] { this.validFile, this.damagedFile }, new[] { cell(form, 0, Column.Path), cell(form, 1, Column.Path) });
            // The default sensor is the one selected when the boot manager opens.
            Assert.Equal(1, grid(form).CurrentRow.Index);
            form.Close();
        }
    }
}
