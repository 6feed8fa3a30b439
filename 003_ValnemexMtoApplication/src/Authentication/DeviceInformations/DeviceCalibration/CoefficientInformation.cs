using System;
using System.Collections.Generic;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Authentication.RegressionCalculation;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration
{
    /// <summary>
    /// 補正係数情報(認証ファイルの係数情報1件)
    /// </summary>
    public class CoefficientInformation
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CoefficientInformation()
        {
            this.Range = new CalculationRange();
            this.TimeStamp = DateTime.MinValue;
            this.Values = new Dictionary<string, double>();
            this.LocalCorrectionData = new List<CalculationData>();
            this.Ranges = new Dictionary<AxisType, Limit<double>>();
        }

        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        /// <remarks>A field-by-field copy: the range, values and local correction data are shared.</remarks>
        /// <param name="coefficient">コピー元</param>
        protected CoefficientInformation(CoefficientInformation coefficient)
        {
            this.CoefficientType = coefficient.CoefficientType;
            this.Range = coefficient.Range;
            this.TimeStamp = coefficient.TimeStamp;
            this.Values = coefficient.Values;
            this.LocalCorrectionData = coefficient.LocalCorrectionData;
            this.Ranges = coefficient.Ranges;
        }

        /// <summary>
        /// 係数種別
        /// </summary>
        public CoefficientType CoefficientType { get; set; }

        /// <summary>
        /// 係数の適用範囲(作動距離)
        /// </summary>
        public CalculationRange Range { get; set; }

        /// <summary>
        /// 係数の作成日時
        /// </summary>
        public DateTime TimeStamp { get; set; }

        /// <summary>
        /// 係数名(最大8文字のASCII)と係数値
        /// </summary>
        /// <remarks>The file keeps the names in the order they were added.</remarks>
        public Dictionary<string, double> Values { get; }

        /// <summary>
        /// 局所補正データ(係数種別が変位局所補正のとき、係数値から作る)
        /// </summary>
        public List<CalculationData> LocalCorrectionData { get; internal set; }

        /// <summary>
        /// 局所補正の各軸の補正範囲
        /// </summary>
        public Dictionary<AxisType, Limit<double>> Ranges { get; internal set; }

        /// <summary>
        /// 局所補正の補正範囲がないこと
        /// </summary>
        public bool IsEmptyRanges => this.Ranges.Count == 0;
    }
}
