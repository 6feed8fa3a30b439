// Stand-in for the maker's Valnemex.Platform.Mathematics library (not available): quadrants around a point in image coordinates.
using System.Drawing;
using Valnemex.Platform.Types;

namespace Valnemex.Platform.Mathematics
{
    /// <summary>
    /// ユークリッド平面上の計算。象限番号は X が基準以上なら +1、Y が基準以上なら +2 です
    /// (0: X,Y とも小さい側、1: X 大 Y 小、2: X 小 Y 大、3: X,Y とも大きい側)。
    /// </summary>
    public static class Euclidean
    {
        /// <summary>象限番号ごとの X, Y の向き (-1 または +1)</summary>
        public static readonly Point[] QuadrantSign =
        {
            new Point(-1, -1),
            new Point(1, -1),
            new Point(-1, 1),
            new Point(1, 1),
        };

        /// <summary>基準点から見た対象点の象限番号を返します。</summary>
        public static int QuadrantIndex(PointD origin, PointD target)
        {
            return (target.X >= origin.X ? 1 : 0) + (target.Y >= origin.Y ? 2 : 0);
        }
    }
}
