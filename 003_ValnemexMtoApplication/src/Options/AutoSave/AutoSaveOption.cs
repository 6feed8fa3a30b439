using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace Valnemex.MtoApplication.Options.AutoSave;

/// <summary>
/// 終了時に自動で保存する測定ウィンドウの状態
/// </summary>
[Obfuscation(Exclude = true)]
[DataContract]
public class AutoSaveOption
{
    /// <summary>ウィンドウの大きさ。空なら既定の大きさ</summary>
    [DataMember]
    public Size WindowSize { get; set; }

    /// <summary>ウィンドウの状態</summary>
    [DataMember]
    public FormWindowState WindowState { get; set; }

    /// <summary>左のビューの分割位置。0 以下なら既定の位置</summary>
    [DataMember]
    public int LeftPanelSplitterDistance { get; set; }

    /// <summary>右のビューの分割位置</summary>
    [DataMember]
    public int RightPanelSplitterDistance { get; set; }
}
