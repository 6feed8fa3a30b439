// Stand-in for the maker's Valnemex.API.Library.ImageProcessing library (not available): raw image moments.
namespace Valnemex.API.Library.ImageProcessing
{
    /// <summary>
    /// 画像の生モーメント (画素値で重み付け、座標は画像の左上を原点とする画素番号)
    /// </summary>
    public class ImageMoments
    {
        internal ImageMoments(double raw00, double raw10, double raw01)
        {
            this.Raw00 = raw00;
            this.Raw10 = raw10;
            this.Raw01 = raw01;
        }

        /// <summary>Σ v</summary>
        public double Raw00 { get; }

        /// <summary>Σ x·v</summary>
        public double Raw10 { get; }

        /// <summary>Σ y·v</summary>
        public double Raw01 { get; }
    }
}
