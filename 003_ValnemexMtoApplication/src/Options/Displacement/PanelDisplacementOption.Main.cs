/*
 * Panel that edits a DisplacementOption. The constructor sets the unit-dependent controls, fills
 * the combos, adjusts units before adding bindings, and then applies option limits once the Value
 * bindings exist. Later LengthUnit changes re-run the unit update and re-read the bound values.
 * Both the zero-set button and the option's ZeroSetRequest call executeZeroSet, which adds the
 * latest displacement result to OriginOffsetX.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Valnemex.API.Library.Optics;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.Displacement;
using Valnemex.MtoApplication.Options.Common;
using Valnemex.Platform.Mathematics;

namespace Valnemex.MtoApplication.Options.Displacement
{
    /// <summary>
    /// 変位測定項目オプションパネル
    /// </summary>
    public partial class PanelDisplacementOption : PanelMeasurementOptionBase
    {
        /// <summary>
        /// 長さの入力コントロールの上下限 (±) [mm]
        /// </summary>
        private static decimal numericLengthLimit = 99.9999m;

        /// <summary>
        /// バインド先の設定項目ごとのToolTipの説明
        /// </summary>
        private static readonly Dictionary<string, string> toolTipCaptions = new()
        {
            { nameof(DisplacementOption.DisplacementJudgementMaximum), "Upper limit (far side) of the displacement judgement" },
            { nameof(DisplacementOption.DisplacementJudgementMinimum), "Lower limit (near side) of the displacement judgement" },
            { nameof(DisplacementOption.MaskPosition1), "Position of the mask edge POS-1 from the origin" },
            { nameof(DisplacementOption.MaskPosition2), "Position of the mask edge POS-2 from the origin" },
            { nameof(DisplacementOption.RefractiveIndexOfLayer1), "Refractive index of the medium in front of the sample" },
            { nameof(DisplacementOption.RefractiveIndexOfLayer2), "Refractive index of the layer whose thickness is measured" },
            { nameof(DisplacementOption.RefractiveIndexOfLayer3), "Refractive index of the medium behind the sample" },
            { nameof(DisplacementOption.LdBlinkTriggerPeriod), "Period of the trigger that switches the light sources" },
        };

        private readonly DisplacementOption displacementOption;
        private readonly string productSerialNumber;

        /// <summary>
        /// Source of the latest result used by the zero set; it may be null, in which case zero set
        /// does nothing.
        /// </summary>
        private LatestResult latestViewResult;

        public PanelDisplacementOption(DisplacementOption displacementOption, SensorType sensorType, string productSerialNumber, LatestResult latestViewResult)
        {
            InitializeComponent();
            this.displacementOption = displacementOption;
            this.productSerialNumber = productSerialNumber;
            this.latestViewResult = latestViewResult;

            // 単位ラベルと長さの入力コントロール (長さの単位で表記・桁数・上下限が変わる)
            unitLabelControls = [labelUnitOriginOffsetX, labelUnitDisplacementJudgementMaximum, labelUnitDisplacementJudgementMinimum, labelUnitMaskPosition1, labelUnitMaskPosition2];
            // Listing these controls here also keeps them out of the base class's limit updates.
            uniqueOperationUnitControls = [numericOriginOffsetX, numericDisplacementJudgementMaximum, numericDisplacementJudgementMinimum, numericMaskPosition1, numericMaskPosition2];

            initializeControls(this.displacementOption);

            // 上下限を単位に合わせてからバインドする (バインドした値が設計時の上下限で丸められないように)
            updateLengthUnitControls(this.displacementOption.LengthUnit);

            initializeBindings(this.displacementOption, sensorType);

            // This must come after initializeBindings, because the limit update skips any
            // NumericUpDown that has no Value binding yet.
            updateLimitForNumericUpDown(this.displacementOption);

            this.displacementOption.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(DisplacementOption.LengthUnit))
                {
                    updateLengthUnitControls(this.displacementOption.LengthUnit);
                    // 値が変わらない項目も新しい単位で表示し直す
                    foreach (var numeric in uniqueOperationUnitControls)
                    {
                        // The ?. skips any listed control that has no Value binding.
                        numeric.DataBindings[nameof(NumericUpDown.Value)]?.ReadValue();
                    }
                }
            };

            // 設定からのゼロセット要求もボタンと同じ処理を行う
            this.displacementOption.ZeroSetRequest += (sender, e) => executeZeroSet();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// コントロールの初期化 (コンボボックスの選択肢、有効・無効の初期状態)
        /// </summary>
        private void initializeControls(MeasurementOptionBase option)
        {
            base.InitializeControls(option);
            if (option is not DisplacementOption displacementOption)
            {
                // The base call has already set optionName, so any other option type only skips
                // the displacement-specific setup.
                return;
            }

            // The CheckedChanged handlers run only on a change, so the initial enabled states are
            // copied from the option here.
            numericPeakJudgement.Enabled = displacementOption.PeakJudgementEnabled;
            numericMovingAverage.Enabled = displacementOption.MovingAverageEnabled;
            labelUnitMovingAverage.Enabled = displacementOption.MovingAverageEnabled;

            // 選択肢は列挙値の値の順 (選択位置でバインドするため)
            comboColorType.DataSource = enumInfos<ImageColorType>();
            comboColorType.DisplayMember = nameof(EnumInfo<ImageColorType>.DisplayText);
            // The combo shows EnumInfo.DisplayText and uses the enum value itself as its
            // SelectedValue.
            comboColorType.ValueMember = nameof(EnumInfo<ImageColorType>.Value);
            comboFormatType.DataSource = enumInfos<ImageFormatType>();
            comboFormatType.DisplayMember = nameof(EnumInfo<ImageFormatType>.DisplayText);
            comboFormatType.ValueMember = nameof(EnumInfo<ImageFormatType>.Value);

            comboBeamCentroid.DataSource = Enum.GetValues(typeof(CentroidMethod));
            comboLengthUnit.DataSource = Enum.GetValues(typeof(LengthUnit));
            // These combos list the raw enum values, so items show each value's name.
            comboMultiSpotOrder.DataSource = Enum.GetValues(typeof(DisplacementOrderType));

            // 文字サイズのコンボボックスは選択が連動しないよう、それぞれ別の配列を持つ
            comboFontSizeDisplacement.DataSource = Enum.GetValues(typeof(FontSizeType));
            comboFontSizeThickness.DataSource = Enum.GetValues(typeof(FontSizeType));
            comboFontSizePower.DataSource = Enum.GetValues(typeof(FontSizeType));
        }

        private void PanelDisplacementOption_Load(object sender, EventArgs e)
        {
            changeControlFont(this.Controls);
            // キャリブレーション値は読み込みのたびに隠す
            groupCalibrationValue.Visible = false;
            // Makes every tab page and its direct scrollable children scroll when content
            // overflows.
            InitializeTabControl(tabDisplacementOption);
            // 単位ラベルはハンドルができてから書き換えられる
            updateLengthUnitControls(displacementOption.LengthUnit);
            // Run on Load, after the font change above.
            initializeToolTip(this.Controls);
        }

        /// <summary>
        /// 最新の計測結果の変位を原点オフセットに加える。結果がない、または変位が求まっていなければ何もしない。
        /// </summary>
        private protected override void executeZeroSet()
        {
            // A missing holder, no result, or a result of another type all end as null.
            var result = latestViewResult?.GetResult() as DisplacementResult;
            // A NaN displacement means none was found, and the offset is left unchanged.
            if (result == null || double.IsNaN(result.Displacement))
            {
                return;
            }

            // 結果は原点からの変位 (計測時の単位)、オフセットは mm で持つ
            var displacement = result.LengthUnit == LengthUnit.Micrometer ? result.Displacement.MicroToMili() : result.Displacement;
            // The displacement is added to the existing offset, so each zero set accumulates: with
            // an offset of 1.0 and a result of 0.25 mm the offset becomes 1.25.
            displacementOption.OriginOffsetX = displacement + displacementOption.OriginOffsetX;
        }

        private void buttonOriginZeroSet_Click(object sender, EventArgs e) => executeZeroSet();

        private void buttonSelectResultFilePath_Click(object sender, EventArgs e)
        {
            // The dialog title comes from the option's AppId and optionName, and a serial-number
            // folder is skipped when choosing the starting folder.
            SetResultFilePath(textResultFilePath, displacementOption.AppId, optionName, displacementOption.ResultNameDefault, productSerialNumber);
        }

        private void checkPeakJudgement_CheckedChanged(object sender, EventArgs e)
        {
            numericPeakJudgement.Enabled = checkPeakJudgement.Checked;
        }

        private void checkMovingAverage_CheckedChanged(object sender, EventArgs e)
        {
            numericMovingAverage.Enabled = checkMovingAverage.Checked;
            labelUnitMovingAverage.Enabled = checkMovingAverage.Checked;
        }

        private void checkBoxAuto_CheckedChanged(object sender, EventArgs e)
        {
            // 自動調光の間は手動の調光 (Tune) はできない。自動調光と適応キャリブレーションの表示は両立しない
            buttonTune.Enabled = !checkBoxAuto.Checked;
            // Only switching auto on hides adaptive calibration; switching it off leaves
            // IsAdaptiveCalVisible as it was.
            if (checkBoxAuto.Checked)
            {
                displacementOption.IsAdaptiveCalVisible = false;
            }
        }

        private void buttonTune_Click(object sender, EventArgs e)
        {
            // Asks the option to start LD adjustment, marking the request as coming from the
            // option panel.
            displacementOption.OnForceStartLdAdjustment(TriggerLdAdjustment.Option);
        }

        /// <summary>
        /// LD出力のボタンは、出力中 (LDドライバが接続されていてチェックされている) の間だけ点灯色で示す。
        /// </summary>
        private void checkBoxLdOutputEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxLdOutputEnable.Enabled && checkBoxLdOutputEnable.Checked)
            {
                checkBoxLdOutputEnable.BackColor = Color.LimeGreen;
            }
            else
            {
                checkBoxLdOutputEnable.BackColor = SystemColors.Control;
                // Restores the themed background once the green highlight is removed.
                checkBoxLdOutputEnable.UseVisualStyleBackColor = true;
            }
        }

        /// <summary>
        /// Disabling the checkbox removes the green highlight even while it stays checked.
        /// </summary>
        private void checkBoxLdOutputEnable_EnabledChanged(object sender, EventArgs e) => checkBoxLdOutputEnable_CheckedChanged(sender, e);
    }
}
