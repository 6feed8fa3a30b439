/*
 * Exercises PanelDisplacementOption on tabPageDisplacement of the LAC3D options window built by
 * Lac3dOptionPanelTestsBase with the prefix "DP-", checking that the controls and
 * DisplacementOption follow each other. It repeats the binding, zero set and LD checks of the
 * angle panel. It also covers unit conversion, values held to their limits, and alternate
 * acquisition. Alternate acquisition needs the trigger mode box of both this page and the angle
 * page, and it narrows the exposure limit shared by all options. Dispose switches LD blinking off
 * before the base cleanup so that the narrowed limit is given back.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Displacement;
using Valnemex.MtoApplication.Options;
using Valnemex.MtoApplication.Options.Angle;
using Valnemex.MtoApplication.Options.Displacement;
using Valnemex.Platform.Types;
using Xunit;

namespace Valnemex.MtoApplication.Tests.OptionsWindow;

/// <summary>The displacement panel of the options window of a LAC3D sensor.</summary>
[Collection("Options")]
public class DisplacementOptionPanelTests : Lac3dOptionPanelTestsBase
{
    public DisplacementOptionPanelTests()
        : base("DP-")
    {
    }

    public override void Dispose()
    {
        // Alternating the light sources narrows the exposure limit that all options share; give it back.
        this.manager.DisplacementOption.LdBlinkEnable = false;
        base.Dispose();
    }

    private DisplacementOption option => this.manager.DisplacementOption;

    /// <summary>
    /// Same lookup as in the angle tests, but on the displacement page.
    /// </summary>
    private T find<T>(string name) where T : Control => (T)page<PanelDisplacementOption>("tabPageDisplacement").Controls.Find(name, true).Single();

    [Fact]
    public void PanelShowsTheOptionWithEveryComboFilled()
    {
        foreach (var combo in new[] { "comboLengthUnit", "comboMultiSpotOrder", "comboBeamCentroid", "comboColorType", "comboFormatType", "comboFontSizeDisplacement", "comboFontSizeThickness", "comboFontSizePower" })
            Assert.True(find<ComboBox>(combo).Items.Count > 1 && find<ComboBox>(combo).SelectedIndex >= 0, combo);
        // The order combo's index is the MultiSpotDisplacementOrderType value.
        Assert.Equal((int)this.option.MultiSpotDisplacementOrderType, find<ComboBox>("comboMultiSpotOrder").SelectedIndex);
        Assert.Equal((decimal)this.option.BeamProfilerConfig.ExposureTime, find<NumericUpDown>("numericExposureTime").Value);
        // Lengths default to millimetres, and refractive indices show six decimals.
        Assert.Equal("[mm]", find<Label>("labelUnitMaskPosition1").Text);
        Assert.Equal("1.000000", find<Label>("labelRefractiveIndexOfLayer1").Text);
    }

    [Fact]
    public void ValueTypedIntoThePanelIsInTheOption()
    {
        find<CheckBox>("checkMaskEnabled").Checked = true;
        type(find<NumericUpDown>("numericMaskPosition1"), "-0.5");
        find<CheckBox>("checkThicknessEnabled").Checked = true;
        type(find<NumericUpDown>("numericRefractiveIndexOfLayer2"), "1.5");

        Assert.True(this.option.MaskEnabled);
        Assert.Equal(-0.5, this.option.MaskPosition1, 9);
        // The second mask position is enabled by the mask check box set above.
        Assert.True(find<NumericUpDown>("numericMaskPosition2").Enabled);
        Assert.Equal(1.5, this.option.RefractiveIndexOfLayer2, 9);
    }

    [Fact]
    public void OutOfRangeValueIsHeldToItsLimit()
    {
        var exposure = find<NumericUpDown>("numericExposureTime");
        // type returns the value the box holds; 99999 is beyond the exposure maximum, so both the
        // box and the config end at the maximum.
        Assert.Equal((decimal)this.option.ExposureTimeRange.Maximum, type(exposure, "99999"));
        Assert.Equal(this.option.ExposureTimeRange.Maximum, this.option.BeamProfilerConfig.ExposureTime);

        // The judgement limits are held to ±10 mm by the option, and the box shows the held value.
        type(find<NumericUpDown>("numericDisplacementJudgementMaximum"), "50");
        Assert.Equal(10, this.option.DisplacementJudgementMaximum);
        Assert.Equal(10m, find<NumericUpDown>("numericDisplacementJudgementMaximum").Value);
    }

    [Fact]
    public void ZeroSetAddsTheLatestDisplacementToTheOriginOffset()
    {
        this.option.OriginOffsetX = 0.1;
        // A displacement of 300 um measured in micrometres
        var result = new DisplacementResult(new PointD(0, 0), new PointD(0, 0), new PointD(300, 0), 300, 300, 100, 10, "-", "-", "-",
            LengthUnit.Micrometer, null, null, null, null, new PointD(0, 0), new Size(320, 240), new ushort[0]);
        this.latestResults[CameraType.Displacement].UpdateResult(new ResultBase[] { result }, 0, null);

        show(find<Button>("buttonOriginZeroSet")).PerformClick();

        // 300 um is 0.3 mm, so the offset becomes 0.1 + 0.3 = 0.4 mm.
        Assert.Equal(0.4, this.option.OriginOffsetX, 9);
        Assert.Equal(0.4m, find<NumericUpDown>("numericOriginOffsetX").Value);
    }

    [Fact]
    public void LdCheckBoxSwitchesLd2AndIsUsableOnlyWhileTheLdIsConnected()
    {
        var ld = show(find<CheckBox>("checkBoxLdOutputEnable"));
        // Disabled while no driver is attached.
        Assert.False(ld.Enabled);

        var driver = new ConnectedLdDriver();
        this.option.LdDriverConfig.Attach(driver);
        Assert.True(ld.Enabled);

        ld.Checked = true;
        Assert.True(this.option.Ld2OutputEnable);
        // This panel drives LD2, which is written to both the option and the driver.
        Assert.True(driver.Ld2OutputEnable);
        Assert.Equal(Color.LimeGreen, ld.BackColor);

        ld.Checked = false;
        Assert.False(driver.Ld2OutputEnable);
        Assert.NotEqual(Color.LimeGreen, ld.BackColor);
    }

    [Fact]
    public void TuneStartsTheLdAdjustmentFromTheOptionsUnlessItIsAutomatic()
    {
        var started = new List<TriggerLdAdjustment>();
        this.option.ForceStartLdAdjustmentEvent += (sender, e) => started.Add(((DisplacementOption)sender!).TriggerLdAdjustment);

        // Tune is clicked once before auto is on; enabling auto raises no further start, so one
        // entry remains.
        show(find<Button>("buttonTune")).PerformClick();
        find<CheckBox>("checkBoxAuto").Checked = true;

        Assert.Equal(TriggerLdAdjustment.Option, Assert.Single(started));
        Assert.True(this.option.LdAdjustmentEnabled);
        // Turning auto on also locks Tune.
        Assert.False(find<Button>("buttonTune").Enabled);
    }

    [Fact]
    public void LengthsAreShownInTheChosenUnitAndKeptInMillimetres()
    {
        this.option.OriginOffsetX = 0.25;

        // Only the display unit changes; the stored value stays 0.25 mm.
        find<ComboBox>("comboLengthUnit").SelectedIndex = (int)LengthUnit.Micrometer;

        var offset = find<NumericUpDown>("numericOriginOffsetX");
        Assert.Equal(LengthUnit.Micrometer, this.option.LengthUnit);
        // In micrometres, 0.25 mm shows as 250 with one decimal and a maximum of 99999.9.
        Assert.Equal((250m, 1, 99999.9m), (offset.Value, offset.DecimalPlaces, offset.Maximum));
        Assert.Equal("[um]", find<Label>("labelUnitOriginOffsetX").Text);

        type(offset, "120.5");
        // 120.5 um typed in is stored as 0.1205 mm.
        Assert.Equal(0.1205, this.option.OriginOffsetX, 9);
    }

    [Fact]
    public void AlternateAcquisitionNeedsTheTriggerModeOfBothViews()
    {
        var angle = page<PanelAngleOption>("tabPageAngle");
        var blink = find<GroupBox>("groupBoxLdBlink");
        // The blink group is disabled while neither trigger mode is on.
        Assert.False(blink.Enabled);

        find<CheckBox>("checkBoxTriggerMode").Checked = true;
        // This page's trigger mode alone is not enough; the angle page's box must be set too.
        Assert.False(blink.Enabled);
        ((CheckBox)angle.Controls.Find("checkBoxTriggerMode", true).Single()).Checked = true;
        Assert.True(blink.Enabled);

        // Alternating the sources holds the exposure within the trigger period (the limit all options share).
        find<CheckBox>("checkBoxLdBlink").Checked = true;
        Assert.True(this.option.LdBlinkEnable);
        // With blinking on, the shared exposure maximum drops below the blink trigger period.
        Assert.True(this.option.ExposureTimeRange.Maximum < this.option.LdBlinkTriggerPeriod);
        find<CheckBox>("checkBoxLdBlink").Checked = false;
        // Switching blinking off restores the default exposure maximum.
        Assert.Equal(OptionsUtilities.ExposureTimeMaxDefault, this.option.ExposureTimeRange.Maximum);
    }

    [Fact]
    public void PeakAndMovingAverageBoxesEnableTheirValues()
    {
        // Disabled until its check box is set.
        Assert.False(find<NumericUpDown>("numericPeakJudgement").Enabled);
        find<CheckBox>("checkPeakJudgement").Checked = true;
        find<CheckBox>("checkMovingAverage").Checked = true;

        // Both check boxes write their flags into the option.
        Assert.True((this.option.PeakJudgementEnabled, this.option.MovingAverageEnabled) == (true, true));
        Assert.True(find<NumericUpDown>("numericPeakJudgement").Enabled);
        Assert.True(find<NumericUpDown>("numericMovingAverage").Enabled);
    }
}
