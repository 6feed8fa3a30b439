// Stand-in for the maker's Valnemex.Platform.Types library (not available): a mutable point of doubles.
using System;

namespace Valnemex.Platform.Types
{
    /// <summary>
    /// 倍精度の2次元座標。値は書き換えられます。
    /// </summary>
    public class PointD
    {
        public PointD()
        {
        }

        public PointD(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }

        /// <summary>座標をコピーします。</summary>
        public PointD(PointD point) : this(point.X, point.Y)
        {
        }

        public double X { get; set; }

        public double Y { get; set; }

        /// <summary>原点からの距離</summary>
        public double Distance => Math.Sqrt(this.X * this.X + this.Y * this.Y);

        /// <summary>X と Y を同時に設定します。</summary>
        public void XY(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }

        /// <summary>別の座標の X と Y を写します。</summary>
        public void XY(PointD point)
        {
            this.XY(point.X, point.Y);
        }
    }
}
