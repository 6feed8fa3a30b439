namespace Valnemex.MtoApplication.Options;

/// <summary>
/// 断面を表示する位置
/// </summary>
public enum CrossSectionPoint
{
    /// <summary>
    /// 重心
    /// </summary>
    Centroid,
    /// <summary>
    /// ピーク
    /// </summary>
    Peak,
}
