// Stand-in for the maker's Valnemex.Platform.Types library (not available): image pixel buffers.
using System;

namespace Valnemex.Platform.Types
{
    /// <summary>
    /// 画素配列と寸法。画素は行優先で並びます。
    /// </summary>
    public class ImageComponent<T>
    {
        public int Width { get; set; }

        public int Height { get; set; }

        public int BitDepth { get; set; }

        public T[]? Pixels { get; set; }
    }

    /// <summary>
    /// 生の画像データ。BitDepth が 8 を超えるとき 1 画素は 2 バイト (機械のバイト順) です。
    /// </summary>
    public class ImageComponent : ImageComponent<byte>
    {
        public ImageComponent()
        {
        }

        /// <summary>寸法と画素をコピーします (画素配列は複製されます)。</summary>
        public ImageComponent(ImageComponent source)
        {
            this.Width = source.Width;
            this.Height = source.Height;
            this.BitDepth = source.BitDepth;
            this.Pixels = (byte[]?)source.Pixels?.Clone();
        }
    }
}
