/*
 * Options panel for profile measurement settings, built on PanelMeasurementOptionBase and bound to
 * a ProfileOption. The constructor builds the controls, hands the option and product type to the
 * setup and binding helpers, then brings dependent controls in line with the option's current
 * values. After that it subscribes to the option's PropertyChanged, its BeamProfilerConfig's
 * PropertyChanged and its ZeroSetRequest event, so changes made from either the panel or elsewhere
 * refresh titles, combo boxes and enabled states. The event handlers at the end only switch
 * controls on or off, pick a result file path, or forward zero-set and LD adjustment requests back
 * to the option.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.Options.Common;

namespace Valnemex.MtoApplication.Options.Profile
{
    public partial class PanelProfileOption : PanelMeasurementOptionBase
    {
        /// <summary>
        /// Settings object edited by this panel; the constructor's lambdas read it again on every
        /// change notification, so it has to be the same instance whose events are subscribed.
        /// </summary>
        private readonly ProfileOption profileOption;
        /// <summary>
        /// Read only when choosing the result file path, where it is passed on with the option's
        /// default result name.
        /// </summary>
        private readonly string productSerialNumber;

        /// <summary>
        /// Assigned once from the constructor argument; nothing in this part of the class reads it.
        /// </summary>
        private LatestResult latestViewResult;

        /// <summary>
        /// Fields from here down are the WinForms controls that InitializeComponent creates, so
        /// they are null until that call has run.
        /// </summary>
        private IContainer components;
        private GroupBox groupCameraSetting;
        private TableLayoutPanel tableCameraSetting;
        private NumericUpDown numericFrameRate;
        private NumericUpDown numericExposureTime;
        private Label labelUnitRotation;
        private Label labelUnitFrameRate;
        private ComboBox comboRotation;
        private Label labelTitleRotation;
        private Label labelTitleExposureTime;
        private Label labelUnitExposureTime;
        private Label labelTitleFrameRate;
        private CheckBox checkMirroringHorizontal;
        private CheckBox checkMirroringVertical;
        private Label labelTitleMirroring;
        private GroupBox groupMovingAverage;
        private TableLayoutPanel tableMovingAverage;
        private CheckBox checkMovingAverage;
        private Label labelMovingAverageUnit;
        private NumericUpDown numericMovingAverage;
        private GroupBox groupCalibrationValue;
        private TableLayoutPanel tableCalibrationValue;
        private NumericUpDown numericCalibrationY;
        private NumericUpDown numericCalibrationX;
        private Label labelTitleCalibrationValueX;
        private Label labelTitleCalibrationValueY;
        private Label labelUnitCalibrationValueX;
        private Label labelUnitCalibrationValueY;
        private GroupBox groupCrossSection;
        private TableLayoutPanel tableCrossSection;
        private Label labelTitleCrossSectionPoint;
        private ComboBox comboCrossSection;
        private GroupBox groupOriginOffset;
        private TableLayoutPanel tableOriginOffset;
        private Label labelOriginManualX;
        private Label labelOriginManualY;
        private NumericUpDown numericOriginOffsetX;
        private NumericUpDown numericOriginOffsetY;
        private Label labelOriginManualXUnit;
        private Label labelOriginManualYUnit;
        private GroupBox groupAutoAperture;
        private GroupBox groupRoi;
        private GroupBox groupJudgement;
        private TableLayoutPanel tableJudgement;
        private Label labelDiameterJudgementType;
        private NumericUpDown numericCentroidJudgement;
        private NumericUpDown numericDiameterJudgement;
        private Label labelUnitDiameterJudgement;
        private CheckBox checkCentroidJudgement;
        private Label labelUnitCentroidJudgement;
        private CheckBox checkDiameterJudgement;
        private ComboBox comboDiameterJudgementType;
        private GroupBox groupBeamCentroid;
        private GroupBox groupLengthUnit;
        private TableLayoutPanel tableLengthUnit;
        private ComboBox comboLengthUnit;
        private GroupBox groupDenoising;
        private TableLayoutPanel tableDenoising;
        private CheckBox checkDenoising;
        private NumericUpDown numericDenoisingThreshold;
        private GroupBox groupMultiSpot;
        private TableLayoutPanel tableLayoutPanel1;
        private NumericUpDown numericMultiSpotMinSpotArea;
        private Label labelTitleMultiSpotMinSpotArea;
        private ComboBox comboMultiSpotOrder;
        private NumericUpDown numericMultiSpotMaxCalculateCount;
        private Label labelUnitMultiSpotMaxCalculateCount;
        private Label labelTitleMultiSpotMaxCalculateCount;
        private Label labelTitleMultiSpotOrder;
        private GroupBox groupBinning;
        private TableLayoutPanel tableBinning;
        private CheckBox checkBinningEnabled;
        private GroupBox groupAdaptiveCal;
        private TableLayoutPanel tableLayoutPanel2;
        private CheckBox checkAdaptiveCalVisible;
        private GroupBox groupLogFile;
        private GroupBox groupBoxDecimalPoints;
        private TableLayoutPanel tableLayoutPanel3;
        private NumericUpDown numericDecimalPointElipticity;
        private NumericUpDown numericDecimalPointD86;
        private NumericUpDown numericDecimalPointD4SigmaY;
        private NumericUpDown numericDecimalPointD4SigmaX;
        private NumericUpDown numericDecimalPointD4Sigma;
        private NumericUpDown numericDecimalPointCentroidD;
        private NumericUpDown numericDecimalPointCentroidY;
        private Label labelDecimalPointD86;
        private Label labelDecimalPointD4SigmaX;
        private Label labelDecimalPointCentroidD;
        private Label labelDecimalPointD4SigmaY;
        private NumericUpDown numericDecimalPointCentroidX;
        private Label labelDecimalPointCentroidX;
        private Label labelDecimalPointD4Sigma;
        private Label labelDecimalPointCentroidY;
        private Label labelDecimalPointElipticity;
        private TableLayoutPanel tableBeamCentroid;
        private CheckBox checkAutoApertureEnabled;
        private ComboBox comboAutoApertureMethod;
        private Label labelTitleBeamCentroid;
        private TableLayoutPanel tableLayoutPanel4;
        private ComboBox comboBeamCentroid;
        private Label labelTitleBeamCentroidMethod;
        private Label labelUnitMultiSpotMinSpotArea;
        private NumericUpDown numericPeakJudgement;
        private CheckBox checkPeakJudgement;
        private CheckBox checkEllipticityJudgement;
        private NumericUpDown numericEllipticityJudgement;
        private Label labelUnitEllipticityJudgement;
        private TableLayoutPanel tableRoi;
        private Label labelTitleRoiHeight;
        private NumericUpDown numericRoiHeight;
        private NumericUpDown numericRoiWidth;
        private NumericUpDown numericRoiY;
        private NumericUpDown numericRoiX;
        private Label labelTitleRoiWidth;
        private Label labelUnitRoiHeight;
        private Label labelUnitRoiWidth;
        private Label labelUnitRoiY;
        private Label labelTitleRoiY;
        private CheckBox checkRoiEnabled;
        private Label labelTitleRoiX;
        private Label labelUnitRoiX;
        private GroupBox groupOrientation;
        private CheckBox checkOrientationEnabled;
        private TableLayoutPanel tableLogFile;
        private TextBox textResultFilePath;
        private CheckBox checkImageOutput;
        private Button buttonSelectResultFilePath;
        private Label labelUnitPeakJudgement;
        private CheckBox checkRawOutput;
        private CheckBox checkBoxTriggerMode;
        private Button buttonOriginZeroSet;
        private GroupBox groupBoxImageVisible;
        private TableLayoutPanel tableImageVisible;
        private ComboBox comboVisibleSpotType;
        private CheckBox checkVisibleROIArea;
        private CheckBox checkVisibleSpotArea;
        private CheckBox checkVisibleOriginCursor;
        private CheckBox checkVisibleMeasurementRange;
        private CheckBox checkVisibleLabelingArea;
        private CheckBox checkVisibleCrossSection;
        private CheckBox checkVisibleCentroidCursor;
        private CheckBox checkVisibleAutoAperture;
        private Label labelUnitDisplaySpotNumber;
        private NumericUpDown numericDisplaySpotNumber;
        private Label labelTitleDisplaySpotNumber;
        private GroupBox groupResultVisible;
        private TableLayoutPanel tableResultVisible;
        private CheckBox checkVisiblePeak;
        private CheckBox checkVisibleTotalCount;
        private CheckBox checkVisibleD86;
        private CheckBox checkVisibleEllipticity;
        private CheckBox checkVisibleD4SigmaY;
        private CheckBox checkVisibleD4SigmaX;
        private CheckBox checkVisibleD4Sigma;
        private CheckBox checkVisibleCentroidY;
        private CheckBox checkVisibleCentroidD;
        private CheckBox checkVisibleCentroidX;
        private GroupBox groupFontSize;
        private TableLayoutPanel tableFontSize;
        private ComboBox comboFontSizePower;
        private ComboBox comboFontSizeBeamEllipticity;
        private ComboBox comboFontSizeBeamDiameter;
        private ComboBox comboFontSizeBeamCentroid;
        private Label labelFontSizeBeamEllipticity;
        private Label labelFontSizeAngle;
        private Label labelFontSizePower;
        private Label labelFontSizeBeamDiameter;
        private GroupBox groupBoxLdAdjustment;
        private TableLayoutPanel tableLdAdjustment;
        private NumericUpDown numericReflectivity;
        private Label labelUnitReflectivity;
        private Label labelReflectivity;
        private NumericUpDown numericTargetValue;
        private NumericUpDown numericRange;
        private Label labelTargetValue;
        private Label labelUnitTargetValue;
        private CheckBox checkBoxAuto;
        private Label labelUnitRange;
        private Label labelRange;
        private Button buttonTune;
        private GroupBox groupLd1ExposureTimeRange;
        private TableLayoutPanel tableAngleExposureTimeRange;
        private Label labelUnitAutoExposureInitial;
        private NumericUpDown numericAutoExposureInitial;
        private Label labelAutoExposureInitial;
        private Label labelUnitAutoExposureMin;
        private NumericUpDown numericAutoExposureMin;
        private Label labelAutoExposureMin;
        private Label labelUnitAutoExposureMax;
        private NumericUpDown numericAutoExposureMax;
        private Label labelAutoExposureMax;
        /// <summary>
        /// Three tabs, each holding a FlowLayoutPanel: measurement settings, display settings and
        /// LD control.
        /// </summary>
        private TabControl tabProfileOption;
        private TabPage tabPage1;
        private FlowLayoutPanel panelMeasurement;
        private TabPage tabPage2;
        private FlowLayoutPanel panelDisplay;
        private TabPage tabPage3;
        private FlowLayoutPanel panelLdControl;
        private GroupBox groupCameraSetting2;
        private TableLayoutPanel tableCameraSettings2;
        private NumericUpDown numericExposureTime2;
        private Label labelTitleExposureTime2;
        private Label labelUnitExposureTime2;
        private ComboBox comboColorType;
        private ComboBox comboFormatType;
        private Label labelTitleFrameRate2;
        private NumericUpDown numericFrameRate2;
        private Label labelUnitFrameRate2;
        private GroupBox groupDiameterType;
        private TableLayoutPanel tableDiameterType;
        private Label labelTitleDiameterType;
        private ComboBox comboDiameterType;
        private TableLayoutPanel tableOrientation;
        private Label labelOrientationJudgementRange;
        private NumericUpDown numericOrientationJudgement;
        private CheckBox checkOrientationJudgement;
        private Label labelUnitOrientationJudgement;
        private NumericUpDown numericOrientationJudgementRange;
        private ComboBox comboOrientationMethod;
        private Label labelOrientationMethod;
        private NumericUpDown numericDecimalPointOrientation;
        private Label labelDecimalPointOrientation;
        private CheckBox checkVisibleOrientationCursor;
        private CheckBox checkVisibleOrientation;
        private ComboBox comboFontSizeOrientation;
        private Label labelFontSizeBeamOrientation;
        private Label labelUnitOrientationJudgementRange;
        private GroupBox groupImageProcessingMode;
        private TableLayoutPanel tableLayoutPanel5;
        private NumericUpDown numericHoughThreshold;
        private Label labelTitleHoughThreshold;
        private CheckBox checkLinePositionEnabled;
        private Label labelUnitLinePositionJudgement;
        private NumericUpDown numericLinePositionJudgement;
        private CheckBox checkLinePositionJudgement;
        private NumericUpDown numericDecimalPointLinePosition;
        private Label labelDecimalPointLinePosition;
        private CheckBox checkVisibleLinePositionCursor;
        private CheckBox checkVisibleLinePosition;
        private ComboBox comboFontSizeLinePosition;
        private Label labelFontSizeBeamLinePosition;
        private CheckBox checkBoxTriggerMode2;

        /// <summary>
        /// productType is passed to both initializeControls and initializeBindings, so the same
        /// option can be shown differently for each product type.
        /// </summary>
        public PanelProfileOption(ProfileOption profileOption, ProductType productType, string productSerialNumber, LatestResult latestViewResult)
        {
            // Must run first, because every following line reads control fields that stay null
            // until this call creates them.
            InitializeComponent();

            // Stored before the helper calls so that later helpers and event lambdas can read
            // these fields through the instance.
            this.profileOption = profileOption;
            this.productSerialNumber = productSerialNumber;
            this.latestViewResult = latestViewResult;

            // Both arrays list the same five settings in the same order (origin X, origin Y,
            // centroid judgement, diameter judgement, line-position judgement), one as unit labels
            // and one as numeric boxes; add or remove entries in both together so the positions
            // stay matched.
            unitLabelControls = new Control[] { labelOriginManualXUnit, labelOriginManualYUnit, labelUnitCentroidJudgement, labelUnitDiameterJudgement, labelUnitLinePositionJudgement };
            uniqueOperationUnitControls = new NumericUpDown[] { numericOriginOffsetX, numericOriginOffsetY, numericCentroidJudgement, numericDiameterJudgement, numericLinePositionJudgement };

            // Order matters here: controls are set up first, the length-unit controls are
            // refreshed before the bindings are made, and the numeric limits are applied only
            // after binding.
            initializeControls(this.profileOption, productType);

            updateLengthUnitControls(this.profileOption.LengthUnit);

            initializeBindings(this.profileOption, productType);

            updateLimitForNumericUpDown(this.profileOption);

            // These calls make the dependent controls match the option's starting values, because
            // the PropertyChanged handlers registered below react only to later changes.
            updateDiameterTitle();
            updateOrientationControl();
            updateJudgementControl();
            // Both combo boxes are refreshed from the same DiameterType, so the judgement combo
            // and the visible-spot combo always offer the same diameter choices.
            updateDiameterComboBox(comboDiameterJudgementType, this.profileOption.DiameterType);
            updateDiameterComboBox(comboVisibleSpotType, this.profileOption.DiameterType);

            // Makes the measurement FlowLayoutPanel start a new row or column after the
            // beam-centroid group instead of wrapping by width alone.
            panelMeasurement.SetFlowBreak(groupBeamCentroid, true);

            // Keeps the panel in step with changes to the option, including changes made outside
            // this panel; property names not listed in the switch are ignored.
            this.profileOption.PropertyChanged += (s, e) =>
            {
                switch (e.PropertyName)
                {
                    // A rotation change rebuilds the mirroring bindings, so the mirroring check
                    // boxes follow the new rotation.
                    case nameof(this.profileOption.RotateAngle):

                        resetMirroringBindings(this.profileOption);
                        break;
                    case nameof(this.profileOption.LengthUnit):

                        updateLengthUnitControls(this.profileOption.LengthUnit);
                        break;
                    // Turning any of these four judgement flags on or off only refreshes the
                    // judgement controls.
                    case nameof(this.profileOption.CentroidJudgementEnabled):
                    case nameof(this.profileOption.DiameterJudgementEnabled):
                    case nameof(this.profileOption.EllipticityJudgementEnabled):
                    case nameof(this.profileOption.LinePositionJudgementEnabled):

                        updateJudgementControl();
                        break;
                    // The orientation flag also affects the orientation controls, so those are
                    // refreshed before the judgement controls.
                    case nameof(this.profileOption.OrientationJudgementEnabled):
                        updateOrientationControl();
                        updateJudgementControl();
                        break;
                    // A diameter-type change triggers the full refresh: diameter title,
                    // orientation and judgement controls, then both diameter combo boxes.
                    case nameof(this.profileOption.DiameterType):

                        updateDiameterTitle();
                        updateOrientationControl();
                        updateJudgementControl();
                        updateDiameterComboBox(comboDiameterJudgementType, this.profileOption.DiameterType);
                        updateDiameterComboBox(comboVisibleSpotType, this.profileOption.DiameterType);
                        break;
                }
            };

            // nameof returns only the last identifier, so the cases compare against the plain
            // property names "Orientation" and "ImageProcessingMode" raised by the config object.
            this.profileOption.BeamProfilerConfig.PropertyChanged += (object? sender, PropertyChangedEventArgs e) =>
            {
                switch (e.PropertyName)
                {
                    // An orientation change in the config runs the same full refresh as a
                    // DiameterType change on the option, because both affect the diameter title
                    // and the diameter combo choices.
                    case nameof(this.profileOption.BeamProfilerConfig.Orientation):
                        updateDiameterTitle();
                        updateOrientationControl();
                        updateJudgementControl();
                        updateDiameterComboBox(comboDiameterJudgementType, this.profileOption.DiameterType);
                        updateDiameterComboBox(comboVisibleSpotType, this.profileOption.DiameterType);
                        break;
                    // An image-processing-mode change only affects which judgement controls apply,
                    // so only those are refreshed.
                    case nameof(this.profileOption.BeamProfilerConfig.ImageProcessingMode):
                        updateJudgementControl();
                        break;
                }
            };

            // A zero-set requested through the option goes through the same executeZeroSet path as
            // the panel's button, so both behave the same way.
            this.profileOption.ZeroSetRequest += (object? sender, EventArgs e) => executeZeroSet();
        }

        private void PanelProfileOption_Load(object sender, EventArgs e)
        {
            // The calibration group is hidden on load whatever its design-time visibility is.
            groupCalibrationValue.Visible = false;
            // The length-unit controls were already refreshed in the constructor; they are
            // refreshed again here once the tab control has been set up on load.
            InitializeTabControl(tabProfileOption);

            updateLengthUnitControls(profileOption.LengthUnit);
        }

        /// <summary>
        /// The count box and its unit label are usable only while moving average is checked.
        /// </summary>
        private void checkMovingAverage_CheckedChanged(object sender, EventArgs e)
        {
            numericMovingAverage.Enabled = checkMovingAverage.Checked;
            labelMovingAverageUnit.Enabled = checkMovingAverage.Checked;
        }

        /// <summary>
        /// Enables or disables every control in the ROI table to match the check box, skipping the
        /// check box itself. Without that skip, unchecking it would disable it and it could not be
        /// checked again. The skip compares against the control's Name, so it only works while that
        /// Name is "checkRoiEnabled".
        /// </summary>
        private void checkRoiEnabled_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control control in tableRoi.Controls)
            {
                if (control.Name != nameof(checkRoiEnabled))
                {
                    control.Enabled = checkRoiEnabled.Checked;
                }
            }
        }

        private void buttonSelectResultFilePath_Click(object sender, EventArgs e)
        {
            // Passes the text box to fill in, plus the application id, the option name, the
            // option's default result name and the serial number used to form the path.
            SetResultFilePath(textResultFilePath, profileOption.AppId, optionName, profileOption.ResultNameDefault, productSerialNumber);
        }

        private void buttonOriginZeroSet_Click(object sender, EventArgs e) => executeZeroSet();

        /// <summary>
        /// Casts sender directly, so this handler may only be attached to a CheckBox; any other
        /// sender throws InvalidCastException.
        /// </summary>
        private void checkVisibleSpotArea_CheckedChanged(object sender, EventArgs e)
        {
            comboVisibleSpotType.Enabled = ((CheckBox)sender).Checked;
        }

        private void buttonTune_Click(object sender, EventArgs e)
        {
            // Asks the option to start LD adjustment now, passing TriggerLdAdjustment.Option to
            // mark this panel as the source of the request.
            profileOption.OnForceStartLdAdjustment(TriggerLdAdjustment.Option);
        }

        private void checkBoxAuto_CheckedChanged(object sender, EventArgs e)
        {
            // With auto on, the manual Tune button is disabled. Turning auto on also sets
            // IsAdaptiveCalVisible to false, but turning auto off does not set it back to true.
            buttonTune.Enabled = !checkBoxAuto.Checked;
            if (checkBoxAuto.Checked)
            {
                profileOption.IsAdaptiveCalVisible = false;
            }
        }
    }
}
