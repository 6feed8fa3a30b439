/*
 * Holds the saved settings for beam angle measurement and keeps derived values in step. Pixel
 * calibration values are turned into half-angles through the device focal length, and binning
 * rescales both the binning-free calibration and the calibration maxima. Working distance limits
 * come from the static OptionsUtilities.LimitKeyValuePairs table, which the constructor may
 * rewrite from the option code before any limit is read. Most setters store a value and raise
 * PropertyChanged only when it differs. Data-contract loading skips the constructor, so the
 * deserializing hook restores defaults that the serialized members then overwrite.
 */
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using Valnemex.API.Beams;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.Platform.Mathematics;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.Options;

[Obfuscation(Exclude = true)]
[DataContract]
public class AngleOption : MeasurementOptionBase
{
    #region field

    private int noiseLevel;
    private AngleType angleType;
    private PointD calibrationAngle;
    private PointD zeroDegCalibrationAngle;
    private BeamwidthType beamRadiusType;
    private JudgementValue<double> angleJudgement;
    private JudgementValue<double> divergenceJudgement;
    private AngleUnit angleUnit;
    private ushort workingDistance;
    private int decimalPointAngleX;
    private int decimalPointAngleY;
    private int decimalPointAngleD;
    private bool isVisibleAngleX;
    private bool isVisibleAngleY;
    private bool isVisibleAngleD;
    private FontSizeType fontSizeAngle;
    private FontSizeType fontSizeBeamDivergence;
    private bool substitutionEnabled;
    private ushort substitutionWorkingDistance;

    #endregion

    #region constructor

    /// <summary>
    /// Upkeep Base 用の AngleOption クラスのインスタンスを初期化します。
    /// </summary>
    /// <param name="appId">アプリケーションの ID</param>
    /// <param name="synchronizationContext">UI スレッドの同期コンテキスト</param>
    /// <param name="deviceInformation">デバイス情報</param>
    /// <param name="optionCode">型式オプションコード</param>
    public AngleOption(string appId, SynchronizationContext synchronizationContext, DeviceInformation deviceInformation,
        OptionCode optionCode)
        : base(appId, deviceInformation?.LacCalibration?.ImageSize, synchronizationContext, deviceInformation, optionCode)
    {
        // Runs first because WorkingDistanceMinimum is read further down for both working
        // distances, and it looks up the limit table that this call may rewrite for the option
        // code's product type.
        this.initializeLimitKeyValuePair();

        this.noiseLevel = default;

        // Current and original calibration both start at CalibrationValueDefault on X and Y. After
        // that, the calibration setters keep the original value equal to the current value divided
        // by BinningValue.
        this.calibration = new PointD(CalibrationValueDefault, CalibrationValueDefault);
        this.originalCalibration = new PointD(CalibrationValueDefault, CalibrationValueDefault);
        // The half-angles are derived from the pixel calibration through the device focal length.
        // With no device information, both come out as 1.
        this.calibrationAngle = new PointD(this.toCalibrationAngle(this.calibration.X),
            this.toCalibrationAngle(this.calibration.Y));

        // Starts as a copy of the pixel calibration values, not of the derived half-angles. After
        // this, it changes only through its own setter.
        this.zeroDegCalibrationAngle = new PointD(this.calibration.X, this.calibration.Y);

        this.beamRadiusType = BeamwidthType.D4Sigma;
        this.angleType = angleTypeDefault;
        this.angleJudgement = new JudgementValue<double>(false, default);
        this.divergenceJudgement = new JudgementValue<double>(false, default);

        this.angleUnit = AngleUnit.Degree;
        // Reads the limit table, or falls back to 30, so the default follows any product-specific
        // range written by initializeLimitKeyValuePair.
        this.workingDistance = WorkingDistanceMinimum;
        this.CalibrationAngleMaximum = calibrationAngleMaximumDefault;

        this.decimalPointAngleX = DecimalPointDefault;
        this.decimalPointAngleY = DecimalPointDefault;
        this.decimalPointAngleD = DecimalPointDefault;

        this.isVisibleAngleX = true;
        this.isVisibleAngleY = true;
        this.isVisibleAngleD = true;

        this.isVisibleD4Sigma = true;
        this.isVisibleD4SigmaX = true;
        this.isVisibleD4SigmaY = true;
        this.isVisibleD86 = true;

        this.fontSizeAngle = fontSizeDefault;
        this.fontSizeBeamDivergence = fontSizeDefault;

        // Created with the UI synchronization context, then filled with default settings by
        // OptionsUtilities.
        this.ldDriverConfig = new LdDriverConfig(synchronizationContext);
        OptionsUtilities.SetDefaultLDDriverConfig(this.ldDriverConfig);

        this.substitutionEnabled = default;
        this.substitutionWorkingDistance = WorkingDistanceMinimum;

        // MultiSpotAngleOrderType has no field of its own and is computed from MultiSpotOrderType.
        // This relay raises its change as well, so bindings on the angle-specific form stay
        // current.
        this.PropertyChanged += (sender, e) =>
        {
            if (e.PropertyName == nameof(this.MultiSpotOrderType))
                this.OnPropertyChanged(nameof(this.MultiSpotAngleOrderType));
        };
    }

