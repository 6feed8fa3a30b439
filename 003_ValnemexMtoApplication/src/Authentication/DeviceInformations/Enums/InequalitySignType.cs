namespace Valnemex.MtoApplication.Authentication.DeviceInformations.Enums
{
    /// <summary>
    /// 不等号種別
    /// </summary>
    /// <remarks>The value is stored in a coefficient block of an authentication file as 8 bits.</remarks>
    public enum InequalitySignType
    {
        /// <summary>
        /// &lt;
        /// </summary>
        LessThan = 0,

        /// <summary>
        /// ≦
        /// </summary>
        LessThanOrEqualTo = 1,
    }
}
