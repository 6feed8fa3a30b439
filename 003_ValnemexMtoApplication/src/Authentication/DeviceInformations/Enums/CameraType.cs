namespace Valnemex.MtoApplication.Authentication.DeviceInformations.Enums
{
    /// <summary>
    /// カメラ種別
    /// </summary>
    /// <remarks>The value is stored in the camera block of an authentication file as 16 bits.</remarks>
    public enum CameraType
    {
        /// <summary>
        /// なし
        /// </summary>
        None = 0,

        /// <summary>
        /// 角度
        /// </summary>
        Angle = 1,

        /// <summary>
        /// プロファイル
        /// </summary>
        Profile = 2,

        /// <summary>
        /// 変位
        /// </summary>
        Displacement = 3,

        /// <summary>
        /// テレセントリック(Y)
        /// </summary>
        TelecentricY = 4,

        /// <summary>
        /// テレセントリック(ZX)
        /// </summary>
        TelecentricZX = 5,
    }
}
