// Stand-in for the maker's Valnemex.API.Library.Device library (not available): a laser diode (LD) driver built into a camera.
namespace Valnemex.API.Library.Device
{
    /// <summary>
    /// LDドライバ (光源) の操作
    /// </summary>
    public interface ILdDriver
    {
        /// <summary>LDが接続されているか</summary>
        bool IsLdConnected { get; }

        /// <summary>LD1 の出力を有効にするか</summary>
        bool Ld1OutputEnable { get; set; }

        /// <summary>LD2 の出力を有効にするか</summary>
        bool Ld2OutputEnable { get; set; }

        /// <summary>LDの点灯トリガーモード</summary>
        LdDriverTriggerMode LdDriverTriggerMode { get; set; }

        /// <summary>LDの点灯トリガー周期 [ms]</summary>
        ushort LdDriverTriggerPeriod { get; set; }
    }
}
