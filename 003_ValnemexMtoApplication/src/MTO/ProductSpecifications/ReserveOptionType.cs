namespace Valnemex.MtoApplication.MTO.ProductSpecifications;

/// <summary>
/// 形式名末尾の予備オプションコード
/// </summary>
public enum ReserveOptionType
{
    /// <summary>
    /// 形式名に予備オプションコードがない
    /// </summary>
    None,
    A,
    B,
    C,
    D,
}
