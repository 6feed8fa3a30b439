namespace Valnemex.MtoApplication.Options;

/// <summary>
/// 長さの表示単位
/// </summary>
public enum LengthUnit
{
    /// <summary>
    /// ミリメートル
    /// </summary>
    Millimeter,
    /// <summary>
    /// マイクロメートル
    /// </summary>
    Micrometer,
}
