// Stand-in for the maker's Valnemex.Platform.Types library (not available): a width and height of any number type.
namespace Valnemex.Platform.Types
{
    /// <summary>
    /// 幅と高さ
    /// </summary>
    public class Size<T>
    {
        public Size()
        {
        }

        public Size(T width, T height)
        {
            this.Width = width;
            this.Height = height;
        }

        public T Width { get; set; }

        public T Height { get; set; }

        /// <summary>
        /// null か、幅か高さが既定値 (0) のとき true
        /// </summary>
        public static bool IsNullOrEmpty(Size<T>? size)
        {
            var comparer = System.Collections.Generic.EqualityComparer<T>.Default;
            return size == null || comparer.Equals(size.Width, default!) || comparer.Equals(size.Height, default!);
        }
    }
}
