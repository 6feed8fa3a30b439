/*
 * Declares an enumeration of seven members with explicit integer values 0 through 6.
 */
namespace Valnemex.Platform.Types.Stage
{
    public enum OriginReturnType
    {
        /// <summary>
        /// An unassigned field of this enum type defaults to Type0.
        /// </summary>
        Type0  = 0,
        Type1  = 1,
        Type2  = 2,
        Type3  = 3,
        Type4  = 4,
        Type5  = 5,
        Type6  = 6
    }
}
