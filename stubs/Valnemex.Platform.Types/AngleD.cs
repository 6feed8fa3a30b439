// Stand-in for the maker's Valnemex.Platform.Types library (not available): a mutable pair of tilt angles.
namespace Valnemex.Platform.Types
{
    /// <summary>
    /// 2軸の角度 (X, Y)。値は書き換えられます。
    /// </summary>
    public class AngleD
    {
        public AngleD()
        {
        }

        public AngleD(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }
}
