namespace Valnemex.MtoApplication.Options;

/// <summary>
/// レーザー調光の状態
/// </summary>
public enum LdAdjustmentStatus
{
    /// <summary>
    /// 未実行
    /// </summary>
    NotExecuted,
    /// <summary>
    /// 調光中
    /// </summary>
    Adjusting,
    /// <summary>
    /// 調光完了
    /// </summary>
    EndAdjust,
    /// <summary>
    /// 調光失敗
    /// </summary>
    FailedAdjust,
}
