// Stand-in for the maker's Valnemex.Platform.Types library (not available): one-dimensional arrays of numbers.
using System.Collections;
using System.Collections.Generic;

namespace Valnemex.Platform.Types
{
    /// <summary>
    /// 1次元配列。要素を列挙できます。
    /// </summary>
    public class Array1D<T> : IEnumerable<T>
    {
        private readonly T[] values;

        /// <summary>配列の要素で初期化します。</summary>
        public Array1D(T[] values)
        {
            this.values = values;
        }

        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)this.values).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
    }

    /// <summary>
    /// ベクトル (成分の1次元配列)
    /// </summary>
    public class Vector<T> : Array1D<T>
    {
        /// <summary>成分で初期化します。</summary>
        public Vector(T[] values) : base(values)
        {
        }
    }
}