    #endregion

    #region property

    /// <summary>角度キャリブレーションファイル内の1/2角度 最大値を取得又は設定します。</summary>
    public double CalibrationAngleMaximum { get; set; }
    internal override bool IsAdaptiveCalVisibleDefault => false;
    internal override double CalibrationValueDefault => 3.45;
    internal override string ResultNameDefault => "AngleResult";
    private static AngleType angleTypeDefault => AngleType.Tilt;
    private static double calibrationAngleMaximumDefault => 1.7;
    private static ushort workingDistanceMinimumDefault => 30;
    private static ushort workingDistanceMaximumDefault => 300;
    /// <summary>
    /// Uses the WorkingDistance entry of the shared limit table when it is present, truncating its
    /// double to ushort (25.7 becomes 25); otherwise falls back to 30. The property is static, so
    /// every instance sees the same bound, including a range written by any instance's constructor.
    /// </summary>
    public static ushort WorkingDistanceMinimum
    {
        get
        {
            if (OptionsUtilities.LimitKeyValuePairs.TryGetValue(nameof(WorkingDistance), out Limit<double> value))
                return (ushort)value.Minimum;

            return workingDistanceMinimumDefault;
        }
    }
    /// <summary>
    /// Same lookup as WorkingDistanceMinimum, but for the upper bound, with 300 as the fallback.
    /// </summary>
    public static ushort WorkingDistanceMaximum
    {
        get
        {
            if (OptionsUtilities.LimitKeyValuePairs.TryGetValue(nameof(WorkingDistance), out Limit<double> value))
                return (ushort)value.Maximum;

            return workingDistanceMaximumDefault;
        }
    }
    public static ushort WorkingDistanceStep => 10;

    public bool IsOptionTableChanged { get; set; }

    /// <summary>
    /// Backed by the angleJudgement pair, so this flag and AngleJudgementValue are saved as two
    /// separate members of one object.
    /// </summary>
    [DataMember]
    public bool AngleJudgementEnabled
    {
        get => this.angleJudgement.Enabled;
        set
        {
            if (this.angleJudgement.Enabled == value) return;

            this.angleJudgement.Enabled = value;
            this.OnPropertyChanged(nameof(this.AngleJudgementEnabled));
        }
    }

    [DataMember]
    public double AngleJudgementValue
    {
        get => this.angleJudgement.Value;
        set
        {
            // OptionsUtilities.IsValueChange decides whether the incoming value counts as a change
            // and hands back, through newValue, the value that gets stored. The field and the
            // notification change only when it returns true.
            if (OptionsUtilities.IsValueChange(this.angleJudgement.Value, value, out var newValue, nameof(AngleJudgementValue)))
            {
                this.angleJudgement.Value = newValue;
                this.OnPropertyChanged(nameof(this.AngleJudgementValue));
            }
        }
    }

    [DataMember]
    public bool DivergenceJudgementEnabled
    {
        get => this.divergenceJudgement.Enabled;
        set
        {
            if (this.divergenceJudgement.Enabled == value) return;

            this.divergenceJudgement.Enabled = value;
            this.OnPropertyChanged(nameof(this.DivergenceJudgementEnabled));
        }
    }

