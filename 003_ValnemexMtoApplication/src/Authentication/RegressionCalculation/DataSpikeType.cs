namespace Valnemex.MtoApplication.Authentication.RegressionCalculation
{
    /// <summary>
    /// スパイクデータ判定結果
    /// </summary>
    public enum DataSpikeType
    {
        /// <summary>
        /// スパイクデータあり(補正可能)
        /// </summary>
        Exists,

        /// <summary>
        /// スパイクデータが多数
        /// </summary>
        MultipleExists,

        /// <summary>
        /// 調整不良(規格外の点が連続する)
        /// </summary>
        MissAdjust,
    }
}
