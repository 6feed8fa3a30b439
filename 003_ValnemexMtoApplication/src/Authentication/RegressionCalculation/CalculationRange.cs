/*
 * Holds a working-distance interval whose two ends are each open or closed by their own sign.
 * IsInRange tests a value against both ends, and ToString writes the same interval as text.
 */
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;

namespace Valnemex.MtoApplication.Authentication.RegressionCalculation
{
    /// <summary>
    /// 計算範囲(作動距離)
    /// </summary>
    /// <remarks>The range is StartingPoint [StartingSign] value [EndingSign] EndingPoint.</remarks>
    public class CalculationRange
    {
        /// <summary>
        /// 始点
        /// </summary>
        public ushort StartingPoint { get; set; }

        /// <summary>
        /// 始点の不等号
        /// </summary>
        public InequalitySignType StartingSign { get; set; }

        /// <summary>
        /// 終点
        /// </summary>
        public ushort EndingPoint { get; set; }

        /// <summary>
        /// 終点の不等号
        /// </summary>
        public InequalitySignType EndingSign { get; set; }

        /// <summary>
        /// 範囲内か判定する
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>true:範囲内 false:範囲外</returns>
        public bool IsInRange(double value)
        {
            // Both ends must hold. For 150 < WD ≦ 160, the value 150 gives false and 160 gives
            // true. NaN fails every comparison, so it gives false.
            return isSatisfied(this.StartingPoint, this.StartingSign, value) && isSatisfied(value, this.EndingSign, this.EndingPoint);
        }

        public override string ToString()
        {
            // Gives text such as "150<WD≦160".
            return $"{this.StartingPoint}{getSignText(this.StartingSign)}WD{getSignText(this.EndingSign)}{this.EndingPoint}";
        }

        private static bool isSatisfied(double left, InequalitySignType sign, double right)
        {
            // Any sign other than LessThanOrEqualTo, undefined values included, compares strictly.
            return sign == InequalitySignType.LessThanOrEqualTo ? left <= right : left < right;
        }

        private static string getSignText(InequalitySignType sign)
        {
            // Falls back to "<" in the same way as isSatisfied, so the text matches the test.
            return sign == InequalitySignType.LessThanOrEqualTo ? "≦" : "<";
        }
    }
}
