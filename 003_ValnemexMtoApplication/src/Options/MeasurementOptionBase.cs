/*
 * Base for the option sets of the individual measurements: it holds serializable settings for
 * display, ROI, calibration, judgements, file output and laser adjustment, and raises
 * PropertyChanged on each change. Construction and deserialization both run
 * initializeRuntimeValues, initializeCalibration and setDefaults, so both start from the same
 * defaults; on deserialization the stored values are then written over them. Calibration is kept
 * twice, in display axes with binning and without binning, and RotateAngle and BinningEnabled
 * convert it only after DataInitializeCompleted has set isDataInitialized. LD output state is read
 * from and written to the shared LdDriverConfig.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using Valnemex.API.Beams;
using Valnemex.API.Library.Optics;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.Options;

/// <summary>
/// 測定動作設定の基底クラス。Profile, Angle, Displacement の各測定に共通する設定を保持し、変更を通知します。
/// </summary>
/// <remarks>
/// 原点オフセット、ROI、キャリブレーション値は表示 (回転後) の座標で持ち、ZeroDeg の値は回転前のカメラの座標です。
/// 変更通知は同期コンテキストがあればそのスレッドで発生します。
/// </remarks>
[Obfuscation(Exclude = true)]
[DataContract]
public abstract class MeasurementOptionBase : INotifyPropertyChanged
{
    #region field

    /// <summary>文字サイズの既定値</summary>
    protected const FontSizeType fontSizeDefault = FontSizeType.Medium;

    /// <summary>小数点以下桁数の既定値</summary>
    protected const int DecimalPointDefault = 4;

    /// <summary>
    /// Has no DataMember, so a deserialized instance holds the empty string that
    /// OnDeserializingMethod sets.
    /// </summary>
    protected string appId;
    /// <summary>
    /// OnDeserializingMethod never assigns this, so a deserialized instance raises its events on
    /// the calling thread.
    /// </summary>
    protected SynchronizationContext? synchronizationContext;
    protected DeviceInformation? deviceInformation;
    protected OptionCode optionCode;
    /// <summary>
    /// Null means the size is unknown: RoiAreaMaximum then falls back to 3000, and setDefaults uses
    /// an empty size, which gives a ROI of zero size at the origin.
    /// </summary>
    protected Size? imageSize;

    /// <summary>キャリブレーション値 (表示の座標、ビニング込み) [μm/pixel]</summary>
    protected PointD calibration;
    /// <summary>ビニングなしのキャリブレーション値</summary>
    protected PointD originalCalibration;
    /// <summary>
    /// Kept in display coordinates and not converted when RotateAngle changes; ZeroDegOriginOffset
    /// rotates it back by the negated angle each time it is read.
    /// </summary>
    protected PointD originOffset;
    /// <summary>
    /// TriggerMode reads and writes this object directly instead of keeping its own field.
    /// </summary>
    protected internal BeamProfilerConfig beamProfilerConfig;
    /// <summary>
    /// Only the private setter used by serialization assigns this in this class; while it is null,
    /// Ld1OutputEnable and Ld2OutputEnable read false, and writes to them are dropped with no
    /// notification.
    /// </summary>
    protected LdDriverConfig? ldDriverConfig;

    protected bool isVisibleD4Sigma;
    protected bool isVisibleD4SigmaX;
    protected bool isVisibleD4SigmaY;
    protected bool isVisibleD86;

    /// <summary>値の読み込みが終わったか。終わるまでは回転やビニングの変更でキャリブレーションを換算しません</summary>
    private bool isDataInitialized;

    private string serialNumber;
    private RotateAngle rotateAngle;
    private bool flipHorizontal;
    private bool flipVertical;
    private bool binningEnabled;
    /// <summary>
    /// JudgementValue is a struct held in a field, so the property setters change Enabled and Value
    /// in place on the field itself instead of on a copy.
    /// </summary>
    private JudgementValue<double> peakJudgement;
    private JudgementValue<double> ellipticityJudgement;
    private JudgementValue<double> orientationJudgement;
    /// <summary>
    /// Stored apart from orientationJudgement; OrientationJudgement joins the center value and this
    /// width each time it is read.
    /// </summary>
    private double orientationJudgementRange;
    /// <summary>
    /// Camera orientation, so the BinningEnabled setter writes it with X and Y swapped back
    /// whenever the display is turned by 90 or 270 degrees.
    /// </summary>
    private PointD zeroDegCalibration;
    private int roiAreaX;
    private int roiAreaY;
    private int roiAreaWidth;
    private int roiAreaHeight;
    private bool roiEnabled;
    private bool movingAverageEnabled;
    private int movingAverageNumber;
    private CentroidMethod autoApertureMethod;
    private CentroidMethod centroidMethod;
    private bool denoisingEnabled;
    private int denoisingThreshold;
    private int multiSpotMaxCalculateCount;
    private int multiSpotMinSpotArea;
    private OrderType multiSpotOrderType;
    private int decimalPointD4Sigma;
    private int decimalPointD4SigmaX;
    private int decimalPointD4SigmaY;
    private int decimalPointD86;
    private int decimalPointEllipticity;
    private int decimalPointOrientation;
    private bool isAdaptiveCalVisible;
    private string resultFilePath;
    private bool isImageFileOutput;
    private bool isRawFileOutput;
    private ImageColorType imageColorType;
    private ImageFormatType imageFormatType;
    private CrossSectionPoint crossSectionPoint;
    private DiameterType diameterType;
    private BeamwidthType imageSpotType;
    private bool isVisibleAutoAperture;
    private bool isVisibleCentroidCursor;
    private bool isVisibleCrossSection;
    private bool isVisibleLabelingArea;
    private bool isVisibleMeasurementRange;
    private bool isVisibleOriginCursor;
    private bool isVisibleSpotArea;
    private bool isVisibleROIArea;
    private bool isVisibleOrientationCursor;
    private bool isVisibleEllipticity;
    private bool isVisibleTotalCount;
    private bool isVisiblePeak;
    private bool isVisibleOrientation;
    private int displaySpotNumber;
    private FontSizeType fontSizeEllipticity;
    private FontSizeType fontSizeOrientation;
    private FontSizeType fontSizePower;
    private ushort ld1Power;
    private ushort ld2Power;
    private bool ldAdjustmentEnabled;
    private ushort ldAdjustmentTargetValue;
    private ushort ldAdjustmentTargetRange;
    private double ldAdjustmentReflectivity;
    private ushort autoLdPowerInitial;
    private ushort autoLdPowerMax;
    private ushort autoLdPowerMin;
    private double autoExposureInitial;
    private double autoExposureMax;
    private double autoExposureMin;

    /// <summary>
    /// The exposure, frame-rate and adjustment-state fields have no DataMember;
    /// initializeRuntimeValues resets them on construction and on deserialization.
    /// </summary>
    private Limit<double> exposureTimeRange;
    private Limit<double> frameRateRange;
    private LdAdjustmentStatus ldAdjustmentStatus;

    #endregion

    #region constructor

    /// <summary>
    /// 既定値で初期化します。
    /// </summary>
    /// <param name="appId">アプリケーションID</param>
    /// <param name="imageSize">カメラの画像サイズ。不明なら null</param>
    /// <param name="synchronizationContext">変更通知を発生させる同期コンテキスト</param>
    /// <param name="deviceInformation">デバイス情報。カメラがなければ null</param>
    /// <param name="optionCode">型式オプションコード</param>
    protected MeasurementOptionBase(string appId, Size? imageSize, SynchronizationContext? synchronizationContext,
        DeviceInformation? deviceInformation, OptionCode optionCode)
    {
        // The order matters because setDefaults sizes the ROI from imageSize, so imageSize has to
        // be stored first.
        this.appId = appId;
        this.imageSize = imageSize;
        this.synchronizationContext = synchronizationContext;
        this.deviceInformation = deviceInformation;
        this.optionCode = optionCode;
        // Shares this object's synchronization context, so its notifications arrive on the same
        // thread.
        this.beamProfilerConfig = new BeamProfilerConfig(synchronizationContext);
        // initializeCalibration and setDefaults call the abstract and virtual default members, so
        // the derived overrides run before the derived constructor body and cannot rely on derived
        // fields.
        this.initializeRuntimeValues();
        this.initializeCalibration();
        // Writes fields directly, so construction raises no PropertyChanged and converts no
        // calibration.
        this.setDefaults();
    }

    #endregion

    #region event

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>レーザー調光を強制的に始める要求</summary>
    public event EventHandler? ForceStartLdAdjustmentEvent;

    /// <summary>原点のゼロセットの要求</summary>
    public event EventHandler? ZeroSetRequest;

    #endregion

    #region default values

    /// <summary>適応キャリブレーションの表示の既定値</summary>
    internal abstract bool IsAdaptiveCalVisibleDefault { get; }

    /// <summary>キャリブレーション値の既定値 [μm/pixel]</summary>
    internal abstract double CalibrationValueDefault { get; }

    /// <summary>計測結果の出力ファイル名の既定値</summary>
    internal abstract string ResultNameDefault { get; }

    /// <summary>ROI の有効無効の既定値</summary>
    internal virtual bool RoiEnabledDefault => true;

    /// <summary>ビニングなしのキャリブレーション値の上限</summary>
    protected static double CalibrationMaximumDefault => 1000.0;

    /// <summary>ビニングなしのビニング数</summary>
    public static int BinningValue1x1 => 1;

    #endregion

    #region property

    /// <summary>アプリケーションID</summary>
    public string AppId => this.appId;

    /// <summary>カメラのシリアル番号</summary>
    [DataMember]
    public string SerialNumber { get => this.serialNumber; set => this.setProperty(ref this.serialNumber, value); }

    /// <summary>ビームプロファイラの設定</summary>
    [DataMember]
    public BeamProfilerConfig BeamProfilerConfig { get => this.beamProfilerConfig; private set => this.beamProfilerConfig = value; }

    /// <summary>LDドライバの設定 (全ての測定で共有)</summary>
    [DataMember]
    public LdDriverConfig? LdDriverConfig { get => this.ldDriverConfig; private set => this.ldDriverConfig = value; }

    /// <summary>露光時間 [ms]</summary>
    public abstract double ExposureTime { get; set; }

    /// <summary>露光時間の設定範囲</summary>
    public Limit<double> ExposureTimeRange
    {
        get => this.exposureTimeRange;
        set { this.exposureTimeRange = value; this.OnPropertyChanged(nameof(this.ExposureTimeRange)); }
    }

    /// <summary>フレームレートの設定範囲</summary>
    public Limit<double> FrameRateRange
    {
        get => this.frameRateRange;
        set { this.frameRateRange = value; this.OnPropertyChanged(nameof(this.FrameRateRange)); }
    }

    /// <summary>トリガーモードで撮像するか</summary>
    public bool TriggerMode
    {
        get => this.beamProfilerConfig.TriggerMode;
        set
        {
            // The base class raises its own notification only on a real change; BeamProfilerConfig
            // is assumed to notify separately for its own property.
            if (this.beamProfilerConfig.TriggerMode == value) return;

            this.beamProfilerConfig.TriggerMode = value;
            this.OnPropertyChanged(nameof(this.TriggerMode));
        }
    }

    /// <summary>
    /// 表示の回転角度。90°回すごとに表示のキャリブレーション値の X と Y が入れ替わります。
    /// </summary>
    [DataMember]
    public RotateAngle RotateAngle
    {
        get => this.rotateAngle;
        set
        {
            if (this.rotateAngle == value) return;

            // Only a change between a quarter turn and a non-quarter turn swaps the axes: 0 to 90
            // swaps, while 90 to 270 and 0 to 180 do not.
            bool swapsAxes = isQuarterTurn(this.rotateAngle) != isQuarterTurn(value);
            this.rotateAngle = value;
            // During loading the calibration values are taken as stored, so they are not swapped a
            // second time.
            if (this.isDataInitialized && swapsAxes)
            {
                // Both values are read before either is written, because the first setter
                // overwrites one axis; for example (2, 3) becomes (3, 2). Each setter also updates
                // originalCalibration and raises its own notification.
                var x = this.CalibrationX;
                var y = this.CalibrationY;
                this.CalibrationX = y;
                this.CalibrationY = x;
            }
            this.OnPropertyChanged(nameof(this.RotateAngle));
        }
    }

    [DataMember]
    public bool FlipHorizontal { get => this.flipHorizontal; set => this.setProperty(ref this.flipHorizontal, value); }

    [DataMember]
    public bool FlipVertical { get => this.flipVertical; set => this.setProperty(ref this.flipVertical, value); }

    /// <summary>
    /// 2x2 ビニングを使うか。切り替えるとキャリブレーション値とその上限がビニング数に合わせて換算されます。
    /// </summary>
    [DataMember]
    public bool BinningEnabled
    {
        get => this.binningEnabled;
        set
        {
            if (this.binningEnabled == value) return;

            // The field is set first so that BinningValue, used by UpdateCalibrationMaximumValue
            // and by the Calibration setters, already returns the new binning count.
            this.binningEnabled = value;
            if (this.isDataInitialized)
            {
                // The maximum becomes 1000 × 2 = 2000 with binning and 1000 without.
                this.UpdateCalibrationMaximumValue();
                // Rebuilt from the unbinned values instead of scaling the current ones, so
                // toggling back and forth does not drift: original (1.5, 2.5) gives (3, 5) with
                // binning, and the CalibrationX and CalibrationY setters then store 3 / 2 = 1.5
                // back as original.
                var x = this.originalCalibration.X * this.BinningValue;
                var y = this.originalCalibration.Y * this.BinningValue;
                this.CalibrationX = x;
                this.CalibrationY = y;
                // At 90 or 270 degrees the display axes are swapped against the camera, so a
                // display value of (3, 5) is stored as (5, 3).
                this.ZeroDegCalibration.XY(isQuarterTurn(this.rotateAngle) ? new PointD(y, x) : new PointD(x, y));
            }
            this.OnPropertyChanged(nameof(this.BinningEnabled));
        }
    }

    /// <summary>ビニング数</summary>
    public int BinningValue => this.binningEnabled ? 2 : BinningValue1x1;

    /// <summary>左右・上下反転時の画像のずれ [pixel]</summary>
    internal PointD FlipImageOffset { get; private set; }

    [DataMember]
    public bool PeakJudgementEnabled
    {
        get => this.peakJudgement.Enabled;
        set { if (this.peakJudgement.Enabled == value) return; this.peakJudgement.Enabled = value; this.OnPropertyChanged(nameof(this.PeakJudgementEnabled)); }
    }

    [DataMember]
    public double PeakJudgementValue
    {
        get => this.peakJudgement.Value;
        // OptionsUtilities.IsValueChange decides whether anything happens; the value stored is its
        // newValue output, not the argument, and the field is written and notified only when it
        // returns true.
        set { if (OptionsUtilities.IsValueChange(this.peakJudgement.Value, value, out var newValue, nameof(this.PeakJudgementValue))) { this.peakJudgement.Value = newValue; this.OnPropertyChanged(nameof(this.PeakJudgementValue)); } }
    }

    [DataMember]
    public bool EllipticityJudgementEnabled
    {
        get => this.ellipticityJudgement.Enabled;
        set { if (this.ellipticityJudgement.Enabled == value) return; this.ellipticityJudgement.Enabled = value; this.OnPropertyChanged(nameof(this.EllipticityJudgementEnabled)); }
    }

    [DataMember]
    public double EllipticityJudgementValue
    {
        get => this.ellipticityJudgement.Value;
        set { if (OptionsUtilities.IsValueChange(this.ellipticityJudgement.Value, value, out var newValue, nameof(this.EllipticityJudgementValue))) { this.ellipticityJudgement.Value = newValue; this.OnPropertyChanged(nameof(this.EllipticityJudgementValue)); } }
    }

    [DataMember]
    public bool OrientationJudgementEnabled
    {
        get => this.orientationJudgement.Enabled;
        set { if (this.orientationJudgement.Enabled == value) return; this.orientationJudgement.Enabled = value; this.OnPropertyChanged(nameof(this.OrientationJudgementEnabled)); }
    }

    /// <summary>方位角の判定の中心値 [deg]</summary>
    [DataMember]
    public double OrientationJudgementValue
    {
        get => this.orientationJudgement.Value;
        set { if (OptionsUtilities.IsValueChange(this.orientationJudgement.Value, value, out var newValue, nameof(this.OrientationJudgementValue))) { this.orientationJudgement.Value = newValue; this.OnPropertyChanged(nameof(this.OrientationJudgementValue)); } }
    }

    /// <summary>方位角の判定の幅 (±) [deg]</summary>
    [DataMember]
    public double OrientationJudgementRange
    {
        get => this.orientationJudgementRange;
        set { if (OptionsUtilities.IsValueChange(this.orientationJudgementRange, value, out var newValue, nameof(this.OrientationJudgementRange))) { this.orientationJudgementRange = newValue; this.OnPropertyChanged(nameof(this.OrientationJudgementRange)); } }
    }

    /// <summary>方位角の判定範囲 (中心値 ± 幅)</summary>
    public JudgementRange OrientationJudgement => new JudgementRange(this.orientationJudgement.Value, this.orientationJudgementRange);

    /// <summary>水平方向のキャリブレーション値 (表示の座標)</summary>
    [DataMember]
    public virtual double CalibrationX
    {
        get => this.calibration.X;
        set
        {
            // The comparison is exact, so an equal value leaves originalCalibration untouched and
            // raises nothing.
            if (this.calibration.X == value) return;

            this.calibration.X = value;
            // Keeps originalCalibration equal to the display value divided by the binning count;
            // for example, 4.0 with binning on stores 2.0. This is still in display axes, not
            // camera axes.
            this.originalCalibration.X = value / this.BinningValue;
            this.OnPropertyChanged(nameof(this.CalibrationX));
        }
    }

    /// <summary>垂直方向のキャリブレーション値 (表示の座標)</summary>
    [DataMember]
    public virtual double CalibrationY
    {
        get => this.calibration.Y;
        set
        {
            if (this.calibration.Y == value) return;

            this.calibration.Y = value;
            this.originalCalibration.Y = value / this.BinningValue;
            this.OnPropertyChanged(nameof(this.CalibrationY));
        }
    }

    /// <summary>座標の換算に使うキャリブレーション値</summary>
    internal virtual PointD CalibrationValue => this.calibration;

    /// <summary>キャリブレーション値の上限 (ビニング込み)</summary>
    public double CalibrationMaximum { get; protected set; }

    /// <summary>回転前のカメラの座標のキャリブレーション値</summary>
    [DataMember]
    public PointD ZeroDegCalibration { get => this.zeroDegCalibration; private set => this.zeroDegCalibration = value; }

    [DataMember]
    public virtual double OriginOffsetX
    {
        // Not clamped here; OriginOffsetMaximum and OriginOffsetMinimum only report the bounds of
        // ±10.
        get => this.originOffset.X;
        set { if (this.originOffset.X == value) return; this.originOffset.X = value; this.OnPropertyChanged(nameof(this.OriginOffsetX)); }
    }

    [DataMember]
    public virtual double OriginOffsetY
    {
        get => this.originOffset.Y;
        set { if (this.originOffset.Y == value) return; this.originOffset.Y = value; this.OnPropertyChanged(nameof(this.OriginOffsetY)); }
    }

    /// <summary>原点オフセットの上限</summary>
    internal virtual double OriginOffsetMaximum => 10.0;

    /// <summary>原点オフセットの下限</summary>
    internal virtual double OriginOffsetMinimum => -10.0;

    /// <summary>回転前のカメラの座標の原点オフセット</summary>
    public PointD ZeroDegOriginOffset
        => MtoApplicationUtilities.RotateCoordinate(new PointD(this.OriginOffsetX, this.OriginOffsetY), -(int)this.rotateAngle);

    /// <summary>ROI の左上の X (画像中心が原点、右が正) [pixel]</summary>
    [DataMember]
    public int RoiAreaX { get => this.roiAreaX; set => this.setProperty(ref this.roiAreaX, value); }

    /// <summary>ROI の左上の Y (画像中心が原点、上が正) [pixel]</summary>
    [DataMember]
    public int RoiAreaY { get => this.roiAreaY; set => this.setProperty(ref this.roiAreaY, value); }

    /// <summary>
    /// The ROI values are not clamped; RoiAreaMaximum and RoiAreaMinimum only report ±(longer image
    /// side), or ±3000 when the size is unknown.
    /// </summary>
    [DataMember]
    public int RoiAreaWidth { get => this.roiAreaWidth; set => this.setProperty(ref this.roiAreaWidth, value); }

    [DataMember]
    public int RoiAreaHeight { get => this.roiAreaHeight; set => this.setProperty(ref this.roiAreaHeight, value); }

    [DataMember]
    public bool RoiEnabled { get => this.roiEnabled; set => this.setProperty(ref this.roiEnabled, value); }

    /// <summary>ROI (表示の座標)</summary>
    public Rectangle RoiArea => new Rectangle(this.roiAreaX, this.roiAreaY, this.roiAreaWidth, this.roiAreaHeight);

    /// <summary>回転前のカメラの座標の ROI</summary>
    public Rectangle ZeroDegRoiArea
        => MtoApplicationUtilities.RotateRectangle(this.RoiArea, (RotateAngle)((360 - (int)this.rotateAngle) % 360));

    /// <summary>ROI の形状</summary>
    public ApertureShape RoiShape => ApertureShape.Rectangle;

    /// <summary>ROI の位置と大きさの上限 [pixel] (画像の長辺)</summary>
    public int RoiAreaMaximum => this.imageSize.HasValue ? Math.Max(this.imageSize.Value.Width, this.imageSize.Value.Height) : 3000;

    /// <summary>ROI の位置の下限 [pixel]</summary>
    public int RoiAreaMinimum => -this.RoiAreaMaximum;

    [DataMember]
    public bool MovingAverageEnabled { get => this.movingAverageEnabled; set => this.setProperty(ref this.movingAverageEnabled, value); }

    [DataMember]
    public int MovingAverageNumber { get => this.movingAverageNumber; set => this.setProperty(ref this.movingAverageNumber, value); }

    /// <summary>オートアパーチャの中心を求める重心演算手法</summary>
    [DataMember]
    public CentroidMethod AutoApertureMethod { get => this.autoApertureMethod; set => this.setProperty(ref this.autoApertureMethod, value); }

    [DataMember]
    public CentroidMethod CentroidMethod { get => this.centroidMethod; set => this.setProperty(ref this.centroidMethod, value); }

    [DataMember]
    public bool DenoisingEnabled { get => this.denoisingEnabled; set => this.setProperty(ref this.denoisingEnabled, value); }

    [DataMember]
    public int DenoisingThreshold { get => this.denoisingThreshold; set => this.setProperty(ref this.denoisingThreshold, value); }

    /// <summary>演算するスポットの最大数</summary>
    [DataMember]
    public int MultiSpotMaxCalculateCount { get => this.multiSpotMaxCalculateCount; set => this.setProperty(ref this.multiSpotMaxCalculateCount, value); }

    /// <summary>スポットとみなす最小面積 [pixel]</summary>
    [DataMember]
    public int MultiSpotMinSpotArea { get => this.multiSpotMinSpotArea; set => this.setProperty(ref this.multiSpotMinSpotArea, value); }

    /// <summary>
    /// These bounds are only reported; the MultiSpotMinSpotArea setter does not apply them.
    /// </summary>
    public int MultiSpotMinSpotAreaMaximum => 1023;

    public int MultiSpotMinSpotAreaMinimum => 1;

    /// <summary>マルチスポットの並び順</summary>
    [DataMember]
    public OrderType MultiSpotOrderType { get => this.multiSpotOrderType; set => this.setProperty(ref this.multiSpotOrderType, value); }

    [DataMember]
    public int DecimalPointD4Sigma { get => this.decimalPointD4Sigma; set => this.setProperty(ref this.decimalPointD4Sigma, value); }

    [DataMember]
    public int DecimalPointD4SigmaX { get => this.decimalPointD4SigmaX; set => this.setProperty(ref this.decimalPointD4SigmaX, value); }

    [DataMember]
    public int DecimalPointD4SigmaY { get => this.decimalPointD4SigmaY; set => this.setProperty(ref this.decimalPointD4SigmaY, value); }

    [DataMember]
    public int DecimalPointD86 { get => this.decimalPointD86; set => this.setProperty(ref this.decimalPointD86, value); }

    [DataMember]
    public int DecimalPointEllipticity { get => this.decimalPointEllipticity; set => this.setProperty(ref this.decimalPointEllipticity, value); }

    [DataMember]
    public int DecimalPointOrientation { get => this.decimalPointOrientation; set => this.setProperty(ref this.decimalPointOrientation, value); }

    [DataMember]
    public bool IsAdaptiveCalVisible { get => this.isAdaptiveCalVisible; set => this.setProperty(ref this.isAdaptiveCalVisible, value); }

    /// <summary>計測結果の出力ファイルのパス。空なら出力しません</summary>
    [DataMember]
    public string ResultFilePath { get => this.resultFilePath; set => this.setProperty(ref this.resultFilePath, value); }

    [DataMember]
    public bool IsImageFileOutput { get => this.isImageFileOutput; set => this.setProperty(ref this.isImageFileOutput, value); }

    [DataMember]
    public bool IsRawFileOutput { get => this.isRawFileOutput; set => this.setProperty(ref this.isRawFileOutput, value); }

    [DataMember]
    public ImageColorType ImageColorType { get => this.imageColorType; set => this.setProperty(ref this.imageColorType, value); }

    [DataMember]
    public ImageFormatType ImageFormatType { get => this.imageFormatType; set => this.setProperty(ref this.imageFormatType, value); }

    [DataMember]
    public CrossSectionPoint CrossSectionPoint { get => this.crossSectionPoint; set => this.setProperty(ref this.crossSectionPoint, value); }

    /// <summary>ビーム径の計算方式</summary>
    [DataMember]
    public DiameterType DiameterType { get => this.diameterType; set => this.setProperty(ref this.diameterType, value); }

    /// <summary>画像に表示するスポットの幅の種類</summary>
    [DataMember]
    public BeamwidthType ImageSpotType { get => this.imageSpotType; set => this.setProperty(ref this.imageSpotType, value); }

    [DataMember]
    public bool IsVisibleAutoAperture { get => this.isVisibleAutoAperture; set => this.setProperty(ref this.isVisibleAutoAperture, value); }

    [DataMember]
    public bool IsVisibleCentroidCursor { get => this.isVisibleCentroidCursor; set => this.setProperty(ref this.isVisibleCentroidCursor, value); }

    [DataMember]
    public bool IsVisibleCrossSection { get => this.isVisibleCrossSection; set => this.setProperty(ref this.isVisibleCrossSection, value); }

    [DataMember]
    public bool IsVisibleLabelingArea { get => this.isVisibleLabelingArea; set => this.setProperty(ref this.isVisibleLabelingArea, value); }

    [DataMember]
    public bool IsVisibleMeasurementRange { get => this.isVisibleMeasurementRange; set => this.setProperty(ref this.isVisibleMeasurementRange, value); }

    [DataMember]
    public bool IsVisibleOriginCursor { get => this.isVisibleOriginCursor; set => this.setProperty(ref this.isVisibleOriginCursor, value); }

    [DataMember]
    public bool IsVisibleSpotArea { get => this.isVisibleSpotArea; set => this.setProperty(ref this.isVisibleSpotArea, value); }

    [DataMember]
    public bool IsVisibleROIArea { get => this.isVisibleROIArea; set => this.setProperty(ref this.isVisibleROIArea, value); }

    [DataMember]
    public bool IsVisibleOrientationCursor { get => this.isVisibleOrientationCursor; set => this.setProperty(ref this.isVisibleOrientationCursor, value); }

    [DataMember]
    public bool IsVisibleD4Sigma { get => this.isVisibleD4Sigma; set => this.setProperty(ref this.isVisibleD4Sigma, value); }

    [DataMember]
    public bool IsVisibleD4SigmaX { get => this.isVisibleD4SigmaX; set => this.setProperty(ref this.isVisibleD4SigmaX, value); }

    [DataMember]
    public bool IsVisibleD4SigmaY { get => this.isVisibleD4SigmaY; set => this.setProperty(ref this.isVisibleD4SigmaY, value); }

    [DataMember]
    public bool IsVisibleD86 { get => this.isVisibleD86; set => this.setProperty(ref this.isVisibleD86, value); }

    [DataMember]
    public bool IsVisibleEllipticity { get => this.isVisibleEllipticity; set => this.setProperty(ref this.isVisibleEllipticity, value); }

    [DataMember]
    public bool IsVisibleTotalCount { get => this.isVisibleTotalCount; set => this.setProperty(ref this.isVisibleTotalCount, value); }

    [DataMember]
    public bool IsVisiblePeak { get => this.isVisiblePeak; set => this.setProperty(ref this.isVisiblePeak, value); }

    [DataMember]
    public bool IsVisibleOrientation { get => this.isVisibleOrientation; set => this.setProperty(ref this.isVisibleOrientation, value); }

    /// <summary>表示するスポットの数</summary>
    [DataMember]
    public int DisplaySpotNumber { get => this.displaySpotNumber; set => this.setProperty(ref this.displaySpotNumber, value); }

    [DataMember]
    public FontSizeType FontSizeEllipticity { get => this.fontSizeEllipticity; set => this.setProperty(ref this.fontSizeEllipticity, value); }

    [DataMember]
    public FontSizeType FontSizeOrientation { get => this.fontSizeOrientation; set => this.setProperty(ref this.fontSizeOrientation, value); }

    [DataMember]
    public FontSizeType FontSizePower { get => this.fontSizePower; set => this.setProperty(ref this.fontSizePower, value); }

    /// <summary>LD1 (角度測定の内部光源) の出力</summary>
    [DataMember]
    public ushort Ld1Power { get => this.ld1Power; set => this.setProperty(ref this.ld1Power, value); }

    /// <summary>LD2 (変位測定の内部光源) の出力</summary>
    [DataMember]
    public ushort Ld2Power { get => this.ld2Power; set => this.setProperty(ref this.ld2Power, value); }

    /// <summary>LD1 の出力を有効にするか (LDドライバの設定)</summary>
    public bool Ld1OutputEnable
    {
        // The value lives in the shared LdDriverConfig, which notifies its own listeners and
        // writes to the driver if one is attached; this property then raises its own notification.
        get => this.ldDriverConfig?.Ld1OutputEnable ?? false;
        set
        {
            // While there is no LdDriverConfig the write is dropped without notifying anyone.
            if (this.ldDriverConfig == null || this.ldDriverConfig.Ld1OutputEnable == value) return;

            this.ldDriverConfig.Ld1OutputEnable = value;
            this.OnPropertyChanged(nameof(this.Ld1OutputEnable));
        }
    }

    /// <summary>LD2 の出力を有効にするか (LDドライバの設定)</summary>
    public bool Ld2OutputEnable
    {
        get => this.ldDriverConfig?.Ld2OutputEnable ?? false;
        set
        {
            if (this.ldDriverConfig == null || this.ldDriverConfig.Ld2OutputEnable == value) return;

            this.ldDriverConfig.Ld2OutputEnable = value;
            this.OnPropertyChanged(nameof(this.Ld2OutputEnable));
        }
    }

    /// <summary>LDが接続されているか</summary>
    public bool LdConnected => this.ldDriverConfig?.IsLdConnected ?? false;

    /// <summary>レーザー調光を行うか</summary>
    [DataMember]
    public bool LdAdjustmentEnabled { get => this.ldAdjustmentEnabled; set => this.setProperty(ref this.ldAdjustmentEnabled, value); }

    /// <summary>調光の目標ピーク値</summary>
    [DataMember]
    public ushort LdAdjustmentTargetValue { get => this.ldAdjustmentTargetValue; set => this.setProperty(ref this.ldAdjustmentTargetValue, value); }

    /// <summary>調光の目標ピーク値の許容幅 (±)</summary>
    [DataMember]
    public ushort LdAdjustmentTargetRange { get => this.ldAdjustmentTargetRange; set => this.setProperty(ref this.ldAdjustmentTargetRange, value); }

    /// <summary>測定対象の反射率 [%]</summary>
    [DataMember]
    public double LdAdjustmentReflectivity { get => this.ldAdjustmentReflectivity; set => this.setProperty(ref this.ldAdjustmentReflectivity, value); }

    [DataMember]
    public ushort AutoLdPowerInitial { get => this.autoLdPowerInitial; set => this.setProperty(ref this.autoLdPowerInitial, value); }

    [DataMember]
    public ushort AutoLdPowerMax { get => this.autoLdPowerMax; set => this.setProperty(ref this.autoLdPowerMax, value); }

    [DataMember]
    public ushort AutoLdPowerMin { get => this.autoLdPowerMin; set => this.setProperty(ref this.autoLdPowerMin, value); }

    /// <summary>調光の露光時間の初期値 [ms]</summary>
    [DataMember]
    public double AutoExposureInitial { get => this.autoExposureInitial; set => this.setProperty(ref this.autoExposureInitial, value); }

    [DataMember]
    public double AutoExposureMax { get => this.autoExposureMax; set => this.setProperty(ref this.autoExposureMax, value); }

    [DataMember]
    public double AutoExposureMin { get => this.autoExposureMin; set => this.setProperty(ref this.autoExposureMin, value); }

    /// <summary>レーザー調光の状態</summary>
    public LdAdjustmentStatus LdAdjustmentStatus { get => this.ldAdjustmentStatus; set => this.setProperty(ref this.ldAdjustmentStatus, value); }

    /// <summary>レーザー調光を始めたきっかけ</summary>
    public TriggerLdAdjustment TriggerLdAdjustment { get; private set; }

    #endregion

    #region method

    /// <summary>
    /// レーザー調光を強制的に始めるよう要求します。
    /// </summary>
    /// <param name="triggerLdAdjustment">調光を始めるきっかけ</param>
    public void OnForceStartLdAdjustment(TriggerLdAdjustment triggerLdAdjustment)
    {
        // Set before the event is raised, so handlers can read TriggerLdAdjustment to learn why
        // the adjustment was requested.
        this.TriggerLdAdjustment = triggerLdAdjustment;
        this.ForceStartLdAdjustmentEvent?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// 値の設定が終わったことを知らせます。以後、回転とビニングの変更でキャリブレーション値が換算されます。
    /// </summary>
    public void DataInitializeCompleted()
    {
        // The flag is set first, and then the maximum is recomputed, because setDefaults reset it
        // to 1000 and a BinningEnabled value loaded with binning on skipped the update; in that
        // case it becomes 2000.
        this.isDataInitialized = true;
        this.UpdateCalibrationMaximumValue();
    }

    /// <summary>
    /// 保存される共通の設定値 (キャリブレーション値と原点オフセットを除く) を既定値に戻します。次に <see cref="DataInitializeCompleted"/> を呼ぶまで換算は止まります。
    /// </summary>
    public void ClearOption()
    {
        // The flag is cleared so that later rotation or binning changes are not converted until
        // DataInitializeCompleted is called again. Calibration keeps the values it had, while
        // rotation and binning go back to 0 degrees and off.
        this.isDataInitialized = false;
        this.setDefaults();
        // An empty property name signals listeners that every property may have changed, because
        // setDefaults wrote the fields without any notifications.
        this.OnPropertyChanged(string.Empty);
    }

    /// <summary>
    /// キャリブレーション値の上限をビニング数に合わせます。
    /// </summary>
    internal virtual void UpdateCalibrationMaximumValue()
    {
        // Scales the unbinned limit of 1000 by BinningValue: 1000 without binning, 2000 with 2x2.
        this.CalibrationMaximum = CalibrationMaximumDefault * this.BinningValue;
        this.OnPropertyChanged(nameof(this.CalibrationMaximum));
    }

    /// <summary>
    /// 変更を通知します。
    /// </summary>
    protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
    {
        // Send is synchronous, so the setter returns only after the handlers have run on the
        // context's thread; without a context they run on the caller's thread.
        if (this.synchronizationContext != null)
            this.synchronizationContext.Send(_ => this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)), null);
        else
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// データコントラクトの逆シリアル化ではコンストラクタが呼ばれないため、ここで既定値を設定します。
    /// ファイルにある値はこの後で設定されます。
    /// </summary>
    [OnDeserializing]
    protected void OnDeserializingMethod(StreamingContext streamContext)
    {
        // The deserializer does not run constructors, so this repeats the constructor's setup with
        // no synchronization context; DataMember values overwrite the defaults afterwards.
        this.appId = string.Empty;
        this.beamProfilerConfig = new BeamProfilerConfig(null);
        // Virtual default members are called here as well, before any derived-class state has been
        // restored.
        this.initializeRuntimeValues();
        this.initializeCalibration();
        this.setDefaults();
    }

    private void initializeRuntimeValues()
    {
        // Built from the default maximum exposure and the minimum that
        // OptionsUtilities.LimitKeyValuePairs holds under the "ExposureTime" key.
        this.exposureTimeRange = new Limit<double>(OptionsUtilities.ExposureTimeMaxDefault, OptionsUtilities.LimitKeyValuePairs["ExposureTime"].Minimum);
        this.frameRateRange = MtoApplicationUtilities.FrameRateRange;
        this.FlipImageOffset = new PointD();
        // Adjustment state always starts as NotExecuted with no trigger, because neither value is
        // saved.
        this.ldAdjustmentStatus = LdAdjustmentStatus.NotExecuted;
        this.TriggerLdAdjustment = TriggerLdAdjustment.None;
    }

    /// <summary>
    /// キャリブレーション値と原点オフセットを既定値で作ります。キャリブレーション値から角度を求める派生クラスがあるため、
    /// <see cref="ClearOption"/> ではこれらを作り直しません。
    /// </summary>
    private void initializeCalibration()
    {
        // All three start at the default, and binning starts off, so the rule originalCalibration
        // = calibration / BinningValue holds from the start.
        this.calibration = new PointD(this.CalibrationValueDefault, this.CalibrationValueDefault);
        this.originalCalibration = new PointD(this.CalibrationValueDefault, this.CalibrationValueDefault);
        this.zeroDegCalibration = new PointD(this.CalibrationValueDefault, this.CalibrationValueDefault);
        // Starts at (0, 0), so a new instance has no origin shift.
        this.originOffset = new PointD();
    }

    private void setDefaults()
    {
        // Writes fields directly, so no notifications are raised and no conversion happens;
        // ClearOption announces the whole reset afterwards.
        this.serialNumber = string.Empty;
        this.rotateAngle = RotateAngle.Rotate0;
        this.flipHorizontal = false;
        this.flipVertical = false;
        this.binningEnabled = false;
        // Reset together with binningEnabled = false, so the maximum matches the 1x1 binning
        // count.
        this.CalibrationMaximum = CalibrationMaximumDefault;
        this.peakJudgement = new JudgementValue<double>(false, 0);
        this.ellipticityJudgement = new JudgementValue<double>(false, 0);
        this.orientationJudgement = new JudgementValue<double>(false, 0);
        this.orientationJudgementRange = 0;
        // The default ROI covers the whole image, so turning it on changes nothing until it is
        // edited.
        var size = this.imageSize ?? Size.Empty;
        // For a 1920×1200 image this gives X −960, Y 600, width 1920 and height 1200: the top-left
        // corner in centered coordinates with up positive. An odd width such as 1921 truncates to
        // −960, and an unknown size gives zeros.
        this.roiAreaX = -size.Width / 2;
        this.roiAreaY = size.Height / 2;
        this.roiAreaWidth = size.Width;
        this.roiAreaHeight = size.Height;
        // Taken from the virtual RoiEnabledDefault, which is true unless a derived class overrides
        // it.
        this.roiEnabled = this.RoiEnabledDefault;
        this.movingAverageEnabled = false;
        this.movingAverageNumber = 10;
        this.autoApertureMethod = CentroidMethod.IntensityBased;
        this.centroidMethod = CentroidMethod.IntensityBased;
        this.denoisingEnabled = false;
        this.denoisingThreshold = 1;
        this.multiSpotMaxCalculateCount = 1;
        this.multiSpotMinSpotArea = 1;
        this.multiSpotOrderType = OrderType.Distance;
        this.decimalPointD4Sigma = DecimalPointDefault;
        this.decimalPointD4SigmaX = DecimalPointDefault;
        this.decimalPointD4SigmaY = DecimalPointDefault;
        this.decimalPointD86 = DecimalPointDefault;
        this.decimalPointEllipticity = DecimalPointDefault;
        this.decimalPointOrientation = DecimalPointDefault;
        // Taken from the abstract default, so each measurement type chooses its own value.
        this.isAdaptiveCalVisible = this.IsAdaptiveCalVisibleDefault;
        this.resultFilePath = string.Empty;
        this.isImageFileOutput = false;
        this.isRawFileOutput = false;
        this.imageColorType = ImageColorType.Color;
        this.imageFormatType = ImageFormatType.Png;
        this.crossSectionPoint = CrossSectionPoint.Centroid;
        this.diameterType = DiameterType.D4Sigma;
        this.imageSpotType = BeamwidthType.D4Sigma;
        this.isVisibleAutoAperture = true;
        this.isVisibleCentroidCursor = true;
        this.isVisibleCrossSection = true;
        this.isVisibleLabelingArea = true;
        this.isVisibleMeasurementRange = true;
        this.isVisibleOriginCursor = true;
        this.isVisibleSpotArea = true;
        this.isVisibleROIArea = true;
        this.isVisibleOrientationCursor = true;
        this.isVisibleD4Sigma = true;
        this.isVisibleD4SigmaX = true;
        this.isVisibleD4SigmaY = true;
        this.isVisibleD86 = true;
        this.isVisibleEllipticity = true;
        this.isVisibleTotalCount = true;
        this.isVisiblePeak = true;
        this.isVisibleOrientation = true;
        this.displaySpotNumber = 100;
        this.fontSizeEllipticity = fontSizeDefault;
        this.fontSizeOrientation = fontSizeDefault;
        this.fontSizePower = fontSizeDefault;
        this.ld1Power = 400;
        this.ld2Power = 400;
        this.ldAdjustmentEnabled = false;
        this.ldAdjustmentTargetValue = 3500;
        this.ldAdjustmentTargetRange = 250;
        this.ldAdjustmentReflectivity = 100;
        this.autoLdPowerInitial = 2000;
        this.autoLdPowerMax = 4095;
        this.autoLdPowerMin = 1;
        this.autoExposureInitial = 1;
        this.autoExposureMax = 12;
        this.autoExposureMin = 0.027;
    }

    /// <summary>
    /// True for 90 and 270 degrees only; 0 and 180 degrees keep the X and Y axes as they are.
    /// </summary>
    private static bool isQuarterTurn(RotateAngle rotateAngle) => rotateAngle == RotateAngle.Rotate90 || rotateAngle == RotateAngle.Rotate270;

    /// <summary>
    /// Unlike the version in LdDriverConfig, this returns nothing, because no property here
    /// forwards the value elsewhere.
    /// </summary>
    private void setProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
    {
        // Static object.Equals boxes value types and compares strings by value, so setting an
        // equal path or an equal enum raises no notification.
        if (Equals(field, value)) return;

        field = value;
        this.OnPropertyChanged(propertyName);
    }

    #endregion
}
