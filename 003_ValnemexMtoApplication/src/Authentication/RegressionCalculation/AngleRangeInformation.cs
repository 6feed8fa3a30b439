using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.Authentication.RegressionCalculation
{
    /// <summary>
    /// 作動距離毎の角度範囲情報
    /// </summary>
    public class AngleRangeInformation
    {
        /// <summary>
        /// 対象の作動距離
        /// </summary>
        public double TargetWorkingDistance { get; set; }

        /// <summary>
        /// ターゲットXの範囲
        /// </summary>
        public Limit<double> Tx { get; set; } = new Limit<double>();

        /// <summary>
        /// ターゲットYの範囲
        /// </summary>
        public Limit<double> Ty { get; set; } = new Limit<double>();
    }
}
