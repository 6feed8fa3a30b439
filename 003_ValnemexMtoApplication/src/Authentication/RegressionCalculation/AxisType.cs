namespace Valnemex.MtoApplication.Authentication.RegressionCalculation
{
    /// <summary>
    /// 軸種別
    /// </summary>
    /// <remarks>LocalCorrection indexes arrays by these values, so X, Y and Z must stay 0, 1 and 2.</remarks>
    public enum AxisType
    {
        X = 0,
        Y = 1,
        Z = 2,
    }
}
