// Stand-in for the maker's Valnemex.API.Library.Device library (not available): how an LD driver is triggered.
namespace Valnemex.API.Library.Device
{
    /// <summary>
    /// LDの点灯トリガーモード
    /// </summary>
    public enum LdDriverTriggerMode
    {
        /// <summary>トリガーなし (連続点灯)</summary>
        Off,
        /// <summary>信号周期で点滅</summary>
        Signal,
    }
}
