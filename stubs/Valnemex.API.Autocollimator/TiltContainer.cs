// Stand-in for the maker's Valnemex.API.Autocollimator library (not available): one frame of an autocollimator with its tilt results.
using System;
using System.Collections.Generic;
using Valnemex.Platform.Types;

namespace Valnemex.API.Autocollimator
{
    /// <summary>
    /// オートコリメータの画像 1 フレームと、その関心領域ごとの傾斜演算結果
    /// </summary>
    public class TiltContainer : IDisposable
    {
        /// <summary>画像</summary>
        public ImageContainer Image { get; } = new ImageContainer();

        /// <summary>関心領域ごとの傾斜演算結果</summary>
        public IReadOnlyList<TiltSpotContainer> TiltList { get; private set; } = new List<TiltSpotContainer>();

        /// <summary>傾斜演算結果を差し替えます。</summary>
        internal void UpdateTiltList(List<TiltSpotContainer> tiltList)
        {
            this.TiltList = tiltList;
        }

        /// <summary>保持している画素データと結果を手放します。</summary>
        public void Dispose()
        {
            this.Image.RawData = null;
            this.TiltList = new List<TiltSpotContainer>();
        }
    }
}
