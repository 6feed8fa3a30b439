namespace Valnemex.MtoApplication.MTO.ProductSpecifications;

/// <summary>
/// 製品形式。名前は形式名の先頭 ("H" と数字3桁) と一致します。
/// </summary>
public enum ProductType
{
    /// <summary>
    /// 形式名を解析できない
    /// </summary>
    None,
    H103,
    H204,
    H205,
    H210,
    H420,
    H421,
    H650,
    H651,
    H720,
}
