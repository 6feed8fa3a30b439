// Stand-in for the maker's Valnemex.API.Library.Device library (not available): the source of the camera trigger.
namespace Valnemex.API.Library.Device
{
    /// <summary>
    /// トリガー入力の種類
    /// </summary>
    public enum TriggerInput
    {
        /// <summary>内部LDドライバのトリガー</summary>
        Internal_LD_Trigger,
    }
}
