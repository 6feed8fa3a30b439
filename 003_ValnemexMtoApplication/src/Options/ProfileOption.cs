/*
 * Holds the beam profiler's measurement settings and serializes them as a data contract. These
 * cover the judgement flags and thresholds for centroid, beam diameter and line position, plus the
 * display length unit, decimal digits, visibility toggles and font sizes. Each setter stores a
 * value only when it differs from the current one and then raises a property-changed notification.
 * Numeric thresholds and the exposure time first pass through OptionsUtilities.IsValueChange,
 * which supplies the value to store. The constructor and the deserializing hook assign the same
 * defaults, so data read from a stream that lacks a member keeps that default.
 * MultiSpotProfileOrderType has no field of its own: it is translated to and from the inherited
 * MultiSpotOrderType through OrderTypeExtensions.
 */
using Valnemex.API.Beams;
using Valnemex.API.Library.Device;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;

namespace Valnemex.MtoApplication.Options
{
    /// <summary>
    /// Maps in both directions between the shared OrderType and the angle-specific and
    /// profile-specific order enums, with Distance as the only value that is matched explicitly.
    /// </summary>
    internal static class OrderTypeExtensions
    {
        /// <summary>
        /// Distance becomes Angle or Centroid, and every other OrderType becomes Area. A round trip
        /// through either enum therefore turns any non-Distance value into Area.
        /// </summary>
        internal static AngleOrderType ToAngleOrderType(this OrderType orderType) => (orderType == OrderType.Distance) ? AngleOrderType.Angle : AngleOrderType.Area;
        internal static ProfileOrderType ToProFileOrderType(this OrderType orderType) => (orderType == OrderType.Distance) ? ProfileOrderType.Centroid : ProfileOrderType.Area;
        /// <summary>
        /// The reverse maps test only Angle or Centroid, so every other member of those enums comes
        /// back as OrderType.Area.
        /// </summary>
        internal static OrderType ToOrderType(this AngleOrderType orderType) => (orderType == AngleOrderType.Angle) ? OrderType.Distance : OrderType.Area;
        internal static OrderType ToOrderType(this ProfileOrderType orderType) => (orderType == ProfileOrderType.Centroid) ? OrderType.Distance : OrderType.Area;
    }

    /// <summary>
    /// ビームプロファイラ設定用
    /// </summary>
    [Obfuscation(Exclude = true)]
    [DataContract]
    public class ProfileOption : MeasurementOptionBase
    {
        /// <summary>
        /// Each judgement field pairs an enabled flag with a threshold, and the public properties
        /// expose the two halves separately under their own notification names.
        /// </summary>
        private JudgementValue<double> centroidJudgement;
        private JudgementValue<double> diameterJudgement;
        /// <summary>
        /// Chooses which beam-width kind the percentage diameter judgement is applied to, and
        /// defaults to Intensity.
        /// </summary>
        private BeamwidthType diameterJudgementType;
        private JudgementValue<double> linePositionJudgement;

        /// <summary>
        /// 表示用長さ単位
        /// </summary>
        private LengthUnit lengthUnit;

        /// <summary>
        /// Centroid(X) 小数点以下桁数
        /// </summary>
        private int decimalPointCentroidX;

        /// <summary>
        /// Centroid(Y) 小数点以下桁数
        /// </summary>
        private int decimalPointCentroidY;

        /// <summary>
        /// Centroid(D) 小数点以下桁数
        /// </summary>
        private int decimalPointCentroidD;

        /// <summary>
        /// LinePosition(Φu) 小数点以下桁数
        /// </summary>
        private int decimalPointLinePosition;

        /// <summary>
        /// Slit位置表示
        /// </summary>
        private bool isVisibleLinePositionCursor;

        /// <summary>
        /// Centroid(X)表示
        /// </summary>
        private bool isVisibleCentroidX;

        /// <summary>
        /// Centroid(Y)表示
        /// </summary>
        private bool isVisibleCentroidY;

        /// <summary>
        /// Centroid(D)表示
        /// </summary>
        private bool isVisibleCentroidD;

        /// <summary>
        /// LinePosition(Φu)表示
        /// </summary>
        private bool isVisibleLinePosition;

        /// <summary>
        /// Centroid X,Y 文字サイズ
        /// </summary>
        private FontSizeType fontSizeBeamCentroid;

