// Stand-in for the maker's Valnemex.Platform.Structs.Generic library (not available): a reference point paired with its corrected value.
using Valnemex.Platform.Types;

namespace Valnemex.Platform.Structs.Generic
{
    /// <summary>
    /// 基準座標 (Reference) と、その点での補正値 (Target) の組
    /// </summary>
    public class CorrectionPair<T> where T : new()
    {
        public PointD Reference { get; set; } = new PointD();

        public T Target { get; set; } = new T();
    }
}
