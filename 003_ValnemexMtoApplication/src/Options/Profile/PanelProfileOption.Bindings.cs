/*
 * Prepares the profile-measurement options panel in two passes over the same option object. The
 * first pass fills the combo boxes with enum values, sets each control's starting enabled state
 * and shows or hides the trigger-mode checkboxes by product type. The second pass connects each
 * control to a property of the ProfileOption or of its BeamProfilerConfig. Some of those
 * connections carry Parse handlers that adjust or redirect the entered value. Both passes call the
 * base class first and stop at once when the option is not a ProfileOption. The product-type check
 * in each pass has to agree so that the trigger checkboxes are shown exactly when they are bound.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Valnemex.MtoApplication.Options.Common;

namespace Valnemex.MtoApplication.Options.Profile
{
    /// <summary>
    /// プロファイル計測項目のお設定用パネル
    /// </summary>
    public partial class PanelProfileOption : PanelMeasurementOptionBase
    {
        /// <summary>
        /// コントロールの初期化
        /// </summary>
        private void initializeControls(
            MeasurementOptionBase option,
            MTO.ProductSpecifications.ProductType productType)
        {
            // The base class sets up its shared controls before any profile-specific work, so it
            // still runs even when the early return below is taken.
            base.InitializeControls(option);

            // An option of any other type leaves every profile control untouched, including the
            // combo lists and the trigger checkboxes.
            var profileOption = option as ProfileOption;
            if (profileOption is null) return;

            // Rotate360 is left out of the rotation list, so the only choices are the other
            // RotateAngle members, sorted by their enum value. The calibration Parse handlers
            // further down rely on this set of angles.
            var rotateAngles = ((RotateAngle[])Enum.GetValues(typeof(RotateAngle)))
                .Where(angle => angle != RotateAngle.Rotate360)
                .Select(type => new EnumInfo<RotateAngle>(type))
                .OrderBy(info => info.Value)
                .ToList();

            // DataSource is assigned before DisplayMember and ValueMember. The member names come
            // from nameof, so renaming a property of EnumInfo keeps these strings correct.
            comboRotation.DataSource = rotateAngles;
            // The list shows the DisplayText of each EnumInfo, while the selected value is the
            // wrapped enum member itself.
            comboRotation.DisplayMember = nameof(EnumInfo<RotateAngle>.DisplayText);
            comboRotation.ValueMember = nameof(EnumInfo<RotateAngle>.Value);

            // 有効・無効の切り替え処理の初期状態
            numericCentroidJudgement.Enabled = profileOption.CentroidJudgementEnabled;
            // These Enabled values are copied once from the option's current flags. Nothing in
            // this method updates them later when a judgement checkbox changes.
            labelUnitCentroidJudgement.Enabled = profileOption.CentroidJudgementEnabled;
            numericDiameterJudgement.Enabled = profileOption.DiameterJudgementEnabled;
            labelUnitDiameterJudgement.Enabled = profileOption.DiameterJudgementEnabled;
            labelDiameterJudgementType.Enabled = profileOption.DiameterJudgementEnabled;
            comboDiameterJudgementType.Enabled = profileOption.DiameterJudgementEnabled;
            numericPeakJudgement.Enabled = profileOption.PeakJudgementEnabled;
            labelUnitEllipticityJudgement.Enabled = profileOption.EllipticityJudgementEnabled;
            numericEllipticityJudgement.Enabled = profileOption.EllipticityJudgementEnabled;
            numericMovingAverage.Enabled = profileOption.MovingAverageEnabled;
            labelMovingAverageUnit.Enabled = profileOption.MovingAverageEnabled;

            // フォーマット設定
            foreach (var control in tableRoi.Controls.Cast<Control>())
            {
                // Every control in the ROI table except the enabling checkbox takes its enabled
                // state from the checkbox's current Checked value, not from RoiEnabled on the
                // option.
                if (control.Name != nameof(checkRoiEnabled))
                    control.Enabled = checkRoiEnabled.Checked;
            }

            // Color and format lists are built the same way as the rotation list, with no members
            // filtered out.
            var colors = ((ImageColorType[])Enum.GetValues(typeof(ImageColorType)))
                .Select(type => new EnumInfo<ImageColorType>(type))
                .OrderBy(info => info.Value)
                .ToList();

            comboColorType.DataSource = colors;
            comboColorType.DisplayMember = nameof(EnumInfo<ImageColorType>.DisplayText);
            comboColorType.ValueMember = nameof(EnumInfo<ImageColorType>.Value);

            var formats = ((ImageFormatType[])Enum.GetValues(typeof(ImageFormatType)))
                .Select(type => new EnumInfo<ImageFormatType>(type))
                .OrderBy(info => info.Value)
                .ToList();

            comboFormatType.DataSource = formats;
            comboFormatType.DisplayMember = nameof(EnumInfo<ImageFormatType>.DisplayText);
            comboFormatType.ValueMember = nameof(EnumInfo<ImageFormatType>.Value);

            // Cross-section choices are wrapped in EnumInfo so that they show DisplayText. The
            // matching binding later works by selected index, so list position follows this value
            // ordering.
            var crossSectionPoints = ((CrossSectionPoint[])Enum.GetValues(typeof(CrossSectionPoint)))
                .Select(type => new EnumInfo<CrossSectionPoint>(type))
                .OrderBy(info => info.Value)
                .ToList();

            comboCrossSection.DataSource = crossSectionPoints;
            comboCrossSection.DisplayMember = nameof(EnumInfo<CrossSectionPoint>.DisplayText);
            comboCrossSection.ValueMember = nameof(EnumInfo<CrossSectionPoint>.Value);

            // These combos take the raw array from Enum.GetValues with no display member, so each
            // item shows its enum name. Item order is the order Enum.GetValues returns, which is
            // sorted by underlying value.
            comboAutoApertureMethod.DataSource = Enum.GetValues(typeof(Valnemex.API.Library.Optics.CentroidMethod));
            comboBeamCentroid.DataSource = Enum.GetValues(typeof(Valnemex.API.Library.Optics.CentroidMethod));
            // The length unit chosen here decides the unit for the controls bound through
            // addBindingLengthUnit.
            comboLengthUnit.DataSource = Enum.GetValues(typeof(LengthUnit));
            comboMultiSpotOrder.DataSource = Enum.GetValues(typeof(ProfileOrderType));

            // Enum.GetValues returns one entry per member name, so two DiameterType names with the
            // same value would give duplicates. Distinct keeps one of each, and the list has no
            // repeated choices.
            var diameterTypes = ((DiameterType[])Enum.GetValues(typeof(DiameterType))).Distinct()
                .Select(type => new EnumInfo<DiameterType>(type))
                .OrderBy(info => info.Value)
                .ToList();

            comboDiameterType.DataSource = diameterTypes;
            comboDiameterType.DisplayMember = nameof(EnumInfo<DiameterType>.DisplayText);
            comboDiameterType.ValueMember = nameof(EnumInfo<DiameterType>.Value);

            // Orientation methods are listed raw, like the centroid methods, and are bound later
            // by selected index.
            comboOrientationMethod.DataSource = Enum.GetValues(typeof(Valnemex.API.Beams.OrientationMethod));

            // All six font-size combos share the same FontSizeType list and are each bound later
            // to a separate option property.
            comboFontSizeBeamCentroid.DataSource = Enum.GetValues(typeof(MTO.Common.FontSizeType));
            comboFontSizeBeamDiameter.DataSource = Enum.GetValues(typeof(MTO.Common.FontSizeType));
            comboFontSizeBeamEllipticity.DataSource = Enum.GetValues(typeof(MTO.Common.FontSizeType));
            comboFontSizeOrientation.DataSource = Enum.GetValues(typeof(MTO.Common.FontSizeType));
            comboFontSizeLinePosition.DataSource = Enum.GetValues(typeof(MTO.Common.FontSizeType));
            comboFontSizePower.DataSource = Enum.GetValues(typeof(MTO.Common.FontSizeType));

            // Only the H651 product type forces the profiler's trigger input to the internal LD
            // trigger and shows both trigger-mode checkboxes. The bindings pass repeats this check
            // to bind those checkboxes.
            if (productType == MTO.ProductSpecifications.ProductType.H651)
            {
                // This assignment goes through the beamProfilerConfig member, while every binding
                // below uses the BeamProfilerConfig property.
                profileOption.beamProfilerConfig.TriggerType = Valnemex.API.Library.Device.TriggerInput.Internal_LD_Trigger;
                checkBoxTriggerMode.Visible = true;
                checkBoxTriggerMode2.Visible = true;
            }
            else
            {
                // For every other product the checkboxes are hidden and are never bound.
                checkBoxTriggerMode.Visible = false;
                checkBoxTriggerMode2.Visible = false;

                // TriggerModeの高さ分を引く
                groupCameraSetting.Height -= checkBoxTriggerMode.Height;
                // Each group box shrinks by the height of its hidden checkbox. The subtraction
                // happens on every call, so running this on the same panel twice would shrink the
                // groups twice.
                groupCameraSetting2.Height -= checkBoxTriggerMode2.Height;
            }
        }

        /// <summary>
        /// コントロールのデータバインドの初期化を行う。
        /// </summary>
        private void initializeBindings(
            MeasurementOptionBase option,
            MTO.ProductSpecifications.ProductType productType)
        {
            // The base bindings are added first, and the same type check as in initializeControls
            // stops any other option type.
            base.InitializeBindings(option);
            var profileOption = option as ProfileOption;
            if (profileOption is null) return;

            // カメラ
            // M: ExposureTime
            AddBinding(numericExposureTime, profileOption.BeamProfilerConfig, nameof(BeamProfilerConfig.ExposureTime))
                .Parse += (sender, e) =>
                {
                    // NumericUpDown values reach Parse as a boxed decimal, so they are unboxed as
                    // decimal and then converted to double. The result goes through LimitToRange
                    // with ExposureTimeRange and is then compared by IsValueChange with the stored
                    // exposure time. Its newValue output replaces e.Value, and that replacement is
                    // what the binding writes back.
                    var exposureTime = MTO.Common.MtoApplicationUtilities.LimitToRange((double)(decimal)e.Value, profileOption.ExposureTimeRange);
                    OptionsUtilities.IsValueChange(profileOption.BeamProfilerConfig.ExposureTime, exposureTime, out var newValue, nameof(BeamProfilerConfig.ExposureTime));
                    e.Value = newValue;
                };

            // M: ExposureTime
            AddBinding(numericExposureTime2, profileOption.BeamProfilerConfig, nameof(BeamProfilerConfig.ExposureTime))
                .Parse += (sender, e) =>
                {
                    // This second exposure control is bound to the same ExposureTime property and
                    // uses the same Parse logic, so both controls write the same setting.
                    var exposureTime = MTO.Common.MtoApplicationUtilities.LimitToRange((double)(decimal)e.Value, profileOption.ExposureTimeRange);
                    OptionsUtilities.IsValueChange(profileOption.BeamProfilerConfig.ExposureTime, exposureTime, out var newValue, nameof(BeamProfilerConfig.ExposureTime));
                    e.Value = newValue;
                };

            // M: FrameRate
            AddBinding(numericFrameRate, profileOption.BeamProfilerConfig, nameof(BeamProfilerConfig.FrameRate))
                .Parse += (sender, e) =>
                {
                    // Frame rate follows the exposure-time pattern but is passed through
                    // FrameRateRange.
                    var frameRate = MTO.Common.MtoApplicationUtilities.LimitToRange((double)(decimal)e.Value, profileOption.FrameRateRange);
                    OptionsUtilities.IsValueChange(profileOption.BeamProfilerConfig.FrameRate, frameRate, out var newValue, nameof(BeamProfilerConfig.FrameRate));
                    e.Value = newValue;
                };

            // This duplicate frame-rate control is bound to the same FrameRate property with the
            // same handler.
            AddBinding(numericFrameRate2, profileOption.BeamProfilerConfig, nameof(BeamProfilerConfig.FrameRate))
                .Parse += (sender, e) =>
                {
                    var frameRate = MTO.Common.MtoApplicationUtilities.LimitToRange((double)(decimal)e.Value, profileOption.FrameRateRange);
                    OptionsUtilities.IsValueChange(profileOption.BeamProfilerConfig.FrameRate, frameRate, out var newValue, nameof(BeamProfilerConfig.FrameRate));
                    e.Value = newValue;
                };

            AddBinding(checkBinningEnabled, profileOption, nameof(ProfileOption.BinningEnabled));
            // The mirroring controls are connected by a separate helper, called right after the
            // binning binding.
            resetMirroringBindings(profileOption);

            // 回転
            AddBindingValue(comboRotation, profileOption, nameof(ProfileOption.RotateAngle));

            // NG判定
            AddBinding(checkCentroidJudgement, profileOption, nameof(ProfileOption.CentroidJudgementEnabled));
            // Length settings for judgements, line position and origin offset use
            // addBindingLengthUnit instead of AddBinding. The other judgement values are bound
            // directly.
            addBindingLengthUnit(numericCentroidJudgement, profileOption, nameof(ProfileOption.CentroidJudgementValue));
            AddBinding(checkDiameterJudgement, profileOption, nameof(ProfileOption.DiameterJudgementEnabled));
            addBindingLengthUnit(numericDiameterJudgement, profileOption, nameof(ProfileOption.DiameterJudgementValue));
            // This binds the combo's SelectedIndex rather than a value, with formatting disabled
            // and the source updated on every property change.
            comboDiameterJudgementType.DataBindings.Add("SelectedIndex", profileOption,
                nameof(ProfileOption.DiameterJudgementType), false, DataSourceUpdateMode.OnPropertyChanged);
            // WinForms calls Parse when moving a value from control to source and Format in the
            // other direction. The same DiameterType handler pair is reused later for the
            // spot-type combo.
            comboDiameterJudgementType.DataBindings["SelectedIndex"].Parse += DiameterType_Parse;
            comboDiameterJudgementType.DataBindings["SelectedIndex"].Format += DiameterType_Format;
            AddBinding(checkPeakJudgement, profileOption, nameof(ProfileOption.PeakJudgementEnabled));
            AddBinding(numericPeakJudgement, profileOption, nameof(ProfileOption.PeakJudgementValue));
            AddBinding(checkEllipticityJudgement, profileOption, nameof(ProfileOption.EllipticityJudgementEnabled));
            AddBinding(numericEllipticityJudgement, profileOption, nameof(ProfileOption.EllipticityJudgementValue));
            AddBinding(checkOrientationJudgement, profileOption, nameof(ProfileOption.OrientationJudgementEnabled));
            AddBinding(numericOrientationJudgement, profileOption, nameof(ProfileOption.OrientationJudgementValue));
            AddBinding(numericOrientationJudgementRange, profileOption, nameof(ProfileOption.OrientationJudgementRange));
            AddBinding(checkLinePositionJudgement, profileOption, nameof(ProfileOption.LinePositionJudgementEnabled));
            addBindingLengthUnit(numericLinePositionJudgement, profileOption, nameof(ProfileOption.LinePositionJudgementValue));

            // キャリブレーション
            var numericCalibrationXBinding = AddBinding(numericCalibrationX, profileOption, nameof(ProfileOption.CalibrationX));
            var numericCalibrationYBinding = AddBinding(numericCalibrationY, profileOption, nameof(ProfileOption.CalibrationY));

            // This handler leaves e.Value unchanged, so CalibrationX still receives the entered
            // value. It also writes both axes into ZeroDegCalibration, paired with the current
            // stored CalibrationY.
            numericCalibrationXBinding.Parse += (sender, e) =>
            {
                // At 0 or 180 degrees the axes stay as they are. For example, X = 2.5 with
                // CalibrationY = 1.0 gives XY(2.5, 1.0). At 90 or 270 degrees the same input gives
                // XY(1.0, 2.5). Any other angle leaves ZeroDegCalibration unchanged.
                if (profileOption.RotateAngle == RotateAngle.Rotate0
                 || profileOption.RotateAngle == RotateAngle.Rotate180)
                {
                    profileOption.ZeroDegCalibration.XY((double)(decimal)e.Value, profileOption.CalibrationY);
                }
                else if (profileOption.RotateAngle == RotateAngle.Rotate90
                      || profileOption.RotateAngle == RotateAngle.Rotate270)
                {
                    profileOption.ZeroDegCalibration.XY(profileOption.CalibrationY, (double)(decimal)e.Value);
                }
            };

            // This mirrors the X handler. The entered Y pairs with the stored CalibrationX and
            // goes into the second slot, or into the first when the image is rotated a quarter
            // turn.
            numericCalibrationYBinding.Parse += (sender, e) =>
            {
                if (profileOption.RotateAngle == RotateAngle.Rotate0
                 || profileOption.RotateAngle == RotateAngle.Rotate180)
                {
                    profileOption.ZeroDegCalibration.XY(profileOption.CalibrationX, (double)(decimal)e.Value);
                }
                else if (profileOption.RotateAngle == RotateAngle.Rotate90
                      || profileOption.RotateAngle == RotateAngle.Rotate270)
                {
                    profileOption.ZeroDegCalibration.XY((double)(decimal)e.Value, profileOption.CalibrationX);
                }
            };

            // The upper limit of both calibration controls follows CalibrationMaximum, so a change
            // to that property moves the allowed maximum of both controls.
            numericCalibrationX.DataBindings.Add("Maximum", profileOption, nameof(ProfileOption.CalibrationMaximum), false, DataSourceUpdateMode.OnPropertyChanged);
            numericCalibrationY.DataBindings.Add("Maximum", profileOption, nameof(ProfileOption.CalibrationMaximum), false, DataSourceUpdateMode.OnPropertyChanged);

            // 原点オフセット
            addBindingLengthUnit(numericOriginOffsetX, profileOption, nameof(ProfileOption.OriginOffsetX));
            addBindingLengthUnit(numericOriginOffsetY, profileOption, nameof(ProfileOption.OriginOffsetY));

            // ビーム解析
            AddBinding(checkMovingAverage, profileOption, nameof(ProfileOption.MovingAverageEnabled));
            AddBinding(numericMovingAverage, profileOption, nameof(ProfileOption.MovingAverageNumber));
            // SelectedIndex bindings like this one need the item lists from initializeControls to
            // be in place, because list positions are what map to enum values.
            AddBindingSelectedIndex<CrossSectionPoint>(comboCrossSection, profileOption, nameof(ProfileOption.CrossSectionPoint));

            // 解析項目
            AddBinding(checkOrientationEnabled, profileOption.BeamProfilerConfig, nameof(BeamProfilerConfig.Orientation));
            AddBindingSelectedIndex<Valnemex.API.Beams.OrientationMethod>(comboOrientationMethod, profileOption.BeamProfilerConfig, nameof(BeamProfilerConfig.OrientationCalculateType));
            // The line-position checkbox, the Hough threshold label and the Hough threshold
            // numeric all follow ImageProcessingMode, so the threshold inputs are enabled together
            // with this checkbox.
            AddBinding(checkLinePositionEnabled, profileOption.BeamProfilerConfig, nameof(BeamProfilerConfig.ImageProcessingMode));
            AddBinding(numericHoughThreshold, profileOption.BeamProfilerConfig, nameof(BeamProfilerConfig.HoughThreshold));
            AddBindingEnabled(labelTitleHoughThreshold, profileOption.BeamProfilerConfig, nameof(BeamProfilerConfig.ImageProcessingMode));
            AddBindingEnabled(numericHoughThreshold, profileOption.BeamProfilerConfig, nameof(BeamProfilerConfig.ImageProcessingMode));
            AddBinding(checkAutoApertureEnabled, profileOption.BeamProfilerConfig, nameof(BeamProfilerConfig.AutoApertureEnabled));
            // The auto-aperture and beam-centroid combos list the same CentroidMethod values but
            // write to separate properties on the option, not on the profiler config.
            AddBindingSelectedIndex<Valnemex.API.Library.Optics.CentroidMethod>(comboAutoApertureMethod, profileOption, nameof(ProfileOption.AutoApertureMethod));
            AddBindingSelectedIndex<Valnemex.API.Library.Optics.CentroidMethod>(comboBeamCentroid, profileOption, nameof(ProfileOption.CentroidMethod));

            // ROI
            AddBinding(checkRoiEnabled, profileOption, nameof(ProfileOption.RoiEnabled));
            // ROI X and Y are limited on both sides by RoiAreaMinimum and RoiAreaMaximum. Width
            // and height get only the maximum bound.
            AddBinding(numericRoiX, profileOption, nameof(ProfileOption.RoiAreaX));
            AddBinding(numericRoiY, profileOption, nameof(ProfileOption.RoiAreaY));
            numericRoiX.DataBindings.Add("Maximum", profileOption, nameof(ProfileOption.RoiAreaMaximum), false, DataSourceUpdateMode.OnPropertyChanged);
            numericRoiX.DataBindings.Add("Minimum", profileOption, nameof(ProfileOption.RoiAreaMinimum), false, DataSourceUpdateMode.OnPropertyChanged);
            numericRoiY.DataBindings.Add("Maximum", profileOption, nameof(ProfileOption.RoiAreaMaximum), false, DataSourceUpdateMode.OnPropertyChanged);
            numericRoiY.DataBindings.Add("Minimum", profileOption, nameof(ProfileOption.RoiAreaMinimum), false, DataSourceUpdateMode.OnPropertyChanged);
            AddBinding(numericRoiWidth, profileOption, nameof(ProfileOption.RoiAreaWidth));
            AddBinding(numericRoiHeight, profileOption, nameof(ProfileOption.RoiAreaHeight));
            numericRoiWidth.DataBindings.Add("Maximum", profileOption, nameof(ProfileOption.RoiAreaMaximum), false, DataSourceUpdateMode.OnPropertyChanged);
            numericRoiHeight.DataBindings.Add("Maximum", profileOption, nameof(ProfileOption.RoiAreaMaximum), false, DataSourceUpdateMode.OnPropertyChanged);

            // 単位
            AddBindingSelectedIndex<LengthUnit>(comboLengthUnit, profileOption, nameof(ProfileOption.LengthUnit));

            // Edge/Denoising
            AddBinding(checkDenoising, profileOption, nameof(ProfileOption.DenoisingEnabled));
            // The denoising threshold is enabled by DenoisingEnabled, and both the value and the
            // Enabled state come from the option.
            AddBinding(numericDenoisingThreshold, profileOption, nameof(ProfileOption.DenoisingThreshold));
            AddBindingEnabled(numericDenoisingThreshold, profileOption, nameof(ProfileOption.DenoisingEnabled));

            // マルチスポット
            AddBindingSelectedIndex<ProfileOrderType>(comboMultiSpotOrder, profileOption, nameof(ProfileOption.MultiSpotProfileOrderType));

            // The minimum spot area has only its lower limit bound, to
            // MultiSpotMinSpotAreaMinimum.
            AddBinding(numericMultiSpotMaxCalculateCount, profileOption, nameof(ProfileOption.MultiSpotMaxCalculateCount));
            AddBinding(numericMultiSpotMinSpotArea, profileOption, nameof(ProfileOption.MultiSpotMinSpotArea));
            numericMultiSpotMinSpotArea.DataBindings.Add("Minimum", profileOption, nameof(ProfileOption.MultiSpotMinSpotAreaMinimum), false, DataSourceUpdateMode.OnPropertyChanged);

            // Measurement item
            AddBindingSelectedIndex<DiameterType>(comboDiameterType, profileOption, nameof(ProfileOption.DiameterType));

            // Decimal Point
            AddBinding(numericDecimalPointCentroidX, profileOption, nameof(ProfileOption.DecimalPointCentroidX));
            // Each decimal-point setting controls one displayed result value. Each control is
            // bound to its own property.
            AddBinding(numericDecimalPointCentroidY, profileOption, nameof(ProfileOption.DecimalPointCentroidY));
            AddBinding(numericDecimalPointCentroidD, profileOption, nameof(ProfileOption.DecimalPointCentroidD));
            AddBinding(numericDecimalPointD4Sigma, profileOption, nameof(ProfileOption.DecimalPointD4Sigma));
            AddBinding(numericDecimalPointD4SigmaX, profileOption, nameof(ProfileOption.DecimalPointD4SigmaX));
            AddBinding(numericDecimalPointD4SigmaY, profileOption, nameof(ProfileOption.DecimalPointD4SigmaY));
            AddBinding(numericDecimalPointD86, profileOption, nameof(ProfileOption.DecimalPointD86));
            AddBinding(numericDecimalPointElipticity, profileOption, nameof(ProfileOption.DecimalPointEllipticity));
            AddBinding(numericDecimalPointOrientation, profileOption, nameof(ProfileOption.DecimalPointOrientation));
            AddBinding(numericDecimalPointLinePosition, profileOption, nameof(ProfileOption.DecimalPointLinePosition));

            // Adaptive Calibration
            AddBinding(checkAdaptiveCalVisible, profileOption, nameof(ProfileOption.IsAdaptiveCalVisible));

            // Save Results to File
            AddBinding(textResultFilePath, profileOption, nameof(ProfileOption.ResultFilePath));

            // Save Image
            AddBinding(checkImageOutput, profileOption, nameof(ProfileOption.IsImageFileOutput));
            // Image and raw output flags are separate, while the color and format combos are bound
            // by index over the lists built earlier.
            AddBinding(checkRawOutput, profileOption, nameof(ProfileOption.IsRawFileOutput));
            AddBindingSelectedIndex<ImageColorType>(comboColorType, profileOption, nameof(ProfileOption.ImageColorType));
            AddBindingSelectedIndex<ImageFormatType>(comboFormatType, profileOption, nameof(ProfileOption.ImageFormatType));

            // Display on Image
            AddBinding(checkVisibleAutoAperture, profileOption, nameof(ProfileOption.IsVisibleAutoAperture));
            // Each overlay checkbox is bound to one visibility flag on the option.
            AddBinding(checkVisibleCentroidCursor, profileOption, nameof(ProfileOption.IsVisibleCentroidCursor));
            AddBinding(checkVisibleCrossSection, profileOption, nameof(ProfileOption.IsVisibleCrossSection));
            AddBinding(checkVisibleLabelingArea, profileOption, nameof(ProfileOption.IsVisibleLabelingArea));
            AddBinding(checkVisibleMeasurementRange, profileOption, nameof(ProfileOption.IsVisibleMeasurementRange));
            AddBinding(checkVisibleOriginCursor, profileOption, nameof(ProfileOption.IsVisibleOriginCursor));
            AddBinding(checkVisibleSpotArea, profileOption, nameof(ProfileOption.IsVisibleSpotArea));
            AddBinding(checkVisibleROIArea, profileOption, nameof(ProfileOption.IsVisibleROIArea));

            // Display show spot number
            AddBinding(numericDisplaySpotNumber, profileOption, nameof(ProfileOption.DisplaySpotNumber));

            // Display ∅4σ 現在、VerのみXのみを切り替えることは不可のため、変数はVerのまま
            comboVisibleSpotType.DataBindings.Add("SelectedIndex", profileOption,
                nameof(ProfileOption.ImageSpotType), false, DataSourceUpdateMode.OnPropertyChanged);
            // The spot-type combo shares the DiameterType Parse and Format handlers with the
            // diameter judgement combo, even though it writes ImageSpotType.
            comboVisibleSpotType.DataBindings["SelectedIndex"].Parse += DiameterType_Parse;
            comboVisibleSpotType.DataBindings["SelectedIndex"].Format += DiameterType_Format;

            AddBinding(checkVisibleOrientationCursor, profileOption, nameof(ProfileOption.IsVisibleOrientationCursor));
            AddBinding(checkVisibleLinePositionCursor, profileOption, nameof(ProfileOption.IsVisibleLinePositionCursor));
            // Centroid, diameter, ellipticity, orientation, line-position, count and peak
            // visibility are each separate flags.
            AddBinding(checkVisibleCentroidX, profileOption, nameof(ProfileOption.IsVisibleCentroidX));
            AddBinding(checkVisibleCentroidY, profileOption, nameof(ProfileOption.IsVisibleCentroidY));
            AddBinding(checkVisibleCentroidD, profileOption, nameof(ProfileOption.IsVisibleCentroidD));
            AddBinding(checkVisibleD4Sigma, profileOption, nameof(ProfileOption.IsVisibleD4Sigma));
            AddBinding(checkVisibleD4SigmaX, profileOption, nameof(ProfileOption.IsVisibleD4SigmaX));
            AddBinding(checkVisibleD4SigmaY, profileOption, nameof(ProfileOption.IsVisibleD4SigmaY));
            AddBinding(checkVisibleD86, profileOption, nameof(ProfileOption.IsVisibleD86));
            AddBinding(checkVisibleEllipticity, profileOption, nameof(ProfileOption.IsVisibleEllipticity));
            AddBinding(checkVisibleOrientation, profileOption, nameof(ProfileOption.IsVisibleOrientation));
            AddBinding(checkVisibleLinePosition, profileOption, nameof(ProfileOption.IsVisibleLinePosition));
            AddBinding(checkVisibleTotalCount, profileOption, nameof(ProfileOption.IsVisibleTotalCount));
            AddBinding(checkVisiblePeak, profileOption, nameof(ProfileOption.IsVisiblePeak));

            // Each font-size combo is bound to its own property by index over the FontSizeType
            // array. The beam-ellipticity combo writes FontSizeEllipticity.
            AddBindingSelectedIndex<Valnemex.MtoApplication.MTO.Common.FontSizeType>(comboFontSizeBeamCentroid, profileOption, nameof(ProfileOption.FontSizeBeamCentroid));
            AddBindingSelectedIndex<Valnemex.MtoApplication.MTO.Common.FontSizeType>(comboFontSizeBeamDiameter, profileOption, nameof(ProfileOption.FontSizeBeamDiameter));
            AddBindingSelectedIndex<Valnemex.MtoApplication.MTO.Common.FontSizeType>(comboFontSizeBeamEllipticity, profileOption, nameof(ProfileOption.FontSizeEllipticity));
            AddBindingSelectedIndex<Valnemex.MtoApplication.MTO.Common.FontSizeType>(comboFontSizePower, profileOption, nameof(ProfileOption.FontSizePower));
            AddBindingSelectedIndex<Valnemex.MtoApplication.MTO.Common.FontSizeType>(comboFontSizeOrientation, profileOption, nameof(ProfileOption.FontSizeOrientation));
            AddBindingSelectedIndex<Valnemex.MtoApplication.MTO.Common.FontSizeType>(comboFontSizeLinePosition, profileOption, nameof(ProfileOption.FontSizeLinePosition));

            // Trigger-mode bindings are added only for H651, the same case in which
            // initializeControls shows these checkboxes. For other products the hidden checkboxes
            // stay unbound.
            if (productType == MTO.ProductSpecifications.ProductType.H651)
            {
                // Both trigger checkboxes write the same TriggerMode property, so they always
                // reflect the same setting.
                AddBinding(checkBoxTriggerMode, profileOption.BeamProfilerConfig, nameof(BeamProfilerConfig.TriggerMode));
                AddBinding(checkBoxTriggerMode2, profileOption.BeamProfilerConfig, nameof(BeamProfilerConfig.TriggerMode));
            }

            // LD Power 一定制御
            AddBinding(checkBoxAuto, profileOption, nameof(ProfileOption.LdAdjustmentEnabled));
            // The LD power target, range and reflectivity settings are bound next to the automatic
            // exposure initial, maximum and minimum values.
            AddBinding(numericTargetValue, profileOption, nameof(ProfileOption.LdAdjustmentTargetValue));
            AddBinding(numericRange, profileOption, nameof(ProfileOption.LdAdjustmentTargetRange));
            AddBinding(numericReflectivity, profileOption, nameof(ProfileOption.LdAdjustmentReflectivity));
            AddBinding(numericAutoExposureInitial, profileOption, nameof(ProfileOption.AutoExposureInitial));
            AddBinding(numericAutoExposureMax, profileOption, nameof(ProfileOption.AutoExposureMax));
            AddBinding(numericAutoExposureMin, profileOption, nameof(ProfileOption.AutoExposureMin));
        }
    }
}
