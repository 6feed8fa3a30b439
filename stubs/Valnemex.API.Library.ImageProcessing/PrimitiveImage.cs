// Stand-in for the maker's Valnemex.API.Library.ImageProcessing library (not available): basic operations on one image
// (binarize, labelling, peak, intensity centroid).
using System;
using System.Drawing;
using Valnemex.Platform.Types;

namespace Valnemex.API.Library.ImageProcessing
{
    /// <summary>
    /// 画像の基本演算。しきい値 (ノイズレベル) 以下の画素は 0 として扱います。
    /// </summary>
    public static class PrimitiveImage
    {
        /// <summary>
        /// しきい値を超える画素を 255、それ以外を 0 とした 8 ビットの 2 値画像を返します。
        /// </summary>
        public static ImageComponent Binarize(ImageComponent image, int threshold)
        {
            int[] values = ImageProcessing.GetValues(image);
            byte[] pixels = new byte[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                pixels[i] = values[i] > threshold ? (byte)255 : (byte)0;
            }
            return new ImageComponent()
            {
                Width = image.Width,
                Height = image.Height,
                BitDepth = 8,
                Pixels = pixels,
            };
        }

        /// <summary>
        /// 0 でない画素を 8 近傍でラベリングし、ラベルごとの統計を返します (ラベル 0 は背景)。
        /// </summary>
        public static LabelingContainer LabelingStats(ImageComponent binaryImage)
        {
            int[] values = ImageProcessing.GetValues(binaryImage);
            bool[] foreground = new bool[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                foreground[i] = values[i] != 0;
            }
            return ImageProcessing.Label(binaryImage, foreground, true);
        }

        /// <summary>
        /// 領域内の最大画素値を返します。最大値がノイズレベル以下なら 0 です。
        /// </summary>
        public static int IntensityPeakValue(ImageComponent image, Rectangle area, int noiseLevel)
        {
            int[] values = ImageProcessing.GetValues(image);
            Rectangle clipped = Rectangle.Intersect(area, new Rectangle(0, 0, image.Width, image.Height));
            int peak = 0;
            for (int y = clipped.Top; y < clipped.Bottom; y++)
            {
                for (int x = clipped.Left; x < clipped.Right; x++)
                {
                    int value = values[y * image.Width + x];
                    if (value > noiseLevel && value > peak)
                    {
                        peak = value;
                    }
                }
            }
            return peak;
        }

        /// <summary>
        /// 領域内でノイズレベルを超える画素の、画素値で重み付けした重心 (画像座標) を返します。
        /// 該当する画素がなければ NaN です。
        /// </summary>
        /// <param name="image">画像</param>
        /// <param name="noiseLevel">ノイズレベル</param>
        /// <param name="area">演算領域</param>
        /// <param name="peak">領域内の最大画素値 (ノイズレベル以下なら 0)</param>
        public static PointD IntensityCentroid(ImageComponent image, int noiseLevel, Rectangle area, out int peak)
        {
            int[] values = ImageProcessing.GetValues(image);
            Rectangle clipped = Rectangle.Intersect(area, new Rectangle(0, 0, image.Width, image.Height));
            double sum = 0, sumX = 0, sumY = 0;
            peak = 0;
            for (int y = clipped.Top; y < clipped.Bottom; y++)
            {
                for (int x = clipped.Left; x < clipped.Right; x++)
                {
                    int value = values[y * image.Width + x];
                    if (value <= noiseLevel)
                    {
                        continue;
                    }
                    sum += value;
                    sumX += (double)x * value;
                    sumY += (double)y * value;
                    peak = Math.Max(peak, value);
                }
            }
            return sum > 0 ? new PointD(sumX / sum, sumY / sum) : new PointD(double.NaN, double.NaN);
        }
    }
}
