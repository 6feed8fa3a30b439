// Stand-in for the maker's Valnemex.Platform.Types library (not available): how the camera bins pixels.
namespace Valnemex.Platform.Types
{
    /// <summary>
    /// ビニングの画素形式
    /// </summary>
    public enum BinningPixelFormat
    {
        Binning,
    }
}
