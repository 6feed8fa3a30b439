namespace Valnemex.MtoApplication.MTO.UserControls
{
    /// <summary>
    /// <see cref="MultiLineHeaderDataGridView"/>の結合ヘッダーセル定義。
    /// </summary>
    public class HeaderCell
    {
        /// <summary>
        /// ヘッダー行位置(0始まり)
        /// </summary>
        public int Row { get; set; }

        /// <summary>
        /// 開始列位置(0始まり)
        /// </summary>
        public int Column { get; set; }

        /// <summary>
        /// 結合する行数
        /// </summary>
        public int RowSpan { get; set; } = 1;

        /// <summary>
        /// 結合する列数
        /// </summary>
        public int ColumnSpan { get; set; } = 1;

        /// <summary>
        /// 表示文字列
        /// </summary>
        public string Text { get; set; } = string.Empty;
    }
}
