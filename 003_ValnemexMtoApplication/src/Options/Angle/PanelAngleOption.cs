/*
 * A Windows-only panel that edits an AngleOption and keeps its on-screen controls in step with it.
 * The constructor prepares controls, numeric ranges, angle converters, bindings and layout, then
 * subscribes to PropertyChanged on the option and on its BeamProfilerConfig. Those handlers write
 * clamped or rescaled values into the converters and refresh the diameter, ellipticity and
 * orientation controls. The converters are created before the handlers are attached, because the
 * handlers assign to them. The CheckedChanged handlers enable or disable input controls to match
 * their checkboxes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Versioning;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.MTO.UserControls;
using Valnemex.MtoApplication.Options.Common;
using Valnemex.API.Library.Autocollimator;

namespace Valnemex.MtoApplication.Options.Angle;

[SupportedOSPlatform("windows")]
public partial class PanelAngleOption : PanelMeasurementOptionBase
{
    /// <summary>
    /// Expression-bodied, so each read returns the constant; the degree-minute-second width is 65
    /// larger than the other.
    /// </summary>
    private static int judgementWidthWhenAngleUnitIsDegMinSec => 390;
    private static int judgementWidth => 325;

    private readonly AngleOption angleOption;
    private readonly string productSerialNumber;

    private LatestResult latestViewResult;
    /// <summary>
    /// These converters are created in initializeAngleConverter, and the AngleType, OriginOffsetX/Y
    /// and AngleJudgementValue cases below set their Angle.
    /// </summary>
    private AngleConverter converterJudgementValue;
    private AngleConverter converterOriginOffsetX;
    private AngleConverter converterOriginOffsetY;

    public PanelAngleOption(AngleOption angleOption, ProductType productType, string productSerialNumber, LatestResult latestViewResult)
    {
        InitializeComponent();
        this.angleOption = angleOption;
        this.productSerialNumber = productSerialNumber;
        this.latestViewResult = latestViewResult;

        // The same list is refreshed when AngleUnit changes and again on Load.
        unitLabelControls = [labelUnitOriginManualX, labelUnitOriginManualY, labelUnitAngleJudgement];

        uniqueOperationUnitControls = [numericOriginOffsetAngleX, numericOriginOffsetAngleY, numericOriginOffsetSecX, numericOriginOffsetSecY, numericOriginOffsetMilliRadianX, numericOriginOffsetMilliRadianY, numericAngleJudgement, numericSecJudgement, numericMilliRadianJudgement];

        // Steps run in sequence: controls and numeric ranges are set up before the converters, and
        // bindings come before positioning and the per-unit display.
        initializeControls(this.angleOption, productType);

        updateNumericUpDownRange();
        
        initializeAngleConverter();

        initializeBindings(this.angleOption, productType);
        
        initializeControlPosition();

        updateOriginOffsetDisplay(this.angleOption.AngleUnit);

        updateLimitForNumericUpDown(this.angleOption);

        // Diameter title, ellipticity, orientation and both diameter combo boxes get one first
        // refresh here; the DiameterType and Orientation handlers repeat the same five calls.
        updateDiameterTitle(angleOption.BeamProfilerConfig.Orientation, angleOption.DiameterType);
        updateEllipticityControl(angleOption.BeamProfilerConfig.Orientation, angleOption.EllipticityJudgementEnabled);
        updateOrientationControl(angleOption.BeamProfilerConfig.Orientation, angleOption.DiameterType, angleOption.OrientationJudgementEnabled);
        updateDiameterComboBox(comboRadiusType, angleOption.DiameterType);
        updateDiameterComboBox(comboVisibleSpotType, angleOption.DiameterType);

        panelMeasurement.SetFlowBreak(groupAngleType, true);

        // Every model change lands here, and each case refreshes only the controls that depend on
        // that property.
        this.angleOption.PropertyChanged += (s, e) =>
        {
            switch (e.PropertyName)
            {
                case nameof(this.angleOption.RotateAngle):
                    resetMirroringBindings(this.angleOption);
                    break;
                case nameof(this.angleOption.AngleUnit):
                    MtoApplicationUtilities.UpdateAngleUnitLabelControls(unitLabelControls, this.angleOption.AngleUnit);
                    updateOriginOffsetDisplay(this.angleOption.AngleUnit);
                    break;
                case nameof(this.angleOption.AngleType):
                    double originOffsetX;
                    double originOffsetY;
                    double angleJudgementValue;
                    // Unless the option table changed, switching angle type rescales the values.
                    // With OriginOffsetX 10, a switch to SingeAngleType gives 5, and a switch to
                    // any other type gives 20. Judgement values scale the same way.
                    if (angleOption.IsOptionTableChanged)
                    {
                        originOffsetX = angleOption.OriginOffsetX;
                        originOffsetY = angleOption.OriginOffsetY;
                        angleJudgementValue = angleOption.AngleJudgementValue;
                    }
                    else
                    {
                        // Both sides are cast to int, so the enum values are compared by their
                        // numbers.
                        originOffsetX = (int)angleOption.AngleType == (int)AngleType.SingeAngleType ? angleOption.OriginOffsetX / 2 : angleOption.OriginOffsetX * 2;
                        originOffsetY = (int)angleOption.AngleType == (int)AngleType.SingeAngleType ? angleOption.OriginOffsetY / 2 : angleOption.OriginOffsetY * 2;
                        angleJudgementValue = (int)angleOption.AngleType == (int)AngleType.SingeAngleType ? angleOption.AngleJudgementValue / 2 : angleOption.AngleJudgementValue * 2;
                    }
                    // The numeric range is updated for the new type before the rescaled values are
                    // written to the converters.
                    updateNumericUpDownRange();
                    // Only the converters get the rescaled values; the option's own properties are
                    // not set here.
                    converterOriginOffsetX.Angle = originOffsetX;
                    converterOriginOffsetY.Angle = originOffsetY;
                    converterJudgementValue.Angle = angleJudgementValue;
                    break;
                case nameof(this.angleOption.OriginOffsetX):
                    double originX = angleOption.OriginOffsetX;
                    // Out-of-range offsets are clamped before display. With limits -100 and 100,
                    // an X of 150 shows 100 and -150 shows -100.
                    if (originX <= angleOption.OriginOffsetMaximum && originX >= angleOption.OriginOffsetMinimum)
                    {
                        converterOriginOffsetX.Angle = originX;
                    }
                    else
                    {
                        converterOriginOffsetX.Angle = originX > angleOption.OriginOffsetMaximum ? angleOption.OriginOffsetMaximum : angleOption.OriginOffsetMinimum;
                    }
                    break;
                case nameof(this.angleOption.OriginOffsetY):
                    double originY = angleOption.OriginOffsetY;
                    // The Y offset is clamped the same way as X, using the same shared limits.
                    if (originY <= angleOption.OriginOffsetMaximum && originY >= angleOption.OriginOffsetMinimum)
                    {
                        converterOriginOffsetY.Angle = originY;
                    }
                    else
                    {
                        converterOriginOffsetY.Angle = originY > angleOption.OriginOffsetMaximum ? angleOption.OriginOffsetMaximum : angleOption.OriginOffsetMinimum;
                    }
                    break;
                case nameof(this.angleOption.AngleJudgementValue):
                    // Only the upper limit is checked. With a maximum of 50, a value of 80 shows
                    // 50, and any value at or below 50 passes unchanged.
                    bool isValueNotMaxmum = angleOption.AngleJudgementValue <= angleOption.AngleJudgementMaximum;
                    converterJudgementValue.Angle = isValueNotMaxmum ? angleOption.AngleJudgementValue : angleOption.AngleJudgementMaximum;
                    // After Angle is set, a change notification for Angle is raised explicitly on
                    // the converter.
                    converterJudgementValue.OnPropertyChanged(new PropertyChangedEventArgs(nameof(converterJudgementValue.Angle)));
                    break;
                case nameof(this.angleOption.EllipticityJudgementEnabled):
                    updateEllipticityControl(angleOption.BeamProfilerConfig.Orientation, angleOption.EllipticityJudgementEnabled);
                    break;
                case nameof(this.angleOption.OrientationJudgementEnabled):
                    // Turning orientation judgement on or off also refreshes the ellipticity
                    // controls, not just the orientation ones.
                    updateEllipticityControl(angleOption.BeamProfilerConfig.Orientation, angleOption.EllipticityJudgementEnabled);
                    updateOrientationControl(angleOption.BeamProfilerConfig.Orientation, angleOption.DiameterType, angleOption.OrientationJudgementEnabled);
                    break;
                case nameof(this.angleOption.IsAdaptiveCalVisible):
                    // When adaptive calibration becomes visible, LD adjustment is switched off.
                    // The return leaves the handler, just as break would.
                    if (angleOption.IsAdaptiveCalVisible)
                    {
                        angleOption.LdAdjustmentEnabled = false;
                        return;
                    }
                    break;

                case nameof(this.angleOption.DiameterType):
                    updateDiameterTitle(angleOption.BeamProfilerConfig.Orientation, angleOption.DiameterType);
                    updateEllipticityControl(angleOption.BeamProfilerConfig.Orientation, angleOption.EllipticityJudgementEnabled);
                    updateOrientationControl(angleOption.BeamProfilerConfig.Orientation, angleOption.DiameterType, angleOption.OrientationJudgementEnabled);
                    updateDiameterComboBox(comboRadiusType, angleOption.DiameterType);
                    updateDiameterComboBox(comboVisibleSpotType, angleOption.DiameterType);
                    break;
            }
        };

        // Orientation lives on BeamProfilerConfig, not on the option itself, so it needs its own
        // subscription; it reruns the DiameterType refresh.
        this.angleOption.BeamProfilerConfig.PropertyChanged += (sender, e) =>
        {
            if (e.PropertyName == nameof(this.angleOption.BeamProfilerConfig.Orientation))
            {
                updateDiameterTitle(angleOption.BeamProfilerConfig.Orientation, angleOption.DiameterType);
                updateEllipticityControl(angleOption.BeamProfilerConfig.Orientation, angleOption.EllipticityJudgementEnabled);
                updateOrientationControl(angleOption.BeamProfilerConfig.Orientation, angleOption.DiameterType, angleOption.OrientationJudgementEnabled);
                updateDiameterComboBox(comboRadiusType, angleOption.DiameterType);
                updateDiameterComboBox(comboVisibleSpotType, angleOption.DiameterType);
            }
        };

        // A zero-set request raised by the option runs executeZeroSet on this panel.
        this.angleOption.ZeroSetRequest += (sender, e) => executeZeroSet();
    }

    private void PanelAngleOption_Load(object sender, EventArgs e)
    {
        // On Load, fonts are applied and the calibration group is hidden before tabs and unit
        // labels are set up.
        changeConrolFont(this.Controls);
         groupCalibrationValue.Visible = false;
        InitializeTabControl(this.tabAngleOption);
        MtoApplicationUtilities.UpdateAngleUnitLabelControls(unitLabelControls, angleOption.AngleUnit);
    }

    private void checkAngleJudgement_CheckedChanged(object sender, EventArgs e)
    {
        // The judgement input and its unit label follow the checkbox, so they are editable only
        // while it is checked.
        numericAngleJudgement.Enabled = checkAngleJudgement.Checked;
        labelUnitAngleJudgement.Enabled = checkAngleJudgement.Checked;
    }

    private void checkDegMinSecJudgement_CheckedChanged(object sender, EventArgs e)
    {
        // The same pattern is used for the seconds judgement field.
        numericSecJudgement.Enabled = checkDegMinSecJudgement.Checked;
        labelUnitSecJudgement.Enabled = checkDegMinSecJudgement.Checked;
    }

    private void checkMilliRadianJudgement_CheckedChanged(object sender, EventArgs e)
    {
        // The same pattern is used for the milliradian judgement field.
        numericMilliRadianJudgement.Enabled = checkMilliRadianJudgement.Checked;
        labelUnitMilliRadianJudgement.Enabled = checkMilliRadianJudgement.Checked;
    }

    private void checkDivergenceJudgement_CheckedChanged(object sender, EventArgs e)
    {

        // Divergence judgement also controls the radius-type combo box, not just the number and
        // its label.
        numericDivergenceJudgement.Enabled = checkDivergenceJudgement.Checked;
        labelUnitDivergenceJudgement.Enabled = checkDivergenceJudgement.Checked;
        comboRadiusType.Enabled = checkDivergenceJudgement.Checked;
    }

    private void checkPeakJudgement_CheckedChanged(object sender, EventArgs e)
    {
        // Only the numeric field is switched here; no label is changed.
        numericPeakJudgement.Enabled = checkPeakJudgement.Checked;
    }

    private void checkMovingAverage_CheckedChanged(object sender, EventArgs e)
    {
        // The moving-average count and its unit label are enabled together.
        numericMovingAverage.Enabled = checkMovingAverage.Checked;
        labelUnitMovingAverage.Enabled = checkMovingAverage.Checked;
    }

    private void checkRoiEnabled_CheckedChanged(object sender, EventArgs e)
    {
        // Every control in the ROI table follows the checkbox. The checkbox itself is skipped, so
        // it stays enabled and can switch the rest back on.
        foreach (var control in tableRoi.Controls)
        {
            if (((System.Windows.Forms.Control)control).Name != nameof(checkRoiEnabled))
            {
                ((System.Windows.Forms.Control)control).Enabled = checkRoiEnabled.Checked;
            }
        }
    }
}
