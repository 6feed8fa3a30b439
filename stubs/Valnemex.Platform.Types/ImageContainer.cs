// Stand-in for the maker's Valnemex.Platform.Types library (not available): one camera frame with its header.
using System;

namespace Valnemex.Platform.Types
{
    /// <summary>
    /// カメラ画像 1 フレーム (ヘッダと生データ)
    /// </summary>
    public class ImageContainer
    {
        public string Id { get; set; } = string.Empty;

        public TimeSpan Timestamp { get; set; }

        public int FrameNumber { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public int BitDepth { get; set; }

        public ImageComponent? RawData { get; set; }

        /// <summary>別のフレームの内容をこのコンテナに写します。</summary>
        public void Update(ImageContainer source)
        {
            this.Id = source.Id;
            this.Timestamp = source.Timestamp;
            this.FrameNumber = source.FrameNumber;
            this.Width = source.Width;
            this.Height = source.Height;
            this.BitDepth = source.BitDepth;
            this.RawData = source.RawData;
        }
    }
}
