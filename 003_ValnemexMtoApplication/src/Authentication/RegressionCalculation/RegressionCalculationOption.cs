using System.Collections.Generic;

namespace Valnemex.MtoApplication.Authentication.RegressionCalculation
{
    /// <summary>
    /// 回帰演算に必要な情報
    /// </summary>
    public class RegressionCalculationOption
    {
        /// <summary>
        /// 作動距離毎の角度範囲情報
        /// </summary>
        public List<AngleRangeInformation> AngleRanges { get; set; } = new List<AngleRangeInformation>();

        /// <summary>
        /// 残差の規格(絶対値の上限)
        /// </summary>
        public double ResidualErrorLimit { get; set; }

        /// <summary>
        /// 残差が規格内か判定する
        /// </summary>
        /// <param name="residualError">残差の絶対値</param>
        /// <returns>true:規格内 false:規格外</returns>
        public bool InSpec(double residualError)
        {
            return residualError <= this.ResidualErrorLimit;
        }
    }
}