        /// <summary>
        /// Beam D 文字サイズ
        /// </summary>
        private FontSizeType fontSizeBeamDiameter;
       
        /// <summary>
        /// LinePositin(Xcut、φu) 文字サイズ
        /// </summary>
        private FontSizeType fontSizeLinePosition;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="appId">アプリケーションID</param>
        /// <param name="synchronizationContext">取得元のスレッド</param>
        /// <param name="deviceInformation">デバイス情報</param>
        /// <param name="optionCode">オプションコード</param>
        /// <param name="ldDriverConfig">LDドライバー設定</param>
        public ProfileOption(string appId, SynchronizationContext synchronizationContext, DeviceInformation deviceInformation, OptionCode optionCode, LdDriverConfig ldDriverConfig) : base(appId, deviceInformation?.LacCalibration?.ImageSize, synchronizationContext, deviceInformation, optionCode)
        {
            // These defaults must stay identical to the ones in OnDeserializingMethod. Otherwise a
            // newly built option and one loaded from an older file would start from different
            // values.
            this.centroidJudgement = new JudgementValue<double>(false, 0);
            this.diameterJudgement = new JudgementValue<double>(false, 0);
            this.diameterJudgementType = BeamwidthType.Intensity;
            this.linePositionJudgement = new JudgementValue<double>(false, 0);
            // The namespace prefix selects the enum type, because inside this class the name
            // LengthUnit also refers to the property.
            this.lengthUnit = Options.LengthUnit.Millimeter;
            this.decimalPointCentroidX = DecimalPointDefault;
            this.decimalPointCentroidY = DecimalPointDefault;
            this.decimalPointCentroidD = DecimalPointDefault;
            this.decimalPointLinePosition = DecimalPointDefault;
            // All visibility toggles start as true, so every overlay item is shown until the user
            // turns it off.
            this.isVisibleLinePositionCursor = true;
            this.isVisibleCentroidX = true;
            this.isVisibleCentroidY = true;
            this.isVisibleCentroidD = true;
            this.isVisibleLinePosition = true;
            // fontSizeDefault and DecimalPointDefault come from the base type, so the three font
            // sizes and four digit counts share one default each.
            this.fontSizeBeamCentroid = fontSizeDefault;
            this.fontSizeBeamDiameter = fontSizeDefault;
            this.fontSizeLinePosition = fontSizeDefault;
            // Stores the LD driver configuration that was passed in. The deserializing hook in
            // this class does not assign it, so a deserialized instance gets no value from this
            // constructor here.
            this.ldDriverConfig = ldDriverConfig;
            // MultiSpotProfileOrderType has no backing field, so no setter raises its notification
            // directly. This handler relays each MultiSpotOrderType change under the derived
            // property's name so that bindings to the profile-specific value refresh.
            PropertyChanged += (sender, e) =>
            {
                // Only the base order type triggers a relay, so notifications for other properties
                // pass through unchanged.
                if (e.PropertyName == nameof(MultiSpotOrderType))
                {
                    OnPropertyChanged(nameof(MultiSpotProfileOrderType));
                }
            };
        }

        /// <summary>
        /// 適応キャリブレーションの初期状態を設定
        /// </summary>
        internal override bool IsAdaptiveCalVisibleDefault => true;

        /// <summary>
        /// キャリブレーション値の初期状態
        /// DefaultValue 5.83 [μm/pixel]
        /// </summary>
        internal override double CalibrationValueDefault => 5.83;

        /// <summary>
        /// 計測結果の出力ファイル名の初期状態
        /// </summary>
        internal override string ResultNameDefault => "ProfileResult";
        #region プロパティ

        /// <summary>
        /// Centroid(X,Y)、Beam(D)の判定有効無効(Y)
        /// </summary>
        [DataMember]
        public bool CentroidJudgementEnabled
        {
            // The flag lives inside centroidJudgement, and the enabled state in the summary also
            // governs the diameter judgement alongside the centroid one.
            get { return this.centroidJudgement.Enabled; }
            set
            {
                // 変更チェック
                if (this.centroidJudgement.Enabled != value)
                {
                    // The flag is written straight into the field, which updates the stored
                    // judgement in place without replacing the object.
                    this.centroidJudgement.Enabled = value;
                    OnPropertyChanged(nameof(CentroidJudgementEnabled));
                }
            }
        }

