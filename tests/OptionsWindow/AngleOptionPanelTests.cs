/*
 * Exercises PanelAngleOption on tabPageAngle of a LAC3D options window built by
 * Lac3dOptionPanelTestsBase with the prefix "AP-". Each test works one side of the binding, either
 * a control or the AngleOption behind this.manager, and checks the other. This covers both the
 * panel's writes into the option and its reaction to option changes. Zero set reads the angle
 * result fed into latestResults, and the LD box depends on a driver attached to LdDriverConfig.
 * The result file test answers the save dialog from a timer because the click blocks until the
 * dialog closes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Angle;
using Valnemex.MtoApplication.Options;
using Valnemex.MtoApplication.Options.Angle;
using Valnemex.Platform.Types;
using Xunit;

namespace Valnemex.MtoApplication.Tests.OptionsWindow;

/// <summary>The angle panel of the options window of a LAC3D sensor.</summary>
[Collection("Options")]
public class AngleOptionPanelTests : Lac3dOptionPanelTestsBase
{
    public AngleOptionPanelTests()
        : base("AP-")
    {
    }

    private AngleOption option => this.manager.AngleOption;

    /// <summary>
    /// Searches all nested children of the angle page; Single throws when the name is missing or
    /// repeated, and the cast throws on a wrong control type.
    /// </summary>
    private T find<T>(string name) where T : Control => (T)page<PanelAngleOption>("tabPageAngle").Controls.Find(name, true).Single();

    [Fact]
    public void PanelShowsTheOptionWithEveryComboFilled()
    {
        // Each listed combo needs more than one item and a selection.
        foreach (var combo in new[] { "comboRotation", "comboAngleType", "comboAngleUnit", "comboDiameterType", "comboBeamCentroid", "comboMultiSpotOrder", "comboColorType", "comboFormatType", "comboFontSizeAngle", "comboRadiusType" })
            Assert.True(find<ComboBox>(combo).Items.Count > 1 && find<ComboBox>(combo).SelectedIndex >= 0, combo);
        // The unit combo's index is the AngleUnit value, so the item order follows the enum.
        Assert.Equal((int)this.option.AngleUnit, find<ComboBox>("comboAngleUnit").SelectedIndex);
        Assert.Equal((decimal)this.option.BeamProfilerConfig.ExposureTime, find<NumericUpDown>("numericExposureTime").Value);
        // H720 has the displacement substitution and the trigger mode, not the working distance of the H42x.
        Assert.True(show(find<GroupBox>("groupSubstitutionOfMeasuredDisplacement")).Visible);
        Assert.True(find<CheckBox>("checkBoxTriggerMode").Visible);
        // Found even while hidden, since Controls.Find also searches hidden children.
        Assert.False(find<GroupBox>("groupWorkingDistance").Visible);
    }

    [Fact]
    public void ValueTypedIntoThePanelIsInTheOption()
    {
        type(find<NumericUpDown>("numericOriginOffsetAngleX"), "0.25");
        find<ComboBox>("comboAngleUnit").SelectedIndex = (int)AngleUnit.Milliradian;
        type(find<NumericUpDown>("numericMultiSpotMaxCalculateCount"), "12");

        // Compared to 9 decimal places, since the value passes through decimal in the numeric box.
        Assert.Equal(0.25, this.option.OriginOffsetX, 9);
        Assert.Equal(AngleUnit.Milliradian, this.option.AngleUnit);
        Assert.Equal(12, this.option.MultiSpotMaxCalculateCount);
    }

    [Fact]
    public void ZeroSetAddsTheLatestAngleToTheOriginOffset()
    {
        this.option.OriginOffsetX = 0.1;
        // Its first point, 0.02 and -0.01, is the measured angle that zero set adds.
        var result = new AngleResult(new PointD(0.02, -0.01), new PointD(0.02, -0.01), 1, 1, 1, 1, 0, 0, 100, 10, Rectangle.Empty, Rectangle.Empty,
            "-", "-", "-", "-", "-", AngleUnit.Degree, null, null, null, 100);
        this.latestResults[CameraType.Angle].UpdateResult(new ResultBase[] { result }, 0, null);

        show(find<Button>("buttonOriginZeroSet")).PerformClick();

        // X: 0.1 + 0.02 = 0.12; Y, left at its starting value, ends at -0.01.
        Assert.Equal(0.12, this.option.OriginOffsetX, 9);
        Assert.Equal(-0.01, this.option.OriginOffsetY, 9);
        // The numeric box is refreshed with the new offset.
        Assert.Equal(0.12m, find<NumericUpDown>("numericOriginOffsetAngleX").Value);
    }

    [Fact]
    public void LdCheckBoxSwitchesLd1AndIsUsableOnlyWhileTheLdIsConnected()
    {
        var ld = show(find<CheckBox>("checkBoxLdOutputEnable"));
        // No driver is attached yet, so the box is disabled.
        Assert.False(ld.Enabled);

        var driver = new ConnectedLdDriver();
        this.option.LdDriverConfig.Attach(driver);
        Assert.True(ld.Enabled);

        ld.Checked = true;
        Assert.True(this.option.Ld1OutputEnable);
        Assert.True(driver.Ld1OutputEnable);
        // Checking writes LD1 both to the option and to the attached driver, and the box turns
        // lime green while on.
        Assert.Equal(Color.LimeGreen, ld.BackColor);

        ld.Checked = false;
        Assert.False(driver.Ld1OutputEnable);
        Assert.NotEqual(Color.LimeGreen, ld.BackColor);
    }

    [Fact]
    public void ResultFileButtonOffersTheAngleResultFileAndTakesTheChosenPath()
    {
        var path = Path.Combine(Path.GetTempPath(), this.serial + ".csv");
        var offered = string.Empty;
        // PerformClick below blocks while the save dialog is open, so this timer polls every 100
        // ms for the modal form and answers it.
        using var timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
            if (dialog == null)
                return;
            // Stopped first so the dialog is handled only once.
            timer.Stop();
            // The file name box is the combo whose text ends in .csv, the name the dialog offers.
            var fileName = dialog.Controls.OfType<ComboBox>().Single(combo => combo.Text.EndsWith(".csv"));
            offered = dialog.Text + " " + fileName.Text;
            fileName.Text = path;
            // Saving with the temp path closes the dialog and lets PerformClick return.
            dialog.Controls.OfType<Button>().Single(button => button.Text == "Save").PerformClick();
        };
        timer.Start();

        show(find<Button>("buttonSelectResultFilePath")).PerformClick();

        // The dialog is captioned Angle Result File and offers a name starting with AngleResult_.
        Assert.StartsWith("Angle Result File AngleResult_", offered);
        Assert.Equal(path, this.option.ResultFilePath);
        Assert.Equal(path, find<TextBox>("textResultFilePath").Text);
    }

    [Fact]
    public void TuneStartsTheLdAdjustmentFromTheOptions()
    {
        var started = new List<TriggerLdAdjustment>();
        // Records TriggerLdAdjustment at the moment the event fires.
        this.option.ForceStartLdAdjustmentEvent += (sender, e) => started.Add(((AngleOption)sender!).TriggerLdAdjustment);

        show(find<Button>("buttonTune")).PerformClick();

        // Exactly one start, marked as coming from the options.
        Assert.Equal(TriggerLdAdjustment.Option, Assert.Single(started));
    }

    [Fact]
    public void AutoLdAdjustmentLocksTuneAndHidesTheAdaptiveCalibrationAndTheOtherWayRound()
    {
        this.option.IsAdaptiveCalVisible = true;
        find<CheckBox>("checkBoxAuto").Checked = true;
        Assert.True(this.option.LdAdjustmentEnabled);
        // Turning auto on switches adaptive calibration off and locks Tune.
        Assert.False(this.option.IsAdaptiveCalVisible);
        Assert.False(find<Button>("buttonTune").Enabled);

        find<CheckBox>("checkAdaptiveCalVisible").Checked = true;
        // Turning adaptive calibration on switches auto off again and frees Tune.
        Assert.False(this.option.LdAdjustmentEnabled);
        Assert.True(find<Button>("buttonTune").Enabled);
    }

    [Fact]
    public void SwitchingTheAngleTypeRescalesTheOffsetAndTheJudgement()
    {
        var numeric = show(find<NumericUpDown>("numericOriginOffsetAngleX"));
        this.option.AngleType = AngleType.Beam;
        // As after a set is loaded (the values of a newly loaded set are taken as they are)
        this.option.IsOptionTableChanged = false;
        this.option.OriginOffsetX = 1.0;
        this.option.AngleJudgementValue = 0.5;

        // Tilt is half the beam angle.
        this.option.AngleType = AngleType.Tilt;

        // Switching to Tilt halves both: offset 1.0 becomes 0.5 and judgement 0.5 becomes 0.25.
        Assert.Equal(0.5, this.option.OriginOffsetX, 9);
        Assert.Equal(0.25, this.option.AngleJudgementValue, 9);
        Assert.Equal(0.5m, numeric.Value);
    }

    [Fact]
    public void AtAQuarterTurnTheHorizontalMirroringBoxFlipsTheImageVertically()
    {
        this.option.RotateAngle = RotateAngle.Rotate90;

        find<CheckBox>("checkMirroringHorizontal").Checked = true;

        // At Rotate90 the horizontal box maps onto FlipVertical and leaves FlipHorizontal off.
        Assert.True(this.option.FlipVertical);
        Assert.False(this.option.FlipHorizontal);
    }

    [Fact]
    public void JudgementBoxesEnableTheirValuesAndTheUnitShowsItsOwnRow()
    {
        // The judgement value stays disabled until its check box is set.
        Assert.False(find<NumericUpDown>("numericAngleJudgement").Enabled);
        find<CheckBox>("checkAngleJudgement").Checked = true;
        Assert.True(this.option.AngleJudgementEnabled);
        Assert.True(find<NumericUpDown>("numericAngleJudgement").Enabled);
        // The milliradian judgement box is enabled by the same check box.
        Assert.True(find<NumericUpDown>("numericMilliRadianJudgement").Enabled);

        this.option.AngleUnit = AngleUnit.Milliradian;
        var rows = find<TableLayoutPanel>("tableOriginOffset").RowStyles;
        // In milliradians the first two offset rows collapse to zero height and the third is
        // shown, with the judgement unit label reading [mrad].
        Assert.Equal((0f, 0f), (rows[0].Height, rows[1].Height));
        Assert.True(rows[2].Height > 0);
        Assert.Equal("[mrad]", find<Label>("labelUnitAngleJudgement").Text);
    }
}
