/*
 * Text-size choices for measured values: GetFontSize scales the default by 0.8 for Small and 1.5
 * for Large.
 */
namespace Valnemex.MtoApplication.MTO.Common
{
    /// <summary>
    /// 測定値の表示文字サイズ
    /// </summary>
    public enum FontSizeType
    {
        Small,
        Medium,
        Large,
    }
}
