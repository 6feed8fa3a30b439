namespace Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration
{
    /// <summary>
    /// 多項式係数種別
    /// </summary>
    public enum PolynomialCoefficientType
    {
        /// <summary>
        /// 2次の傾き(係数キーに次数を付ける)
        /// </summary>
        Slope2,
    }
}
