// Stand-in for the maker's Valnemex.API.Beams library (not available): one buffer of a beam profiler, its frame and its spots.
using System.Collections.Generic;
using Valnemex.Platform.Types;

namespace Valnemex.API.Beams
{
    /// <summary>
    /// ビームプロファイラのバッファ (画像と演算済みスポット)
    /// </summary>
    public class BeamContainer
    {
        /// <summary>撮像画像</summary>
        public ImageContainer Image { get; } = new ImageContainer();

        /// <summary>関心領域ごとのスポット (RoiList の順)</summary>
        public List<BeamSpotContainer> Spots { get; set; } = new List<BeamSpotContainer>();
    }
}
