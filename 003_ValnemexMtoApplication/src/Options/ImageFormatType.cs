namespace Valnemex.MtoApplication.Options;

/// <summary>
/// 保存する画像の形式。小文字にした名前が拡張子になります。
/// </summary>
public enum ImageFormatType
{
    Png,
    Bmp,
    Tiff,
}
