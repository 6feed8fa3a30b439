/*
 * A TableLayoutPanel that always paints through a back buffer.
 */
using System.Windows.Forms;

namespace Valnemex.MtoApplication.MTO.UserControls
{
    /// <summary>
    /// ダブルバッファリングで描画するTableLayoutPanel。計測結果の頻繁な更新によるちらつきを抑える。
    /// </summary>
    public class DoubleBufferingTableLayoutPanel : TableLayoutPanel
    {
        /// <summary>
        /// <see cref="DoubleBufferingTableLayoutPanel"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        public DoubleBufferingTableLayoutPanel()
        {
            // DoubleBuffered is protected on Control, so it can only be switched on from a
            // subclass like this one.
            this.DoubleBuffered = true;
        }
    }
}
