namespace Valnemex.MtoApplication.Options;

/// <summary>
/// 保存する画像の色
/// </summary>
public enum ImageColorType
{
    /// <summary>
    /// 表示と同じ疑似カラー
    /// </summary>
    Color,
    /// <summary>
    /// グレースケール
    /// </summary>
    GrayScale,
}
