using System;
using Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration;

namespace Valnemex.MtoApplication.Authentication.RegressionCalculation
{
    /// <summary>
    /// 計算データ(補正ターゲット格子の1点)
    /// </summary>
    /// <remarks>
    /// X and Y are the measured tilts and Z the raw displacement. The targets and the true value
    /// are kept rounded to their digits, so that grid lines compare equal.
    /// </remarks>
    public class CalculationData
    {
        private double targetX;
        private double targetY;
        private double trueValue;

        /// <summary>
        /// ターゲットXの桁数
        /// </summary>
        public static int TargetXDigits => 3;

        /// <summary>
        /// ターゲットYの桁数
        /// </summary>
        public static int TargetYDigits => 3;

        /// <summary>
        /// 真値の桁数
        /// </summary>
        public static int TrueValueDigits => 3;

        /// <summary>
        /// 作動距離(NaNは温度依存係数から推定する)
        /// </summary>
        public double WorkingDistance { get; set; } = double.NaN;

        /// <summary>
        /// 丸めた作動距離
        /// </summary>
        public double RoundedWorkingDistance => Math.Round(this.WorkingDistance, DisplacementCorrectionValue.WorkingDistanceDesimals);

        /// <summary>
        /// ターゲットX
        /// </summary>
        public double TargetX
        {
            get { return this.targetX; }
            set { this.targetX = Math.Round(value, TargetXDigits); }
        }

        /// <summary>
        /// ターゲットY
        /// </summary>
        public double TargetY
        {
            get { return this.targetY; }
            set { this.targetY = Math.Round(value, TargetYDigits); }
        }

        /// <summary>
        /// 真値(封止値)
        /// </summary>
        public double TrueValue
        {
            get { return this.trueValue; }
            set { this.trueValue = Math.Round(value, TrueValueDigits); }
        }

        /// <summary>
        /// 測定値X
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// 測定値Y
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// 測定値Z(補正前の変位)
        /// </summary>
        public double Z { get; set; }
    }
}