    [DataMember]
    public double DivergenceJudgementValue
    {
        get => this.divergenceJudgement.Value;
        set
        {
            if (OptionsUtilities.IsValueChange(this.divergenceJudgement.Value, value, out var newValue, nameof(DivergenceJudgementValue)))
            {
                this.divergenceJudgement.Value = newValue;
                this.OnPropertyChanged(nameof(this.DivergenceJudgementValue));
            }
        }
    }

    [DataMember]
    public AngleOrderType MultiSpotAngleOrderType
    {
        // Converts on every read and write, so this property holds no state. Setting it changes
        // MultiSpotOrderType, and the constructor's relay then raises this property's change.
        get => this.MultiSpotOrderType.ToAngleOrderType();
        set => this.MultiSpotOrderType = value.ToOrderType();
    }

    [DataMember]
    public override double CalibrationX
    {
        get => this.calibration.X;
        set
        {
            // Exact double comparison: any differing value counts as a change.
            if (this.calibration.X != value)
            {
                this.calibration.X = value;
                // Example: with BinningValue 2, setting 6.9 stores 6.9 as the current value and
                // 6.9 / 2 = 3.45 as the binning-free value.
                this.originalCalibration.X = value / this.BinningValue;
                this.OnPropertyChanged(nameof(CalibrationX));

                // The half-angle is recalculated after the pixel value is stored, because
                // toCalibrationAngle is given the stored value. Both notifications are raised so
                // that views of either form refresh.
                this.calibrationAngle.X = this.toCalibrationAngle(this.calibration.X);
                this.OnPropertyChanged(nameof(CalibrationAngleX));
            }
        }
    }
    [DataMember]
    public override double CalibrationY
    {
        get => this.calibration.Y;
        set
        {
            if (this.calibration.Y != value)
            {
                this.calibration.Y = value;
                // Same derivation as CalibrationX, for the Y axis.
                this.originalCalibration.Y = value / this.BinningValue;
                this.OnPropertyChanged(nameof(CalibrationY));

                this.calibrationAngle.Y = this.toCalibrationAngle(this.calibration.Y);
                this.OnPropertyChanged(nameof(CalibrationAngleY));
            }
        }
    }
    public double CalibrationAngleX => this.calibrationAngle.X;
    public double CalibrationAngleY => this.calibrationAngle.Y;
    /// <summary>
    /// The base class receives the derived half-angles, not the pixel calibration, as this option's
    /// calibration value.
    /// </summary>
    internal override PointD CalibrationValue => this.calibrationAngle;
    [DataMember]
    public int NoiseLevel
    {
        get => this.noiseLevel;
        set
        {
            if (this.noiseLevel == value) return;

            this.noiseLevel = value;
            this.OnPropertyChanged(nameof(NoiseLevel));
        }
    }
    [DataMember]
    public AngleType AngleType
    {
        get => this.angleType;
        set
        {
            if (this.angleType == value) return;

            this.angleType = value;

            // Recomputes both half-angles and notifies them together with AngleType, so listeners
            // read them again after any type switch.
            this.calibrationAngle.X = this.toCalibrationAngle(this.calibration.X);
            this.calibrationAngle.Y = this.toCalibrationAngle(this.calibration.Y);

            this.OnPropertyChanged(nameof(AngleType));
            this.OnPropertyChanged(nameof(CalibrationAngleX));
            this.OnPropertyChanged(nameof(CalibrationAngleY));
        }
    }
    [DataMember]
    public PointD ZeroDegCalibrationAngle
    {
        get => this.zeroDegCalibrationAngle;
        set
        {
            if (this.zeroDegCalibrationAngle == value) return;

            this.zeroDegCalibrationAngle = value;
            this.OnPropertyChanged(nameof(ZeroDegCalibrationAngle));
        }
    }
    [DataMember]
    public BeamwidthType BeamRadiusType
    {
        get => this.beamRadiusType;
        set
        {
            if (this.beamRadiusType == value) return;

            this.beamRadiusType = value;
            this.OnPropertyChanged(nameof(BeamRadiusType));
        }
    }

