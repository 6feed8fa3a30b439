// Stand-in for the maker's Valnemex.API.Library.ImageProcessing library (not available): the result of connected-component labelling.
using System.Drawing;
using Valnemex.Platform.Types;

namespace Valnemex.API.Library.ImageProcessing
{
    /// <summary>
    /// ラベリング結果。Components[0] は背景 (対象外の画素)、1 以降が連結成分で、
    /// 成分はラスタ走査で最初に現れた順に並びます。
    /// </summary>
    public class LabelingContainer
    {
        internal LabelingContainer(ImageComponent sourceImage, Stats[] components)
        {
            this.SourceImage = sourceImage;
            this.Components = components;
        }

        /// <summary>ラベリングした画像</summary>
        public ImageComponent SourceImage { get; }

        /// <summary>ラベルごとの統計 (添字がラベル番号)</summary>
        public Stats[] Components { get; }

        public Stats this[int label] => this.Components[label];

        /// <summary>
        /// 1 つのラベルの統計
        /// </summary>
        public class Stats
        {
            internal Stats(int area, PointD centroid, Rectangle circumscribed)
            {
                this.Area = area;
                this.Centroid = centroid;
                this.Circumscribed = circumscribed;
            }

            /// <summary>画素数</summary>
            public int Area { get; }

            /// <summary>画素位置の平均 (輝度によらない図心)。画素がなければ NaN</summary>
            public PointD Centroid { get; }

            /// <summary>外接矩形</summary>
            public Rectangle Circumscribed { get; }
        }
    }
}
