// Stand-in for the maker's Valnemex.API.Library.Autocollimator library (not available): where the light of a calibration came from.
namespace Valnemex.API.Library.Autocollimator
{
    /// <summary>
    /// 光源の位置 (内部光源で反射させたか、外部からの光か)
    /// </summary>
    public enum LightSourcePosition
    {
        Internal,
        External,
    }
}