    [DataMember]
    public AngleUnit AngleUnit
    {
        get => this.angleUnit;
        set
        {
            if (this.angleUnit == value) return;

            this.angleUnit = value;
            this.OnPropertyChanged(nameof(AngleUnit));
        }
    }
    public override double ExposureTime
    {
        get => this.beamProfilerConfig.ExposureTime;
        set
        {
            // Values above ExposureTimeRange.Maximum are dropped with no change and no
            // notification. All other values go through IsValueChange, like the judgement values.
            if (value > this.ExposureTimeRange.Maximum) return;

            if (OptionsUtilities.IsValueChange(this.beamProfilerConfig.ExposureTime, value, out var newValue, nameof(ExposureTime)))
            {
                this.beamProfilerConfig.ExposureTime = newValue;
                this.OnPropertyChanged(nameof(ExposureTime));
            }
        }
    }

    [DataMember]
    public ushort WorkingDistance
    {
        get => this.workingDistance;
        set
        {
            // Unlike SubstitutionWorkingDistance, no clamping to the limit table happens here.
            // Callers must keep the value between WorkingDistanceMinimum and
            // WorkingDistanceMaximum themselves.
            if (this.workingDistance != value)
            {
                this.workingDistance = value;
                this.OnPropertyChanged(nameof(this.WorkingDistance));
            }
        }
    }

    /// <summary>
    /// アオリ方式（Tilt / Knife Edge）に応じてオフセットの最大値を取得します。
    /// </summary>
    [IgnoreDataMember]
    internal override double OriginOffsetMaximum
        => this.AngleType == AngleType.Tilt ? base.OriginOffsetMaximum / 2 : base.OriginOffsetMaximum;
    /// <summary>
    /// アオリ方式（Tilt / Knife Edge）に応じてオフセットの最小値を取得します。
    /// </summary>
    [IgnoreDataMember]
    internal override double OriginOffsetMinimum
        => this.AngleType == AngleType.Tilt ? base.OriginOffsetMinimum / 2 : base.OriginOffsetMinimum;
    /// <summary>
    /// アオリ方式（Tilt / Knife Edge）に応じて角度判定の最大値を取得します。
    /// </summary>
    [IgnoreDataMember]
    internal double AngleJudgementMaximum
        => this.AngleType == AngleType.Tilt ? OptionsUtilities.LimitKeyValuePairs[nameof(AngleJudgementValue)].Maximum / 2
            : OptionsUtilities.LimitKeyValuePairs[nameof(AngleJudgementValue)].Maximum;

    /// <summary>X 角度の小数点以下を取得又は設定します。</summary>
    [DataMember]
    public int DecimalPointAngleX
    {
        get => this.decimalPointAngleX;
        set
        {
            if (this.decimalPointAngleX != value)
            {
                this.decimalPointAngleX = value;
                this.OnPropertyChanged(nameof(DecimalPointAngleX));
            }
        }
    }
    /// <summary>Y 角度の小数点以下を取得又は設定します。</summary>
    [DataMember]
    public int DecimalPointAngleY
    {
        get => this.decimalPointAngleY;
        set
        {
            if (this.decimalPointAngleY != value)
            {
                this.decimalPointAngleY = value;
                this.OnPropertyChanged(nameof(DecimalPointAngleY));
            }
        }
    }
    /// <summary>D 角度の小数点以下を取得又は設定します。</summary>
    [DataMember]
    public int DecimalPointAngleD
    {
        get => this.decimalPointAngleD;
        set
        {
            if (this.decimalPointAngleD != value)
            {
                this.decimalPointAngleD = value;
                this.OnPropertyChanged(nameof(DecimalPointAngleD));
            }
        }
    }

