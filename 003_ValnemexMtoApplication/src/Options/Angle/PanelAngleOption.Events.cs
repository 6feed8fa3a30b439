/*
 * Sets up the angle option panel and keeps its dependent controls in step. initializeControls
 * fills the combo boxes from enum values, sets each input's starting Enabled state from the
 * matching flag of the AngleOption, and shows or hides groups by product type. The event handlers
 * then repeat those enable rules as the user toggles checkboxes. The tune, zero set and result
 * path buttons are forwarded to the option object and to helper methods.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Valnemex.API.Beams;
using Valnemex.API.Library.Optics;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.Options.Common;

namespace Valnemex.MtoApplication.Options.Angle;

public partial class PanelAngleOption : PanelMeasurementOptionBase
{
    /// <summary>
    /// コントロールの初期化 (コンボボックスの選択肢、有効・無効の初期状態、製品別の表示)
    /// </summary>
    private void initializeControls(MeasurementOptionBase option, ProductType productType)
    {
        // The base setup runs first for every option type. Everything below applies only to an
        // AngleOption.
        base.InitializeControls(option);
        if (option is not AngleOption angleOption)
        {
            // For any other option type, the combo boxes below stay unbound and the
            // product-specific visibility is left as designed.
            return;
        }

        // 回転 (360° は選択肢にしない)
        this.comboRotation.DataSource = ((RotateAngle[])Enum.GetValues(typeof(RotateAngle)))
            .Where(angle => angle != RotateAngle.Rotate360)
            .Select(angle => new EnumInfo<RotateAngle>(angle))
            .OrderBy(info => info.Value)
            .ToList();
        // The list holds EnumInfo items, so DisplayMember and ValueMember name its properties:
        // users see the DisplayText, while binding reads and writes the enum Value.
        this.comboRotation.DisplayMember = nameof(EnumInfo<RotateAngle>.DisplayText);
        this.comboRotation.ValueMember = nameof(EnumInfo<RotateAngle>.Value);

        // 有効・無効の切り替えの初期状態
        this.numericAngleJudgement.Enabled = angleOption.AngleJudgementEnabled;
        // Each judgement value is enabled together with its unit label, so the two always grey out
        // as a pair.
        this.labelUnitAngleJudgement.Enabled = angleOption.AngleJudgementEnabled;
        this.numericSecJudgement.Enabled = angleOption.AngleJudgementEnabled;
        this.labelUnitSecJudgement.Enabled = angleOption.AngleJudgementEnabled;
        this.numericMilliRadianJudgement.Enabled = angleOption.AngleJudgementEnabled;
        this.labelUnitMilliRadianJudgement.Enabled = angleOption.AngleJudgementEnabled;
        this.numericDivergenceJudgement.Enabled = angleOption.DivergenceJudgementEnabled;
        this.labelUnitDivergenceJudgement.Enabled = angleOption.DivergenceJudgementEnabled;
        // The radius type is tied to divergence judgement, not to a flag of its own.
        this.comboRadiusType.Enabled = angleOption.DivergenceJudgementEnabled;
        this.numericPeakJudgement.Enabled = angleOption.PeakJudgementEnabled;
        this.numericMovingAverage.Enabled = angleOption.MovingAverageEnabled;
        this.labelUnitMovingAverage.Enabled = angleOption.MovingAverageEnabled;
        this.comboVisibleSpotType.Enabled = angleOption.IsVisibleSpotArea;
        // Every ROI input follows RoiEnabled except checkRoiEnabled itself; if it were disabled
        // too, the user could never switch ROI back on.
        foreach (Control control in this.tableRoi.Controls)
        {
            if (control.Name != nameof(this.checkRoiEnabled))
            {
                control.Enabled = angleOption.RoiEnabled;
            }
        }

        // 選択肢は列挙値の値の順 (選択位置でバインドするため)
        this.comboColorType.DataSource = enumInfos<ImageColorType>();
        this.comboColorType.DisplayMember = nameof(EnumInfo<ImageColorType>.DisplayText);
        this.comboColorType.ValueMember = nameof(EnumInfo<ImageColorType>.Value);
        this.comboFormatType.DataSource = enumInfos<ImageFormatType>();
        this.comboFormatType.DisplayMember = nameof(EnumInfo<ImageFormatType>.DisplayText);
        this.comboFormatType.ValueMember = nameof(EnumInfo<ImageFormatType>.Value);
        this.comboCrossSection.DataSource = enumInfos<CrossSectionPoint>();
        this.comboCrossSection.DisplayMember = nameof(EnumInfo<CrossSectionPoint>.DisplayText);
        this.comboCrossSection.ValueMember = nameof(EnumInfo<CrossSectionPoint>.Value);
        this.comboDiameterType.DataSource = enumInfos<DiameterType>();
        this.comboDiameterType.DisplayMember = nameof(EnumInfo<DiameterType>.DisplayText);
        this.comboDiameterType.ValueMember = nameof(EnumInfo<DiameterType>.Value);
        this.comboAngleType.DataSource = enumInfos<AngleType>();
        this.comboAngleType.DisplayMember = nameof(EnumInfo<AngleType>.DisplayText);
        this.comboAngleType.ValueMember = nameof(EnumInfo<AngleType>.Value);

        // These combo boxes bind the raw enum values, so the text shown is each value's name
        // rather than an EnumInfo display text.
        this.comboAutoApertureMethod.DataSource = Enum.GetValues(typeof(CentroidMethod));
        this.comboBeamCentroid.DataSource = Enum.GetValues(typeof(CentroidMethod));
        this.comboAngleUnit.DataSource = Enum.GetValues(typeof(AngleUnit));
        this.comboMultiSpotOrder.DataSource = Enum.GetValues(typeof(AngleOrderType));
        this.comboOrientationMethod.DataSource = Enum.GetValues(typeof(OrientationMethod));

        // 文字サイズのコンボボックスは選択が連動しないよう、それぞれ別の配列を持つ
        this.comboFontSizeAngle.DataSource = Enum.GetValues(typeof(FontSizeType));
        this.comboFontSizeBeamDivergence.DataSource = Enum.GetValues(typeof(FontSizeType));
        this.comboFontSizeBeamEllipticity.DataSource = Enum.GetValues(typeof(FontSizeType));
        this.comboFontSizeOrientation.DataSource = Enum.GetValues(typeof(FontSizeType));
        this.comboFontSizePower.DataSource = Enum.GetValues(typeof(FontSizeType));

        // 製品別の設定 (バインドしない項目は表示しない)
        if (productType is ProductType.H421 or ProductType.H651 or ProductType.H720)
        {
            // Trigger mode is offered only for H421, H651 and H720.
            this.checkBoxTriggerMode.Visible = true;
            this.checkBoxTriggerMode2.Visible = true;
        }
        else
        {
            this.checkBoxTriggerMode.Visible = false;
            this.checkBoxTriggerMode2.Visible = false;

            // TriggerModeの高さ分を引く
            this.groupCameraSettings.Height -= this.checkBoxTriggerMode.Height;
            // The two group boxes shrink by exactly the hidden checkbox height, so no gap is left
            // where the checkbox was.
            this.groupBoxCemeraSetting2.Height -= this.checkBoxTriggerMode2.Height;
        }
        // The working distance group appears only for H420 and H421. The substitution group below
        // appears only for H720.
        this.groupWorkingDistance.Visible = productType is ProductType.H420 or ProductType.H421;
        this.groupSubstitutionOfMeasuredDisplacement.Visible = productType == ProductType.H720;
    }

    private void buttonSelectResultFilePath_Click(object sender, EventArgs e)
    {
        // The path chosen is stored in textResultFilePath. The option's app id, its default result
        // name and the product serial number are passed along for building it.
        SetResultFilePath(this.textResultFilePath, this.angleOption.AppId, optionName, this.angleOption.ResultNameDefault, this.productSerialNumber);
    }

    private void buttonOriginZeroSet_Click(object sender, EventArgs e) => executeZeroSet();

    private void checkVisibleSpotArea_CheckedChanged(object sender, EventArgs e)
    {
        // This repeats at run time the rule that initializeControls applies from
        // IsVisibleSpotArea.
        this.comboVisibleSpotType.Enabled = ((CheckBox)sender).Checked;
    }

    private void checkBoxAuto_CheckedChanged(object sender, EventArgs e)
    {
        // 自動調光の間は手動の調光 (Tune) はできない。自動調光と適応キャリブレーションの表示は両立しない
        this.buttonTune.Enabled = !this.checkBoxAuto.Checked;
        if (this.checkBoxAuto.Checked)
        {
            // Turning auto on clears IsAdaptiveCalVisible, but turning auto off does not restore
            // it.
            this.angleOption.IsAdaptiveCalVisible = false;
        }
    }

    private void buttonTune_Click(object sender, EventArgs e)
    {
        // Manual tuning asks the option to start LD adjustment, marking the request as coming from
        // the option panel.
        this.angleOption.OnForceStartLdAdjustment(TriggerLdAdjustment.Option);
    }

    /// <summary>
    /// LD出力のボタンは、出力中 (LDドライバが接続されていてチェックされている) の間だけ点灯色で示す。
    /// </summary>
    private void checkBoxLdOutputEnable_CheckedChanged(object sender, EventArgs e)
    {
        if (this.checkBoxLdOutputEnable.Enabled && this.checkBoxLdOutputEnable.Checked)
        {
            this.checkBoxLdOutputEnable.BackColor = Color.LimeGreen;
        }
        else
        {
            // The green color is dropped whenever the button is disabled, even if it is still
            // checked.
            this.checkBoxLdOutputEnable.BackColor = SystemColors.Control;
            // UseVisualStyleBackColor is turned back on so the button returns to its themed look
            // instead of a flat Control color.
            this.checkBoxLdOutputEnable.UseVisualStyleBackColor = true;
        }
    }

    /// <summary>
    /// Reusing the CheckedChanged logic means that disabling the button also updates its color, not
    /// just checking or unchecking it.
    /// </summary>
    private void checkBoxLdOutputEnable_EnabledChanged(object sender, EventArgs e) => checkBoxLdOutputEnable_CheckedChanged(sender, e);
}
