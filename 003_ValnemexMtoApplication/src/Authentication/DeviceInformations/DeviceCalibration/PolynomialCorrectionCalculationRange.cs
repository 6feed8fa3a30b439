/*
 * Holds two CalculationRange values, one for where the correction coefficients apply and one for
 * the calculation. The constructor creates both, so neither is null until it is replaced.
 */
using Valnemex.MtoApplication.Authentication.RegressionCalculation;

namespace Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration
{
    public class PolynomialCorrectionCalculationRange
    {
        public PolynomialCorrectionCalculationRange()
        {
            this.ApplyRange = new CalculationRange();
            this.CalculationRange = new CalculationRange();
        }
        
        /// <summary>
        /// 補正係数適用範囲
        /// </summary>
        public CalculationRange ApplyRange { get; set; }

        /// <summary>
        /// 計算範囲
        /// </summary>
        public CalculationRange CalculationRange { get; set; }

        public override string ToString()
        {
            // The text is the two ranges' own text joined by a comma and a space.
            return $"{this.ApplyRange}, {this.CalculationRange}";
        }
    }
}
