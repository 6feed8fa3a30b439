using System;

namespace Valnemex.MtoApplication.MTO
{
    /// <summary>
    /// 計測ウィンドウが計測ビューを開始・終了するためのインターフェース。
    /// </summary>
    public interface IMeasurementView
    {
        /// <summary>
        /// 計測ビューを初期化し、計測を開始します。
        /// </summary>
        void Initialize();

        /// <summary>
        /// 計測を停止し、計測ビューを終了します。
        /// </summary>
        void Terminate();

        /// <summary>
        /// オプション画面の表示状態が変わったときのイベントハンドラ。
        /// </summary>
        /// <param name="sender">オプション画面</param>
        /// <param name="e">イベントデータ</param>
        void OptionDialogVisibleChenged(object sender, EventArgs e);
    }
}
