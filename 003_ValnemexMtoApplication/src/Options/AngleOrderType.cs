namespace Valnemex.MtoApplication.Options;

/// <summary>
/// 角度測定のマルチスポットの並び順
/// </summary>
public enum AngleOrderType
{
    /// <summary>
    /// 角度順
    /// </summary>
    Angle,
    /// <summary>
    /// 面積順
    /// </summary>
    Area,
}
