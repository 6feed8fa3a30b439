namespace Valnemex.MtoApplication.Options;

/// <summary>
/// プロファイル測定のマルチスポットの並び順
/// </summary>
public enum ProfileOrderType
{
    /// <summary>
    /// 重心位置順
    /// </summary>
    Centroid,
    /// <summary>
    /// 面積順
    /// </summary>
    Area,
}
