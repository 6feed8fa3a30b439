namespace Valnemex.MtoApplication.Options;

/// <summary>
/// 角度の表示単位
/// </summary>
public enum AngleUnit
{
    /// <summary>
    /// 度
    /// </summary>
    Degree,
    /// <summary>
    /// 度分秒
    /// </summary>
    DegMinSec,
    /// <summary>
    /// ミリラジアン
    /// </summary>
    Milliradian,
}
