namespace Valnemex.MtoApplication.Authentication.DeviceInformations.Enums
{
    /// <summary>
    /// 係数種別
    /// </summary>
    /// <remarks>The value is stored in a coefficient block of an authentication file as 8 bits.</remarks>
    public enum CoefficientType
    {
        /// <summary>
        /// 多項式補正(作動距離毎の補正係数)
        /// </summary>
        Polynomial = 0,

        /// <summary>
        /// 変位補正
        /// </summary>
        Displacement = 1,

        /// <summary>
        /// 変位局所補正
        /// </summary>
        DisplacementLocalCorrection = 2,
    }
}
