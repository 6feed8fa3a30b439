using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Authentication.RegressionCalculation;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration
{
    /// <summary>
    /// カメラの補正情報
    /// </summary>
    public class DeviceCalibrationInformation
    {
        /// <summary>
        /// 局所補正データの係数名の項目(先頭2文字)
        /// </summary>
        /// <remarks>
        /// A coefficient of type DisplacementLocalCorrection holds one grid point in seven values.
        /// Each name is the item below followed by the six-digit number of the point: "TX000012"
        /// is the target X of point 12.
        /// </remarks>
        private static readonly Dictionary<string, Action<CalculationData, double>> localCorrectionItems =
            new Dictionary<string, Action<CalculationData, double>>
            {
                { "WD", (data, value) => data.WorkingDistance = value },
                { "TX", (data, value) => data.TargetX = value },
                { "TY", (data, value) => data.TargetY = value },
                { "TV", (data, value) => data.TrueValue = value },
                { "MX", (data, value) => data.X = value },
                { "MY", (data, value) => data.Y = value },
                { "MZ", (data, value) => data.Z = value },
            };

        /// <summary>
        /// 作動距離を求める変位補正係数の係数名の先頭文字列
        /// </summary>
        /// <remarks>Two characters, so that it and the six digits of the exponents fit the 8-character name.</remarks>
        public static string TempWorkingDistanceCoefficientKey => "TW";

        /// <summary>
        /// 補正係数
        /// </summary>
        public List<CoefficientInformation> Coefficients { get; } = new List<CoefficientInformation>();

        /// <summary>
        /// 作動距離毎の多項式補正係数(キーは適用範囲の終点の作動距離)
        /// </summary>
        public Dictionary<ushort, PolynomialCoefficientInformation> PolynomialCoefficients { get; } = new Dictionary<ushort, PolynomialCoefficientInformation>();

        /// <summary>
        /// 多項式補正の日時
        /// </summary>
        public DateTime PolynomialCorrectionTimeStamp { get; set; }

        /// <summary>
        /// 回転補正の日時
        /// </summary>
        public DateTime RotateCorrectionTimeStamp { get; set; }

        /// <summary>
        /// 変位補正の日時
        /// </summary>
        public DateTime DisplacementCorrectionTimeStamp { get; set; }

        /// <summary>
        /// 読み込んだ係数から作動距離毎の多項式補正係数を作る
        /// </summary>
        public void UpdatePolynomialCoefficientFromBinary()
        {
            this.PolynomialCoefficients.Clear();
            foreach (var coefficient in this.Coefficients.Where(coefficient => coefficient.CoefficientType == CoefficientType.Polynomial))
            {
                // The views round the working distance up to a multiple of 10 and look that up, so
                // a range 150 < WD ≦ 160 is found under 160. A later coefficient with the same end
                // replaces an earlier one.
                this.PolynomialCoefficients[coefficient.Range.EndingPoint] = new PolynomialCoefficientInformation(coefficient.Values);
            }
        }

        /// <summary>
        /// 読み込んだ係数から局所補正データと補正範囲を作る
        /// </summary>
        public void UpdateDisplacementLocalCorrection()
        {
            foreach (var coefficient in this.Coefficients.Where(coefficient => coefficient.CoefficientType == CoefficientType.DisplacementLocalCorrection))
            {
                var points = new SortedDictionary<int, CalculationData>();
                foreach (var value in coefficient.Values)
                {
                    // Names of another form are no grid data and are left out.
                    if (value.Key.Length != 8 ||
                        !localCorrectionItems.TryGetValue(value.Key.Substring(0, 2), out var setValue) ||
                        !int.TryParse(value.Key.Substring(2), NumberStyles.None, CultureInfo.InvariantCulture, out var index))
                    {
                        continue;
                    }

                    if (!points.TryGetValue(index, out var data))
                    {
                        data = new CalculationData();
                        points.Add(index, data);
                    }

                    setValue(data, value.Value);
                }

                coefficient.LocalCorrectionData = points.Values.ToList();

                try
                {
                    coefficient.Ranges = LocalCorrection.GetCorrectionRange(coefficient.LocalCorrectionData);
                }
                catch (ArgumentException)
                {
                    // Fewer than three target values on an axis give no correction range; the
                    // coefficient then reports IsEmptyRanges and is not used.
                    coefficient.Ranges = new Dictionary<AxisType, Limit<double>>();
                }
            }
        }
    }
}
