// Stand-in for the maker's Valnemex.Platform.Types library (not available): tests on double values.
namespace Valnemex.Platform.Types
{
    /// <summary>
    /// double の拡張メソッド
    /// </summary>
    public static class DoubleExtensions
    {
        /// <summary>値が非数 (NaN) かどうか</summary>
        public static bool IsNaN(this double value) => double.IsNaN(value);
    }
}
