/*
 * Keeps the boot manager's window size, the width of each authentication column and the authorized
 * sensor list, and saves them to and loads them from an XML file in the application directory
 * using DataContractSerializer. The constructor and the OnDeserializing hook set the same
 * defaults, so a value that is missing from the file stays at its default. LoadSetting reads a
 * separate instance and copies its values into this one, so callers holding this object see the
 * loaded values. The async methods run the synchronous ones on the thread pool.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

using Valnemex.MtoApplication.Authentication;
using Valnemex.MtoApplication.MTO.Common;

namespace Valnemex.MtoApplication;
/// <summary>
/// ブートマネージャーの設定
/// </summary>
[Obfuscation(Exclude = true)]
[DataContract]
public class BootManagerSetting
{
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public BootManagerSetting()
    {
        // The default size is 972x384, and onDeserializing repeats it, so the two must match.
        this.WindowSize = new Size(972, 384);
        // LoadSetting clears and refills this dictionary in place rather than replacing it.
        this.ColumnWidths = new Dictionary<FormBootManager.AuthenticationColumnType, int>()
        {
            { FormBootManager.AuthenticationColumnType.Path, 256 },
            { FormBootManager.AuthenticationColumnType.Select, 32 },
            { FormBootManager.AuthenticationColumnType.Result, 64 },
            { FormBootManager.AuthenticationColumnType.TypeName, 256 },
            { FormBootManager.AuthenticationColumnType.ProductSerial, 128 },
            { FormBootManager.AuthenticationColumnType.SensorName, 128 },
            { FormBootManager.AuthenticationColumnType.Default, 64 },
        };
        this.AuthorizedSensors = new();
    }

    /// <summary>
    /// ブートマネージャー設定ファイルのパス
    /// </summary>
    [IgnoreDataMember]
    private static string bootManagerSettingPath => Path.Combine(MtoApplicationUtilities.MtoApplicationDirectory, "CyvoVel.xml");

    /// <summary>
    /// ブートマネージャーのサイズ
    /// </summary>
    [Obfuscation(Exclude = true)]
    [DataMember]
    public Size WindowSize
    {
        get;
        set;
    }
    /// <summary>
    /// カラムのサイズ
    /// </summary>
    [Obfuscation(Exclude = true)]
    [DataMember]
    public Dictionary<FormBootManager.AuthenticationColumnType, int> ColumnWidths
    {
        get;
        set;
    }

    /// <summary>
    /// ブートマネージャー認証データ
    /// </summary>
    [Obfuscation(Exclude = true)]
    [DataMember]
    public AuthorizedSensorList AuthorizedSensors
    {
        get;
        set;
    }

    /// <summary>
    /// 設定を保存する
    /// </summary>
    /// <returns>true:成功 false:失敗</returns>
    public bool SaveSetting()
    {
        // フォルダがない場合はフォルダを作成
        string folderPath = Path.GetDirectoryName(bootManagerSettingPath)!;
        // The folder is the application directory, which is created on the first save if it is
        // absent.
        if (!Directory.Exists(folderPath))
        {
            Directory.CreateDirectory(folderPath);
        }

        // 設定ファイルを保存する
        var serializer = new DataContractSerializer(this.GetType());
        // UTF8Encoding(false) writes no byte order mark, and the output is indented with tabs.
        var settings = new XmlWriterSettings
        {
            Encoding = new UTF8Encoding(false),
            Indent = true,
            IndentChars = "\t",
        };
        // XmlWriter.Create overwrites any existing file, and disposing the writer flushes it.
        using (XmlWriter writer = XmlWriter.Create(bootManagerSettingPath, settings))
        {
            serializer.WriteObject(writer, this);
        }

        // The result is true whenever no exception is thrown, because IO or serialization failures
        // come out as exceptions, not false.
        return true;
    }

    /// <summary>
    /// 設定を非同期で保存する
    /// </summary>
    /// <returns>true:成功 false:失敗</returns>
    public async Task<bool> SaveSettingAsync()
    {
        // Exceptions from SaveSetting are passed on to the awaiting caller.
        return await Task.Run(() =>
        {
            return this.SaveSetting();
        });
    }

    /// <summary>
    /// 設定をロードする
    /// </summary>
    /// <returns>true:成功 false:失敗</returns>
    public bool LoadSetting()
    {
        // A missing file counts as success, and the constructor defaults stay in place.
        if (!File.Exists(bootManagerSettingPath))
        {
            // ファイルが存在しないため、初期値のままとする
            return true;
        }

        var serializer = new DataContractSerializer(this.GetType());
        using (XmlReader reader = XmlReader.Create(bootManagerSettingPath))
        {
            // If the as-cast gives null, nothing on this instance has been changed yet, so the
            // current values stay and the method returns false.
            var setting = serializer.ReadObject(reader) as BootManagerSetting;
            if (setting == null)
            {
                // シリアライザーに失敗したので、初期値のままで続行
                return false;
            }
            // 読み込んだ設定を、現在の値に適用する
            this.WindowSize = new Size(setting.WindowSize.Width, setting.WindowSize.Height);
            // Clearing first leaves exactly the loaded entries, and because the source is a
            // dictionary its keys are unique, so Add meets no duplicates.
            this.ColumnWidths.Clear();
            foreach (var column in setting.ColumnWidths)
            {
                this.ColumnWidths.Add(column.Key, column.Value);
            }
            // The sensor list is also replaced in place, so any existing reference to it sees the
            // loaded sensors.
            this.AuthorizedSensors.Clear();
            this.AuthorizedSensors.AddRange(setting.AuthorizedSensors);
        }

        return true;
    }

    /// <summary>
    /// 設定を非同期でロードする
    /// </summary>
    /// <returns>true:成功 false:失敗</returns>
    public async Task<bool> LoadSettingAsync()
    {
        // Exceptions from LoadSetting, such as malformed XML, are passed on to the awaiting
        // caller.
        return await Task.Run(() =>
        {
            return this.LoadSetting();
        });
    }

    /// <summary>
    /// デシリアライズ開始・初期化時
    /// </summary>
    /// <param name="streamContext">コンテキスト</param>
    [OnDeserializing()]
    private void onDeserializing(StreamingContext streamContext)
    {
        // DataContractSerializer does not run the constructor, so this hook sets the defaults
        // before members are read, and any member absent from the file keeps them.
        this.WindowSize = new Size(972, 384);
        this.ColumnWidths = new()
        {
            { FormBootManager.AuthenticationColumnType.Path, 256 },
            { FormBootManager.AuthenticationColumnType.Select, 32 },
            { FormBootManager.AuthenticationColumnType.Result, 64 },
            { FormBootManager.AuthenticationColumnType.TypeName, 256 },
            { FormBootManager.AuthenticationColumnType.ProductSerial, 128 },
            { FormBootManager.AuthenticationColumnType.SensorName, 128 },
            { FormBootManager.AuthenticationColumnType.Default, 64 },
        };
        this.AuthorizedSensors = new AuthorizedSensorList();
    }
}
