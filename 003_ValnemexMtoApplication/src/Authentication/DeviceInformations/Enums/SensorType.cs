using Valnemex.MtoApplication.Authentication.DeviceInformations.Attributes;
using Valnemex.MtoApplication.MTO;

namespace Valnemex.MtoApplication.Authentication.DeviceInformations.Enums
{
    /// <summary>
    /// センサー種別
    /// </summary>
    /// <remarks>
    /// The value is stored in the device block of an authentication file as 16 bits. The views of
    /// a sensor fix how many camera blocks its file holds.
    /// </remarks>
    public enum SensorType
    {
        /// <summary>
        /// なし
        /// </summary>
        None = 0,

        /// <summary>
        /// LAC
        /// </summary>
        [UseDevice(ViewType.Angle)]
        LAC = 1,

        /// <summary>
        /// ProCo
        /// </summary>
        [UseDevice(ViewType.Profile | ViewType.Angle)]
        ProCo = 2,

        /// <summary>
        /// LAC3D
        /// </summary>
        [UseDevice(ViewType.Angle | ViewType.Displacement)]
        LAC3D = 3,

        /// <summary>
        /// ミクロ域
        /// </summary>
        [UseDevice(ViewType.Angle)]
        Micro = 4,
    }
}
