// Stand-in for the maker's Valnemex.API.Beams library (not available): how a beam profiler takes the spot orientation.
namespace Valnemex.API.Beams
{
    /// <summary>
    /// ビーム方位角の演算手法
    /// </summary>
    public enum OrientationMethod
    {
        /// <summary>輝度で重み付けした2次モーメントの主軸</summary>
        IntensityBased,
        /// <summary>スポット領域 (1/e² 以上の画素) の形状の主軸</summary>
        GravityCenter,
    }
}
