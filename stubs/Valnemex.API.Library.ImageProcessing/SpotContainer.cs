// Stand-in for the maker's Valnemex.API.Library.ImageProcessing library (not available): the basic values of one detected spot.
using Valnemex.Platform.Types;

namespace Valnemex.API.Library.ImageProcessing
{
    /// <summary>
    /// スポットの基本演算結果 (重心・総光量・ピーク)
    /// </summary>
    public class SpotContainer
    {
        /// <summary>重心 (画像座標 [pixel])</summary>
        public PointD Centroid { get; } = new PointD(double.NaN, double.NaN);

        /// <summary>総光量 (輝度の総和)</summary>
        public double TotalCount { get; set; } = double.NaN;

        /// <summary>ピーク輝度</summary>
        public double Peak { get; set; } = double.NaN;
    }
}
