// Stand-in for the maker's Valnemex.API.Beams library (not available): the kinds of beam width a beam profiler gives.
namespace Valnemex.API.Beams
{
    /// <summary>
    /// ビーム幅の種類
    /// </summary>
    public enum BeamwidthType
    {
        /// <summary>2次モーメント幅 (4σ)</summary>
        D4Sigma,
        /// <summary>ピーク比 1/e² (13.5 %) の幅</summary>
        ReciprocalNapierSquared,
        /// <summary>全光量の 86.5 % を含む円の直径</summary>
        D86,
        /// <summary>ピーク比で切った幅</summary>
        PeakInRatio,
        /// <summary>ガウス分布とみなした幅</summary>
        Gaussian,
        /// <summary>強度分布から求めた幅</summary>
        Intensity,
        /// <summary>画像の X, Y 軸に沿った 2次モーメント幅 (4σ)</summary>
        D4SD_AxisAligned,
    }
}
