namespace Valnemex.MtoApplication.MTO.ProductSpecifications;

/// <summary>
/// 形式名の光源コード
/// </summary>
public enum LightSourceType
{
    /// <summary>
    /// 形式名に光源コードがない
    /// </summary>
    None,
    CL,
    CN,
    VL,
    NL,
    VN,
    NN,
}