    /// <summary>X 角度を取得又は設定します。</summary>
    [DataMember]
    public bool IsVisibleAngleX
    {
        get => this.isVisibleAngleX;
        set
        {
            if (this.isVisibleAngleX != value)
            {
                this.isVisibleAngleX = value;
                this.OnPropertyChanged(nameof(IsVisibleAngleX));
            }
        }
    }
    /// <summary>Y 角度を取得又は設定します。</summary>
    [DataMember]
    public bool IsVisibleAngleY
    {
        get => this.isVisibleAngleY;
        set
        {
            if (this.isVisibleAngleY != value)
            {
                this.isVisibleAngleY = value;
                this.OnPropertyChanged(nameof(IsVisibleAngleY));
            }
        }
    }
    /// <summary>D 角度を取得又は設定します。</summary>
    [DataMember]
    public bool IsVisibleAngleD
    {
        get => this.isVisibleAngleD;
        set
        {
            if (this.isVisibleAngleD != value)
            {
                this.isVisibleAngleD = value;
                this.OnPropertyChanged(nameof(IsVisibleAngleD));
            }
        }
    }

    /// <summary>ビーム角の文字サイズを取得又は設定します。</summary>
    [DataMember]
    public FontSizeType FontSizeAngle
    {
        get => this.fontSizeAngle;
        set
        {
            if (this.fontSizeAngle != value)
            {
                this.fontSizeAngle = value;
                this.OnPropertyChanged(nameof(FontSizeAngle));
            }
        }
    }
    /// <summary>ビーム拡がり角の文字サイズを取得又は設定します。</summary>
    [DataMember]
    public FontSizeType FontSizeBeamDivergence
    {
        get => this.fontSizeBeamDivergence;
        set
        {
            if (this.fontSizeBeamDivergence != value)
            {
                this.fontSizeBeamDivergence = value;
                this.OnPropertyChanged(nameof(FontSizeBeamDivergence));
            }
        }
    }

    /// <summary>
    /// 代用ユニットONの時、代用ユニットのON/OFF設定を取得又は設定します。
    /// </summary>
    [DataMember]
    public bool SubstitutionEnabled
    {
        get => this.substitutionEnabled;
        set
        {
            if (this.substitutionEnabled != value)
            {
                this.substitutionEnabled = value;
                this.OnPropertyChanged(nameof(SubstitutionEnabled));
            }
        }
    }

    /// <summary>
    /// 代用ユニットON、かつ代用ユニットの場合の作動距離を取得又は設定します。
    /// </summary>
    [DataMember]
    public ushort SubstitutionWorkingDistance
    {
        get => this.substitutionWorkingDistance;
        set
        {
            if (this.substitutionWorkingDistance != value)
            {
                // This indexer has no fallback, unlike the TryGetValue lookups behind the working
                // distance bounds, so the SubstitutionWorkingDistance entry must exist in the
                // limit table.
                var limit = OptionsUtilities.LimitKeyValuePairs[nameof(SubstitutionWorkingDistance)];
                // Clamps into the limit. With limits 80 to 120, setting 150 stores 120 and setting
                // 50 stores 80. The change test above compares the unclamped input, so setting 150
                // while 120 is already stored still raises a notification.
                switch (value)
                {
                    case var _ when value < limit.Minimum:
                        this.substitutionWorkingDistance = (ushort)limit.Minimum;
                        break;
                    case var _ when value > limit.Maximum:
                        this.substitutionWorkingDistance = (ushort)limit.Maximum;
                        break;
                    default:
                        this.substitutionWorkingDistance = (ushort)value;
                        break;
                }
                this.OnPropertyChanged(nameof(SubstitutionWorkingDistance));
            }
        }
    }
    #endregion


    #region DeserializeEvent

