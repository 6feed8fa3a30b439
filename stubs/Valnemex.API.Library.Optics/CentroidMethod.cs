// Stand-in for the maker's Valnemex.API.Library.Optics library (not available): how a spot centroid is taken.
namespace Valnemex.API.Library.Optics
{
    /// <summary>
    /// 重心演算手法
    /// </summary>
    public enum CentroidMethod
    {
        /// <summary>ラベリング領域の図心</summary>
        GravityCenter,
        /// <summary>輝度で重み付けした重心</summary>
        IntensityBased,
        /// <summary>塗りつぶし (ラベル) 領域の重心</summary>
        Floodfill,
        /// <summary>装置既定の手法</summary>
        Method2,
    }
}
