using System;
using System.Collections.Generic;

namespace Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration
{
    /// <summary>
    /// 作動距離毎の多項式補正係数
    /// </summary>
    public class PolynomialCoefficientInformation
    {
        private readonly Dictionary<PolynomialCorrectionType, double> coefficients = new Dictionary<PolynomialCorrectionType, double>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="values">係数名と係数値(係数名は<see cref="PolynomialCorrectionType"/>の名前)</param>
        internal PolynomialCoefficientInformation(Dictionary<string, double> values)
        {
            foreach (var value in values)
            {
                // Names that are no member of PolynomialCorrectionType are not polynomial
                // coefficients and are left out.
                if (Enum.TryParse(value.Key, true, out PolynomialCorrectionType type) && Enum.IsDefined(typeof(PolynomialCorrectionType), type))
                {
                    this.coefficients[type] = value.Value;
                }
            }
        }

        /// <summary>
        /// 係数を取得する
        /// </summary>
        /// <param name="type">係数種別</param>
        /// <returns>係数。Nullは係数がないとき。</returns>
        public double? this[PolynomialCorrectionType type]
        {
            get { return this.coefficients.TryGetValue(type, out var value) ? value : (double?)null; }
        }
    }
}
