/*
 * Keeps a grid of authentication files listed in the boot manager setting, loads each file,
 * verifies its camera signatures against the connected devices with the program's public key, and
 * opens the measurement window for the sensor type of an authenticated current row. rowAuthFiles
 * and authenticatedRows are keyed by grid row and are updated together whenever a row is added,
 * reread or removed, and the Start button depends on both. Load restores window size, column
 * widths and rows from the setting, and FormClosing writes them back from the grid. One
 * AutoSaveOption per product serial lives as long as this form, so reopening a window for the same
 * serial reuses it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Versioning;
using System.Windows.Forms;

using Valnemex.MtoApplication.Authentication;
using Valnemex.MtoApplication.Authentication.Cryptography;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MeasurementForms;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.Common.Attributes;
using Valnemex.MtoApplication.Options.AutoSave;

namespace Valnemex.MtoApplication;

/// <summary>
/// ブートマネージャー。登録された認証ファイルを一覧し、接続されたカメラで認証する。
/// </summary>
public partial class FormBootManager : Form
{
    /// <summary>
    /// 認証ファイル一覧のカラム
    /// </summary>
    public enum AuthenticationColumnType
    {
        /// <summary>
        /// Each value is also a column index, so the order must match the columns added in
        /// InitializeComponent; Load, FormClosing and CellContentClick cast indexes to this enum.
        /// </summary>
        Path,
        Select,
        Result,
        TypeName,
        ProductSerial,
        SensorName,
        Default,
    }

    #region Fields/バッキングフィールド

    /// <summary>ブートマネージャーの設定/Boot manager setting</summary>
    private readonly BootManagerSetting bootManagerSetting = new BootManagerSetting();

    /// <summary>行ごとの認証ファイル情報（読めなかった行はnull）/Authentication file of each row, null where it could not be read</summary>
    private readonly Dictionary<DataGridViewRow, AuthFileInformation?> rowAuthFiles = new Dictionary<DataGridViewRow, AuthFileInformation?>();

    /// <summary>認証に通った行/Rows that passed the authentication</summary>
    private readonly HashSet<DataGridViewRow> authenticatedRows = new HashSet<DataGridViewRow>();

    /// <summary>製品シリアル番号ごとの測定ウィンドウの状態/Measurement window state of each product serial</summary>
    private readonly Dictionary<string, AutoSaveOption> autoSaveOptions = new Dictionary<string, AutoSaveOption>();

    #endregion

    /// <summary>
    /// コンストラクタ
    /// </summary>
    [SupportedOSPlatform("windows")]
    public FormBootManager()
    {
        InitializeComponent();
    }

    #region Event handlers/イベントハンドラ

    private void FormBootManager_Load(object sender, EventArgs e)
    {
        try
        {
            // When the setting cannot be read, the form continues with the setting's initial
            // values.
            this.bootManagerSetting.LoadSetting();
        }
        catch (Exception ex)
        {
            // 設定ファイルが壊れている場合は初期値のままで続行
            MtoApplicationUtilities.ShowWarningMessage(this, $"The boot manager setting could not be read.\r\n{ex.Message}");
        }

        this.Size = this.bootManagerSetting.WindowSize;
        foreach (DataGridViewColumn column in this.dataGridAuthentication.Columns)
        {
            // Columns without a saved width keep the width from the designer.
            if (this.bootManagerSetting.ColumnWidths.TryGetValue((AuthenticationColumnType)column.Index, out var width))
            {
                column.Width = width;
            }
        }

        foreach (var sensor in this.bootManagerSetting.AuthorizedSensors)
        {
            this.addRow(sensor.FilePath, sensor.IsDefault);
        }

        // 既定のセンサーを選択状態にする
        var defaultRow = this.dataGridAuthentication.Rows.Cast<DataGridViewRow>()
            .FirstOrDefault(row => (bool)row.Cells[(int)AuthenticationColumnType.Default].Value);
        // Every row gets a bool Default value in addRow, so the cast holds; if several saved rows
        // are default, the first one wins, and with none no row is made current here.
        if (defaultRow != null)
        {
            // Changing the current cell raises CurrentCellChanged, which already updates the
            // buttons; the call below also covers the case with no default row.
            this.dataGridAuthentication.CurrentCell = defaultRow.Cells[(int)AuthenticationColumnType.Path];
        }

        this.updateButtonEnabled();
    }

    private void FormBootManager_FormClosing(object sender, FormClosingEventArgs e)
    {
        // When maximized or minimized, RestoreBounds gives the normal size, so the saved size is
        // never the maximized or minimized one.
        this.bootManagerSetting.WindowSize = this.WindowState == FormWindowState.Normal ? this.Size : this.RestoreBounds.Size;
        foreach (DataGridViewColumn column in this.dataGridAuthentication.Columns)
        {
            this.bootManagerSetting.ColumnWidths[(AuthenticationColumnType)column.Index] = column.Width;
        }

        // The list is rebuilt from the grid in row order, so removed rows drop out, while rows
        // whose file failed to read are still saved with their path.
        this.bootManagerSetting.AuthorizedSensors.Clear();
        this.bootManagerSetting.AuthorizedSensors.AddRange(this.dataGridAuthentication.Rows.Cast<DataGridViewRow>()
            .Select(row => new AuthorizedSensor()
            {
                FilePath = (string)row.Cells[(int)AuthenticationColumnType.Path].Value,
                IsDefault = (bool)row.Cells[(int)AuthenticationColumnType.Default].Value,
            }));

        try
        {
            this.bootManagerSetting.SaveSetting();
        }
        catch (Exception ex)
        {
            // A failed save is only reported; closing goes on because e.Cancel is not set.
            MtoApplicationUtilities.ShowExceptionMessage(this, ex);
        }
    }

    private void buttonAdd_Click(object sender, EventArgs e)
    {
        if (this.openFileDialogAuthFile.ShowDialog(this) != DialogResult.OK)
        {
            return;
        }

        // Added rows start as not default; showReadError speaks only when the file could not be
        // loaded, not when authentication gave NG.
        var row = this.addRow(this.openFileDialogAuthFile.FileName, false);
        this.dataGridAuthentication.CurrentCell = row.Cells[(int)AuthenticationColumnType.Path];
        this.showReadError(row);
    }

    private void buttonRemove_Click(object sender, EventArgs e)
    {
        var row = this.dataGridAuthentication.CurrentRow;
        if (row == null)
        {
            return;
        }

        // The row keys are dropped from both collections before the row leaves the grid, so no
        // stale row stays behind.
        this.rowAuthFiles.Remove(row);
        this.authenticatedRows.Remove(row);
        this.dataGridAuthentication.Rows.Remove(row);
        this.updateButtonEnabled();
    }

    private void buttonStart_Click(object sender, EventArgs e)
    {
        var row = this.dataGridAuthentication.CurrentRow;
        if (row == null || !this.authenticatedRows.Contains(row))
        {
            return;
        }

        // A row is in authenticatedRows only after AuthFileInformation.Load succeeded, so its
        // entry is not null here.
        var authFile = this.rowAuthFiles[row]!;
        // Two rows with the same product serial share one AutoSaveOption.
        if (!this.autoSaveOptions.TryGetValue(authFile.ProductSerialNumber, out var autoSaveOption))
        {
            autoSaveOption = new AutoSaveOption();
            this.autoSaveOptions.Add(authFile.ProductSerialNumber, autoSaveOption);
        }

        FormMeasurementBase form;
        try
        {
            form = CreateMeasurementForm(authFile, autoSaveOption);
        }
        catch (Exception ex)
        {
            MtoApplicationUtilities.ShowExceptionMessage(this, ex);
            return;
        }

        // 測定ウィンドウを開いている間はブートマネージャーを隠す
        form.NotifyBootManagerShow += this.showBootManager;
        // NotifyBootManagerShow passes a bool that shows or hides the boot manager while the
        // window is open; closing the window always shows it again.
        form.FormClosed += (s, args) => this.showBootManager(true);
        this.Hide();
        form.Show();
    }

    private void dataGridAuthentication_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        // A click on the header row comes with RowIndex -1.
        if (e.RowIndex < 0)
        {
            return;
        }

        var row = this.dataGridAuthentication.Rows[e.RowIndex];
        switch ((AuthenticationColumnType)e.ColumnIndex)
        {
            case AuthenticationColumnType.Select:
                // 認証ファイルを選び直す
                this.openFileDialogAuthFile.FileName = (string)row.Cells[(int)AuthenticationColumnType.Path].Value;
                // The dialog starts at the row's current path; cancelling leaves the row
                // unchanged.
                if (this.openFileDialogAuthFile.ShowDialog(this) == DialogResult.OK)
                {
                    // The same row is reread in place, so it stays in the grid even if the new
                    // file fails.
                    this.readAuthFile(row, this.openFileDialogAuthFile.FileName);
                    this.showReadError(row);
                }
                break;

            case AuthenticationColumnType.Default:
                // 既定のセンサーは1つだけ
                this.dataGridAuthentication.EndEdit();
                // Unchecking leaves the other rows alone, so having no default at all is allowed.
                if ((bool)row.Cells[(int)AuthenticationColumnType.Default].Value)
                {
                    foreach (DataGridViewRow other in this.dataGridAuthentication.Rows)
                    {
                        if (other != row)
                        {
                            other.Cells[(int)AuthenticationColumnType.Default].Value = false;
                        }
                    }
                }
                break;
        }
    }

    private void dataGridAuthentication_CurrentCellChanged(object sender, EventArgs e)
    {
        this.updateButtonEnabled();
    }

    #endregion

    #region Private methods/プライベートメソッド

    /// <summary>
    /// 認証されたセンサーの測定ウィンドウを作成する
    /// </summary>
    /// <param name="authFile">認証ファイル情報</param>
    /// <param name="autoSaveOption">測定ウィンドウの状態</param>
    /// <returns>センサー種別の測定ウィンドウ</returns>
    [SupportedOSPlatform("windows")]
    internal static FormMeasurementBase CreateMeasurementForm(AuthFileInformation authFile, AutoSaveOption autoSaveOption)
    {
        // An unknown sensor type throws NotSupportedException, which buttonStart_Click catches and
        // shows.
        switch (authFile.SensorType)
        {
            case SensorType.LAC:
                return new FormLac(authFile, autoSaveOption);
            case SensorType.ProCo:
                return new FormProCo(authFile, autoSaveOption);
            case SensorType.LAC3D:
                return new FormLac3D(authFile, autoSaveOption);
            default:
                throw new NotSupportedException($"There is no measurement window for the sensor type {authFile.SensorType}.");
        }
    }

    /// <summary>
    /// 測定ウィンドウの要求でブートマネージャーを表示する
    /// </summary>
    private void showBootManager(bool visible)
    {
        // Activate brings the boot manager to the front when it comes back.
        this.Visible = visible;
        if (visible)
        {
            this.Activate();
        }
    }

    /// <summary>
    /// 認証ファイルの行を追加して読み込む
    /// </summary>
    private DataGridViewRow addRow(string filePath, bool isDefault)
    {
        // Rows.Add() returns the index of the new row.
        var index = this.dataGridAuthentication.Rows.Add();
        var row = this.dataGridAuthentication.Rows[index];
        row.Cells[(int)AuthenticationColumnType.Select].Value = "...";
        row.Cells[(int)AuthenticationColumnType.Default].Value = isDefault;
        // readAuthFile fills in the remaining cells and updates the buttons.
        this.readAuthFile(row, filePath);
        return row;
    }

    /// <summary>
    /// 認証ファイルを読み込み、接続されたカメラで認証して行に表示する
    /// </summary>
    private void readAuthFile(DataGridViewRow row, string filePath)
    {
        // The path is stored even when loading fails, so FormClosing still saves it.
        row.Cells[(int)AuthenticationColumnType.Path].Value = filePath;
        // The row loses its authenticated state first, so a reread that fails or gives NG never
        // leaves it startable.
        this.authenticatedRows.Remove(row);

        AuthFileInformation? authFile = null;
        string result;
        string reason;
        try
        {
            authFile = AuthFileInformation.Load(filePath);
            // An exception from Load or from authenticate marks the row Error; in the second case
            // authFile stays set, so showReadError stays silent for that row.
            if (authenticate(authFile, out reason))
            {
                this.authenticatedRows.Add(row);
                result = "OK";
            }
            else
            {
                result = "NG";
            }
        }
        catch (Exception ex)
        {
            // 読めないファイルは理由を表示して続行
            result = "Error";
            reason = ex.Message;
        }

        // Null is stored when Load threw.
        this.rowAuthFiles[row] = authFile;
        row.Cells[(int)AuthenticationColumnType.Result].Value = result;
        row.Cells[(int)AuthenticationColumnType.Result].ToolTipText = reason;
        row.Cells[(int)AuthenticationColumnType.TypeName].Value = authFile?.TypeName ?? string.Empty;
        row.Cells[(int)AuthenticationColumnType.ProductSerial].Value = authFile?.ProductSerialNumber ?? string.Empty;
        // When GetText returns null, the enum name of the sensor type is shown instead.
        row.Cells[(int)AuthenticationColumnType.SensorName].Value = authFile == null ? string.Empty : authFile.SensorType.GetText() ?? authFile.SensorType.ToString();
        this.updateButtonEnabled();
    }

    /// <summary>
    /// 読み込めなかった認証ファイルの理由を表示する
    /// </summary>
    private void showReadError(DataGridViewRow row)
    {
        // Only rows whose file could not be loaded report here; an NG result shows only in the
        // Result cell and its tooltip.
        if (this.rowAuthFiles[row] == null)
        {
            MtoApplicationUtilities.ShowErrorMessage(this, $"The authentication file could not be read.\r\n{row.Cells[(int)AuthenticationColumnType.Result].ToolTipText}");
        }
    }

    /// <summary>
    /// 認証ファイルの各カメラの署名を、接続されたカメラのシリアル番号とプログラムの公開鍵で検証する
    /// </summary>
    /// <param name="authFile">認証ファイル情報</param>
    /// <param name="reason">認証できなかった理由</param>
    /// <returns>true:全てのカメラが認証された false:認証されなかった</returns>
    private static bool authenticate(AuthFileInformation authFile, out string reason)
    {
        // Without this check an empty device list would skip the loop and count as authenticated.
        if (authFile.Devices.Count == 0)
        {
            reason = "The authentication file holds no camera.";
            return false;
        }

        var publicKey = Properties.Resources.PublicKey;
        if (publicKey == null)
        {
            reason = "The program holds no public key: no authentication file can be verified.";
            return false;
        }

        // The using block disposes the RSA object after every device has been checked.
        using (var rsa = new RSACryption())
        {
            rsa.LoadKey(KeyType.Public, publicKey);
            // The devices are copied to a list so that a matched device can be removed and is not
            // matched twice.
            var connectedDevices = MtoApplicationUtilities.EnumerateDevice().ToList();
            foreach (var device in authFile.Devices)
            {
                // 署名がシリアル番号に一致するカメラを探す。一台のカメラが答えるのは一つのカメラ情報だけ
                var sensor = connectedDevices.FirstOrDefault(component => rsa.Verify(component.SerialNumber, device.Camera.Hash));
                // Each camera of the file needs its own connected device: with two cameras in the
                // file and one device matching both signatures, the first camera takes the device
                // and the second finds none, giving false.
                if (sensor == null)
                {
                    reason = $"No connected camera matches the {device.CameraType} camera of the authentication file.";
                    return false;
                }

                connectedDevices.Remove(sensor);
                // The matched serial number is written into the file's device entry, which is the
                // same object readAuthFile then stores in rowAuthFiles.
                device.Camera.SerialNumber = sensor.SerialNumber;
            }
        }

        // The reason is set on success as well and becomes the Result cell's tooltip.
        reason = "Authenticated.";
        return true;
    }

    private void updateButtonEnabled()
    {
        var row = this.dataGridAuthentication.CurrentRow;
        this.buttonRemove.Enabled = row != null;
        // Start needs a current row that passed authentication; Remove needs only a current row.
        this.buttonStart.Enabled = row != null && this.authenticatedRows.Contains(row);
    }

    #endregion
}
