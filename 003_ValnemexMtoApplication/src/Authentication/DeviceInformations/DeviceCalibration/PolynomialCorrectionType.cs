namespace Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration
{
    /// <summary>
    /// 多項式補正の係数種別
    /// </summary>
    /// <remarks>
    /// The members are the coefficients of <see cref="PolynomialCoefficient"/>: the surface
    /// coefficients a to h and z0, and the power exponents p1 to p3. A coefficient of type
    /// Polynomial in an authentication file names its values by these member names.
    /// </remarks>
    public enum PolynomialCorrectionType
    {
        A,
        B,
        C,
        D,
        E,
        F,
        G,
        H,
        Z0,
        P1,
        P2,
        P3,
    }
}
