// Stand-in for the maker's Valnemex.API.Library.Optics library (not available): the shape of an aperture or ROI.
namespace Valnemex.API.Library.Optics
{
    /// <summary>
    /// アパーチャ (関心領域) の形状。Circle は外接矩形に内接する楕円です。
    /// </summary>
    public enum ApertureShape
    {
        Rectangle,
        Circle,
    }
}
