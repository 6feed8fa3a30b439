namespace Valnemex.MtoApplication.Options.Displacement;

/// <summary>
/// 変位測定のマルチスポットの並び順
/// </summary>
public enum DisplacementOrderType
{
    /// <summary>
    /// 原点に近い順
    /// </summary>
    Near,
    /// <summary>
    /// ラベル番号順
    /// </summary>
    ByLabelNumber,
}
