using System.Collections.Generic;

namespace Valnemex.MtoApplication.Authentication.RegressionCalculation
{
    /// <summary>
    /// スパイク判定の情報
    /// </summary>
    public class DataSpikeOption
    {
        /// <summary>
        /// 軸毎の連続点数のしきい値(これを超えて規格外の点が連続すると調整不良)
        /// </summary>
        public Dictionary<AxisType, int> ConsecutivePointsThreshold { get; set; } = new Dictionary<AxisType, int>();

        /// <summary>
        /// 残差が規格外の点数のしきい値(これを超えるとスパイクデータが多数)
        /// </summary>
        public int ResidualErrorPointsThreshold { get; set; }
    }
}