        /// <summary>
        /// Centroid判定値（判定基準）
        /// </summary>
        [DataMember]
        public double CentroidJudgementValue
        {
            // The threshold is read from the same centroidJudgement that holds the enabled flag.
            get { return this.centroidJudgement.Value; }
            set
            {
                // The helper decides whether a change happens and outputs newValue. The field
                // receives newValue, not the raw value, and when the helper returns false neither
                // the field nor any notification changes.
                if (OptionsUtilities.IsValueChange(this.centroidJudgement.Value, value, out var newValue, nameof(CentroidJudgementValue)))
                {
                    this.centroidJudgement.Value = newValue;
                    OnPropertyChanged(nameof(CentroidJudgementValue));
                }
            }
        }

        /// <summary>
        /// Beam D判定値の判定有効無効(Y)
        /// </summary>
        [DataMember]
        public bool DiameterJudgementEnabled
        {
            // Separate from centroidJudgement, so the diameter check can be switched on or off on
            // its own.
            get { return this.diameterJudgement.Enabled; }
            set
            {
                // 変更チェック
                if (this.diameterJudgement.Enabled != value)
                {
                    this.diameterJudgement.Enabled = value;
                    OnPropertyChanged(nameof(DiameterJudgementEnabled));
                }
            }
        }

        /// <summary>
        /// Beam D判定値、+- % （判定基準）
        /// </summary>
        [DataMember]
        public double DiameterJudgementValue
        {
            // According to its summary, this threshold is a plus-or-minus percentage rather than
            // an absolute length.
            get { return this.diameterJudgement.Value; }
            set
            {
                // Same pattern as the centroid threshold: the property name passed in identifies
                // which setting the helper is handling.
                if (OptionsUtilities.IsValueChange(this.diameterJudgement.Value, value, out var newValue, nameof(DiameterJudgementValue)))
                {
                    this.diameterJudgement.Value = newValue;
                    OnPropertyChanged(nameof(DiameterJudgementValue));
                }
            }
        }

        /// <summary>
        /// Beam D判定値　、％判定対象データ種類
        /// </summary>
        [DataMember]
        public BeamwidthType DiameterJudgementType
        {
            // Changing the width kind leaves DiameterJudgementValue untouched, so the same
            // percentage is then applied to the newly selected kind.
            get { return this.diameterJudgementType; }
            set
            {
                // 変更チェック
                if (this.diameterJudgementType != value)
                {
                    this.diameterJudgementType = value;
                    OnPropertyChanged(nameof(DiameterJudgementType));
                }
            }
        }

        /// <summary>
        /// Line Position(Φu)判定有効無効
        /// </summary>
        [DataMember]
        public bool LinePositionJudgementEnabled
        {
            // Backed by linePositionJudgement and unrelated to the centroid and diameter flags.
            get { return this.linePositionJudgement.Enabled; }
            set
            {
                // 変更チェック
                if (this.linePositionJudgement.Enabled != value)
                {
                    this.linePositionJudgement.Enabled = value;
                    OnPropertyChanged(nameof(LinePositionJudgementEnabled));
                }
            }
        }

        /// <summary>
        /// Line Position(Φu)判定値（判定基準）
        /// </summary>
        [DataMember]
        public double LinePositionJudgementValue
        {
            // Shares the IsValueChange path, so rejected values leave the stored threshold and
            // listeners as they were.
            get { return this.linePositionJudgement.Value; }
            set
            {
                if (OptionsUtilities.IsValueChange(this.linePositionJudgement.Value, value, out var newValue, nameof(LinePositionJudgementValue)))
                {
                    this.linePositionJudgement.Value = newValue;
                    OnPropertyChanged(nameof(LinePositionJudgementValue));
                }
            }
        }

        /// <summary>
        /// マルチスポット時の短軸・ファイバモード径の測定方法に関する設定
        /// </summary>
        [DataMember]
        public ProfileOrderType MultiSpotProfileOrderType
        {
            // The value is derived from the inherited MultiSpotOrderType on every read. For
            // example, Distance reads as Centroid and Area reads as Area.
            get { return OrderTypeExtensions.ToProFileOrderType(this.MultiSpotOrderType); }
            // Writes through to the base property, so Centroid is stored as Distance and Area as
            // Area. Any notification then comes from the handler set up in the constructor.
            set { this.MultiSpotOrderType = value.ToOrderType(); }
        }

