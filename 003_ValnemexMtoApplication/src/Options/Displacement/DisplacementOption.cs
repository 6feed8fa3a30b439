/*
 * Holds the serializable settings for displacement measurement on top of MeasurementOptionBase.
 * These include the judgement limits, display formatting, the position mask, the multi-spot order,
 * the substitution angles, the thickness-layer refractive indices and the LD blink control. Most
 * setters store a value and raise PropertyChanged only when it differs, sometimes after
 * OptionsUtilities.IsValueChange supplies the value to keep. Mask positions are kept twice:
 * relative to the X origin offset, and as absolute values from which they are recomputed when that
 * offset changes. LD blink settings write through to the LdDriverConfig passed in and reshape
 * ExposureTimeRange, and OnDeserializingMethod restores defaults before stored members are read
 * back.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using Valnemex.API.Library.Autocollimator;
using Valnemex.API.Library.Device;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.Options.Displacement
{
    #region メインオプションデータ(DisplacementOption)
    /// <summary>
    /// DisplacementOptionDataクラス
    /// </summary>
    [Obfuscation(Exclude = true)]   //データはそのままシリアライズしているので、Obfuscationから除外する
    [DataContract]
    public class DisplacementOption : MeasurementOptionBase
    {
        // 雑音値
        private int noiseLevel = 0;

        // 変位判定
        private bool displacementJudgementEnabled = false;          // 変位判定の有効/ 無効
        /// <summary>
        /// The judgement limits are stored independently; nothing in this class checks that the
        /// minimum stays below the maximum.
        /// </summary>
        private double displacementJudgementMinimum = 0.0;          // 変位判定-下限値
        private double displacementJudgementMaximum = 0.0;          // 変位判定-上限値
        private LengthUnit lengthUnit = Options.LengthUnit.Millimeter;         // 単位切り替えの単位

        // 倍率（Display)
        private int decimalPointDisplacement = DecimalPointDefault;
        /// <summary>
        /// Digit counts used when displacement and thickness values are shown; both start at the
        /// base class default.
        /// </summary>
        private int decimalPointThickness = DecimalPointDefault;
        private bool isVisibleDisplacement = true;
        private bool isVisibleThickness = true;

        /// <summary>フォントサイズ(変位量)</summary>
        private FontSizeType fontSizeDisplacement = MeasurementOptionBase.fontSizeDefault;
        /// <summary>フォントサイズ(厚み表示)</summary>
        private FontSizeType fontSizeThickness = MeasurementOptionBase.fontSizeDefault;

        // Position Mask
        private bool maskEnabled = false;
        /// <summary>
        /// Mask positions as the user sees them, measured relative to the current X origin offset.
        /// </summary>
        private double maskPosition1 = 0.0;
        private double maskPosition2 = 0.0;
        /// <summary>
        /// The same mask positions plus the origin offset at the time they were set, so the visible
        /// positions can be recomputed when the offset moves.
        /// </summary>
        private double originalMaskPosition1 = 0.0;
        private double originalMaskPosition2 = 0.0;
        /// <summary>
        /// Rounding digits for the two mask positions, filled from OptionsUtilities.DecimalPlaces
        /// in the constructor.
        /// </summary>
        private int decimalPlaceMaskPosition1 = 0;
        private int decimalPlaceMaskPosition2 = 0;
        /// <summary>
        /// Not a data member; it is reset to true on deserialization and reported through
        /// DisplacementViewModeChanged instead of PropertyChanged.
        /// </summary>
        private bool isDisplacementViewMode = true;
        public event EventHandler<bool> DisplacementViewModeChanged;

        // MultiSpot
        private DisplacementOrderType displacementOrderType = DisplacementOrderType.Near;

        // ビームプロファイルスライスLD点滅
        private bool isEnableLdBlink = false;

        // 代入変位
        /// <summary>代入変位（有効/無効）</summary>
        private bool substitutionEnabled = false;
        /// <summary>代入変位（X軸）</summary>
        private double substitutionAngleX = 0.0;
        /// <summary>代入変位（Y軸）</summary>
        private double substitutionAngleY = 0.0;

        // 厚み測定モード
        private bool thicknessEnabled = false;

        /// <summary>
        /// Subtracted from the LD trigger period to get the exposure time bound while blinking is
        /// on, for example a period of 100 gives 91 ms.
        /// </summary>
        const double exposureTimeMargin = 9.0; // ms

        /// <summary>屈折率の値(基準)</summary>
        private double refractiveIndexOfLayer1 = refractiveIndexDefault;
        /// <summary>
        /// Only layer 2 can be set and serialized; layers 1 and 3 keep the default of 1.0.
        /// </summary>
        private double refractiveIndexOfLayer2 = refractiveIndexDefault;
        private double refractiveIndexOfLayer3 = refractiveIndexDefault;

        /// <summary>
        /// The base call uses null-propagation, so a null deviceInformation or missing
        /// LacCalibration passes a null image size instead of throwing.
        /// </summary>
        public DisplacementOption(string appId ,SynchronizationContext synchronizationContext, DeviceInformation deviceInformation, OptionCode optionCode ,LdDriverConfig ldDriverConfig)
            : base(appId ,deviceInformation?.LacCalibration?.ImageSize, synchronizationContext, deviceInformation, optionCode)
        {
            // Kept for the LdBlink properties; it may be null, and those properties then fall back
            // to fixed results.
            this.ldDriverConfig = ldDriverConfig;
            calibration = new PointD(CalibrationValueDefault, CalibrationValueDefault);
            originalCalibration = new PointD(CalibrationValueDefault, CalibrationValueDefault);
            displacementJudgementEnabled = false;
            displacementJudgementMinimum = 0.0;
            displacementJudgementMaximum = 0.0;
            maskEnabled = false;
            maskPosition1 = 0.0;
            maskPosition2 = 0.0;
            originalMaskPosition1 = 0.0;
            originalMaskPosition2 = 0.0;
            this.decimalPlaceMaskPosition1 = 0;
            this.decimalPlaceMaskPosition2 = 0;
            // Missing keys leave the rounding digits as the TryGetValue result, so mask rounding
            // depends on these dictionary entries.
            OptionsUtilities.DecimalPlaces.TryGetValue("MaskPosition1", out this.decimalPlaceMaskPosition1);
            OptionsUtilities.DecimalPlaces.TryGetValue("MaskPosition2", out this.decimalPlaceMaskPosition2);
            lengthUnit = Options.LengthUnit.Millimeter;
            decimalPointDisplacement = DecimalPointDefault;
            decimalPointThickness = DecimalPointDefault;
            isVisibleDisplacement = true;
            isVisibleThickness = true;
            fontSizeDisplacement = MeasurementOptionBase.fontSizeDefault;
            fontSizeThickness = MeasurementOptionBase.fontSizeDefault;
            displacementOrderType = DisplacementOrderType.Near;
            // Auto aperture is forced off here, and the handler below keeps it off afterwards.
            beamProfilerConfig.AutoApertureEnabled = false;
            substitutionEnabled = false;
            substitutionAngleX = 0.0;
            substitutionAngleY = 0.0;
            thicknessEnabled = false;
            refractiveIndexOfLayer1 = refractiveIndexDefault;
            refractiveIndexOfLayer2 = refractiveIndexDefault;
            refractiveIndexOfLayer3 = refractiveIndexDefault;

            // Any attempt to switch auto aperture on is reverted at once. If the reset raises the
            // event again, the value is then false, so the handler does nothing more.
            beamProfilerConfig.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(beamProfilerConfig.AutoApertureEnabled))
                {
                    if (beamProfilerConfig.AutoApertureEnabled)
                    {
                        beamProfilerConfig.AutoApertureEnabled = false;
                    }
                }
            };
            // Keeps the relative mask positions tied to the absolute ones when the X origin offset
            // changes, but only while the mask is enabled. Example: with the absolute position at
            // 7.0 and the offset moving to 3.0, MaskPosition1 becomes 4.0.
            PropertyChanged += (sender, e) =>
             {
                 if (e.PropertyName == nameof(OriginOffsetX))
                 {
                     if (maskEnabled)
                     {
                         // The fields are written directly rather than through the setters, so the
                         // absolute positions are not recomputed from the new offset.
                         maskPosition1 = Math.Round(originalMaskPosition1 - originOffset.X, decimalPlaceMaskPosition1);
                         maskPosition2 = Math.Round(originalMaskPosition2 - originOffset.X, decimalPlaceMaskPosition2);

                         OnPropertyChanged(nameof(MaskPosition1));
                         OnPropertyChanged(nameof(MaskPosition2));
                     }
                 }
             };
            isEnableLdBlink = false;
        }

        /// <summary>
        /// Adaptive calibration is hidden by default for this option.
        /// </summary>
        internal override bool IsAdaptiveCalVisibleDefault
        {
            get
            {
                //false for AutoCal removed
                return false;
            }
        }

        /// <summary>
        /// Default field-of-view calibration for both axes, used by the constructor and by
        /// deserialization.
        /// </summary>
        internal override double CalibrationValueDefault
        {
            get
            {
                return 3.45;
            }
        }

        #region DataMember

        internal override bool RoiEnabledDefault
        {
            get
            {
                return false;
            }
        }

        internal override string ResultNameDefault
        {
            get
            {
                return "DisplacementResult";
            }
        }

        /// <summary>
        /// Shared default for all three layer refractive indices.
        /// </summary>
        private static double refractiveIndexDefault
        {
            get
            {
                return 1.0;
            }
        }

        #region 変位判定
        [DataMember]
        public bool DisplacementJudgementEnabled
        {
            get
            {
                return this.displacementJudgementEnabled;
            }

            set
            {
                if (this.displacementJudgementEnabled != value)
                {
                    this.displacementJudgementEnabled = value;
                    OnPropertyChanged("DisplacementJudgementEnabled");
                }
            }
        }

        [DataMember]
        public double DisplacementJudgementMinimum
        {
            get
            {
                return this.displacementJudgementMinimum;
            }

            set
            {
                double newValue = 0.0;
                // The stored value is the one IsValueChange gives back through newValue, which
                // need not equal the value passed in; nothing changes when it returns false.
                if (OptionsUtilities.IsValueChange(displacementJudgementMinimum, value, out newValue, "DisplacementJudgementMinimum"))
                {
                    this.displacementJudgementMinimum = newValue;
                    OnPropertyChanged("DisplacementJudgementMinimum");
                }
            }
        }

        [DataMember]
        public double DisplacementJudgementMaximum
        {
            get
            {
                return this.displacementJudgementMaximum;
            }

            set
            {
                double newValue = 0.0;
                if (OptionsUtilities.IsValueChange(displacementJudgementMaximum, value, out newValue, "DisplacementJudgementMaximum"))
                {
                    this.displacementJudgementMaximum = newValue;
                    OnPropertyChanged("DisplacementJudgementMaximum");
                }
            }
        }

        #region MultiSpot Analysis
        /// <summary>
        /// Selects which spot is taken in multi-spot analysis; it starts as Near.
        /// </summary>
        [DataMember]
        public DisplacementOrderType MultiSpotDisplacementOrderType
        {
            get
            {
                return displacementOrderType;
            }

            set
            {
                if (displacementOrderType != value)
                {
                    displacementOrderType = value;
                    OnPropertyChanged("MultiSpotDisplacementOrderType");
                }
            }
        }
        #endregion

        #endregion

        #region キャリブレーション　視野幅プロパティ

        [DataMember]
        public override double CalibrationX
        {
            get
            {
                return calibration.X;
            }
            set
            {
                if (calibration.X != value)
                {
                    calibration.X = value;
                    // The unbinned calibration is kept alongside the binned one. Example: with
                    // BinningValue 2, setting 6.9 stores 3.45 as the original.
                    originalCalibration.X = value / BinningValue;
                    OnPropertyChanged("CalibrationX");
                }
            }
        }

        #endregion

        #region キャリブレーション　原点オフセットプロパティ

        [DataMember]
        public override double OriginOffsetX
        {
            get
            {
                return base.OriginOffsetX;
            }
            set
            {
                // Passes straight through to the base, but it is declared here as a data member;
                // changes raise the OriginOffsetX notification that drives the mask handler in the
                // constructor.
                base.OriginOffsetX = value;
            }
        }

        /// <summary>
        /// Y has no origin offset in this option: the getter always returns 0.0 and the setter
        /// discards its value, including values read back during deserialization.
        /// </summary>
        [DataMember]
        public override double OriginOffsetY
        {
            get
            {
                return 0.0;
            }
            set
            {

            }
        }
        #endregion

        #region キャリブレーション　視野高さプロパティ

        [DataMember]
        public override double CalibrationY
        {
            get
            {
                return calibration.Y;
            }
            set
            {
                if (calibration.Y != value)
                {
                    calibration.Y = value;
                    // Same binning relation as CalibrationX, for the Y axis.
                    originalCalibration.Y = value / BinningValue;
                    OnPropertyChanged("CalibrationY");
                }
            }
        }

        #endregion

        #region 雑音除去プロパティ

        [DataMember]
        public int NoiseLevel
        {
            get
            {
                return this.noiseLevel;
            }

            set
            {
                if (this.noiseLevel != value)
                {
                    this.noiseLevel = value;
                    OnPropertyChanged("NoiseLevel");
                }
            }
        }

        #endregion

        #region 単位

        [DataMember]
        public LengthUnit LengthUnit
        {
            get
            {
                return lengthUnit;
            }

            set
            {
                if (lengthUnit != value)
                {
                    lengthUnit = value;
                    OnPropertyChanged("LengthUnit");
                }
            }
        }

        #endregion

        public override double ExposureTime
        {
            get
            {
                
                    // Exposure time lives in beamProfilerConfig and is not a data member of this
                    // class.
                    return this.beamProfilerConfig.ExposureTime;
            }

            set
            {
                double m_value;
                // IsValueChange decides whether to accept the value and provides the value to
                // store in the beam profiler config.
                if (OptionsUtilities.IsValueChange(beamProfilerConfig.ExposureTime, value, out m_value, "ExposureTime"))
                {
                    beamProfilerConfig.ExposureTime = m_value;
                    OnPropertyChanged("ExposureTime");
                }

            }
        }

        #region 表示倍率

        [DataMember]
        public int DecimalPointDisplacement
        {
            get
            {
                return this.decimalPointDisplacement;
            }

            set
            {
                if (this.decimalPointDisplacement != value)
                {
                    this.decimalPointDisplacement = value;
                    OnPropertyChanged("DecimalPointDisplacement");
                }
            }
        }

        [DataMember]
        public int DecimalPointThickness
        {
            get
            {
                return this.decimalPointThickness;
            }

            set
            {
                if (this.decimalPointThickness != value)
                {
                    this.decimalPointThickness = value;
                    OnPropertyChanged("DecimalPointThickness");
                }
            }
        }

        /// <summary>
        /// Visibility flags for the displacement and thickness readouts; both default to true.
        /// </summary>
        [DataMember]
        public bool IsVisibleDisplacement
        {
            get
            {
                return this.isVisibleDisplacement;
            }

            set
            {
                if (this.isVisibleDisplacement != value)
                {
                    this.isVisibleDisplacement = value;
                    OnPropertyChanged("IsVisibleDisplacement");
                }
            }
        }

        [DataMember]
        public bool IsVisibleThickness
        {
            get
            {
                return this.isVisibleThickness;
            }

            set
            {
                if (this.isVisibleThickness != value)
                {
                    this.isVisibleThickness = value;
                    OnPropertyChanged("IsVisibleThickness");
                }
            }
        }
        #endregion

        /// <summary>
        /// フォントサイズ(変位量)
        /// </summary>
        [DataMember]
        public FontSizeType FontSizeDisplacement
        {
            get { return this.fontSizeDisplacement; }
            set
            {
                if (this.fontSizeDisplacement != value)
                {
                    this.fontSizeDisplacement = value;
                    OnPropertyChanged(nameof(FontSizeDisplacement));
                }
            }
        }

        /// <summary>
        /// フォントサイズ(厚み表示)
        /// </summary>
        [DataMember]
        public FontSizeType FontSizeThickness
        {
            get { return this.fontSizeThickness; }
            set
            {
                if (this.fontSizeThickness != value)
                {
                    this.fontSizeThickness = value;
                    OnPropertyChanged(nameof(FontSizeThickness));
                }
            }
        }

        #region Position Mask
        [DataMember]
        public bool MaskEnabled
        {
            get
            {
                return maskEnabled;
            }
            set
            {
                if (maskEnabled != value)
                {
                    maskEnabled = value;
                    OnPropertyChanged("MaskEnabled");
                }
            }
        }

        /// <summary>
        /// Setting a visible position also stores its absolute form. Example: with origin offset X
        /// of 2.0, setting 5.0 stores 7.0 as the absolute position.
        /// </summary>
        [DataMember]
        public double MaskPosition1
        {
            get
            {
                return maskPosition1;
            }
            set
            {
                double newValue;
                if (OptionsUtilities.IsValueChange(maskPosition1, value, out newValue, nameof(MaskPosition1)))
                {
                    // Rounded with the same digit count that the offset handler uses, so repeated
                    // offset changes do not pile up rounding differences.
                    originalMaskPosition1 = Math.Round(newValue + originOffset.X, decimalPlaceMaskPosition1);
                    maskPosition1 = newValue;
                    OnPropertyChanged(nameof(MaskPosition1));
                }
            }
        }

        [DataMember]
        public double MaskPosition2
        {
            get
            {
                return maskPosition2;
            }
            set
            {
                double newValue;
                if (OptionsUtilities.IsValueChange(maskPosition2, value, out newValue, nameof(MaskPosition2)))
                {
                    originalMaskPosition2 = Math.Round(newValue + originOffset.X, decimalPlaceMaskPosition2);
                    maskPosition2 = newValue;
                    OnPropertyChanged(nameof(MaskPosition2));
                }
            }
        }
       
        /// <summary>
        /// Pixel forms of the mask positions, plain auto-properties that are not serialized and get
        /// no change notification.
        /// </summary>
        internal int MaskPosition1Pixel
        {
            get; set;
        }

        internal int MaskPosition2Pixel
        {
            get; set;
        }

        /// <summary>
        /// Raises DisplacementViewModeChanged only when the value actually changes.
        /// </summary>
        internal bool IsDisplacementViewMode
        {
            get
            {
                return isDisplacementViewMode;
            }
            set
            {
                if (isDisplacementViewMode != value)
                {
                    isDisplacementViewMode = value;
                    onDisplacementViewModeChanged(value);
                }
            }
        }
        #endregion

        // ビームプロファイルスライスLD点滅
        public bool IsEnableLdBlink
        {
            get
            {
                return isEnableLdBlink;
            }
            // Unlike most setters here, this one raises PropertyChanged on every assignment, even
            // when the value is unchanged.
            set
            {
                isEnableLdBlink = value;
                OnPropertyChanged("IsEnableLdBlink");
            }
        }
		
        /// <summary>
        /// Reads 0 without an LD driver config; the setter then does nothing and raises no
        /// notification.
        /// </summary>
        public ushort LdBlinkTriggerPeriod
        {
            get
            {
                return ldDriverConfig?.LdDriverTriggerPeriod ?? 0;
            }
            set
            {
                if(ldDriverConfig == null)
                {
                    return;
                }
                ldDriverConfig.LdDriverTriggerPeriod = value;
                OnPropertyChanged("LdBlinkTriggerPeriod");
                
                if (ldDriverConfig.LdDriverTriggerMode==LdDriverTriggerMode.Signal)
                {
                    // While the driver is in Signal mode, the exposure bound follows the new
                    // period minus the 9 ms margin, with the configured ExposureTime minimum as
                    // the second limit.
                    ExposureTimeRange = new Limit<double>(value-exposureTimeMargin,OptionsUtilities.LimitKeyValuePairs["ExposureTime"].Minimum);
                }
            }
        }
        /// <summary>
        /// Reports true when there is no LD driver config, otherwise true for any trigger mode
        /// other than Off.
        /// </summary>
        public bool LdBlinkEnable
        {
            get
            {
                if (ldDriverConfig == null)
                {
                    return true;
                }
                return ! (ldDriverConfig.LdDriverTriggerMode == LdDriverTriggerMode.Off);
            }
            set
            {
                if (ldDriverConfig == null)
                {
                    return;
                }
                // Enabling narrows the exposure range to the current trigger period less the
                // margin before switching to Signal mode. Disabling restores the default maximum
                // and sets the mode to Off.
                if (value == true)
                {
                    ExposureTimeRange = new Limit<double>(ldDriverConfig.LdDriverTriggerPeriod- exposureTimeMargin, OptionsUtilities.LimitKeyValuePairs["ExposureTime"].Minimum);
                    ldDriverConfig.LdDriverTriggerMode = LdDriverTriggerMode.Signal;
                }
                else
                {
                    ExposureTimeRange = new Limit<double>(OptionsUtilities.ExposureTimeMaxDefault, OptionsUtilities.LimitKeyValuePairs["ExposureTime"].Minimum);
                    ldDriverConfig.LdDriverTriggerMode = LdDriverTriggerMode.Off;
                }
                OnPropertyChanged("LdBlinkEnable");
            }
        }
        #region 代入変位

        /// <summary>代入変位（有効/無効）</summary>
        [DataMember]
        public bool SubstitutionEnabled
        {
            get
            {
                return this.substitutionEnabled;
            }

            set
            {
                if (this.substitutionEnabled != value)
                {
                    this.substitutionEnabled = value;
                    OnPropertyChanged("SubstitutionEnabled");
                }
            }
        }

        /// <summary>代入変位（X軸）</summary>
        [DataMember]
        public double SubstitutionAngleX
        {
            get
            {
                return this.substitutionAngleX;
            }

            set
            {
                double newValue = 0.0;
                if (OptionsUtilities.IsValueChange(substitutionAngleX, value, out newValue, "SubstitutionAngleX"))
                {
                    this.substitutionAngleX = newValue;
                    OnPropertyChanged("SubstitutionAngleX");
                }
            }
        }

        /// <summary>代入変位（Y軸）</summary>
        [DataMember]
        public double SubstitutionAngleY
        {
            get
            {
                return this.substitutionAngleY;
            }

            set
            {
                double newValue = 0.0;
                if (OptionsUtilities.IsValueChange(substitutionAngleY, value, out newValue, "SubstitutionAngleY"))
                {
                    this.substitutionAngleY = newValue;
                    OnPropertyChanged("SubstitutionAngleY");
                }
            }
        }

        #endregion

        #region 厚み測定モード

        [DataMember]
        public bool ThicknessEnabled
        {
            get
            {
                return this.thicknessEnabled;
            }

            set
            {
                if (this.thicknessEnabled != value)
                {
                    this.thicknessEnabled = value;
                    OnPropertyChanged("ThicknessEnabled");
                }
            }
        }

        /// <summary>
        /// Read-only and excluded from serialization, so it always holds the default index.
        /// </summary>
        [IgnoreDataMember]
        public double RefractiveIndexOfLayer1
        {
            get
            {
                return this.refractiveIndexOfLayer1;
            }
        }

        /// <summary>
        /// The only refractive index that is stored and restored with the settings.
        /// </summary>
        [DataMember]
        public double RefractiveIndexOfLayer2
        {
            get
            {
                return this.refractiveIndexOfLayer2;
            }

            set
            {
                if (this.refractiveIndexOfLayer2 != value)
                {
                    this.refractiveIndexOfLayer2 = value;
                    OnPropertyChanged("RefractiveIndexOfLayer2");
                }
            }
        }

        /// <summary>
        /// Read-only and excluded from serialization like layer 1.
        /// </summary>
        [IgnoreDataMember]
        public double RefractiveIndexOfLayer3
        {
            get
            {
                return this.refractiveIndexOfLayer3;
            }
        }

        /// <summary>
        /// Spot counts that thickness measurement needs: 2 for the layer 1 to 2 thickness and 3 for
        /// the layer 2 to 3 thickness, returned as doubles.
        /// </summary>
        internal static double NumberOfSpotsRequiredToThicknessOfLayer1to2
        {
            get
            {
                return 2.0;
            }
        }

        internal static double NumberOfSpotsRequiredToThicknessOfLayer2to3
        {
            get
            {
                return 3.0;
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// DataContract deserialization does not run constructors or field initializers, so
        /// defaults are set here before stored members are applied. Members missing from the stored
        /// data keep these values.
        /// </summary>
        [OnDeserializing]
        protected void OnDeserializingMethod(StreamingContext streamContext)
        {
            base.OnDeserializingMethod(streamContext);
            calibration = new PointD(CalibrationValueDefault, CalibrationValueDefault);
            displacementJudgementEnabled = false;
            displacementJudgementMinimum = 0.0;
            displacementJudgementMaximum = 0.0;
            lengthUnit = Options.LengthUnit.Millimeter;
            decimalPointDisplacement = DecimalPointDefault;
            decimalPointThickness = DecimalPointDefault;
            isVisibleDisplacement = true;
            isVisibleThickness = true;
            fontSizeDisplacement = MeasurementOptionBase.fontSizeDefault;
            fontSizeThickness = MeasurementOptionBase.fontSizeDefault;
            maskEnabled = false;
            maskPosition1 = 0.0;
            maskPosition2 = 0.0;
            isDisplacementViewMode = true;
            displacementOrderType = DisplacementOrderType.Near;
            beamProfilerConfig.AutoApertureEnabled = false;
            substitutionEnabled = false;
            substitutionAngleX = 0.0;
            substitutionAngleY = 0.0;
            thicknessEnabled = false;
            refractiveIndexOfLayer1 = refractiveIndexDefault;
            refractiveIndexOfLayer2 = refractiveIndexDefault;
            refractiveIndexOfLayer3 = refractiveIndexDefault;
        }

        /// <summary>
        /// The maximum scales with binning in the same way as CalibrationX and CalibrationY.
        /// Example: with a binning of 2, the maximum is twice CalibrationMaximumDefault.
        /// </summary>
        internal override void UpdateCalibrationMaximumValue()
        {
            CalibrationMaximum = CalibrationMaximumDefault * BinningValue;
            OnPropertyChanged(nameof(CalibrationMaximum));
        }

        /// <summary>
        /// Invoked only from the IsDisplacementViewMode setter, and does nothing when no handler is
        /// attached.
        /// </summary>
        void onDisplacementViewModeChanged(bool isDisplacementViewMode)
        {
            DisplacementViewModeChanged?.Invoke(this, isDisplacementViewMode);
        }
    }
    #endregion
}
