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

        public T Width { get; }

        public T Height { get; }
    }
}
