// Stand-in for the maker's Valnemex.Platform.Types library (not available): a range given as maximum and minimum.
namespace Valnemex.Platform.Types
{
    /// <summary>
    /// 上限と下限の組。コンストラクタは上限を先に取ります。
    /// </summary>
    public class Limit<T>
    {
        public Limit()
        {
        }

        public Limit(T maximum, T minimum)
        {
            this.Maximum = maximum;
            this.Minimum = minimum;
        }

        public T Maximum { get; set; }

        public T Minimum { get; set; }

        /// <summary>
        /// 値が範囲内（両端を含む）にあるかを返します。
        /// </summary>
        public bool InRange(T value)
        {
            var comparer = System.Collections.Generic.Comparer<T>.Default;
            return comparer.Compare(this.Minimum, value) <= 0 && comparer.Compare(value, this.Maximum) <= 0;
        }
    }
}
