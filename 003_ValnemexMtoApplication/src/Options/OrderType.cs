namespace Valnemex.MtoApplication.Options;

/// <summary>
/// マルチスポットの並び順
/// </summary>
public enum OrderType
{
    /// <summary>
    /// 原点からの距離順
    /// </summary>
    Distance,
    /// <summary>
    /// 面積順
    /// </summary>
    Area,
}
