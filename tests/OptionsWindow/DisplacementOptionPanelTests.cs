using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Valnemex.API.Library.Device;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.Displacement;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.Options;
using Valnemex.MtoApplication.Options.Angle;
using Valnemex.MtoApplication.Options.Displacement;
using Valnemex.Platform.Types;
using Xunit;

namespace Valnemex.MtoApplication.Tests.OptionsWindow;

/// <summary>
/// The displacement panel of the options window of a LAC3D sensor (H720), as its measurement window creates it, with
/// the options of a product serial of its own (its folder is deleted after each test). An H720 changes the limit table
/// that all options share, so these run in the collection of the option tests.
/// </summary>
[Collection("Options")]
public class DisplacementOptionPanelTests : IDisposable
{
    private const string typeName = "H720CL-13505R2-10-100A";

    private readonly string serial = "DP-" + Guid.NewGuid().ToString("N").Substring(0, 12);
    private readonly List<Form> forms = new List<Form>();
    private readonly Dictionary<CameraType, LatestResult> latestResults = new Dictionary<CameraType, LatestResult>
    {
        [CameraType.Angle] = new LatestResult(),
        [CameraType.Displacement] = new LatestResult(),
    };
    private readonly OptionsManager manager;
    private readonly FormOptions form;
    private readonly PanelDisplacementOption panel;

    public DisplacementOptionPanelTests()
    {
        InternalLightSource.Initialize(ProductType.H720);
        var auth = TestAuthFiles.Create(SensorType.LAC3D, typeName, this.serial, new Size(320, 240), CameraType.Angle, CameraType.Displacement);
        this.manager = new OptionsManager(this.serial, null, auth, new OptionCode(typeName));
        this.form = new FormOptions(this.manager, this.latestResults, SensorType.LAC3D, this.serial, ProductType.H720);
        this.forms.Add(this.form);
        this.form.Show();
        Application.DoEvents();
        this.panel = this.form.Controls.Find("tabPageDisplacement", true).Single().Controls.OfType<PanelDisplacementOption>().Single();
    }

    public void Dispose()
    {
        foreach (var form in this.forms)
            form.Dispose();
        var folder = Path.Combine(MtoApplicationUtilities.MtoApplicationDirectory, this.serial);
        if (Directory.Exists(folder))
            Directory.Delete(folder, true);
    }

    private DisplacementOption option => this.manager.DisplacementOption;

    private T find<T>(string name) where T : Control => (T)this.panel.Controls.Find(name, true).Single();

    /// <summary>Types the text into the box and leaves it, as a user does.</summary>
    private static decimal type(NumericUpDown numeric, string text)
    {
        numeric.Text = text;
        return numeric.Value;
    }

    /// <summary>An LD driver with the LD connected.</summary>
    private sealed class ConnectedLdDriver : ILdDriver
    {
        public bool IsLdConnected => true;
        public bool Ld1OutputEnable { get; set; }
        public bool Ld2OutputEnable { get; set; }
        public LdDriverTriggerMode LdDriverTriggerMode { get; set; }
        public ushort LdDriverTriggerPeriod { get; set; }
    }

    [Fact]
    public void PanelShowsTheOptionWithEveryComboFilled()
    {
        foreach (var combo in new[] { "comboLengthUnit", "comboMultiSpotOrder", "comboBeamCentroid", "comboColorType", "comboFormatType", "comboFontSizeDisplacement", "comboFontSizeThickness", "comboFontSizePower" })
            Assert.True(find<ComboBox>(combo).Items.Count > 1 && find<ComboBox>(combo).SelectedIndex >= 0, combo);
        Assert.Equal((int)this.option.MultiSpotDisplacementOrderType, find<ComboBox>("comboMultiSpotOrder").SelectedIndex);
        Assert.Equal((decimal)this.option.BeamProfilerConfig.ExposureTime, find<NumericUpDown>("numericExposureTime").Value);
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
        Assert.True(find<NumericUpDown>("numericMaskPosition2").Enabled);
        Assert.Equal(1.5, this.option.RefractiveIndexOfLayer2, 9);
    }

    [Fact]
    public void OutOfRangeValueIsHeldToItsLimit()
    {
        var exposure = find<NumericUpDown>("numericExposureTime");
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

        find<Button>("buttonOriginZeroSet").PerformClick();

        Assert.Equal(0.4, this.option.OriginOffsetX, 9);
        Assert.Equal(0.4m, find<NumericUpDown>("numericOriginOffsetX").Value);
    }

    [Fact]
    public void LdCheckBoxSwitchesLd2AndIsUsableOnlyWhileTheLdIsConnected()
    {
        var ld = find<CheckBox>("checkBoxLdOutputEnable");
        Assert.False(ld.Enabled);

        var driver = new ConnectedLdDriver();
        this.option.LdDriverConfig.Attach(driver);
        Assert.True(ld.Enabled);

        ld.Checked = true;
        Assert.True(this.option.Ld2OutputEnable);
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

        find<Button>("buttonTune").PerformClick();
        find<CheckBox>("checkBoxAuto").Checked = true;

        Assert.Equal(new[] { TriggerLdAdjustment.Option }, started);
        Assert.True(this.option.LdAdjustmentEnabled);
        Assert.False(find<Button>("buttonTune").Enabled);
    }

    [Fact]
    public void LengthsAreShownInTheChosenUnitAndKeptInMillimetres()
    {
        this.option.OriginOffsetX = 0.25;

        find<ComboBox>("comboLengthUnit").SelectedIndex = (int)LengthUnit.Micrometer;

        var offset = find<NumericUpDown>("numericOriginOffsetX");
        Assert.Equal(LengthUnit.Micrometer, this.option.LengthUnit);
        Assert.Equal((250m, 1, 99999.9m), (offset.Value, offset.DecimalPlaces, offset.Maximum));
        Assert.Equal("[um]", find<Label>("labelUnitOriginOffsetX").Text);

        type(offset, "120.5");
        Assert.Equal(0.1205, this.option.OriginOffsetX, 9);
    }

    [Fact]
    public void AlternateAcquisitionNeedsTheTriggerModeOfBothViews()
    {
        var angle = this.form.Controls.Find("tabPageAngle", true).Single().Controls.OfType<PanelAngleOption>().Single();
        var blink = find<GroupBox>("groupBoxLdBlink");
        Assert.False(blink.Enabled);

        find<CheckBox>("checkBoxTriggerMode").Checked = true;
        Assert.False(blink.Enabled);
        ((CheckBox)angle.Controls.Find("checkBoxTriggerMode", true).Single()).Checked = true;
        Assert.True(blink.Enabled);

        find<CheckBox>("checkBoxLdBlink").Checked = true;
        Assert.True(this.option.LdBlinkEnable);
    }

    [Fact]
    public void PeakAndMovingAverageBoxesEnableTheirValues()
    {
        Assert.False(find<NumericUpDown>("numericPeakJudgement").Enabled);
        find<CheckBox>("checkPeakJudgement").Checked = true;
        find<CheckBox>("checkMovingAverage").Checked = true;

        Assert.True((this.option.PeakJudgementEnabled, this.option.MovingAverageEnabled) == (true, true));
        Assert.True(find<NumericUpDown>("numericPeakJudgement").Enabled);
        Assert.True(find<NumericUpDown>("numericMovingAverage").Enabled);
    }
}
