/*
 * Brings the angle option panel's controls in line with the current settings. For the chosen angle
 * unit, it shows the matching origin-offset and judgement rows and sets the judgement group's
 * width. It also relabels the diameter columns and enables or disables the ellipticity and
 * orientation inputs. Each of the three control updaters checks InvokeRequired and, off the UI
 * thread, re-runs itself through Invoke with the same arguments; the layout updater has no such
 * check. Layout changes sit between SuspendLayout and ResumeLayout, so the tables are laid out
 * once after all row changes.
 */
using Valnemex.MtoApplication.MTO.Common.Attributes;
using Valnemex.MtoApplication.Options.Common;

namespace Valnemex.MtoApplication.Options.Angle
{
    /// <summary>
    /// 角度測定オプションパネルのクラスです。
    /// </summary>
    public partial class PanelAngleOption : PanelMeasurementOptionBase
    {
        /// <summary>
        /// オリジン位置のオフセットの表示を更新します。
        /// </summary>
        /// <param name="angleUnit">角度単位。</param>
        private void updateOriginOffsetDisplay(AngleUnit angleUnit)
        {
            // The finally block resumes layout even if a row assignment throws, so neither group
            // is left suspended.
            try
            {
                groupOriginOffset.SuspendLayout();
                groupJudgementSettings.SuspendLayout();


                // Each unit owns one row in both tables: row 0 for Degree, row 1 for DegMinSec,
                // row 2 for Milliradian. The chosen row gets its stored height and the others get
                // 0, which hides them. For example, Milliradian sets rows 0 and 1 to 0 and row 2
                // to tableOriginOffsetRowHeight.
                switch (angleUnit)
                {
                    case AngleUnit.Degree:
                        tableOriginOffset.RowStyles[0].Height = tableOriginOffsetRowHeight;
                        tableOriginOffset.RowStyles[1].Height = 0;
                        tableOriginOffset.RowStyles[2].Height = 0;

                        // In tableJudgement, the visible row becomes AutoSize and the hidden rows
                        // become Percent with height 0. The SizeType is set before the heights are
                        // assigned.
                        tableJudgement.RowStyles[0].SizeType = System.Windows.Forms.SizeType.AutoSize;
                        tableJudgement.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Percent;
                        tableJudgement.RowStyles[2].SizeType = System.Windows.Forms.SizeType.Percent;

                        tableJudgement.RowStyles[0].Height = tableJudgementRowHeight;
                        tableJudgement.RowStyles[1].Height = 0;
                        tableJudgement.RowStyles[2].Height = 0;
                        break;

                    case AngleUnit.DegMinSec:
                        tableOriginOffset.RowStyles[0].Height = 0;
                        tableOriginOffset.RowStyles[1].Height = tableOriginOffsetRowHeight;
                        tableOriginOffset.RowStyles[2].Height = 0;

                        tableJudgement.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Percent;
                        tableJudgement.RowStyles[1].SizeType = System.Windows.Forms.SizeType.AutoSize;
                        tableJudgement.RowStyles[2].SizeType = System.Windows.Forms.SizeType.Percent;

                        tableJudgement.RowStyles[0].Height = 0;
                        tableJudgement.RowStyles[1].Height = tableJudgementRowHeight;
                        tableJudgement.RowStyles[2].Height = 0;
                        break;

                    case AngleUnit.Milliradian:
                        tableOriginOffset.RowStyles[0].Height = 0;
                        tableOriginOffset.RowStyles[1].Height = 0;
                        tableOriginOffset.RowStyles[2].Height = tableOriginOffsetRowHeight;

                        tableJudgement.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Percent;
                        tableJudgement.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Percent;
                        tableJudgement.RowStyles[2].SizeType = System.Windows.Forms.SizeType.AutoSize;

                        tableJudgement.RowStyles[0].Height = 0;
                        tableJudgement.RowStyles[1].Height = 0;
                        tableJudgement.RowStyles[2].Height = tableJudgementRowHeight;
                        break;

                    // Any other unit leaves every row style unchanged, but the group width below
                    // is still set.
                    default:
                        break;
                }

                // The width is chosen from angleOption.AngleUnit, not from the angleUnit argument.
                // Only DegMinSec uses the separate width.
                groupJudgementSettings.Width = (angleOption.AngleUnit == AngleUnit.DegMinSec)
                                             ? judgementWidthWhenAngleUnitIsDegMinSec
                                             : judgementWidth;
            }
            finally
            {
                // Layout resumes in the reverse of the suspend order.
                groupJudgementSettings.ResumeLayout();
                groupOriginOffset.ResumeLayout();
            }
        }

