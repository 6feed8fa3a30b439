/*
 * Connects the controls of the angle-measurement options panel to an AngleOption and keeps them in
 * step with it. initializeBindings works on the option passed in, and its product switch decides
 * which extra controls get bound. The zero-set, converter and range methods read the angleOption
 * field instead. Origin offsets and the angle judgement value are not bound to the option
 * directly: they go through three AngleConverter fields, whose Angle notifications write back to
 * the option. initializeBindings reads those converter fields, so the converters have to exist
 * before it runs for those controls to bind to them.
 */
using Valnemex.API.Autocollimator;
using Valnemex.API.Beams;
using Valnemex.API.Library.Optics;
using Valnemex.MtoApplication.MTO.Angle;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.Options.Common;
using Valnemex.Platform.Backup;
using Valnemex.Platform.Mathematics;
using Valnemex.Platform.Types;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace Valnemex.MtoApplication.Options.Angle
{
    public partial class PanelAngleOption : PanelMeasurementOptionBase
    {
        /// <summary>
        /// Attaches every binding for the panel in a fixed order: camera, judgement, calibration,
        /// display, ROI, output, then product-specific settings. The base bindings are applied
        /// first whatever type the option has.
        /// </summary>
        private void initializeBindings(MeasurementOptionBase option, ProductType productType)
        {
            base.InitializeBindings(option);
            // If the option is not an AngleOption, only the base bindings remain and every
            // angle-specific control is left unbound.
            if (option is not AngleOption angleOption)
            {
                return;
            }
            // カメラ設定の設定
            AddBinding(this.numericExposureTime, angleOption.BeamProfilerConfig, nameof(angleOption.BeamProfilerConfig.ExposureTime))
                .Parse += (sender, e) =>
            {
                // Parse runs when the control's value is written back to ExposureTime. The input
                // is converted to double and passed through LimitToRange with ExposureTimeRange.
                // IsValueChange then compares it with the current ExposureTime, and its out value
                // limit, not the raw input, is what the binding stores.
                var value = Convert.ToDouble(e.Value).LimitToRange(angleOption.ExposureTimeRange);
                OptionsUtilities.IsValueChange(angleOption.BeamProfilerConfig.ExposureTime, value, out var limit, nameof(angleOption.BeamProfilerConfig.ExposureTime));
                e.Value = limit;
            };
            // A second control is bound to the same ExposureTime with the same Parse logic, so an
            // edit in either control goes through one range check into one property.
            AddBinding(this.numericExposureTime2, angleOption.BeamProfilerConfig, nameof(angleOption.BeamProfilerConfig.ExposureTime))
                .Parse += (sender, e) =>
                {
                    var value = Convert.ToDouble(e.Value).LimitToRange(angleOption.ExposureTimeRange);
                    OptionsUtilities.IsValueChange(angleOption.BeamProfilerConfig.ExposureTime, value, out var limit, nameof(angleOption.BeamProfilerConfig.ExposureTime));
                    e.Value = limit;
                };
            AddBinding(this.numericFrameRate, angleOption.BeamProfilerConfig, nameof(angleOption.BeamProfilerConfig.FrameRate))
                .Parse += (sender, e) =>
            {
                // Same pattern as exposure time, with FrameRateRange and the current FrameRate
                // deciding the stored value.
                var value = Convert.ToDouble(e.Value).LimitToRange(angleOption.FrameRateRange);
                OptionsUtilities.IsValueChange(angleOption.BeamProfilerConfig.FrameRate, value, out var limit, nameof(angleOption.BeamProfilerConfig.FrameRate));
                e.Value = limit;
            };
            AddBinding(this.numericFrameRate2, angleOption.BeamProfilerConfig, nameof(angleOption.BeamProfilerConfig.FrameRate))
                .Parse += (sender, e) =>
                {
                    var value = Convert.ToDouble(e.Value).LimitToRange(angleOption.FrameRateRange);
                    OptionsUtilities.IsValueChange(angleOption.BeamProfilerConfig.FrameRate, value, out var limit, nameof(angleOption.BeamProfilerConfig.FrameRate));
                    e.Value = limit;
                };
            AddBinding(this.checkBinningEnabled, angleOption, nameof(angleOption.BinningEnabled));
            // Which flip property each mirroring checkbox drives depends on RotateAngle, so that
            // binding is built by resetMirroringBindings rather than here.
            resetMirroringBindings(angleOption);
            AddBindingValue(this.comboRotation, angleOption, nameof(angleOption.RotateAngle));

            // 角度判定の設定
            AddBinding(this.checkAngleJudgement, angleOption, nameof(angleOption.AngleJudgementEnabled));
            // Three checkboxes share AngleJudgementEnabled, so ticking any one of them changes the
            // same flag.
            AddBinding(this.checkDegMinSecJudgement, angleOption, nameof(angleOption.AngleJudgementEnabled));
            AddBinding(this.checkMilliRadianJudgement, angleOption, nameof(angleOption.AngleJudgementEnabled));
            // These three controls bind to the judgement converter, not to the option. The binding
            // holds whatever instance the field references at this call. Only the converter's
            // Angle notification, handled in initializeAngleConverter, copies the value into
            // AngleJudgementValue.
            AddBinding(this.numericAngleJudgement, this.converterJudgementValue, nameof(AngleConverter.Angle));
            AddBinding(this.numericSecJudgement, this.converterJudgementValue, nameof(AngleConverter.TotalSecond));
            AddBinding(this.numericMilliRadianJudgement, this.converterJudgementValue, nameof(AngleConverter.MilliRadian));

            // ビーム発散度判定の設定
            AddBinding(this.checkDivergenceJudgement, angleOption, nameof(angleOption.DivergenceJudgementEnabled));
            AddBinding(this.numericDivergenceJudgement, angleOption, nameof(angleOption.DivergenceJudgementValue));

            // ビーム楕円度判定の設定
            AddBinding(this.checkEllipticityJudgement, angleOption, nameof(angleOption.EllipticityJudgementEnabled));
            AddBinding(this.numericEllipticityJudgement, angleOption, nameof(angleOption.EllipticityJudgementValue));

            // 向き判定の設定
            AddBinding(this.checkOrientationJudgement, angleOption, nameof(angleOption.OrientationJudgementEnabled));
            AddBinding(this.numericOrientationJudgement, angleOption, nameof(angleOption.OrientationJudgementValue));
            AddBinding(this.numericOrientationJudgementRange, angleOption, nameof(angleOption.OrientationJudgementRange));

            // Peak判定の設定
            AddBinding(this.checkPeakJudgement, angleOption, nameof(angleOption.PeakJudgementEnabled));
            AddBinding(this.numericPeakJudgement, angleOption, nameof(angleOption.PeakJudgementValue));

            // キャリブレーションの設定
            initializeCalibrationBinding(angleOption);

            AddBinding(this.numericNoiseLevel, angleOption, nameof(angleOption.NoiseLevel));
            AddBindingSelectedIndex<AngleType>(this.comboAngleType, angleOption, nameof(angleOption.AngleType));
            AddBinding(this.checkMovingAverage, angleOption, nameof(angleOption.MovingAverageEnabled));
            AddBinding(this.numericMovingAverage, angleOption, nameof(angleOption.MovingAverageNumber));
            // Each axis has three controls bound to that axis's converter. OriginOffsetX and
            // OriginOffsetY change only through the converters' Angle handlers.
            AddBinding(this.numericOriginOffsetAngleX, this.converterOriginOffsetX, nameof(AngleConverter.Angle));
            AddBinding(this.numericOriginOffsetAngleY, this.converterOriginOffsetY, nameof(AngleConverter.Angle));
            AddBinding(this.numericOriginOffsetSecX, this.converterOriginOffsetX, nameof(AngleConverter.TotalSecond));
            AddBinding(this.numericOriginOffsetSecY, this.converterOriginOffsetY, nameof(AngleConverter.TotalSecond));
            AddBinding(this.numericOriginOffsetMilliRadianX, this.converterOriginOffsetX, nameof(AngleConverter.MilliRadian));
            AddBinding(this.numericOriginOffsetMilliRadianY, this.converterOriginOffsetY, nameof(AngleConverter.MilliRadian));

            // ビーム向き
            AddBinding(this.checkOrientationEnabled, angleOption.BeamProfilerConfig, nameof(BeamProfilerConfig.Orientation));
            AddBindingSelectedIndex<OrientationMethod>(this.comboOrientationMethod, angleOption.BeamProfilerConfig, nameof(BeamProfilerConfig.OrientationCalculateType));

            // 焦点自動算出
            AddBinding(this.checkAutoApertureEnabled, angleOption.beamProfilerConfig, nameof(angleOption.beamProfilerConfig.AutoApertureEnabled));
            // The auto-aperture method and the centroid method below both use the CentroidMethod
            // enum, but they are stored in separate option properties.
            AddBindingSelectedIndex<CentroidMethod>(this.comboAutoApertureMethod, angleOption, nameof(angleOption.AutoApertureMethod));

            // ビームエリア基準
            AddBindingSelectedIndex<CentroidMethod>(this.comboBeamCentroid, angleOption, nameof(angleOption.CentroidMethod));

            // ビームエリア判定種類
            this.comboRadiusType.DataBindings
                .Add("SelectedIndex", angleOption, nameof(AngleOption.BeamRadiusType), false, DataSourceUpdateMode.OnPropertyChanged);
            // The binding is looked up by its property name so conversion handlers can be
            // attached. Format runs when the source value is pushed into the combo, and Parse runs
            // when the selected index is written back. The same pair is reused for ImageSpotType.
            this.comboRadiusType.DataBindings["SelectedIndex"].Parse += new ConvertEventHandler(DiameterType_Parse);
            this.comboRadiusType.DataBindings["SelectedIndex"].Format += new ConvertEventHandler(DiameterType_Format);

            // ROI
            AddBinding(this.checkRoiEnabled, angleOption, nameof(AngleOption.RoiEnabled));
            AddBinding(this.numericRoiX, angleOption, nameof(AngleOption.RoiAreaX));
            AddBinding(this.numericRoiY, angleOption, nameof(AngleOption.RoiAreaY));
            // The ROI X and Y limits are bound to RoiAreaMaximum and RoiAreaMinimum with
            // OnPropertyChanged, so a change in those option values moves the control ranges.
            // Width and height only get a bound Maximum.
            this.numericRoiX.DataBindings.Add("Maximum", angleOption, nameof(AngleOption.RoiAreaMaximum), false, DataSourceUpdateMode.OnPropertyChanged);
            this.numericRoiX.DataBindings.Add("Minimum", angleOption, nameof(AngleOption.RoiAreaMinimum), false, DataSourceUpdateMode.OnPropertyChanged);
            this.numericRoiY.DataBindings.Add("Maximum", angleOption, nameof(AngleOption.RoiAreaMaximum), false, DataSourceUpdateMode.OnPropertyChanged);
            this.numericRoiY.DataBindings.Add("Minimum", angleOption, nameof(AngleOption.RoiAreaMinimum), false, DataSourceUpdateMode.OnPropertyChanged);
            AddBinding(this.numericRoiWidth, angleOption, nameof(AngleOption.RoiAreaWidth));
            AddBinding(this.numericRoiHeight, angleOption, nameof(AngleOption.RoiAreaHeight));
            this.numericRoiWidth.DataBindings.Add("Maximum", angleOption, nameof(AngleOption.RoiAreaMaximum), false, DataSourceUpdateMode.OnPropertyChanged);
            this.numericRoiHeight.DataBindings.Add("Maximum", angleOption, nameof(AngleOption.RoiAreaMaximum), false, DataSourceUpdateMode.OnPropertyChanged);

            // 角度単位
            AddBindingSelectedIndex<AngleUnit>(this.comboAngleUnit, angleOption, nameof(angleOption.AngleUnit));

            // ノイズ除去
            AddBinding(this.checkDenoising, angleOption, nameof(angleOption.DenoisingEnabled));
            AddBinding(this.numericDenoisingThreshold, angleOption, nameof(angleOption.DenoisingThreshold));
            // The threshold control is bound twice: once for its value, and once through
            // AddBindingEnabled to DenoisingEnabled.
            AddBindingEnabled(this.numericDenoisingThreshold, angleOption, nameof(angleOption.DenoisingEnabled));

            // 複数スポット計測設定
            AddBindingSelectedIndex<AngleOrderType>(this.comboMultiSpotOrder, angleOption, nameof(AngleOption.MultiSpotAngleOrderType));
            AddBinding(this.numericMultiSpotMaxCalculateCount, angleOption, nameof(angleOption.MultiSpotMaxCalculateCount));
            AddBinding(this.numericMultiSpotMinSpotArea, angleOption, nameof(angleOption.MultiSpotMinSpotArea));
            // The lower and upper limits of the minimum spot area come from the option rather than
            // from fixed values in the designer.
            this.numericMultiSpotMinSpotArea.DataBindings.Add("Maximum", angleOption, nameof(angleOption.MultiSpotMinSpotAreaMaximum), false, DataSourceUpdateMode.OnPropertyChanged);
            this.numericMultiSpotMinSpotArea.DataBindings.Add("Minimum", angleOption, nameof(angleOption.MultiSpotMinSpotAreaMinimum), false, DataSourceUpdateMode.OnPropertyChanged);

            //　小数点以下桁数設定
            AddBinding(this.numericDecimalPointAngleX, angleOption, nameof(AngleOption.DecimalPointAngleX));
            AddBinding(this.numericDecimalPointAngleY, angleOption, nameof(AngleOption.DecimalPointAngleY));
            AddBinding(this.numericDecimalPointAngleD, angleOption, nameof(AngleOption.DecimalPointAngleD));
            AddBinding(this.numericDecimalPointD4Sigma, angleOption, nameof(AngleOption.DecimalPointD4Sigma));
            AddBinding(this.numericDecimalPointD4SigmaX, angleOption, nameof(AngleOption.DecimalPointD4SigmaX));
            AddBinding(this.numericDecimalPointD4SigmaY, angleOption, nameof(AngleOption.DecimalPointD4SigmaY));
            AddBinding(this.numericDecimalPointD86, angleOption, nameof(AngleOption.DecimalPointD86));
            AddBinding(this.numericDecimalPointElipticity, angleOption, nameof(AngleOption.DecimalPointEllipticity));
            AddBinding(this.numericDecimalPointOrientation, angleOption, nameof(AngleOption.DecimalPointOrientation));


            // 計測結果保存先
            AddBinding(this.checkAdaptiveCalVisible, angleOption, nameof(AngleOption.IsAdaptiveCalVisible));
            AddBinding(this.textResultFilePath, angleOption, nameof(AngleOption.ResultFilePath));
            AddBinding(this.checkImageOutput, angleOption, nameof(AngleOption.IsImageFileOutput));
            AddBinding(this.checkRawOutput, angleOption, nameof(AngleOption.IsRawFileOutput));
            AddBindingSelectedIndex<ImageColorType>(this.comboColorType, angleOption, nameof(AngleOption.ImageColorType));
            AddBindingSelectedIndex<ImageFormatType>(this.comboFormatType, angleOption, nameof(AngleOption.ImageFormatType));

            // 製品別設定
            switch (productType)
            {
                case ProductType.H420:
                case ProductType.H421:
                    // WorkingDistance is bound only for H420 and H421. The goto skips the H720
                    // substitution block.
                    AddBinding(this.numericWorkingDistance, angleOption, nameof(AngleOption.WorkingDistance));
                    goto case ProductType.H650;
                case ProductType.H720:
                    // 理論開射角代替
                    AddBinding(this.checkSubstitutionEnabled, angleOption, nameof(AngleOption.SubstitutionEnabled));
                    AddBinding(this.numericSubstitutionWorkingDistance, angleOption, nameof(AngleOption.SubstitutionWorkingDistance));
                    // The title label, the numeric control and the unit label all follow
                    // SubstitutionEnabled, so the whole working-distance row switches together
                    // with its checkbox.
                    AddBindingEnabled(this.labelTitleSubstitutionWorkingDistance, angleOption, nameof(AngleOption.SubstitutionEnabled));
                    AddBindingEnabled(this.numericSubstitutionWorkingDistance, angleOption, nameof(AngleOption.SubstitutionEnabled));
                    AddBindingEnabled(this.labelUnitSubstitutionWorkingDistance, angleOption, nameof(AngleOption.SubstitutionEnabled));
                    goto case ProductType.H650;
                case ProductType.H650:
                case ProductType.H651: // H650/H651の共通設定

                    // Every product that reaches this block gets the same display bindings:
                    // cross-section, diameter type, overlay visibility, result visibility and font
                    // size.
                    AddBindingSelectedIndex<CrossSectionPoint>(this.comboCrossSection, angleOption, nameof(AngleOption.CrossSectionPoint));
                    AddBindingSelectedIndex<DiameterType>(this.comboDiameterType, angleOption, nameof(AngleOption.DiameterType));
                    AddBinding(this.checkVisibleAutoAperture, angleOption, nameof(AngleOption.IsVisibleAutoAperture));
                    AddBinding(this.checkVisibleCentroidCursor, angleOption, nameof(AngleOption.IsVisibleCentroidCursor));
                    AddBinding(this.checkVisibleCrossSection, angleOption, nameof(AngleOption.IsVisibleCrossSection));
                    AddBinding(this.checkVisibleLabelingArea, angleOption, nameof(AngleOption.IsVisibleLabelingArea));
                    AddBinding(this.checkVisibleMeasurementRange, angleOption, nameof(AngleOption.IsVisibleMeasurementRange));
                    AddBinding(this.checkVisibleOriginCursor, angleOption, nameof(AngleOption.IsVisibleOriginCursor));
                    AddBinding(this.checkVisibleSpotArea, angleOption, nameof(AngleOption.IsVisibleSpotArea));
                    AddBinding(this.checkVisibleROIArea, angleOption, nameof(AngleOption.IsVisibleROIArea));
                    AddBinding(this.numericDisplaySpotNumber, angleOption, nameof(AngleOption.DisplaySpotNumber));
                    this.comboVisibleSpotType.DataBindings
                        .Add("SelectedIndex", angleOption, nameof(AngleOption.ImageSpotType), false, DataSourceUpdateMode.OnPropertyChanged);
                    // ImageSpotType reuses the DiameterType Parse and Format handlers on its
                    // SelectedIndex binding.
                    this.comboVisibleSpotType.DataBindings["SelectedIndex"].Parse += new ConvertEventHandler(DiameterType_Parse);
                    this.comboVisibleSpotType.DataBindings["SelectedIndex"].Format += new ConvertEventHandler(DiameterType_Format);
                    AddBinding(this.checkVisibleOrientationCursor, angleOption, nameof(AngleOption.IsVisibleOrientationCursor));
                    AddBinding(this.checkVisibleAngleX, angleOption, nameof(AngleOption.IsVisibleAngleX));
                    AddBinding(this.checkVisibleAngleY, angleOption, nameof(AngleOption.IsVisibleAngleY));
                    AddBinding(this.checkVisibleAngleD, angleOption, nameof(AngleOption.IsVisibleAngleD));
                    AddBinding(this.checkVisibleD4Sigma, angleOption, nameof(AngleOption.IsVisibleD4Sigma));
                    AddBinding(this.checkVisibleD4SigmaX, angleOption, nameof(AngleOption.IsVisibleD4SigmaX));
                    AddBinding(this.checkVisibleD4SigmaY, angleOption, nameof(AngleOption.IsVisibleD4SigmaY));
                    AddBinding(this.checkVisibleD86, angleOption, nameof(AngleOption.IsVisibleD86));
                    AddBinding(this.checkVisibleEllipticity, angleOption, nameof(AngleOption.IsVisibleEllipticity));
                    AddBinding(this.checkVisibleOrientation, angleOption, nameof(AngleOption.IsVisibleOrientation));
                    AddBinding(this.checkVisibleTotalCount, angleOption, nameof(AngleOption.IsVisibleTotalCount));
                    AddBinding(this.checkVisiblePeak, angleOption, nameof(AngleOption.IsVisiblePeak));

                    AddBindingSelectedIndex<FontSizeType>(this.comboFontSizeAngle, angleOption, nameof(AngleOption.FontSizeAngle));
                    AddBindingSelectedIndex<FontSizeType>(this.comboFontSizeBeamDivergence, angleOption, nameof(AngleOption.FontSizeBeamDivergence));
                    AddBindingSelectedIndex<FontSizeType>(this.comboFontSizeBeamEllipticity, angleOption, nameof(AngleOption.FontSizeEllipticity));
                    AddBindingSelectedIndex<FontSizeType>(this.comboFontSizeOrientation, angleOption, nameof(AngleOption.FontSizeOrientation));
                    AddBindingSelectedIndex<FontSizeType>(this.comboFontSizePower, angleOption, nameof(AngleOption.FontSizePower));

                    // 外部トリガ
                    switch (productType)
                    {
                        // Every product that can reach this inner switch (H420, H421, H650, H651,
                        // H720) is listed, so all of them get the LD-adjustment and auto-exposure
                        // bindings. Only H421, H651 and H720 also bind the two trigger-mode
                        // checkboxes, which share one TriggerMode property.
                        case ProductType.H421:
                        case ProductType.H651:
                        case ProductType.H720:
                            AddBinding(this.checkBoxTriggerMode, angleOption, nameof(AngleOption.TriggerMode));
                            AddBinding(this.checkBoxTriggerMode2, angleOption, nameof(AngleOption.TriggerMode));
                            goto case ProductType.H420;
                        case ProductType.H420:
                        case ProductType.H650: // H420/H650の共通設定
                            // When the static IsLd1Using flag is false, no LD power bindings are
                            // made and both groups are hidden. The auto-adjustment and
                            // auto-exposure bindings that follow are still added.
                            if (InternalLightSource.IsLd1Using)
                            {
                                AddBinding(this.numericLdPower, angleOption, nameof(AngleOption.Ld1Power));
                                this.checkBoxLdOutputEnable.DataBindings.Add("Checked", angleOption, nameof(AngleOption.Ld1OutputEnable), false, DataSourceUpdateMode.OnPropertyChanged);
                                // The checkbox's Enabled state follows
                                // LdDriverConfig.IsLdConnected, while its Checked state follows
                                // Ld1OutputEnable.
                                this.checkBoxLdOutputEnable.DataBindings.Add("Enabled", angleOption.LdDriverConfig, nameof(LdDriverConfig.IsLdConnected), false, DataSourceUpdateMode.OnPropertyChanged);

                                AddBinding(this.numericAutoLdPowerInitial, angleOption, nameof(angleOption.AutoLdPowerInitial));
                                AddBinding(this.numericAutoLdPowerMax, angleOption, nameof(angleOption.AutoLdPowerMax));
                                AddBinding(this.numericAutoLdPowerMin, angleOption, nameof(angleOption.AutoLdPowerMin));
                            }
                            else
                            {
                                this.groupBoxInternalLigntSource.Visible = false;
                                this.groupLd1PowerRange.Visible = false;
                            }

                            AddBinding(this.checkBoxAuto, angleOption, nameof(AngleOption.LdAdjustmentEnabled));
                            AddBinding(this.numericTargetValue, angleOption, nameof(AngleOption.LdAdjustmentTargetValue));
                            AddBinding(this.numericRange, angleOption, nameof(AngleOption.LdAdjustmentTargetRange));
                            AddBinding(this.numericReflectivity, angleOption, nameof(AngleOption.LdAdjustmentReflectivity));

                            AddBinding(this.numericAutoExposureInitial, angleOption, nameof(AngleOption.AutoExposureInitial));
                            AddBinding(this.numericAutoExposureMax, angleOption, nameof(AngleOption.AutoExposureMax));
                            AddBinding(this.numericAutoExposureMin, angleOption, nameof(AngleOption.AutoExposureMin));
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Adds the latest displayed angle to the stored origin offsets, so the current reading
        /// becomes the new origin.
        /// </summary>
        private protected override void executeZeroSet()
        {
            // The null-forgiving operator does not guard anything, so the null check below is what
            // stops a missing result. A NaN on either axis also returns, leaving both offsets
            // unchanged.
            var result = (AngleResult)this.latestViewResult.GetResult()!;
            if (result == null || double.IsNaN(result.Angle.X) || double.IsNaN(result.Angle.Y))
            {
                return;
            }
            var angle = new PointD();
            // In degree and deg-min-sec modes the reading is used as is. In Milliradian mode each
            // axis is divided by 1000 before Unit.ToDegree, so a reading of 5 becomes 0.005 before
            // conversion.
            switch (angleOption.AngleUnit)
            {
                case AngleUnit.DegMinSec:
                case AngleUnit.Degree:
                    angle.X = result.Angle.X;
                    angle.Y = result.Angle.Y;
                    break;
                case AngleUnit.Milliradian:
                    angle.X = Unit.ToDegree(result.Angle.X / 1000);
                    angle.Y = Unit.ToDegree(result.Angle.Y / 1000);
                    break;
                default:
                    // Any unit not listed throws before either offset is written, so the two
                    // offsets are never updated one without the other.
                    throw new InvalidOperationException();
            }

            // The offset accumulates rather than being replaced. For example, an existing
            // OriginOffsetX of 0.25 plus a reading of 0.1 gives 0.35.
            angleOption.OriginOffsetX = angle.X + angleOption.OriginOffsetX;
            angleOption.OriginOffsetY = angle.Y + angleOption.OriginOffsetY;
        }
        /// <summary>
        /// AngleConverterの初期化
        /// </summary>
        private void initializeAngleConverter()
        {
            // The converters are seeded from the option's current values. Assigning new instances
            // replaces the fields, so bindings made earlier keep pointing at the old objects.
            var originOffsetX = angleOption.OriginOffsetX;
            var originOffsetY = angleOption.OriginOffsetY;
            this.converterOriginOffsetX = new AngleConverter(originOffsetX);
            this.converterOriginOffsetY = new AngleConverter(originOffsetY);
            this.converterJudgementValue = new AngleConverter(angleOption.AngleJudgementValue);

            // 原点補正が変更された時はデータを保持して、表示を更新する
            this.converterOriginOffsetX.PropertyChanged += (sender, e) =>
             {
                 // Only a notification for Angle is copied back to the option. Notifications for
                 // the converter's other properties are ignored here.
                 if (e.PropertyName == nameof(AngleConverter.Angle))
                 {
                     var cnv = (AngleConverter)sender!;
                     angleOption.OriginOffsetX = cnv.Angle;
                     // The label is refreshed from ToDecimalString each time the option value is
                     // written.
                     this.labelOriginOffsetDegMinSecX.Text = cnv.ToDecimalString();
                 }
             };
            this.converterOriginOffsetY.PropertyChanged += (sender, e) =>
             {
                 if (e.PropertyName == nameof(AngleConverter.Angle))
                 {
                     var cnv = (AngleConverter)sender!;
                     angleOption.OriginOffsetY = cnv.Angle;
                     this.labelOriginOffsetDegMinSecY.Text = cnv.ToDecimalString();
                 }
             };
            this.converterJudgementValue.PropertyChanged += (sender, e) =>
             {
                 if (e.PropertyName == nameof(AngleConverter.Angle))
                 {
                     var cnv = (AngleConverter)sender!;
                     angleOption.AngleJudgementValue = cnv.Angle;
                     this.labelAngleJudgementDegMinSecX.Text = cnv.ToDecimalString();
                 }
             };

            // 初期表示
            this.labelOriginOffsetDegMinSecX.Text = this.converterOriginOffsetX.ToDecimalString();
            // The labels are filled here because the handlers above only run on later changes, not
            // for the seeded values.
            this.labelOriginOffsetDegMinSecY.Text = this.converterOriginOffsetY.ToDecimalString();
            this.labelAngleJudgementDegMinSecX.Text = this.converterJudgementValue.ToDecimalString();
        }

        /// <summary>
        /// Recursively underlines GroupBox captions and removes underline from everything else,
        /// starting from the given collection.
        /// </summary>
        [SupportedOSPlatform("windows")]
        private void changeConrolFont(Control.ControlCollection controls)
        {
            // Called from a non-UI thread, it re-enters itself on the control's thread through
            // Invoke, which blocks until the walk finishes.
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { changeConrolFont(controls); });
            }
            else
            {
                foreach (Control ctrl in controls)
                {
                    if (ctrl is GroupBox)
                    {
                        // A group box gets the panel's font with only Underline set, so any other
                        // style it had is dropped.
                        ctrl.Font = new Font(this.Font, FontStyle.Underline);
                    }
                    else if (ctrl.Font.Style.HasFlag(FontStyle.Underline))
                    {
                        // Children that have no font of their own take on their parent's font, so
                        // controls inside an underlined group box would show underlined. This
                        // gives them an explicit copy of the panel font with Underline removed and
                        // their other style bits kept.
                        ctrl.Font = new Font(this.Font, ctrl.Font.Style & ~FontStyle.Underline);
                    }

                    if (ctrl.HasChildren)
                    {
                        // Recursion reaches nested containers, so a group box inside a group box
                        // is underlined as well.
                        changeConrolFont(ctrl.Controls);
                    }
                }
            }
        }

        /// <summary>
        /// キャリブレーションに関するコントロールのバインディングの初期化
        /// </summary>
        private void initializeCalibrationBinding(AngleOption angleOption)
        {
            // 水平ピクセル
            this.numericCalibrationX.DataBindings.Add("Value", angleOption, nameof(angleOption.CalibrationX), false, DataSourceUpdateMode.OnPropertyChanged);
            // The maximum of the X calibration control follows CalibrationMaximum on the option.
            this.numericCalibrationX.DataBindings.Add("Maximum", angleOption, nameof(angleOption.CalibrationMaximum), false, DataSourceUpdateMode.OnPropertyChanged);
            this.numericCalibrationX.DataBindings["Value"].Parse +=
              (sender, e) =>
              {
                  // Before the edited value is stored in CalibrationX, ZeroDegCalibration is
                  // updated with the axes put back in unrotated order. The handler leaves e.Value
                  // unchanged, so the binding still writes the typed value. For rotations other
                  // than 0, 90, 180 and 270, ZeroDegCalibration is not touched.
                  if (angleOption.RotateAngle == RotateAngle.Rotate0 || angleOption.RotateAngle == RotateAngle.Rotate180)
                  {
                      angleOption.ZeroDegCalibration.XY((double)(decimal)e.Value!, angleOption.CalibrationY);
                  }
                  else if (angleOption.RotateAngle == RotateAngle.Rotate90 || angleOption.RotateAngle == RotateAngle.Rotate270)
                  {
                      // Example at Rotate90: typing 12 while CalibrationY is 8 calls XY(8, 12),
                      // because the displayed axes are swapped.
                      angleOption.ZeroDegCalibration.XY(angleOption.CalibrationY, (double)(decimal)e.Value!);
                  }
              };



            // 垂直ピクセル
            this.numericCalibrationY.DataBindings.Add("Value", angleOption, nameof(angleOption.CalibrationY), false, DataSourceUpdateMode.OnPropertyChanged);
            this.numericCalibrationY.DataBindings.Add("Maximum", angleOption, nameof(angleOption.CalibrationMaximum), false, DataSourceUpdateMode.OnPropertyChanged);
            this.numericCalibrationY.DataBindings["Value"].Parse +=
              (sender, e) =>
              {
                  if (angleOption.RotateAngle == RotateAngle.Rotate0 || angleOption.RotateAngle == RotateAngle.Rotate180)
                  {
                      angleOption.ZeroDegCalibration.XY(angleOption.CalibrationX, (double)(decimal)e.Value!);
                  }
                  else if (angleOption.RotateAngle == RotateAngle.Rotate90 || angleOption.RotateAngle == RotateAngle.Rotate270)
                  {
                      // Mirror of the X handler. At Rotate90, typing 12 while CalibrationX is 8
                      // calls XY(12, 8).
                      angleOption.ZeroDegCalibration.XY((double)(decimal)e.Value!, angleOption.CalibrationX);
                  }
              };

            // 水平角度
            this.numericCalibrationAngleX.DataBindings.Add("Value", angleOption, nameof(angleOption.CalibrationAngleX), false, DataSourceUpdateMode.OnPropertyChanged);
            this.numericCalibrationAngleX.DataBindings.Add("Maximum", angleOption, nameof(angleOption.CalibrationAngleMaximum), false, DataSourceUpdateMode.OnPropertyChanged);
            // The angle calibration controls are disabled, so they only show values that come from
            // the option.
            this.numericCalibrationAngleX.Enabled = false;

            // 垂直角度
            this.numericCalibrationAngleY.DataBindings.Add("Value", angleOption, nameof(angleOption.CalibrationAngleY), false, DataSourceUpdateMode.OnPropertyChanged);
            this.numericCalibrationAngleY.DataBindings.Add("Maximum", angleOption, nameof(angleOption.CalibrationAngleMaximum), false, DataSourceUpdateMode.OnPropertyChanged);
            this.numericCalibrationAngleY.Enabled = false;
        }

        /// <summary>
        /// Binds the horizontal and vertical mirroring checkboxes to the flip properties, swapping
        /// them when the image is turned a quarter turn.
        /// </summary>
        private void resetMirroringBindings(AngleOption angleOption)
        {
            // At Rotate360 whatever bindings already exist are kept untouched.
            if(angleOption.RotateAngle == RotateAngle.Rotate360)
            {
                return;
            }

            // Clearing first is needed because adding a second binding for Checked to the same
            // control throws ArgumentException. It also means that for any rotation not matched
            // below, both checkboxes end up unbound.
            this.checkMirroringHorizontal.DataBindings.Clear();
            this.checkMirroringVertical.DataBindings.Clear();
            if (angleOption.RotateAngle == RotateAngle.Rotate0 || angleOption.RotateAngle == RotateAngle.Rotate180)
            {
                this.checkMirroringHorizontal.DataBindings.Add("Checked", angleOption, nameof(angleOption.FlipHorizontal), false, DataSourceUpdateMode.OnPropertyChanged);
                this.checkMirroringVertical.DataBindings.Add("Checked", angleOption, nameof(angleOption.FlipVertical), false, DataSourceUpdateMode.OnPropertyChanged);
            }
            else if (angleOption.RotateAngle == RotateAngle.Rotate90 || angleOption.RotateAngle == RotateAngle.Rotate270)
            {
                // At 90 or 270 degrees the horizontal checkbox drives FlipVertical and the
                // vertical checkbox drives FlipHorizontal.
                this.checkMirroringHorizontal.DataBindings.Add("Checked", angleOption, nameof(angleOption.FlipVertical), false, DataSourceUpdateMode.OnPropertyChanged);
                this.checkMirroringVertical.DataBindings.Add("Checked", angleOption, nameof(angleOption.FlipHorizontal), false, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        /// <summary>
        /// コントロールのサイズ及び位置を初期化する
        /// </summary>
        private void initializeControlPosition()
        {
            this.groupOriginOffset.Size = new Size(286, 122);
            // The judgement group width comes from the judgementWidthWhenAngleUnitIsDegMinSec
            // field rather than a literal.
            this.groupJudgementSettings.Size = new Size(judgementWidthWhenAngleUnitIsDegMinSec, 240);
        }

        /// <summary>
        /// 各NumericUpDownの上下限を更新する
        /// </summary>
        private void updateNumericUpDownRange()
        {
            // The same minimum and maximum apply to both axes. Each limit goes through an
            // AngleConverter so that the degree, TotalSecond and MilliRadian controls each get it
            // in their own representation.
            var origin_offset_maximum = angleOption.OriginOffsetMaximum;
            var origin_offset_minimum = angleOption.OriginOffsetMinimum;
            var converter_maximum = new AngleConverter(origin_offset_maximum);
            var converter_minimum = new AngleConverter(origin_offset_minimum);
            // Casting a double to decimal throws OverflowException for NaN or for values outside
            // decimal's range, so these limits must be finite.
            this.numericOriginOffsetAngleX.Maximum = (decimal)converter_maximum.Angle;
            this.numericOriginOffsetAngleX.Minimum = (decimal)converter_minimum.Angle;
            this.numericOriginOffsetAngleY.Maximum = (decimal)converter_maximum.Angle;
            this.numericOriginOffsetAngleY.Minimum = (decimal)converter_minimum.Angle;
            this.numericOriginOffsetSecX.Maximum = (decimal)converter_maximum.TotalSecond;
            this.numericOriginOffsetSecX.Minimum = (decimal)converter_minimum.TotalSecond;
            this.numericOriginOffsetSecY.Maximum = (decimal)converter_maximum.TotalSecond;
            this.numericOriginOffsetSecY.Minimum = (decimal)converter_minimum.TotalSecond;
            this.numericOriginOffsetMilliRadianX.Maximum = (decimal)converter_maximum.MilliRadian;
            this.numericOriginOffsetMilliRadianX.Minimum = (decimal)converter_minimum.MilliRadian;
            this.numericOriginOffsetMilliRadianY.Maximum = (decimal)converter_maximum.MilliRadian;
            this.numericOriginOffsetMilliRadianY.Minimum = (decimal)converter_minimum.MilliRadian;

            var angleJudgementMaximum = angleOption.AngleJudgementMaximum;
            var angleJudgementConverter = new AngleConverter(angleJudgementMaximum);
            // Only upper limits are set for the judgement controls, each derived from
            // AngleJudgementMaximum through one converter.
            this.numericAngleJudgement.Maximum = (decimal)angleJudgementConverter.Angle;
            this.numericSecJudgement.Maximum = (decimal)angleJudgementConverter.TotalSecond;
            this.numericMilliRadianJudgement.Maximum = (decimal)angleJudgementConverter.MilliRadian;
        }
    }
}
