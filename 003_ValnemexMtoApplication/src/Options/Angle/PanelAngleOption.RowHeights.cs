using Valnemex.MtoApplication.Options.Common;

namespace Valnemex.MtoApplication.Options.Angle
{
    /// <summary>
    /// 角度測定項目オプションパネル
    /// </summary>
    public partial class PanelAngleOption : PanelMeasurementOptionBase
    {
        /// <summary>
        /// テーブルのオフセット行の高さ
        /// </summary>
        private static readonly int tableOriginOffsetRowHeight = 65;
        /// <summary>
        /// テーブルの判定行の高さ
        /// </summary>
        private static readonly int tableJudgementRowHeight = 35;
    }
}
