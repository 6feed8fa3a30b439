// Stand-in for the maker's Valnemex.Platform.Mathematics library (not available): bit depth arithmetic.
namespace Valnemex.Platform.Mathematics
{
    /// <summary>
    /// ビット数の計算
    /// </summary>
    public static class Bit
    {
        /// <summary>指定ビット数を格納するのに必要なバイト数 (例: 8→1, 12→2)</summary>
        public static int ToByte(int bits) => (bits + 7) / 8;
    }
}
