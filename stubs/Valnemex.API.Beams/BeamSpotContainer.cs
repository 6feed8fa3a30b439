// Stand-in for the maker's Valnemex.API.Beams library (not available): the values a beam profiler computes for one spot.
using System.Drawing;
using Valnemex.API.Library.ImageProcessing;
using Valnemex.Platform.Types;

namespace Valnemex.API.Beams
{
    /// <summary>
    /// 1つの関心領域のビームスポット演算結果。長さは画素単位です。
    /// </summary>
    public class BeamSpotContainer : SpotContainer
    {
        /// <summary>関心領域 (画像座標)</summary>
        public Rectangle Roi { get; set; }

        /// <summary>関心領域の輝度 (行優先)</summary>
        public ImageComponent<double> RoiImage { get; set; } = new ImageComponent<double>();

        /// <summary>2次モーメント幅 (4σ)。方位角演算が有効なときは (長軸, 短軸)、無効なときは (X, Y)</summary>
        public PointD D4Sigma { get; set; } = new PointD(double.NaN, double.NaN);

        /// <summary>1/e² 幅。軸の取り方は D4Sigma と同じ</summary>
        public PointD D1e2XY { get; set; } = new PointD(double.NaN, double.NaN);

        /// <summary>1/e² 以上の領域と同じ面積の円の直径</summary>
        public double D1e2 { get; set; } = double.NaN;

        /// <summary>全光量の 86.5 % を含む重心中心の円の直径</summary>
        public double D86 { get; set; } = double.NaN;

        /// <summary>方位角 [degree]。X 軸から長軸まで、上向きを正とした反時計回り。無効なときは NaN</summary>
        public double Orientation { get; set; } = double.NaN;

        /// <summary>オートアパーチャ領域。無効なときは空</summary>
        public Rectangle AutoAperture { get; set; }

        /// <summary>検出した縦線の X 座標と横線の Y 座標。見つからない軸は -1</summary>
        public PointD LinePosition { get; set; } = new PointD(-1, -1);
    }
}