        /// <summary>
        /// 直径の見出しを更新します。
        /// </summary>
        /// <param name="orientationEnabled">オリエンテーション計算が有効です。</param>
        /// <param name="diameterType">直径の種類。</param>
        private void updateDiameterTitle(bool orientationEnabled, DiameterType diameterType)
        {
            // When called off the UI thread, it re-runs synchronously on the control's thread and
            // returns, so the label updates below run only on the UI thread.
            if (InvokeRequired)
            {
                Invoke(() => updateDiameterTitle(orientationEnabled, diameterType));
                return;
            }

            var title = diameterType.GetText();

            // Orientation switches the axis suffixes from X/Y to M/m. For example, if GetText
            // returns "T", orientation on gives "T M" and "T m".
            var x = orientationEnabled ? "M" : "X";
            var y = orientationEnabled ? "m" : "Y";

            // The decimal-point labels and the visibility checkboxes get identical texts, so both
            // stay in step.
            labelDecimalPointD4Sigma.Text = title;

            labelDecimalPointD4SigmaX.Text = title + " " + x;
            labelDecimalPointD4SigmaY.Text = title + " " + y;

            checkVisibleD4Sigma.Text = title;

            checkVisibleD4SigmaX.Text = title + " " + x;
            checkVisibleD4SigmaY.Text = title + " " + y;
        }

        /// <summary>
        /// 楕円率のコントロールを更新します。
        /// </summary>
        /// <param name="orientationEnabled">オリエンテーションが有効です。</param>
        /// <param name="ellipticityJudgementEnabled">楕円率の測定値の判定が有効です。</param>
        private void updateEllipticityControl(bool orientationEnabled, bool ellipticityJudgementEnabled)
        {
            if (InvokeRequired)
            {
                Invoke(() => updateEllipticityControl(orientationEnabled, ellipticityJudgementEnabled));
                return;
            }

            // The value box and unit label need both flags, while the checkbox needs only
            // orientation. With orientation off and judgement on, the checkbox, value box and unit
            // label are all disabled.
            var ellipticityEnabled = orientationEnabled && ellipticityJudgementEnabled;

            checkEllipticityJudgement.Enabled = orientationEnabled;
            numericEllipticityJudgement.Enabled = ellipticityEnabled;
            labelUnitEllipticityJudgement.Enabled = ellipticityEnabled;
        }

        /// <summary>
        /// オリエンテーション計算のコントロールの状態を更新します。
        /// </summary>
        /// <param name="orientationEnabled">オリエンテーションが有効です。</param>
        /// <param name="orientationJudgementEnabled">オリエンテーションの測定値の判定が有効です。</param>
        /// <param name="diameterType">直径の種類。</param>
        private void updateOrientationControl(bool orientationEnabled, DiameterType diameterType, bool orientationJudgementEnabled)
        {
            if (InvokeRequired)
            {
                Invoke(() => updateOrientationControl(orientationEnabled, diameterType, orientationJudgementEnabled));
                return;
            }

            // Method selection is enabled only when orientation is on and the diameter type is
            // ReciprocalNapierSquared.
            var method = orientationEnabled && diameterType == DiameterType.ReciprocalNapierSquared;
            labelOrientationMethod.Enabled = method;
            comboOrientationMethod.Enabled = method;

            // The judgement inputs follow the ellipticity pattern: the checkbox depends on
            // orientation alone, while the value and range inputs need both orientation and
            // judgement.
            var range = orientationEnabled && orientationJudgementEnabled;
            checkOrientationJudgement.Enabled = orientationEnabled;
            numericOrientationJudgement.Enabled = range;
            labelUnitOrientationJudgement.Enabled = range;
            labelOrientationJudgementRange.Enabled = range;
            numericOrientationJudgementRange.Enabled = range;
            labelUnitOrientationJudgementRange.Enabled = range;
        }
    }
}
