/*
 * Binds the controls of a displacement options panel to a DisplacementOption through WinForms data
 * bindings. initializeBindings adds the base bindings first. Only when the option is a
 * DisplacementOption does it go on to bind each section, passing length fields to helpers whose
 * Parse and Format handlers convert between the millimetre values the option holds and micrometres
 * on screen. updateLengthUnitControls sets precision, step, labels and limits for a unit, saving
 * and restoring option values around the limit change. changeControlFont and initializeToolTip
 * walk the control tree recursively; the tooltip walk reads bindings, so it finds any only after
 * initializeBindings has run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Valnemex.API.Library.Optics;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.Options.Common;
using Valnemex.Platform.Mathematics;

namespace Valnemex.MtoApplication.Options.Displacement
{
    public partial class PanelDisplacementOption : PanelMeasurementOptionBase
    {
        /// <summary>
        /// Binds the panel's controls to the option section by section. Length fields get handlers
        /// from initializeBindingEvent that read LengthUnit on every conversion, so they follow a
        /// unit change without being rebound.
        /// </summary>
        private void initializeBindings(MeasurementOptionBase option, SensorType sensorType)
        {
            // Base bindings are added before the type check. A non-displacement option therefore
            // still gets them, and the method then stops with the panel-specific controls left
            // unbound.
            base.InitializeBindings(option);
            var optionDirect = option as DisplacementOption;
            if (optionDirect is null)
            {
                return;
            }
            
            // 露光時間・フレームレート設定セクション
            AddBinding(numericExposureTime, optionDirect.BeamProfilerConfig, nameof(BeamProfilerConfig.ExposureTime))
                .Parse += new ConvertEventHandler((sender, e) =>
            {
                // Parse runs when the control pushes a value to the source. The NumericUpDown's
                // decimal is widened to double and passed through LimitToRange with
                // ExposureTimeRange. IsValueChange then compares it with the current ExposureTime,
                // and its out value, not the raw input, is what the binding stores.
                var limited = ((double)((decimal)e.Value)).LimitToRange(optionDirect.ExposureTimeRange);
                OptionsUtilities.IsValueChange(optionDirect.BeamProfilerConfig.ExposureTime, limited, out var limit,
                    "ExposureTime");
                e.Value = limit;
            });
            // A second control is bound to the same ExposureTime with an identical handler, so
            // both controls edit one property.
            AddBinding(numericExposureTime2, optionDirect.BeamProfilerConfig, nameof(BeamProfilerConfig.ExposureTime))
                .Parse += new ConvertEventHandler((sender, e) =>
            {
                var limited = ((double)((decimal)e.Value)).LimitToRange(optionDirect.ExposureTimeRange);
                OptionsUtilities.IsValueChange(optionDirect.BeamProfilerConfig.ExposureTime, limited, out var limit,
                    "ExposureTime");
                e.Value = limit;
            });
            // Frame rate takes the same path, with FrameRateRange as the range and the current
            // FrameRate as the value compared.
            AddBinding(numericFrameRate, optionDirect.BeamProfilerConfig, nameof(BeamProfilerConfig.FrameRate))
                .Parse += new ConvertEventHandler((sender, e) =>
            {
                var limited = ((double)((decimal)e.Value)).LimitToRange(optionDirect.FrameRateRange);
                OptionsUtilities.IsValueChange(optionDirect.BeamProfilerConfig.FrameRate, limited, out var limit,
                    "FrameRate");
                e.Value = limit;
            });
            // Second frame rate control, bound to the same property with the same handler.
            AddBinding(numericFrameRate2, optionDirect.BeamProfilerConfig, nameof(BeamProfilerConfig.FrameRate))
                .Parse += new ConvertEventHandler((sender, e) =>
            {
                var limited = ((double)((decimal)e.Value)).LimitToRange(optionDirect.FrameRateRange);
                OptionsUtilities.IsValueChange(optionDirect.BeamProfilerConfig.FrameRate, limited, out var limit,
                    "FrameRate");
                e.Value = limit;
            });
            AddBinding(checkBinningEnabled, optionDirect, nameof(DisplacementOption.BinningEnabled));

            // 変位量判定セクション
            initializeDisplacementJudgementBinding(optionDirect);

            // ピーク光量判定セクション
            AddBinding(checkPeakJudgement, optionDirect, nameof(DisplacementOption.PeakJudgementEnabled));
            AddBinding(numericPeakJudgement, optionDirect, nameof(DisplacementOption.PeakJudgementValue));

            // 原点補正セクション
            initializeCalibrationBinding(optionDirect);
            AddBinding(numericNoiseLevel, optionDirect, nameof(DisplacementOption.NoiseLevel));

            /* 
             *原点オフセットセクション
             */
            AddBinding(checkMovingAverage, optionDirect, nameof(DisplacementOption.MovingAverageEnabled));
            AddBinding(numericMovingAverage, optionDirect, nameof(DisplacementOption.MovingAverageNumber));
            // Only the X origin offset has a control here, and its value goes through unit
            // conversion.
            initializeOriginOffsetBinding(optionDirect);
            // 変位量算出方式
            AddBindingSelectedIndex<CentroidMethod>(comboBeamCentroid, optionDirect, nameof(DisplacementOption.CentroidMethod));

            //単位系
            AddBindingSelectedIndex<LengthUnit>(comboLengthUnit, optionDirect, nameof(DisplacementOption.LengthUnit));

            //ノイズ除去セクション
            AddBinding(checkDenoising, optionDirect, nameof(DisplacementOption.DenoisingEnabled));
            // Denoising is also bound in initializeThicknessBinding to a second pair of controls,
            // so both pairs share DenoisingEnabled and DenoisingThreshold.
            AddBinding(numericDenoisingThreshold, optionDirect, nameof(DisplacementOption.DenoisingThreshold));
            // Enabled follows DenoisingEnabled, so the threshold field can be edited only while
            // denoising is switched on.
            AddBindingEnabled(numericDenoisingThreshold, optionDirect, nameof(DisplacementOption.DenoisingEnabled));

            //マルチスポットセクション
            AddBindingSelectedIndex<DisplacementOrderType>(comboMultiSpotOrder, optionDirect,nameof(DisplacementOption.MultiSpotDisplacementOrderType));
            AddBinding(numericMultiSpotMaxCalculateCount, optionDirect,nameof(DisplacementOption.MultiSpotMaxCalculateCount));
            AddBinding(numericMultiSpotMinSpotArea, optionDirect, nameof(DisplacementOption.MultiSpotMinSpotArea));
            // The allowed range of the minimum spot area comes from option properties: the
            // control's Maximum and Minimum track MultiSpotMinSpotAreaMaximum and
            // MultiSpotMinSpotAreaMinimum.
            numericMultiSpotMinSpotArea.DataBindings.Add("Maximum", optionDirect, nameof(DisplacementOption.MultiSpotMinSpotAreaMaximum), false,
                DataSourceUpdateMode.OnPropertyChanged);
            numericMultiSpotMinSpotArea.DataBindings.Add("Minimum", optionDirect, nameof(DisplacementOption.MultiSpotMinSpotAreaMinimum), false,
                DataSourceUpdateMode.OnPropertyChanged);

            //Analysis
            //変位表示
            AddBinding(numericDecimalPointDisplacement, optionDirect, nameof(DisplacementOption.DecimalPointDisplacement));
            AddBinding(numericDecimalPointThickness, optionDirect, nameof(DisplacementOption.DecimalPointThickness));

            //出力設定
            //File
            AddBinding(textResultFilePath, optionDirect, nameof(DisplacementOption.ResultFilePath));
            AddBinding(checkImageOutput, optionDirect, nameof(DisplacementOption.IsImageFileOutput));
            AddBinding(checkRawOutput, optionDirect, nameof(DisplacementOption.IsRawFileOutput));
            AddBindingSelectedIndex<ImageColorType>(comboColorType, optionDirect, nameof(DisplacementOption.ImageColorType));
            AddBindingSelectedIndex<ImageFormatType>(comboFormatType, optionDirect, nameof(DisplacementOption.ImageFormatType));

            //画面表示
            AddBinding(numericDisplaySpotNumber, optionDirect, nameof(DisplacementOption.DisplaySpotNumber));
            AddBinding(checkVisibleDisplacement, optionDirect, nameof(DisplacementOption.IsVisibleDisplacement));
            AddBinding(checkVisibleThickness, optionDirect, nameof(DisplacementOption.IsVisibleThickness));
            AddBinding(checkVisibleTotalCount, optionDirect, nameof(DisplacementOption.IsVisibleTotalCount));
            AddBinding(checkVisiblePeak, optionDirect, nameof(DisplacementOption.IsVisiblePeak));
            AddBindingSelectedIndex<FontSizeType>(comboFontSizeDisplacement, optionDirect, nameof(DisplacementOption.FontSizeDisplacement));
            AddBindingSelectedIndex<FontSizeType>(comboFontSizeThickness, optionDirect, nameof(DisplacementOption.FontSizeThickness));
            AddBindingSelectedIndex<FontSizeType>(comboFontSizePower, optionDirect, nameof(DisplacementOption.FontSizePower));

            //Mask
            initializeMaskBinding(optionDirect);

            //Light
            AddBinding(numericLdPower, optionDirect, nameof(DisplacementOption.Ld2Power));
            checkBoxLdOutputEnable.DataBindings.Add("Checked", optionDirect,
                nameof(optionDirect.Ld2OutputEnable), false, DataSourceUpdateMode.OnPropertyChanged);
            // Enabled is bound to the LD driver config object, not to the option itself. The
            // output checkbox is therefore usable only while IsLdConnected is true. nameof yields
            // just the member name, which is looked up on LdDriverConfig.
            checkBoxLdOutputEnable.DataBindings.Add("Enabled", optionDirect.LdDriverConfig,
                nameof(optionDirect.LdDriverConfig.IsLdConnected), false, DataSourceUpdateMode.OnPropertyChanged);
            //LD調整範囲
            AddBinding(numericAutoLdPowerInitial, optionDirect,
                nameof(DisplacementOption.AutoLdPowerInitial));
            AddBinding(numericAutoLdPowerMax, optionDirect,
                nameof(DisplacementOption.AutoLdPowerMax));
            AddBinding(numericAutoLdPowerMin, optionDirect,
                nameof(DisplacementOption.AutoLdPowerMin));
            //Auto調整
            AddBinding(checkBoxAuto, optionDirect,
                nameof(DisplacementOption.LdAdjustmentEnabled));
            AddBinding(numericTargetValue, optionDirect,
                nameof(DisplacementOption.LdAdjustmentTargetValue));
            AddBinding(numericRange, optionDirect,
                nameof(DisplacementOption.LdAdjustmentTargetRange));
            AddBinding(numericReflectivity, optionDirect,
                nameof(DisplacementOption.LdAdjustmentReflectivity));
            //露光時間
            AddBinding(numericAutoExposureInitial, optionDirect,
                nameof(DisplacementOption.AutoExposureInitial));
            AddBinding(numericAutoExposureMax, optionDirect,
                nameof(DisplacementOption.AutoExposureMax));
            AddBinding(numericAutoExposureMin, optionDirect,
                nameof(DisplacementOption.AutoExposureMin));

            //Ld点滅
            checkBoxLdBlink.DataBindings.Add("Checked", optionDirect, nameof(DisplacementOption.LdBlinkEnable),
                false, DataSourceUpdateMode.OnPropertyChanged);
            // The group box is enabled only while IsEnableLdBlink is true. WinForms disables every
            // child of a disabled container, so the whole blink group locks together.
            groupBoxLdBlink.DataBindings.Add("Enabled", optionDirect, nameof(DisplacementOption.IsEnableLdBlink),
                false, DataSourceUpdateMode.OnPropertyChanged);
            AddBinding(numericTriggerPeriod, optionDirect, nameof(DisplacementOption.LdBlinkTriggerPeriod));
            // Two checkboxes share TriggerMode.
            AddBinding(checkBoxTriggerMode, optionDirect, nameof(DisplacementOption.TriggerMode));
            AddBinding(checkBoxTriggerMode2, optionDirect, nameof(DisplacementOption.TriggerMode));

            //測定データ補間
            AddBinding(checkSubstitutionEnabled, optionDirect, nameof(DisplacementOption.SubstitutionEnabled));
            AddBinding(numericSubstitutionAngleX, optionDirect, nameof(DisplacementOption.SubstitutionAngleX));
            AddBinding(numericSubstitutionAngleY, optionDirect, nameof(DisplacementOption.SubstitutionAngleY));
            // The title label, value field and unit label of both substitution angles are enabled
            // only while SubstitutionEnabled is true.
            AddBindingEnabled(labelTitleSubstitutionAngleX, optionDirect,
                nameof(DisplacementOption.SubstitutionEnabled));
            AddBindingEnabled(numericSubstitutionAngleX, optionDirect,
                nameof(DisplacementOption.SubstitutionEnabled));
            AddBindingEnabled(labelUnitSubstitutionAngleX, optionDirect,
                nameof(DisplacementOption.SubstitutionEnabled));
            AddBindingEnabled(labelTitleSubstitutionAngleY, optionDirect,
                nameof(DisplacementOption.SubstitutionEnabled));
            AddBindingEnabled(numericSubstitutionAngleY, optionDirect,
                nameof(DisplacementOption.SubstitutionEnabled));
            AddBindingEnabled(labelUnitSubstitutionAngleY, optionDirect,
                nameof(DisplacementOption.SubstitutionEnabled));

            // 厚み測定
            initializeThicknessBinding(optionDirect);
        }
        
        #region DataBind用初期化メソッド

        /// <summary>
        /// 原点オフセットセクションBinding用初期化メソッド
        /// </summary>
        private void initializeOriginOffsetBinding(DisplacementOption displacementOption)
        {
            // AddBinding returns the Binding so the unit conversion handlers can be attached to
            // it.
            var originOffsetXBinding = AddBinding(numericOriginOffsetX, displacementOption, nameof(DisplacementOption.OriginOffsetX));
            initializeBindingEvent(originOffsetXBinding, displacementOption, numericOriginOffsetX);
        }

        /// <summary>
        /// Binds the judgement flag and its two limits, and enables both limit fields only while
        /// the flag is set. The limits are lengths, so they get the unit conversion handlers.
        /// </summary>
        private void initializeDisplacementJudgementBinding(DisplacementOption displacementOption)
        {
            //変異量判定セクション
            AddBinding(checkDisplacementJudgement, displacementOption,
                nameof(DisplacementOption.DisplacementJudgementEnabled));

            //max 
            var maximumBinding = AddBinding(numericDisplacementJudgementMaximum, displacementOption,
                nameof(DisplacementOption.DisplacementJudgementMaximum));

            //min
            var minimumBinding = AddBinding(numericDisplacementJudgementMinimum, displacementOption,
                nameof(DisplacementOption.DisplacementJudgementMinimum));

            AddBindingEnabled(numericDisplacementJudgementMaximum, displacementOption,
                nameof(DisplacementOption.DisplacementJudgementEnabled));
            AddBindingEnabled(numericDisplacementJudgementMinimum, displacementOption,
                nameof(DisplacementOption.DisplacementJudgementEnabled));

            // Each limit binding gets its own handlers, with its own control passed in, so Format
            // caps against that control's Maximum.
            initializeBindingEvent(maximumBinding, displacementOption, numericDisplacementJudgementMaximum);
            initializeBindingEvent(minimumBinding, displacementOption, numericDisplacementJudgementMinimum);
        }

        /// <summary>
        /// Mask初期化
        /// </summary>
        private void initializeMaskBinding(DisplacementOption displacementOption)
        {
            // Each mask position has a title label, a value field and a unit label, all enabled by
            // MaskEnabled. The position values are lengths and go through unit conversion.
            AddBinding(checkMaskEnabled, displacementOption, nameof(DisplacementOption.MaskEnabled));
            AddBindingEnabled(labelTitleMaskPosition1, displacementOption, nameof(DisplacementOption.MaskEnabled));
            AddBindingEnabled(numericMaskPosition1, displacementOption, nameof(DisplacementOption.MaskEnabled));
            AddBindingEnabled(labelUnitMaskPosition1, displacementOption, nameof(DisplacementOption.MaskEnabled));
            var maskPosition1Binding = AddBinding(numericMaskPosition1, displacementOption,
                nameof(DisplacementOption.MaskPosition1));
            initializeBindingEvent(maskPosition1Binding, displacementOption, numericMaskPosition1);
            AddBindingEnabled(labelTitleMaskPosition2, displacementOption, nameof(DisplacementOption.MaskEnabled));
            AddBindingEnabled(numericMaskPosition2, displacementOption, nameof(DisplacementOption.MaskEnabled));
            AddBindingEnabled(labelUnitMaskPosition2, displacementOption, nameof(DisplacementOption.MaskEnabled));
            var maskPosition2Binding = AddBinding(numericMaskPosition2, displacementOption,
                nameof(DisplacementOption.MaskPosition2));
            initializeBindingEvent(maskPosition2Binding, displacementOption, numericMaskPosition2);
        }

        /// <summary>
        /// 厚み測定Bindingの初期化
        /// </summary>
        private void initializeThicknessBinding(DisplacementOption displacementOption)
        {
            // 有効・無効
            AddBinding(checkThicknessEnabled, displacementOption, nameof(DisplacementOption.ThicknessEnabled));
            // 媒質2の屈折率
            AddBinding(numericRefractiveIndexOfLayer2, displacementOption, nameof(DisplacementOption.RefractiveIndexOfLayer2));
            // 媒質1の屈折率ラベル
            var refractiveIndexOfLayer1Binding = AddBinding(labelRefractiveIndexOfLayer1, displacementOption, nameof(DisplacementOption.RefractiveIndexOfLayer1));
            // 媒質3の屈折率ラベル
            var refractiveIndexOfLayer3Binding = AddBinding(labelRefractiveIndexOfLayer3, displacementOption, nameof(DisplacementOption.RefractiveIndexOfLayer3));
            // Both refractive index labels share one Format handler. It shows their values with
            // the same number of decimals as the editable layer 2 field.
            refractiveIndexOfLayer1Binding.Format += bindingRefractiveIndex_Format;
            refractiveIndexOfLayer3Binding.Format += bindingRefractiveIndex_Format;
            // デフォルト設定・Enable設定
            // 媒質1
            AddBindingEnabled(labelTitleRefractiveIndexOfLayer1, displacementOption, nameof(DisplacementOption.ThicknessEnabled));
            AddBindingEnabled(labelRefractiveIndexOfLayer1, displacementOption, nameof(DisplacementOption.ThicknessEnabled));
            AddBindingEnabled(labelUnitRefractiveIndexOfLayer1, displacementOption, nameof(DisplacementOption.ThicknessEnabled));
            // 媒質2
            AddBindingEnabled(labelTitleRefractiveIndexOfLayer2, displacementOption, nameof(DisplacementOption.ThicknessEnabled));
            AddBindingEnabled(numericRefractiveIndexOfLayer2, displacementOption, nameof(DisplacementOption.ThicknessEnabled));
            AddBindingEnabled(labelUnitRefractiveIndexOfLayer2, displacementOption, nameof(DisplacementOption.ThicknessEnabled));
            // 媒質3
            AddBindingEnabled(labelTitleRefractiveIndexOfLayer3, displacementOption, nameof(DisplacementOption.ThicknessEnabled));
            AddBindingEnabled(labelRefractiveIndexOfLayer3, displacementOption, nameof(DisplacementOption.ThicknessEnabled));
            AddBindingEnabled(labelUnitRefractiveIndexOfLayer3, displacementOption, nameof(DisplacementOption.ThicknessEnabled));
            // ノイズ除去
            AddBinding(checkThicknessDenoisingEnabled, displacementOption, nameof(DisplacementOption.DenoisingEnabled));
            // Same DenoisingEnabled and DenoisingThreshold as the denoising section, bound to this
            // section's own controls.
            AddBinding(numericThicknessDenoisingThreshold, displacementOption, nameof(DisplacementOption.DenoisingThreshold));
            AddBindingEnabled(numericThicknessDenoisingThreshold, displacementOption, nameof(DisplacementOption.DenoisingEnabled));
        }
        
        #endregion
        
        #region Binding設定用メソッド
        /// <summary>
        /// Bindingに設定したイベントを初期化
        /// </summary>
        /// <param name="binding">Binding</param>
        /// <param name="numeric">Numericコントロール</param>
        private void initializeBindingEvent(Binding binding, DisplacementOption displacementOption,
            NumericUpDown numeric)
        {
            // Parse, control to source. In micrometre mode the decimal is turned into a double in
            // millimetres with MicroToMili. In millimetre mode it passes unchanged, so the option
            // holds millimetres either way. LengthUnit is read on each call, not captured when the
            // binding is made.
            binding.Parse += (sender, e) =>
            {
                e.Value = (displacementOption.LengthUnit == LengthUnit.Micrometer)
                    ? ((double)((decimal)e.Value)).MicroToMili()
                    : e.Value;
            };
            // Format, source to control. The stored value is cast to double and converted to
            // micrometres when that unit is selected.
            binding.Format += (sender, e) =>
            {
                double value = (displacementOption.LengthUnit == LengthUnit.Micrometer)
                    ? ((double)e.Value).MiliToMicro()
                    : (double)e.Value;
                // The result is capped at the control's current Maximum before becoming a decimal,
                // because a NumericUpDown throws when Value is set above Maximum.
                e.Value = (decimal)Math.Min(value, (double)numeric.Maximum);
            };
        }
        /// <summary>
        /// 屈折率ラベル用のフォーマット変換
        /// </summary>
        private void bindingRefractiveIndex_Format(object sender, ConvertEventArgs e)
        {
            // Builds a custom numeric format from the layer 2 field's DecimalPlaces. Zero places
            // gives "0", so 1.2 shows as "1"; three places gives "0.000", so 1.2 shows as "1.200".
            string fmt = "0";
            if (numericRefractiveIndexOfLayer2.DecimalPlaces > 0)
            {
                fmt = "0." + new string('0', (numericRefractiveIndexOfLayer2.DecimalPlaces));
            }
            // The format string is rebuilt on every Format call, so a later change to
            // DecimalPlaces applies the next time the labels are formatted.
            e.Value = string.Format("{0:" + fmt + "}", e.Value);
        }
        #endregion

        #region フォント設定
        /// <summary>
        /// 指定コントロールを再帰的にフォント設定をかける
        /// </summary>
        [System.Runtime.Versioning.SupportedOSPlatform("windows")]
        private void changeControlFont(Control.ControlCollection controls)
        {
            // Control properties must be changed on the UI thread. A call from another thread is
            // re-run there through Invoke, and the current call returns.
            if (InvokeRequired)
            {
                Invoke(() => changeControlFont(controls));
                return;
            }
            foreach (Control control in controls)
            {
                // GroupBoxは下線付き、それ以外は下線を解除
                if (control is GroupBox)
                {
                    // Font here is the panel's own font, so group boxes take the panel's family
                    // and size plus underline, whatever font they had before.
                    control.Font = new Font(Font, FontStyle.Underline);
                }
                else
                {
                    // Other controls are changed only when underlined. They then get the panel's
                    // font with their own style minus Underline, so bold or italic stays but
                    // family and size become the panel's. Controls that are not underlined keep
                    // their font.
                    if (control.Font.Style.HasFlag(FontStyle.Underline))
                    {
                        // 下線解除
                        control.Font = new Font(Font, (control.Font.Style & ~FontStyle.Underline));
                    }
                }
                // Recursion also reaches the children of group boxes and other containers.
                if (control.HasChildren)
                {
                    changeControlFont(control.Controls);
                }
            }
        }
        #endregion

        #region 校正設定用メソッド

        /// <summary>
        /// キャリブレーション私用のデータバインド
        /// </summary>
        /// <param name="optionDirect"></param>
        private void initializeCalibrationBinding(DisplacementOption optionDirect)
        {
            // Value and Maximum are bound for X. Both axes use CalibrationMaximum as their upper
            // limit.
            numericCalibrationX.DataBindings.Add("Value", optionDirect, nameof(optionDirect.CalibrationX), false,
                DataSourceUpdateMode.OnPropertyChanged);
            numericCalibrationX.DataBindings.Add("Maximum", optionDirect, nameof(optionDirect.CalibrationMaximum),
                false, DataSourceUpdateMode.OnPropertyChanged);
            // Parse runs before the binding writes the new X to the source, so CalibrationY read
            // here is still the stored value. The handler passes the pair to ZeroDegCalibration.XY
            // and leaves e.Value untouched, so CalibrationX is then written as usual.
            numericCalibrationX.DataBindings["Value"]!.Parse += (sender, e) =>
            {
                optionDirect.ZeroDegCalibration.XY((double)((decimal)e.Value), optionDirect.CalibrationY);
            };
            numericCalibrationY.DataBindings.Add("Value", optionDirect, nameof(optionDirect.CalibrationY), false,
                DataSourceUpdateMode.OnPropertyChanged);
            numericCalibrationY.DataBindings.Add("Maximum", optionDirect, nameof(optionDirect.CalibrationMaximum),
                false, DataSourceUpdateMode.OnPropertyChanged);
            // Mirror of the X handler: the new Y is paired with the stored CalibrationX.
            numericCalibrationY.DataBindings["Value"]!.Parse += (sender, e) =>
            {
                optionDirect.ZeroDegCalibration.XY(optionDirect.CalibrationX, ((double)((decimal)e.Value)));
            };
        }        
        #endregion
        #region ToolTip設定

        /// <summary>
        /// 指定コントロールを再帰的にToolTip設定
        /// </summary>
        private void initializeToolTip(Control.ControlCollection controls)
        {
            // Children are visited before the control's own bindings are read.
            foreach (Control control in controls)
            {
                // 子要素にToolTip設定
                if (control.HasChildren)
                {
                    initializeToolTip(control.Controls);
                }
                // Valueが設定されていない場合
                if (control.DataBindings.Count == 0)
                {
                    // Controls with no bindings get no tooltip.
                    continue;
                }
                // Each value binding is looked up in toolTipCaptions by its BindingMember, so the
                // caption depends on the option property edited. For example, both controls bound
                // to ExposureTime get the same caption.
                foreach (Binding binding in control.DataBindings)
                {
                    // Enabled bindings are skipped, so a field bound both to a value and to an
                    // enabling flag takes its caption from the value member, not the flag.
                    if (control != binding.Control ||
                        binding.PropertyName == nameof(Control.Enabled)) //Enableの場合をスルー
                    {
                        continue;
                    }
                    // BindingMemberで設定コントロールを検索する
                    if (!toolTipCaptions.ContainsKey(binding.BindingMemberInfo.BindingMember))
                    {
                        continue;
                    }
                    // 説明がない場合
                    if (!toolTipCaptions.ContainsKey(binding.BindingMemberInfo.BindingMember))
                    {
                        return;
                    }
                    // 一致したらToolTip付与
                    toolTipDisplacement.SetToolTip(control, toolTipCaptions[binding.BindingMemberInfo.BindingMember]);
                }
            }
        }
        #endregion

        #region Unit
        /// <summary>
        /// LengthUnitに合わせてコントロールを変更
        /// </summary>
        /// <param name="lengthUnit">変更後のLengthUnit</param>
        private void updateLengthUnitControls(LengthUnit lengthUnit)
        {
            // Millimetres get 4 decimal places and a step of 0.0001, since decimal(1,0,0,false,4)
            // is 1 with scale 4. Micrometres get 1 place and a step of 0.1.
            var decimalPlaces = lengthUnit == LengthUnit.Millimeter ? 4 : 1;
            var increment = lengthUnit == LengthUnit.Millimeter ? new decimal(1, 0, 0, false, 4) : new decimal(1, 0, 0, false, 1);
            // Only the controls listed in uniqueOperationUnitControls get the new precision and
            // step.
            foreach (var operationUnitControl in uniqueOperationUnitControls)
            {
                operationUnitControl.DecimalPlaces = decimalPlaces;
                operationUnitControl.Increment = increment;
            }
            // 表記の更新
            MtoApplicationUtilities.UpdateLengthUnitLabelControls(unitLabelControls, lengthUnit);
            // 上下限値の更新
            updateNumericLengthLimit(lengthUnit);
        }

        /// <summary>
        /// 上下限のNumericUpDownの値更新
        /// </summary>
        /// <param name="lengthUnit">変更するLengthUnit</param>
        private void updateNumericLengthLimit(LengthUnit lengthUnit)
        {
            // 設定項目の値が変更されないように一時保存しておく
            var originOffsetX = displacementOption.OriginOffsetX;
            // Changing a NumericUpDown's Maximum or Minimum moves its Value into the new range.
            // With OnPropertyChanged bindings, that moved value can flow back into the option, so
            // the six values are saved first and restored afterwards.
            var originOffsetY = displacementOption.OriginOffsetY;
            var judgeMax = displacementOption.DisplacementJudgementMaximum;
            var judgeMin = displacementOption.DisplacementJudgementMinimum;
            var mask1 = displacementOption.MaskPosition1;
            var mask2 = displacementOption.MaskPosition2;
            // 上下限値更新
            var limit = numericLengthLimit;
            // numericLengthLimit is held in millimetres and converted for micrometre mode. Each
            // listed field then gets the symmetric range from -limit to limit.
            if (lengthUnit == LengthUnit.Micrometer)
            {
                limit = limit.MiliToMicro();
            }
            numericOriginOffsetX.Maximum = limit;
            numericOriginOffsetX.Minimum = -limit;
            numericDisplacementJudgementMaximum.Maximum = limit;
            numericDisplacementJudgementMaximum.Minimum = -limit;
            numericDisplacementJudgementMinimum.Maximum = limit;
            numericDisplacementJudgementMinimum.Minimum = -limit;
            numericMaskPosition1.Maximum = limit;
            numericMaskPosition1.Minimum = -limit;
            numericMaskPosition2.Maximum = limit;
            numericMaskPosition2.Minimum = -limit;
            // 値設定
            displacementOption.OriginOffsetX = originOffsetX;
            displacementOption.OriginOffsetY = originOffsetY;
            displacementOption.DisplacementJudgementMaximum = judgeMax;
            displacementOption.DisplacementJudgementMinimum = judgeMin;
            displacementOption.MaskPosition1 = mask1;
            displacementOption.MaskPosition2 = mask2;
        }
        #endregion
    }
}