    /// <summary>
    /// Data-contract loading creates the object without running the constructor. This hook runs
    /// before member values are read and restores the constructor's defaults, which serialized
    /// members then overwrite. The base hook is called explicitly first so that base defaults are
    /// in place.
    /// </summary>
    [OnDeserializing]
    protected void OnDeserializingMethod(StreamingContext streamContext)
    {
        base.OnDeserializingMethod(streamContext);

        this.calibration = new PointD(CalibrationValueDefault, CalibrationValueDefault);
        this.calibrationAngle = new PointD(this.toCalibrationAngle(this.calibration.X),
            this.toCalibrationAngle(this.calibration.Y));

        this.zeroDegCalibrationAngle = new PointD(this.calibration.X, this.calibration.Y);

        // Reads the limit table as it stands now. initializeLimitKeyValuePair does not run here,
        // so a product-specific range applies only if a constructed instance has already written
        // it.
        this.workingDistance = WorkingDistanceMinimum;

        this.decimalPointAngleX = DecimalPointDefault;
        this.decimalPointAngleY = DecimalPointDefault;
        this.decimalPointAngleD = DecimalPointDefault;

        this.isVisibleAngleX = true;
        this.isVisibleAngleY = true;
        this.isVisibleAngleD = true;

        this.isVisibleD4Sigma = true;
        this.isVisibleD4SigmaX = true;
        this.isVisibleD4SigmaY = true;
        this.isVisibleD86 = true;

        this.fontSizeAngle = fontSizeDefault;
        this.fontSizeBeamDivergence = fontSizeDefault;

        // No synchronization context is passed here and SetDefaultLDDriverConfig is not called,
        // unlike in the constructor.
        this.ldDriverConfig = new LdDriverConfig();

        this.substitutionEnabled = default;
        this.substitutionWorkingDistance = WorkingDistanceMinimum;
    }

    #endregion

    #region MeasurementOptionBase

    /// <summary>
    /// Both maxima scale with binning: BinningValue 2 makes CalibrationAngleMaximum 1.7 × 2 = 3.4
    /// and doubles CalibrationMaximumDefault. CalibrationAngleMaximum is an auto-property, so the
    /// notification raised here is its only change notification.
    /// </summary>
    internal override void UpdateCalibrationMaximumValue()
    {
        this.CalibrationMaximum = CalibrationMaximumDefault * this.BinningValue;
        this.CalibrationAngleMaximum = calibrationAngleMaximumDefault * this.BinningValue;
        this.OnPropertyChanged(nameof(CalibrationMaximum));
        this.OnPropertyChanged(nameof(CalibrationAngleMaximum));
    }

    #endregion

    /// <summary>
    /// Rewrites the shared limits only for an analysed option code. Product types in the empty case
    /// group, and any type not listed in the switch, leave the table as it is.
    /// </summary>
    private void initializeLimitKeyValuePair()
    {
        var optionCode = this.optionCode;
        if (!optionCode.IsAnalyzed) return;

        // focalLength holds the option code's working distance, which becomes the centre of the
        // range computed below.
        var focalLength = optionCode.GetWorkingDistance();
        switch (optionCode.ProductType)
        {
            case ProductType.H103:
            case ProductType.H204:
            case ProductType.H205:
            case ProductType.H210:
                break;

            case ProductType.H720:
                {
                    // Example: a working distance of 100 and a displacement range of 20 give
                    // limits of 80 to 120 for both WorkingDistance and
                    // SubstitutionWorkingDistance. The range is first truncated to ushort, so 20.9
                    // becomes 20. The table is static, so these limits affect every instance and
                    // all later bound reads.
                    var radius = (ushort)optionCode.GetDisplacementRange();

                    var lowerLimit = focalLength - radius;
                    var upperLimit = focalLength + radius;

                    OptionsUtilities.LimitKeyValuePairs[nameof(WorkingDistance)].Minimum = lowerLimit;
                    OptionsUtilities.LimitKeyValuePairs[nameof(WorkingDistance)].Maximum = upperLimit;

                    OptionsUtilities.LimitKeyValuePairs[nameof(SubstitutionWorkingDistance)].Minimum = lowerLimit;
                    OptionsUtilities.LimitKeyValuePairs[nameof(SubstitutionWorkingDistance)].Maximum = upperLimit;
                    break;
                }
        }
    }

    /// <summary>
    /// Returns half of atan(calibration / (FocalLength × 1000)) after it passes through
    /// Unit.ToDegree. For calibration 3.45 and FocalLength 10, the atan argument is 3.45 / 10000 =
    /// 0.000345. Without device information the result is fixed at 1. The angle type is not an
    /// input.
    /// </summary>
    private double toCalibrationAngle(double angle)
    {
        if (this.deviceInformation is null) return 1;

        var newAngle = ((Unit.ToDegree(Math.Atan((angle) / (this.deviceInformation.FocalLength * 1000))) / 2));

        return newAngle;
    }
}
