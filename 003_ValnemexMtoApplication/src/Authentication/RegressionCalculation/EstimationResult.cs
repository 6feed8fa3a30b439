namespace Valnemex.MtoApplication.Authentication.RegressionCalculation
{
    /// <summary>
    /// 回帰演算の推定結果
    /// </summary>
    public class EstimationResult
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="calculationData">計算データ</param>
        /// <param name="estimationValue">推定値</param>
        public EstimationResult(CalculationData calculationData, double estimationValue)
        {
            this.CalculationData = calculationData;
            this.ResidualError = estimationValue - calculationData.TrueValue;
        }

        /// <summary>
        /// 計算データ
        /// </summary>
        public CalculationData CalculationData { get; }

        /// <summary>
        /// 残差(推定値 - 真値)
        /// </summary>
        public double ResidualError { get; }
    }
}