        /// <summary>
        /// 表示用長さ単位(Y)
        /// </summary>
        [DataMember]
        public LengthUnit LengthUnit
        {
            // Controls only the display unit, and the setter does not convert any stored value.
            get { return this.lengthUnit; }
            set
            {
                if (this.lengthUnit != value)
                {
                    this.lengthUnit = value;
                    OnPropertyChanged(nameof(LengthUnit));
                }
            }
        }

        /// <summary>
        /// 露光時間
        /// 測定時の調光量
        /// </summary>
        public override double ExposureTime
        {
            // Reads and writes beamProfilerConfig instead of a field of this class, so the value
            // lives wherever that configuration object is kept.
            get { return this.beamProfilerConfig.ExposureTime; }
            set
            {
                // IsValueChange chooses the value that is stored as ret, so the stored exposure
                // time may differ from the value that was passed in.
                if (OptionsUtilities.IsValueChange(this.beamProfilerConfig.ExposureTime, value, out var ret, nameof(ExposureTime)))
                {
                    this.beamProfilerConfig.ExposureTime = ret;
                    OnPropertyChanged(nameof(ExposureTime));
                }
            }
        }

        /// <summary>
        /// Centroid(X) 小数点以下桁数
        /// </summary>
        [DataMember]
        public int DecimalPointCentroidX
        {
            // The four digit-count properties accept any int; the setters themselves place no
            // range check on them.
            get { return this.decimalPointCentroidX; }
            set
            {
                if (this.decimalPointCentroidX != value)
                {
                    this.decimalPointCentroidX = value;
                    OnPropertyChanged(nameof(DecimalPointCentroidX));
                }
            }
        }

        /// <summary>
        /// Centroid(Y) 小数点以下桁数
        /// </summary>
        [DataMember]
        public int DecimalPointCentroidY
        {
            get { return this.decimalPointCentroidY; }
            set
            {
                if (this.decimalPointCentroidY != value)
                {
                    this.decimalPointCentroidY = value;
                    OnPropertyChanged(nameof(DecimalPointCentroidY));
                }
            }
        }
        /// <summary>
        /// Centroid(D) 小数点以下桁数
        /// </summary>
        [DataMember]
        public int DecimalPointCentroidD
        {
            get { return this.decimalPointCentroidD; }
            set
            {
                if (this.decimalPointCentroidD != value)
                {
                    this.decimalPointCentroidD = value;
                    OnPropertyChanged(nameof(DecimalPointCentroidD));
                }
            }
        }

        /// <summary>
        /// LinePosition(Φu) 小数点以下桁数
        /// </summary>
        [DataMember]
        public int DecimalPointLinePosition
        {
            get { return this.decimalPointLinePosition; }
            set
            {
                if (this.decimalPointLinePosition != value)
                {
                    this.decimalPointLinePosition = value;
                    OnPropertyChanged(nameof(DecimalPointLinePosition));
                }
            }
        }

        /// <summary>
        /// Slit位置表示
        /// </summary>
        [DataMember]
        public bool IsVisibleLinePositionCursor
        {
            // Visibility of the slit position cursor, kept separate from IsVisibleLinePosition,
            // which toggles the line position value.
            get { return this.isVisibleLinePositionCursor; }
            set
            {
                if (this.isVisibleLinePositionCursor != value)
                {
                    this.isVisibleLinePositionCursor = value;
                    OnPropertyChanged(nameof(IsVisibleLinePositionCursor));
                }
            }
        }

        /// <summary>
        /// Centroid(X)表示
        /// </summary>
        [DataMember]
        public bool IsVisibleCentroidX
        {
            // Each centroid component X, Y and D has its own toggle, so any subset can be shown.
            get { return this.isVisibleCentroidX; }
            set
            {
                if (this.isVisibleCentroidX != value)
                {
                    this.isVisibleCentroidX = value;
                    OnPropertyChanged(nameof(IsVisibleCentroidX));
                }
            }
        }

