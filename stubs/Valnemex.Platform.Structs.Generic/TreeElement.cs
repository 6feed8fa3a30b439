// Stand-in for the maker's Valnemex.Platform.Structs.Generic library (not available): a named tree node holding a list of values.
using System.Collections.Generic;

namespace Valnemex.Platform.Structs.Generic
{
    /// <summary>
    /// 名前付きの木構造の要素。子は名前をキーに保持します。
    /// </summary>
    public class TreeElement<T>
    {
        public TreeElement(object name, TreeElement<T>? parent = null)
        {
            this.Name = name;
            this.Parent = parent;
        }

        /// <summary>要素の名前 (親の Child のキー)</summary>
        public object Name { get; }

        /// <summary>親要素 (根は null)</summary>
        public TreeElement<T>? Parent { get; private set; }

        /// <summary>子要素 (キーは子の名前)</summary>
        public Dictionary<object, TreeElement<T>> Child { get; } = new Dictionary<object, TreeElement<T>>();

        /// <summary>子要素を持つかどうか</summary>
        public bool HasChild => this.Child.Count > 0;

        /// <summary>この要素の値</summary>
        public List<T> Value { get; } = new List<T>();

        /// <summary>子要素を追加し、その親をこの要素にします。</summary>
        public void Add(TreeElement<T> element)
        {
            element.Parent = this;
            this.Child.Add(element.Name, element);
        }
    }
}
