namespace Valnemex.MtoApplication.Options;

/// <summary>
/// 露光の前にレーザー調光を実施する方式
/// </summary>
public enum TriggerLdAdjustment {
    /// <summary>
    /// オプションのみ指定
    /// </summary>
    Option,
    /// <summary>
    /// スクリプトから呼び出し
    /// </summary>
    Command,
    /// <summary>
    /// 露光前のレーザー調光に隠しコマンド使用
    /// </summary>
    HiddenCommand,
    /// <summary>
    /// 露光前のレーザーフィードバック調光
    /// </summary>
    Auto,
    /// <summary>
    /// 無効
    /// </summary>
    None
}
