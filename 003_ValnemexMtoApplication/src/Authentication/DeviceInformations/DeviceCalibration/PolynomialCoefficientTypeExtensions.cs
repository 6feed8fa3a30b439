/*
 * Builds a short text key from a polynomial coefficient type's enum name, adding the degree for
 * types up to Slope2, and cuts the result to the coefficient name length of the authentication
 * file layout.
 */
using Valnemex.MtoApplication.Authentication.DeviceInformations.AuthFileConverters.Converters;

namespace Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration
{
    public static class PolynomialCoefficientTypeExtensions
    {
        /// <summary>
        /// PolynomialCoefficientTypeの値を文字列キーに変換する拡張メソッド
        /// </summary>
        /// <param name="type">多項式係数種別</param>
        /// <param name="digit">次数</param>
        /// <returns></returns>
        public static string GetKey(this PolynomialCoefficientType type, int digit = 0)
        {
            string ret;
            if(type <= PolynomialCoefficientType.Slope2)
            {
                // A degree of 0 or less adds nothing, so Slope2 with digit 0 gives "Slope2".
                ret = $"{type}{(digit > 0 ? digit.ToString() : string.Empty)}";
            }
            else
            {
                ret = $"{type}";
            }
            
            if(ret.Length > AuthFileVer_0_1_0.CoefficientNameLength)
            {
                ret = ret.Substring(0, AuthFileVer_0_1_0.CoefficientNameLength);
            }

            return ret;
        }
    }
}
