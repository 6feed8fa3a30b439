/*
 * Paints a DataGridView's column header area as several stacked header bands, then overlays merged
 * header cells that span columns and rows. The header height is kept equal to band height times
 * band count through the two size properties and the constructor. The Paint handler first draws
 * one bordered, filled box per column per band, with the column's HeaderText in the bottom band.
 * It then draws each HeaderCells entry over those boxes. Scrolling, resizing and column-width
 * changes invalidate the display area so both passes rerun, and the mouse handlers switch double
 * buffering off during a press.
 */
using Valnemex.MtoApplication.MTO.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Valnemex.MtoApplication.MTO.UserControls
{
    /// <summary>
    /// Grid whose header is split into ColumnHeaderRowCount bands of ColumnHeaderRowHeight pixels
    /// each. Merged labels come from HeaderCells, and all header drawing happens in the Paint
    /// handler after the base grid has painted.
    /// </summary>
    public class MultiLineHeaderDataGridView : DataGridView
    {
        #region Field

        /// <summary>
        /// Container disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// ヘッダー行数
        /// </summary>
        private int _columnHeaderRowCount = 2;
        /// <summary>
        /// ヘッダー行高さ
        /// </summary>
        private int _columnHeaderRowHeight = 17;

        #endregion
        #region Property

        /// <summary>
        /// Merged header definitions, drawn in list order after the per-column boxes. Later entries
        /// therefore paint over earlier ones where they overlap. Row and Column are zero-based band
        /// and column indexes.
        /// </summary>
        public List<HeaderCell> HeaderCells { get; set; } = new List<HeaderCell>();

        #endregion
        #region Constructor

        public MultiLineHeaderDataGridView()
        {
            // Runs first, so the designer's fixed height of 34 is replaced by the computed height
            // below.
            InitializeComponent();

            // Double buffering is on by default, and the mouse handlers toggle it.
            this.setDoubleBuffered(true);

            // Resizing mode is set before the height so the height assigned next is used as given
            // rather than auto-sized.
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // With the defaults, 17 × 2 gives a 34-pixel header.
            this.ColumnHeadersHeight = this.ColumnHeaderRowHeight * this.ColumnHeaderRowCount;
        }

        #endregion
        #region Permitted Property

        /// <summary>
        /// DefaultValue only tells the designer which value needs no serialization; the field
        /// initializer sets the actual value.
        /// </summary>
        [DefaultValue(2)]
        public int ColumnHeaderRowCount
        {
            get
            {
                return _columnHeaderRowCount;
            }
            set
            {
                // The header height is recomputed only on a real change. For example, setting 3
                // bands of 17 pixels gives a 51-pixel header.
                if (_columnHeaderRowCount != value)
                {
                    _columnHeaderRowCount = value;
                    this.ColumnHeadersHeight = _columnHeaderRowCount * _columnHeaderRowHeight;
                }
            }
        }

        [DefaultValue(17)]
        public int ColumnHeaderRowHeight
        {
            get
            {
                return _columnHeaderRowHeight;
            }
            set
            {
                // Same rule as ColumnHeaderRowCount: a change recomputes ColumnHeadersHeight as
                // count × height.
                if (_columnHeaderRowHeight != value)
                {
                    _columnHeaderRowHeight = value;
                    this.ColumnHeadersHeight = _columnHeaderRowCount * _columnHeaderRowHeight;
                }
            }
        }

        #endregion
        #region Override Method

        /// <summary>
        /// The base call raises the Paint event, so the custom header drawing in the handler lands
        /// on top of the grid's own header.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        #endregion
        #region Event Handler

        /// <summary>
        /// 列幅変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiLineHeaderDataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Column boxes and merged-cell widths come from column display rectangles, so a width
            // change must trigger a repaint.
            this.invalidUnitColumns();
        }

        /// <summary>
        /// マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiLineHeaderDataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // Double buffering stays off while a mouse button is held; MouseUp turns it back on.
            this.setDoubleBuffered(false);
        }

        /// <summary>
        /// マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiLineHeaderDataGridView_MouseUp(object sender, MouseEventArgs e)
        {
            // Restores the double buffering that MouseDown turned off.
            this.setDoubleBuffered(true);
        }

        /// <summary>
        /// ペイント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiLineHeaderDataGridView_Paint(object sender, PaintEventArgs e)
        {
            // With no rows the method returns, so the grid's own single-band header stays visible.
            // invalidUnitColumns makes the same check.
            MultiLineHeaderDataGridView dgv = sender as MultiLineHeaderDataGridView;
            if (dgv == null || dgv.ColumnCount == 0 || dgv.RowCount == 0)
            {
                return;
            }

            // Any drawing exception is reported through the shared message helper rather than
            // propagating out of the Paint event. The band height uses integer division, so a
            // 35-pixel header with 2 bands gives 17, and the last band absorbs the extra pixel.
            try
            {
                // 線サイズ
                int lineSize = 1;
                // ヘッダー行高さ
                int headerRowHeight = dgv.ColumnHeadersHeight / this.ColumnHeaderRowCount;

                // ヘッダーセル
                for (int columnIndex = 0; columnIndex < dgv.ColumnCount; columnIndex++)
                {
                    // The inner loop counts header rows, so the number of header bands drawn
                    // follows ColumnHeaderRowCount.
                    for (int rowIndex = 0; rowIndex < this.ColumnHeaderRowCount; rowIndex++)
                    {
                        // The column's full header cell, clipped to its visible part, supplies X,
                        // Width and Bottom. Y and Height are then replaced per band.
                        Rectangle rect = dgv.GetCellDisplayRectangle(columnIndex, -1, true);
                        int bottom = rect.Bottom;

                        // The top offset follows the grid border thickness: 0 for None, 1 for
                        // FixedSingle, 2 for Fixed3D. With FixedSingle and 17-pixel bands, band 1
                        // starts at y = 18.
                        switch (dgv.BorderStyle)
                        {
                            case BorderStyle.None:
                                {
                                    rect.Y = headerRowHeight * rowIndex;
                                    break;
                                }
                            case BorderStyle.FixedSingle:
                                { 
                                    rect.Y = headerRowHeight * rowIndex + lineSize; 
                                    break; 
                                }
                            case BorderStyle.Fixed3D:
                                {
                                    rect.Y = headerRowHeight * rowIndex + lineSize * 2; 
                                    break; 
                                }
                        }
                        // Shifting left by one pixel makes this box's left edge overlap the
                        // previous column's right edge, so adjacent boxes share a single grid
                        // line.
                        rect.X -= lineSize;
                        rect.Height = headerRowHeight;

                        //最後の行を補正
                        if (rowIndex == this.ColumnHeaderRowCount - 1)
                        {
                            // The bottom band stretches to the header cell's bottom edge. For
                            // example, a bottom of 35 with y = 18 gives a height of 16.
                            rect.Height = bottom - rect.Y - lineSize;
                        }

                        using (Pen p = new Pen(dgv.GridColor))
                        using (SolidBrush brush = new SolidBrush(dgv.ColumnHeadersDefaultCellStyle.BackColor))
                        {
                            // The outline is drawn first. The rectangle is then shrunk by one
                            // pixel on the top and left, and by one pixel in width and height, so
                            // the fill stays inside the outline.
                            e.Graphics.DrawRectangle(p, rect);

                            rect.Y += lineSize;
                            rect.X += lineSize;
                            rect.Height -= lineSize;
                            rect.Width -= lineSize;

                            e.Graphics.FillRectangle(brush, rect);

                            //最後の行に文字列書く
                            if (rowIndex == this.ColumnHeaderRowCount - 1)
                            {
                                string text = dgv.Columns[columnIndex].HeaderText;
                                TextFormatFlags tff = this.getTextFormatFlags(dgv, dgv.ColumnHeadersDefaultCellStyle.Alignment);

                                //最後の行は縦中央に
                                Size textSize = TextRenderer.MeasureText(text, dgv.ColumnHeadersDefaultCellStyle.Font);
                                // The text is centered by hand using its measured height. For
                                // example, a box 16 high with text 15 high moves down by 0 under
                                // integer division. The alignment flags are then applied inside
                                // the shifted box.
                                rect.Y += (rect.Height - textSize.Height) / 2;

                                // Column header text uses the grid's ForeColor, while merged cells
                                // below use the header style's ForeColor.
                                TextRenderer.DrawText(e.Graphics, text, dgv.ColumnHeadersDefaultCellStyle.Font, rect, dgv.ForeColor, tff);
                            }
                        }
                    }
                }

                // ヘッダーセル定義を描画する
                for (int i = 0; i < this.HeaderCells.Count; i++)
                {
                    // Definitions whose band or starting column is outside the current header are
                    // skipped.
                    if (this.HeaderCells[i].Row > this.ColumnHeaderRowCount - 1)
                    {
                        continue;
                    }
                    if (this.HeaderCells[i].Column > dgv.ColumnCount - 1)
                    {
                        continue;
                    }

                    // Accumulates the visible width of the spanned columns. The box starts at the
                    // first displayed one, so a span partly scrolled off still shows over its
                    // visible part.
                    Rectangle rect = Rectangle.Empty;
                    string heandSpliters = string.Empty;
                    for (int j = this.HeaderCells[i].Column; j < this.HeaderCells[i].Column + this.HeaderCells[i].ColumnSpan; j++)
                    {
                        if (dgv.Columns[j].Displayed)
                        {
                            if (rect.IsEmpty)
                            {
                                rect = dgv.GetCellDisplayRectangle(j, -1, true);
                            }
                            else
                            {
                                rect.Width += dgv.GetCellDisplayRectangle(j, -1, true).Width;
                            }
                        }
                    }
                    // If no spanned column is displayed there is nothing to draw.
                    if (rect.IsEmpty)
                    {
                        continue;
                    }

                    int rowSpan = this.HeaderCells[i].RowSpan;
                    // RowSpan is capped at the band count.
                    if (rowSpan > this.ColumnHeaderRowCount)
                    {
                        rowSpan = this.ColumnHeaderRowCount;
                    }

                    // The bottom is captured before Y changes, because the last-band correction
                    // below needs the header's real bottom edge.
                    int bottom = rect.Bottom;

                    switch (dgv.BorderStyle)
                    {
                        case BorderStyle.None:
                            {
                                rect.Y = headerRowHeight * this.HeaderCells[i].Row;
                                break;
                            }
                        case BorderStyle.FixedSingle:
                            {
                                rect.Y = headerRowHeight * this.HeaderCells[i].Row + lineSize;
                                break;
                            }
                        case BorderStyle.Fixed3D:
                            {
                                rect.Y = headerRowHeight * this.HeaderCells[i].Row + lineSize * 2;
                                break;
                            }
                    }

                    // 罫線周りを再設定する
                    rect.X -= lineSize;
                    // The height covers rowSpan bands. For example, 2 bands of 17 pixels give 34
                    // before any correction.
                    rect.Height = headerRowHeight * rowSpan;

                    //最後の行を補正
                    if (this.HeaderCells[i].Row + rowSpan == this.ColumnHeaderRowCount)
                    {
                        // The correction applies only when the span reaches exactly the last band,
                        // matching the per-column pass.
                        rect.Height = bottom - rect.Y - lineSize;
                    }

                    using (Pen p = new Pen(dgv.GridColor))
                    using (SolidBrush brush = new SolidBrush(dgv.ColumnHeadersDefaultCellStyle.BackColor))
                    using (SolidBrush whiteBrush = new SolidBrush(Color.White))
                    {
                        e.Graphics.DrawRectangle(p, rect);

                        // Same outline-then-inset-fill sequence as the per-column boxes, so merged
                        // cells hide the column boxes they cover.
                        rect.Y += lineSize;
                        rect.X += lineSize;
                        rect.Height -= lineSize;
                        rect.Width -= lineSize;

                        e.Graphics.FillRectangle(brush, rect);

                        //文字列書く
                        TextFormatFlags tff = this.getTextFormatFlags(dgv, dgv.ColumnHeadersDefaultCellStyle.Alignment);
                        // Merged text is not offset by hand; its placement comes only from the
                        // alignment flags.
                        TextRenderer.DrawText(e.Graphics, HeaderCells[i].Text + heandSpliters, dgv.ColumnHeadersDefaultCellStyle.Font, rect, dgv.ColumnHeadersDefaultCellStyle.ForeColor, tff);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports the failure and ends this paint pass.
                MtoApplicationUtilities.ShowExceptionMessage(this, ex);
            }
        }

        /// <summary>
        /// スクロール
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiLineHeaderDataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling moves the column rectangles, so the whole display area is redrawn.
            this.invalidUnitColumns();
        }

        /// <summary>
        /// サイズ変更
        /// </summary>
        private void MultiLineHeaderDataGridView_SizeChanged(object sender, EventArgs e)
        {
            // A size change alters the visible columns and widths, so the display area is redrawn.
            this.invalidUnitColumns();
        }

        #endregion
        #region Private Method

        /// <summary>
        /// テキストフォーマットフラグを取得する
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="alignment"></param>
        /// <returns></returns>
        private TextFormatFlags getTextFormatFlags(MultiLineHeaderDataGridView grid, DataGridViewContentAlignment alignment)
        {
            // EndEllipsis is always included, so text wider than its box is cut with an ellipsis.
            TextFormatFlags tff = 0;
            tff = TextFormatFlags.EndEllipsis;
            // Maps a cell alignment to TextRenderer flags. The left and top positions are the zero
            // flags, so they add nothing.
            switch (alignment)
            {
                case DataGridViewContentAlignment.BottomCenter:
                    tff |= TextFormatFlags.HorizontalCenter | TextFormatFlags.Bottom;
                    break;
                case DataGridViewContentAlignment.BottomLeft:
                    tff |= TextFormatFlags.Bottom;
                    break;
                case DataGridViewContentAlignment.BottomRight:
                    tff |= TextFormatFlags.Right | TextFormatFlags.Bottom;
                    break;
                case DataGridViewContentAlignment.MiddleCenter:
                    tff |= TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                    break;
                case DataGridViewContentAlignment.MiddleLeft:
                    tff |= TextFormatFlags.VerticalCenter;
                    break;
                case DataGridViewContentAlignment.MiddleRight:
                    tff |= TextFormatFlags.Right | TextFormatFlags.VerticalCenter;
                    break;
                case DataGridViewContentAlignment.TopCenter:
                    tff |= TextFormatFlags.HorizontalCenter;
                    break;
                case DataGridViewContentAlignment.TopLeft:
                    // TopLeft keeps only EndEllipsis.
                    break;
                case DataGridViewContentAlignment.TopRight:
                    tff |= TextFormatFlags.Right;
                    break;
                // Any other value, such as NotSet, is drawn right-aligned and vertically centered.
                default:
                    tff |= TextFormatFlags.Right | TextFormatFlags.VerticalCenter;
                    break;
            }
            return tff;
        }

        /// <summary>
        /// ユニット列を再描画する
        /// </summary>
        private void invalidUnitColumns()
        {
            // With no rows the Paint handler draws nothing custom, so nothing is invalidated.
            if (this.RowCount <= 0)
            {
                return;
            }
            // The whole display rectangle is invalidated, header included, because merged cells
            // can span beyond the column that changed.
            Rectangle cellRect = this.DisplayRectangle;
            this.Invalidate(cellRect);
        }

        private void setDoubleBuffered(bool doubleBuffered)
        {
            // DoubleBuffered must be set on the control's own thread. Invoke waits until the UI
            // thread has applied the value.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => setDoubleBuffered(doubleBuffered)));
            }
            else
            {
                this.DoubleBuffered = doubleBuffered;
            }
        }

        #endregion
        #region Designer Generated Code

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only for an explicit dispose, then lets the base grid release
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  デザイナー サポートに必要なメソッドです。このメソッドの内容を
        ///  コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // dataGridViewCellStyle32
            // 
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = SystemColors.Control;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle32.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle32.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.ColumnHeadersHeight = 34;
            this.RowTemplate.Height = 25;
            this.ColumnWidthChanged += this.MultiLineHeaderDataGridView_ColumnWidthChanged;
            this.Scroll += this.MultiLineHeaderDataGridView_Scroll;
            this.SizeChanged += this.MultiLineHeaderDataGridView_SizeChanged;
            this.Paint += this.MultiLineHeaderDataGridView_Paint;
            this.MouseDown += this.MultiLineHeaderDataGridView_MouseDown;
            this.MouseUp += this.MultiLineHeaderDataGridView_MouseUp;
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
