// Stand-in for the maker's Valnemex.API.Library.ImageProcessing library (not available): thresholding, masking, trimming,
// labelling and moments of camera images.
using System;
using System.Collections.Generic;
using System.Drawing;
using Valnemex.API.Library.Optics;
using Valnemex.Platform.Mathematics;
using Valnemex.Platform.Types;

namespace Valnemex.API.Library.ImageProcessing
{
    /// <summary>
    /// 画像処理。画素は行優先、BitDepth が 8 以下なら 1 バイト、それを超えると 2 バイト (機械のバイト順) です。
    /// </summary>
    public static class ImageProcessing
    {
        /// <summary>
        /// しきい値以下の画素を 0 にします (しきい値を超える画素はそのまま)。
        /// </summary>
        /// <param name="image">画像</param>
        /// <param name="threshold">しきい値</param>
        /// <param name="overwrite">true なら元の画像を書き換えて返し、false なら複製を返します</param>
        public static ImageComponent ToZero(ImageComponent image, int threshold, bool overwrite)
        {
            int[] values = GetValues(image);
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] <= threshold)
                {
                    values[i] = 0;
                }
            }
            ImageComponent result = overwrite ? image : new ImageComponent(image);
            SetValues(result, values);
            return result;
        }

        /// <summary>
        /// 領域の外 (keepInside が false なら領域の中) の画素を value にした複製を返します。
        /// Circle の領域は矩形に内接する楕円です。
        /// </summary>
        /// <param name="image">画像</param>
        /// <param name="area">領域</param>
        /// <param name="shape">領域の形状</param>
        /// <param name="value">塗りつぶす画素値</param>
        /// <param name="keepInside">true なら領域の外を、false なら領域の中を塗りつぶします</param>
        /// <param name="includeFarEdge">true なら領域の右端・下端の画素 (Right, Bottom) も領域に含めます</param>
        public static ImageComponent MaskImage(ImageComponent image, Rectangle area, ApertureShape shape, int value = 0, bool keepInside = true, bool includeFarEdge = false)
        {
            if (includeFarEdge)
            {
                area = new Rectangle(area.X, area.Y, area.Width + 1, area.Height + 1);
            }

            int[] values = GetValues(image);
            for (int y = 0; y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    if (isInside(area, shape, x, y) != keepInside)
                    {
                        values[y * image.Width + x] = value;
                    }
                }
            }
            ImageComponent result = new ImageComponent(image);
            SetValues(result, values);
            return result;
        }

        /// <summary>
        /// 矩形 (画像の範囲に切り詰め) を切り出します。Circle のときは矩形に内接する楕円の外を 0 にします。
        /// </summary>
        public static ImageComponent Trim(ImageComponent image, Rectangle area, ApertureShape shape)
        {
            Rectangle clipped = Rectangle.Intersect(area, new Rectangle(0, 0, image.Width, image.Height));
            int[] source = GetValues(image);
            int[] values = new int[clipped.Width * clipped.Height];
            for (int y = 0; y < clipped.Height; y++)
            {
                for (int x = 0; x < clipped.Width; x++)
                {
                    int sx = clipped.X + x;
                    int sy = clipped.Y + y;
                    values[y * clipped.Width + x] = isInside(area, shape, sx, sy) ? source[sy * image.Width + sx] : 0;
                }
            }
            ImageComponent result = new ImageComponent()
            {
                Width = clipped.Width,
                Height = clipped.Height,
                BitDepth = image.BitDepth,
                Pixels = new byte[clipped.Width * clipped.Height * Bit.ToByte(image.BitDepth)],
            };
            SetValues(result, values);
            return result;
        }

        /// <summary>
        /// しきい値を超える画素をラベリングし、ラベルごとの統計を返します。
        /// </summary>
        /// <param name="image">画像</param>
        /// <param name="threshold">しきい値 (これを超える画素が対象)</param>
        /// <param name="eightConnected">true なら 8 近傍、false なら 4 近傍で連結します</param>
        public static LabelingContainer LabelingStats(ImageComponent image, int threshold, bool eightConnected)
        {
            int[] values = GetValues(image);
            bool[] foreground = new bool[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                foreground[i] = values[i] > threshold;
            }
            return Label(image, foreground, eightConnected);
        }

        /// <summary>
        /// しきい値を超える画素の生モーメントを返します (しきい値以下の画素は 0 として扱います)。
        /// </summary>
        public static ImageMoments Moment(ImageComponent image, double threshold)
        {
            return moment(GetValues(image), image.Width, image.Height, threshold);
        }

        /// <summary>
        /// しきい値を超える画素の生モーメントを返します (しきい値以下の画素は 0 として扱います)。
        /// </summary>
        public static ImageMoments Moment(ImageComponent<double> image, double threshold)
        {
            return moment(image.Pixels ?? new double[0], image.Width, image.Height, threshold);
        }

        #region internal

        /// <summary>画素値を取り出します。</summary>
        internal static int[] GetValues(ImageComponent image)
        {
            int count = image.Width * image.Height;
            int[] values = new int[count];
            byte[] pixels = image.Pixels ?? new byte[0];
            if (Bit.ToByte(image.BitDepth) == 1)
            {
                for (int i = 0; i < count; i++)
                {
                    values[i] = pixels[i];
                }
            }
            else
            {
                for (int i = 0; i < count; i++)
                {
                    values[i] = BitConverter.ToUInt16(pixels, i * 2);
                }
            }
            return values;
        }

        /// <summary>画素値を書き込みます (画素配列の大きさは変えません)。</summary>
        internal static void SetValues(ImageComponent image, int[] values)
        {
            byte[] pixels = image.Pixels!;
            if (Bit.ToByte(image.BitDepth) == 1)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    pixels[i] = (byte)values[i];
                }
            }
            else
            {
                for (int i = 0; i < values.Length; i++)
                {
                    pixels[i * 2] = (byte)values[i];
                    pixels[i * 2 + 1] = (byte)(values[i] >> 8);
                    if (!BitConverter.IsLittleEndian)
                    {
                        (pixels[i * 2], pixels[i * 2 + 1]) = (pixels[i * 2 + 1], pixels[i * 2]);
                    }
                }
            }
        }

        /// <summary>
        /// 前景画素を連結成分に分け、ラベル 0 を背景 (前景でない画素) とした統計を返します。
        /// </summary>
        internal static LabelingContainer Label(ImageComponent source, bool[] foreground, bool eightConnected)
        {
            int width = source.Width;
            int height = source.Height;
            int[] labels = new int[foreground.Length];
            var accumulators = new List<long[]>();  // area, Σx, Σy, minX, minY, maxX, maxY
            accumulators.Add(newAccumulator());
            var stack = new Stack<int>();

            for (int start = 0; start < foreground.Length; start++)
            {
                if (!foreground[start])
                {
                    accumulate(accumulators[0], start % width, start / width);
                    continue;
                }
                if (labels[start] != 0)
                {
                    continue;
                }

                // 塗りつぶしで 1 つの連結成分を集める
                int label = accumulators.Count;
                long[] accumulator = newAccumulator();
                accumulators.Add(accumulator);
                labels[start] = label;
                stack.Push(start);
                while (stack.Count > 0)
                {
                    int index = stack.Pop();
                    int x = index % width;
                    int y = index / width;
                    accumulate(accumulator, x, y);
                    for (int dy = -1; dy <= 1; dy++)
                    {
                        for (int dx = -1; dx <= 1; dx++)
                        {
                            if ((dx == 0 && dy == 0) || (!eightConnected && dx != 0 && dy != 0))
                            {
                                continue;
                            }
                            int nx = x + dx;
                            int ny = y + dy;
                            if (nx < 0 || ny < 0 || nx >= width || ny >= height)
                            {
                                continue;
                            }
                            int neighbour = ny * width + nx;
                            if (foreground[neighbour] && labels[neighbour] == 0)
                            {
                                labels[neighbour] = label;
                                stack.Push(neighbour);
                            }
                        }
                    }
                }
            }

            var components = new LabelingContainer.Stats[accumulators.Count];
            for (int i = 0; i < components.Length; i++)
            {
                long[] a = accumulators[i];
                components[i] = a[0] == 0
                    ? new LabelingContainer.Stats(0, new PointD(double.NaN, double.NaN), Rectangle.Empty)
                    : new LabelingContainer.Stats((int)a[0], new PointD((double)a[1] / a[0], (double)a[2] / a[0]),
                        new Rectangle((int)a[3], (int)a[4], (int)(a[5] - a[3] + 1), (int)(a[6] - a[4] + 1)));
            }
            return new LabelingContainer(source, components);
        }

        #endregion

        #region private

        private static long[] newAccumulator() => new long[] { 0, 0, 0, long.MaxValue, long.MaxValue, long.MinValue, long.MinValue };

        private static void accumulate(long[] a, int x, int y)
        {
            a[0]++;
            a[1] += x;
            a[2] += y;
            a[3] = Math.Min(a[3], x);
            a[4] = Math.Min(a[4], y);
            a[5] = Math.Max(a[5], x);
            a[6] = Math.Max(a[6], y);
        }

        private static bool isInside(Rectangle area, ApertureShape shape, int x, int y)
        {
            if (!area.Contains(x, y))
            {
                return false;
            }
            if (shape != ApertureShape.Circle)
            {
                return true;
            }
            // 内接楕円: 画素中心 (x + 0.5, y + 0.5) で判定
            double rx = area.Width / 2.0;
            double ry = area.Height / 2.0;
            double nx = (x + 0.5 - (area.X + rx)) / rx;
            double ny = (y + 0.5 - (area.Y + ry)) / ry;
            return nx * nx + ny * ny <= 1.0;
        }

        private static ImageMoments moment<T>(T[] pixels, int width, int height, double threshold) where T : IConvertible
        {
            double m00 = 0, m10 = 0, m01 = 0;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double v = pixels[y * width + x].ToDouble(null);
                    if (v > threshold)
                    {
                        m00 += v;
                        m10 += x * v;
                        m01 += y * v;
                    }
                }
            }
            return new ImageMoments(m00, m10, m01);
        }

        #endregion
    }
}
