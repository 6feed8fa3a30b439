// Stand-in for the maker's Valnemex.API.Autocollimator library (not available): the tilt result of one ROI.
using System.Drawing;
using Valnemex.API.Library.Optics;
using Valnemex.Platform.Types;

namespace Valnemex.API.Autocollimator
{
    /// <summary>
    /// 関心領域 1 つ分の反射光スポットと傾斜角
    /// </summary>
    public class TiltSpotContainer
    {
        internal TiltSpotContainer()
        {
        }

        /// <summary>関心領域の番号 (1 から)</summary>
        public int RoiNumber { get; set; }

        /// <summary>関心領域 (画像座標)</summary>
        public Rectangle Roi { get; set; }

        /// <summary>関心領域の形状</summary>
        public ApertureShape RoiShape { get; set; }

        /// <summary>関心領域の画像</summary>
        public ImageComponent RoiImage { get; set; } = new ImageComponent();

        /// <summary>反射光スポットの重心 (画像座標)</summary>
        public PointD Centroid { get; set; } = new PointD();

        /// <summary>最大輝度</summary>
        public int Peak { get; set; }

        /// <summary>傾斜角</summary>
        public AngleD Tilt { get; internal set; } = new AngleD();
    }
}