        /// <summary>
        /// Centroid(Y)表示
        /// </summary>
        [DataMember]
        public bool IsVisibleCentroidY
        {
            get { return this.isVisibleCentroidY; }
            set
            {
                if (this.isVisibleCentroidY != value)
                {
                    this.isVisibleCentroidY = value;
                    OnPropertyChanged(nameof(IsVisibleCentroidY));
                }
            }
        }

        /// <summary>
        /// Centroid(D)表示
        /// </summary>
        [DataMember]
        public bool IsVisibleCentroidD
        {
            get { return this.isVisibleCentroidD; }
            set
            {
                if (this.isVisibleCentroidD != value)
                {
                    this.isVisibleCentroidD = value;
                    OnPropertyChanged(nameof(IsVisibleCentroidD));
                }
            }
        }

        /// <summary>
        /// LinePosition(Φu)表示
        /// </summary>
        [DataMember]
        public bool IsVisibleLinePosition
        {
            get { return this.isVisibleLinePosition; }
            set
            {
                if (this.isVisibleLinePosition != value)
                {
                    this.isVisibleLinePosition = value;
                    OnPropertyChanged(nameof(IsVisibleLinePosition));
                }
            }
        }
        /// <summary>
        /// Centroid X,Y文字サイズ
        /// </summary>
        [DataMember]
        public FontSizeType FontSizeBeamCentroid
        {
            // A single font size serves both the X and Y centroid readouts.
            get { return this.fontSizeBeamCentroid; }
            set
            {
                if (this.fontSizeBeamCentroid != value)
                {
                    this.fontSizeBeamCentroid = value;
                    OnPropertyChanged(nameof(FontSizeBeamCentroid));
                }
            }
        }

        /// <summary>
        /// Beam D 文字サイズ
        /// </summary>
        [DataMember]
        public FontSizeType FontSizeBeamDiameter
        {
            get { return this.fontSizeBeamDiameter; }
            set
            {
                if (this.fontSizeBeamDiameter != value)
                {
                    this.fontSizeBeamDiameter = value;
                    OnPropertyChanged(nameof(FontSizeBeamDiameter));
                }
            }
        }
        /// <summary>
        /// LinePositin(Xcut、φu) 文字サイズ
        /// </summary>
        [DataMember]
        public FontSizeType FontSizeLinePosition
        {
            get { return this.fontSizeLinePosition; }
            set
            {
                if (this.fontSizeLinePosition != value)
                {
                    this.fontSizeLinePosition = value;
                    OnPropertyChanged(nameof(FontSizeLinePosition));
                }
            }
        }

        #endregion

        /// <summary>
        /// Deseialize時に呼び出される
        /// 新規リソースバージョンで追加したデータのデフォルト値を設定する
        /// </summary>
        [OnDeserializing]
        protected new void OnDeserializingMethod(StreamingContext streamContext)
        {
            // Calls the base hook explicitly because this method hides it with new. This lets the
            // base defaults be set before this class's defaults.
            base.OnDeserializingMethod(streamContext);

            // The serializer does not run the constructor, so these assignments give each field a
            // starting value. Members present in the stream overwrite them afterwards, while
            // members missing from older data keep these defaults.
            this.centroidJudgement = new JudgementValue<double>(false, 0);
            this.diameterJudgement = new JudgementValue<double>(false, 0);
            this.diameterJudgementType = BeamwidthType.Intensity;
            this.linePositionJudgement = new JudgementValue<double>(false, 0);
            // This list mirrors the constructor one for one, so any new serialized field has to be
            // added in both places.
            this.lengthUnit = Options.LengthUnit.Millimeter;
            this.decimalPointCentroidX = DecimalPointDefault;
            this.decimalPointCentroidY = DecimalPointDefault;
            this.decimalPointCentroidD = DecimalPointDefault;
            this.decimalPointLinePosition = DecimalPointDefault;
            this.isVisibleLinePositionCursor = true;
            this.isVisibleCentroidX = true;
            this.isVisibleCentroidY = true;
            this.isVisibleCentroidD = true;
            this.isVisibleLinePosition = true;
            // The font sizes are the last defaults, matching the end of the constructor's list.
            // ldDriverConfig has no counterpart in this method.
            this.fontSizeBeamCentroid = fontSizeDefault;
            this.fontSizeBeamDiameter = fontSizeDefault;
            this.fontSizeLinePosition = fontSizeDefault;
        }
    }
}
