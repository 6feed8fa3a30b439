/*
 * Runs the profile measurement view. It starts and stops a ProfileMeasurement and turns each
 * frame's calculation results into display results, applying unit conversion, rotation, origin
 * offset, diameter correction and OK/NG judgements. Those results go to the value labels, the
 * per-spot grid, the upper image overlay and the latest-result store. Option changes arrive
 * through PropertyChanged handlers that resize fonts, toggle visibility and switch between normal
 * mode and image-processing mode, where line positions replace diameter, ellipticity and
 * orientation. Initialize must run before results flow, and Terminate undoes it. UI updates
 * started from worker tasks move themselves onto the UI thread with Invoke.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using Valnemex.API.Beams;
using Valnemex.API.Library.Optics;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.Common.Attributes;
using Valnemex.MtoApplication.MTO.MtoEventArgs;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.Options;
using Valnemex.Platform.Mathematics;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.MTO.Profile
{
    /// <summary>
    /// Profile計測画面用ビュー。
    /// </summary>
    public partial class PanelProfileView : PanelViewBase
    {
        /// <summary>
        /// ラインポジション描画ペン。
        /// </summary>
        private Pen linePositionPen = new Pen(Color.Yellow, 5);

        /// <summary>
        /// Profile計測。
        /// </summary>
        private ProfileMeasurement profileMeasurement;

        /// <summary>
        /// Profile生データ・ROIデータ出力。
        /// </summary>
        private ViewResult resultFile;

        /// <summary>
        /// Profile生データ・ROIデータ出力フラグ。trueでProfile生データ・ROIデータ出力する。
        /// </summary>
        private bool rawDataOutputFlag;

        /// <summary>
        /// 単位表示ラベル。
        /// </summary>
        private readonly Control[] unitLabelControls;

        /// <summary>
        /// Profileオプション。
        /// </summary>
        private readonly ProfileOption profileOption;

        /// <summary>
        /// 計測範囲描画ペン。
        /// </summary>
        private Pen measurementRangePen;

        /// <summary>
        /// 表示対象の計測結果インデックス。
        /// </summary>
        private int selectedMultiSpotIndex;

        /// <summary>
        /// <see cref="PanelProfileView"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        protected PanelProfileView()
        {
            // The parameterless path builds the designer controls and the grid but never assigns
            // profileMeasurement or profileOption. Initialize and Terminate therefore throw
            // InvalidOperationException on an instance created this way.
            InitializeComponent();
            initializeMeasurementResultGrid();
        }

        /// <summary>
        /// <see cref="PanelProfileView"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="profileOption"><see cref="ProfileOption"/></param>
        /// <param name="sensorType">センサ種類</param>
        /// <param name="deviceInformation">デバイス情報</param>
        /// <param name="waveLength">レーザ波長(nm)</param>
        /// <param name="productSerialNumber">プロダクトシリアルナンバー</param>
        /// <param name="typeName">タイプ名</param>
        /// <param name="latestViewResult"><see cref="LatestResult"/></param>
        /// <param name="optionCode"><see cref="OptionCode"/></param>
        [SupportedOSPlatform("windows")]
        public PanelProfileView( ProfileOption profileOption, SensorType sensorType, DeviceInformation deviceInformation, ushort waveLength, string productSerialNumber, string typeName, LatestResult latestViewResult, OptionCode optionCode )
            : base( profileOption, sensorType, deviceInformation, waveLength, typeName, latestViewResult, optionCode )
        {
            // Controls must exist before anything below touches them. The grid gets its empty
            // one-row table here, so the column indexes later used by updateDiameterTitle and
            // updateVisibleLinePositionJudgement refer to real columns.
            InitializeComponent();
            initializeMeasurementResultGrid();

            // サイズは最小サイズにする
            InitializeControlSizeDefault();

            // profileOption is assigned after InitializeControlSizeDefault and before
            // updateCentroidMethodText, which reads profileOption.CentroidMethod. Calling that
            // method above this line would dereference a null field.
            this.profileOption = profileOption;

            // Replaces the designer text and colour of the centroid method label with the values
            // for the current option, and right-aligns the label inside groupBeamCentroid.
            updateCentroidMethodText();

            // 単位表示ラベルコントロールを配列に入れておく。
            unitLabelControls = new Control[]{ labelUnitCentroidX, labelUnitCentroidY, labelUnitCentroidD, labelUnitD4Sigma, labelUnitD4SigmaX, labelUnitD4SigmaY, labelUnitD86, labelUnitLineX, labelUnitLineY };

            // Beam Profiler生データ・ROIデータ出力フラグの初期化
            rawDataOutputFlag = false;

            // Profile計測の初期処理
            profileMeasurement = new ProfileMeasurement( this.profileOption, deviceInformation, typeName, optionCode );

            // Profile生データ・ROIデータ出力の初期処理
            resultFile = new ViewResult( productSerialNumber, this.profileOption );

            // OriginCursorColor comes from the base view, so the measurement range circle is drawn
            // 5 wide in the same colour as the origin cursor. The pen is disposed in Dispose.
            measurementRangePen = new Pen( OriginCursorColor, 5 );

            // Binds each label's Visible to its IsVisible option, so the title, value and unit of
            // a row appear and disappear together without code. Whole groups are shown or hidden
            // separately by the updateVisible methods.
            initializeBindings();

            // データバインディング
            comboMainSpotNumber.DataBindings.Add( "SelectedIndex", this, "SelectedMultiSpotIndex", false, DataSourceUpdateMode.OnPropertyChanged );

            // プロパティの値がオプションから変更された場合
            this.profileOption.PropertyChanged += ( s, e ) =>
            {
                // This handler is not detached in Terminate, unlike
                // beamProfilerConfig_PropertyChanged, which Initialize attaches and Terminate
                // removes. Each case refreshes only the part of the panel that the changed option
                // affects.
                switch( e.PropertyName )
                {
                case nameof( profileOption.CentroidMethod ):
                    updateCentroidMethodText();
                    break;
                case nameof( ProfileOption.FontSizeBeamCentroid ):
                    updateFontSizeBeamCentroid();
                    break;
                case nameof( ProfileOption.FontSizeBeamDiameter ):
                    updateFontSizeBeamDiameter();
                    break;
                case nameof( ProfileOption.FontSizeEllipticity ):
                    updateFontSizeEllipticity();
                    break;
                case nameof( ProfileOption.FontSizeOrientation ):
                    updateFontSizeOrientation();
                    break;
                case nameof( ProfileOption.FontSizeLinePosition ):
                    updateFontSizeLinePosition();
                    break;
                // Any of the three centroid flags re-evaluates the whole group, because
                // groupBeamCentroid stays visible while at least one of X, Y or D is on.
                case nameof( ProfileOption.IsVisibleCentroidX ):
                case nameof( ProfileOption.IsVisibleCentroidY ):
                case nameof( ProfileOption.IsVisibleCentroidD ):
                    updateVisibleCentroidResult();
                    break;
                // Any of the four diameter flags re-evaluates groupBeamDiameter, which also
                // depends on image-processing mode.
                case nameof( ProfileOption.IsVisibleD4Sigma ):
                case nameof( ProfileOption.IsVisibleD4SigmaX ):
                case nameof( ProfileOption.IsVisibleD4SigmaY ):
                case nameof( ProfileOption.IsVisibleD86 ):
                    updateVisibleBeamDiameterResult();
                    break;
                case nameof( ProfileOption.IsVisibleEllipticity ):
                    updateVisibleEllipticityResult();
                    break;
                case nameof( ProfileOption.IsVisibleOrientation ):
                    updateVisibleOrientationResult();
                    break;
                case nameof( ProfileOption.IsVisibleLinePosition ):
                    updateVisibleLinePositionResult();
                    break;
                // A diameter type change only retitles the labels and grid headers now. The values
                // switch to the new type on the next frame, through generateProfileViewResults.
                case nameof( ProfileOption.DiameterType ):
                    updateDiameterTitle( this.profileOption.BeamProfilerConfig.Orientation, this.profileOption.DiameterType );
                    break;
                }
            };

            // Like the handler above, this one is not detached in Terminate. For Orientation and
            // ImageProcessingMode it overlaps beamProfilerConfig_PropertyChanged, so while both
            // are attached those updates run from each handler.
            this.profileOption.BeamProfilerConfig.PropertyChanged += ( s, e ) =>
            {
                switch( e.PropertyName )
                {
                // The argument is true only when IsCalibrated is true and IsStub(profileOption) is
                // false. With a stub option, an exposure change is reported as not calibrated.
                case nameof( profileOption.BeamProfilerConfig.ExposureTime ):
                    // 現在検出中で適応キャリブレーション実行済みならば、露光時間変更で全てのスポットに関する適応キャリブレーション値を変更する。
                    UpdateAdaptiveCal( profileMeasurement.IsCalibrated && !IsStub( this.profileOption ) );

                    break;
                case nameof( profileOption.BeamProfilerConfig.Orientation ):
                    updateOrientationEnable( this.profileOption.BeamProfilerConfig.Orientation );

                    break;
                // Switching image-processing mode changes which groups, judgement rows and grid
                // columns are shown, so all three visibility updates run together.
                case nameof( this.profileOption.BeamProfilerConfig.ImageProcessingMode ):
                    updateVisibleBeamDiameterResult();
                    updateVisibleLinePositionResult();
                    updateVisibleLinePositionJudgement();
                    break;
                }
            };
        }

        /// <summary>
        /// 表示の種類を取得します。
        /// </summary>
        protected override ViewType ViewType => ViewType.Profile;

        /// <summary>
        /// Beamオフセットの画素数を取得します。
        /// </summary>
        protected override PointD OriginOffsetOption => getOriginOffsetPix();

        /// <summary>
        /// ZeroDeg時のBeamオフセットの画素数を取得します。
        /// </summary>
        protected override PointD ZeroDegOriginOffsetOption => getZeroDegOriginOffsetPix();

        /// <summary>
        /// ZeroDeg時のROIエリア。
        /// </summary>
        protected override Rectangle ZeroDegRoiAreaOption => profileOption.ZeroDegRoiArea;

        /// <summary>
        /// 回転角度。
        /// </summary>
        protected override RotateAngle RotateAngleOption => profileOption.RotateAngle;

        /// <summary>
        /// ROIモード。
        /// </summary>
        protected override bool RoiEnabledOption => profileOption.RoiEnabled;

        /// <summary>
        /// ROIの形状。
        /// </summary>
        protected override ApertureShape RoiShapeOption => profileOption.RoiShape;

        /// <summary>
        /// ROIエリア。
        /// </summary>
        protected override Rectangle RoiAreaOption => profileOption.RoiArea;

        /// <summary>
        /// ピクセルサイズ。
        /// </summary>
        protected override PointD CalibrationValueOption => new PointD( profileOption.CalibrationX, profileOption.CalibrationY );

        /// <summary>
        /// ピーク値判定。
        /// </summary>
        protected override JudgementValue<double> PeakJudgementOption => new JudgementValue<double>( profileOption.PeakJudgementEnabled, profileOption.PeakJudgementValue );

        /// <summary>
        /// 単位。
        /// </summary>
        protected override LengthUnit LengthUnitOption => profileOption.LengthUnit;

        /// <summary>
        /// 単位(長さ)のフォーマット。
        /// </summary>
        private string decimalFormat => profileOption.LengthUnit == LengthUnit.Millimeter ? "{0:F4}" : "{0:F1}";

        /// <summary>
        /// 観察範囲を取得します。
        /// </summary>
        private Dictionary<ushort, double> measurementViewRange => new Dictionary<ushort, double>() {
            { 50, 3500 },
            { 100, 3800 },
            { 200, 6000 },
            { 300, 8000 },
            { 400, 11000 },
        };

        /// <summary>
        /// OptionCodeが空の場合のWorkingDistance(mm)を取得します。
        /// </summary>
        private static ushort workingDistanceForUndefineOptionCode => 200;

        /// <summary>
        /// 判定テーブル行高。
        /// </summary>
        private static int rowHeightOfJudgementTable => 20;

        /// <summary>
        /// 画像処理モード有効の場合の判定グループ高さ。
        /// </summary>
        private static int heightWhenImageProcessingModeEnabled => 74;

        /// <summary>
        /// 画像処理モード無効の場合の判定グループ高さ。
        /// </summary>
        private static int heightWhenImageProcessingModeDisabled => 120;

        /// <summary>
        /// Shows the cleared state before any frame arrives: every value label reads "-", the power
        /// readout and intensity bar receive NaN, and the grid gets one empty row.
        /// </summary>
        private void PanelProfileView_Load( object sender, EventArgs e )
        {
            updateInvalidResultDisplay( double.NaN, double.NaN );
        }

        /// <summary>
        /// 再生ボタンクリックイベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータを格納している <see cref="EventArgs"/></param>
        protected override void labelViewTitle_Click( object sender, EventArgs e )
        {
            // 再生ボタンが計測中に菱形表示になった場合
            if( measurementEnabled )
            {
                // 計測終了に失敗
                if( !profileMeasurement.Stop() )
                {
                    // Returning here skips the base click handling. The view therefore changes
                    // state only when Stop or Start on the measurement has succeeded.
                    return;
                }
            }
            // 再生ボタンが計測終了中に黒三角表示になった場合
            else
            {
                // 計測開始に失敗
                if( !profileMeasurement.Start() )
                {
                    return;
                }
            }

            // Reached only after Start or Stop succeeded for the current state.
            base.labelViewTitle_Click( sender, e );
        }

        /// <summary>
        /// Beamオプションプロパティ変更イベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータを格納している <see cref="PropertyChangedEventArgs"/></param>
        private void beamProfilerConfig_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
        {
            // Attached in Initialize and detached in Terminate. Unlike the constructor's lambda,
            // an Orientation change here also retitles the diameter labels and enables or disables
            // the ellipticity group.
            switch( e.PropertyName )
            {
            case nameof( profileOption.BeamProfilerConfig.Orientation ):
                updateDiameterTitle( profileOption.BeamProfilerConfig.Orientation, profileOption.DiameterType );
                updateEllipticityEnable( profileOption.BeamProfilerConfig.Orientation );
                updateOrientationEnable( profileOption.BeamProfilerConfig.Orientation );
                break;
            case nameof( profileOption.BeamProfilerConfig.ImageProcessingMode ):
                updateVisibleBeamDiameterResult();
                updateVisibleLinePositionResult();
                updateVisibleLinePositionJudgement();
                break;
            }
        }

        /// <summary>
        /// 計測画面用フレームカウンターFPSカウントアップイベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="frameRate">フレームレート</param>
        private protected override void FrameCounter_FrameRateChanged( object sender, double frameRate )
        {
            base.FrameCounter_FrameRateChanged( sender, frameRate );

            // Passes the frame rate computed by the base on to the measurement, after the base
            // handler has run.
            profileMeasurement.FrameRate = frameRate;
        }

        /// <summary>
        /// 計測ビューを初期化します。
        /// </summary>
        [SupportedOSPlatform( "windows" )]
        public override void Initialize()
        {
            base.Initialize();

            // 初期化済みか
            if( profileMeasurement == null )
            {
                // profileMeasurement is only created by the public constructor, so an instance
                // built with the parameterless one reaches this throw.
                throw new InvalidOperationException();
            }

            // Attached here rather than in the constructor so that Terminate can detach it. The
            // constructor's lambdas stay attached either way.
            profileOption.BeamProfilerConfig.PropertyChanged += beamProfilerConfig_PropertyChanged;

            // BeamオプションOrientation変更処理
            updateDiameterTitle( profileOption.BeamProfilerConfig.Orientation, profileOption.DiameterType );
            updateEllipticityEnable( profileOption.BeamProfilerConfig.Orientation );
            updateOrientationEnable( profileOption.BeamProfilerConfig.Orientation );
            updateVisibleBeamDiameterResult();
            updateVisibleLinePositionResult();
            // These calls bring the labels, enabled states, group visibility and the judgement
            // table in line with the current options before the first frame. The change handlers
            // only fire on later changes.
            updateVisibleLinePositionJudgement();

            // 単位表示ラベルコントロールを更新する。
            MtoApplicationUtilities.UpdateLengthUnitLabelControls( unitLabelControls, profileOption.LengthUnit );

            // NewResultイベント登録。
            profileMeasurement.NewResult += baseViewNewResult;

            // ExceptionOccurred登録
            profileMeasurement.ExceptionOccurred += ExceptionOccurred;

            // 初期化
            bool initializeResult = false;
            bool isStart = false;
            try
            {
                // The IsStub result is passed to Initialize. The view image size is read from the
                // measurement only after a successful initialize and before Start, so the first
                // frame is drawn at the right size.
                initializeResult = profileMeasurement.Initialize( IsStub( profileOption ) );
                if( initializeResult == true )
                {
                    UpdateViewImageSize( profileMeasurement.ImageSize );

                    // 計測開始
                    isStart = profileMeasurement.Start();
                }
            }
            catch( TimeoutException )
            {
                // Only TimeoutException is turned into a failed start. Any other exception from
                // Initialize or Start propagates to the caller.
                initializeResult = false;
                isStart = false;
            }
            // Success is logged only when both initialize and Start returned true. If initialize
            // fails, Start is never called and isStart stays false.
            base.OnSystemLogEvent( initializeResult & isStart ? "Profile view initialize succeeded." : "Profile view initialize failed. Please check the connection with Valnemex OptGauge." );
        }

        /// <summary>
        /// 計測ビューを終了します。
        /// </summary>
        [SupportedOSPlatform( "windows" )]
        public override void Terminate()
        {
            // 初期化済みか
            if( profileMeasurement == null )
            {
                // Same guard as Initialize. Stop runs before Terminate so the measurement is
                // halted before it is torn down, and the NewResult handler is removed after both.
                throw new InvalidOperationException();
            }

            // 計測終了
            profileMeasurement.Stop();

            // 終了処理
            profileMeasurement.Terminate();

            // NewResultイベント。
            profileMeasurement.NewResult -= baseViewNewResult;

            // Profileオプションプロパティ変更処理
            profileOption.BeamProfilerConfig.PropertyChanged -= beamProfilerConfig_PropertyChanged;

            // base.Terminate runs last, after this view has released its NewResult subscription
            // and the configuration handler.
            base.Terminate();
        }

        /// <summary>
        /// Profile生データ出力を指示します。
        /// </summary>
        public override void OutputRawData()
        {
            // 保存が行われている場合は何もしない
            if( rawDataOutputFlag )
            {
                // A second request while one is pending changes nothing. logOutput consumes and
                // clears the flag, and it runs only when measurementLogOutputFlag is set, so raw
                // data is written with the next logged frame.
                return;
            }

            // Profile生データ・ROIデータ出力
            rawDataOutputFlag = true;
        }

        /// <summary>
        /// 表示するメインスポットを切り替えます。
        /// </summary>
        /// <param name="spotNumber">表示するメインスポットの番号</param>
        /// <returns>実施結果</returns>
        public override bool ChangeMainSpotNumber( int spotNumber )
        {
            // The shared changeMainSpotNumber works on comboMainSpotNumber, whose SelectedIndex
            // the constructor binds to SelectedMultiSpotIndex.
            return changeMainSpotNumber( comboMainSpotNumber, spotNumber );
        }

        /// <summary>
        /// 上段画像に付加情報を描画する処理を取得します。
        /// </summary>
        /// <param name="graphics">上段画像のGraphics</param>
        /// <param name="e">画像結果が通知されたときのイベントデータ</param>
        [SupportedOSPlatform( "windows" )]
        protected override void DrawAdditionalUpperImage( Graphics graphics, NewResultEventArgs e )
        {
            // 別スレッドならInvokeで実行させる。
            if( InvokeRequired )
            {
                // Graphics and event data are passed unchanged to the UI-thread call. Invoke
                // blocks until drawing finishes, so the caller does not use graphics while this
                // runs.
                Invoke( (MethodInvoker)delegate()
                {
                    DrawAdditionalUpperImage( graphics, e );
                } );
                return;
            }

            // 計測範囲描画設定
            drawMeasurementRange( graphics );

            // ラインポジション描画
            drawLinePosition( graphics, e.BaseResult );
        }

        /// <summary>
        /// 結果表示情報を更新します。
        /// </summary>
        /// <param name="e">画像結果が通知されたときのイベントデータ</param>
        /// <param name="intensities">画素値</param>
        [SupportedOSPlatform( "windows" )]
        protected override void UpdateAdditionalResult( NewResultEventArgs e, ushort[] intensities )
        {
            // The base result is cast without a check, so this view expects every NewResult to
            // carry a ProfileMeasurementResult.
            ProfileMeasurement.ProfileMeasurementResult profileResult = (ProfileMeasurement.ProfileMeasurementResult)e.BaseResult;

            // Produces one display result per calculation result. Index 0 is the undivided result
            // and later indices are the multi-spot entries.
            ProfileResult[] profileViewResults = generateProfileViewResults( profileResult, profileOption );

            // The index is kept in a field so that drawLinePosition draws the cursor for the same
            // spot the labels show.
            selectedMultiSpotIndex = getSelectedMultiSpotIndex( comboMainSpotNumber, profileViewResults );

            // Unit labels are refreshed on every frame, in parallel with the three result tasks.
            Task taskUpdateUnitLabel = Task.Run( () =>
            {
                MtoApplicationUtilities.UpdateLengthUnitLabelControls( unitLabelControls, profileOption.LengthUnit );
            } );

            var tasks = new Task[3];
            // The valid branch needs at least one view result and a detected spot. Otherwise every
            // label shows "-", the upper image and latest result get null with spot index -1, and
            // total count and peak still come from CalculationResults[0].
            if( profileViewResults.Length > 0 && profileResult.IsSpotDetected )
            {
                tasks[0] = Task.Run( () =>
                {
                    updateResultDisplay( profileViewResults, selectedMultiSpotIndex );
                } );
                tasks[1] = Task.Run( () =>
                {
                    DrawUpperImage( e, profileViewResults, selectedMultiSpotIndex, intensities );
                } );
                tasks[2] = Task.Run( () =>
                 {
                     LatestViewResult.UpdateResult( profileViewResults, selectedMultiSpotIndex, profileResult.CalculationResults[0] );
                 } );
            }
            else
            {
                tasks[0] = Task.Run( () =>
                {
                    updateInvalidResultDisplay( profileResult.CalculationResults[0].TotalCount, profileResult.CalculationResults[0].Peak );
                } );
                tasks[1] = Task.Run( () =>
                {
                    DrawUpperImage( e, null, -1, intensities );
                } );
                tasks[2] = Task.Run( () =>
                {
                    LatestViewResult.UpdateResult( null, -1, profileResult.CalculationResults[0] );
                } );
            }
            // Blocks until the labels, upper image and latest result are updated. The log below
            // builds its image from the picture boxes, so it must run after this wait to capture
            // the image drawn for this frame.
            Task.WaitAll( tasks );
            taskUpdateUnitLabel.Wait();

            // 測定ログ出力
            if( measurementLogOutputFlag )
            {
                logOutput( profileViewResults, selectedMultiSpotIndex, e );
                // logOutput also clears measurementLogOutputFlag in its finally block; this reset
                // applies to the same frame.
                measurementLogOutputFlag = false;
            }
        }

        /// <summary>
        /// <see cref="Object"/> 内のマルチスポット分割されてない計測結果を画面に表示できる情報へ変換して取得します。
        /// </summary>
        /// <param name="result">計測結果情報</param>
        /// <returns>生成したオブジェクト</returns>
        protected override PointD ConvertCentroidResultToView( ResultBase result )
        {
            if( result == null )
            {
                // A null result yields a null point, so callers must handle null.
                return null;
            }

            // マルチスポットは含まれていないことを確認済み。
            var beamResult = (ProfileResult)result;

            // RawBeamCentroid already has the offsets removed, has been rotated and is in the
            // display unit, so this method reverses that pipeline. The offsets are stored in
            // millimetres and converted to micrometres only for micrometre display, so they match
            // the centroid's unit before being added back.
            double offsetXMicrometer;
            double offsetYMicrometer;

            // 単位がumならオフセットをmmからumへ変換する。
            if( profileOption.LengthUnit == LengthUnit.Micrometer )
            {
                offsetXMicrometer = Unit.MiliToMicro( profileOption.OriginOffsetX );
                offsetYMicrometer = Unit.MiliToMicro( profileOption.OriginOffsetY );
            }
            else
            {
                offsetXMicrometer = profileOption.OriginOffsetX;
                offsetYMicrometer = profileOption.OriginOffsetY;
            }

            // Rotating by the negated angle undoes the rotation applied in
            // generateProfileViewResults. The point is then turned into pixels with the per-axis
            // calibration and into image coordinates around viewImageCenter.
            var rotatedRawCentroid = MtoApplicationUtilities.RotateCoordinate( new PointD( beamResult.RawBeamCentroid.X + offsetXMicrometer, beamResult.RawBeamCentroid.Y + offsetYMicrometer ), -(int)profileOption.RotateAngle );
            double x = MtoApplicationUtilities.ConvertUnitLengthToPix( rotatedRawCentroid.X, profileOption.LengthUnit, profileOption.CalibrationX );
            double y = MtoApplicationUtilities.ConvertUnitLengthToPix( rotatedRawCentroid.Y, profileOption.LengthUnit, profileOption.CalibrationY );
            return MtoApplicationUtilities.ConvertToImageCoordinate( new PointD( x, y ), viewImageCenter );
        }

        /// <summary>
        /// スポットが検出できない場合に結果表示情報を無効値に更新します。
        /// </summary>
        /// <param name="peak">ピーク画素値</param>
        /// <param name="totalCount">積算画素値</param>
        private void updateInvalidResultDisplay( double totalCount, double peak )
        {
            // 別スレッドならInvokeで実行させる。
            if( InvokeRequired )
            {
                Invoke( (MethodInvoker)delegate()
                {
                    updateInvalidResultDisplay( totalCount, peak );
                } );
                return;
            }

            // 結果を表示する
            labelCentroidX.Text = "-";
            labelCentroidY.Text = "-";
            labelCentroidD.Text = "-";
            labelD4Sigma.Text = "-";
            labelD4SigmaX.Text = "-";
            labelD4SigmaY.Text = "-";
            labelD86.Text = "-";
            labelEllipticity.Text = "-";
            labelOrientation.Text = "-";
            labelLineX.Text = "-";
            labelLineY.Text = "-";
            // Total count and peak are still shown when no spot is found, so the power readout and
            // intensity bar follow the raw frame. Load passes NaN for both.
            UpdatePower( totalCount, peak );
            DrawProfileIntensityBar( peak );
            // A fresh one-row empty table replaces the grid source and drops per-spot rows from
            // earlier frames. The next valid frame edits this table in place through
            // getResultDataTable(ProfileResult[]).
            gridMeasurementResult.DataSource = getResultDataTable();
        }

        /// <summary>
        /// 現在のスポットに対して適応キャリブレーションを実行します。
        /// </summary>
        /// <returns>
        /// <c>true</c>の場合、適応キャリブレーション実行成功
        /// <c>false</c>の場合、適応キャリブレーション実行失敗
        /// </returns>
        protected override bool ExecuteAdaptiveCal()
        {
            return profileMeasurement.ExecuteAdaptiveCal();
        }

        /// <summary>
        /// カメラセンサ中心に対するBeamオフセットオプションを更新します。
        /// </summary>
        /// <param name="offsetX">幅方向オフセット画素</param>
        /// <param name="offsetY">高さ方向オフセット画素</param>
        protected override void UpdateOriginOffsetOption( double offsetX, double offsetY )
        {
            // mmへ変換する。
            double originOffsetX = MtoApplicationUtilities.ConvertUnitPixToLength( offsetX, LengthUnit.Millimeter, profileOption.CalibrationX );
            // Pixel offsets are always stored in millimetres whatever the display unit, using each
            // axis's calibration. getOriginOffsetPix converts back with the same calibrations, so
            // a round trip returns the original pixel values.
            double originOffsetY = MtoApplicationUtilities.ConvertUnitPixToLength( offsetY, LengthUnit.Millimeter, profileOption.CalibrationY );

            profileOption.OriginOffsetX = originOffsetX;
            profileOption.OriginOffsetY = originOffsetY;
        }

        /// <summary>
        /// ROIオプションを更新します。
        /// </summary>
        /// <param name="roiX">ROI横座標の画素位置</param>
        /// <param name="roiY">ROI縦座標の画素位置</param>
        protected override void UpdateRoiOption( int roiX, int roiY )
        {
            profileOption.RoiAreaX = roiX;
            // Only the ROI position is written; its size and shape stay as configured.
            profileOption.RoiAreaY = roiY;
        }

        /// <summary>
        /// 適応キャリブレーション実施を通知します。
        /// </summary>
        protected override void NotifyAdaptiveCalExecuted()
        {
            // Unlike the exposure-time path in the constructor, this passes IsCalibrated without
            // checking IsStub.
            UpdateAdaptiveCal( profileMeasurement.IsCalibrated );
        }

        /// <summary>
        /// ユーザーが使っているリソースを破棄し、オプションでマネージリソースを破棄します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は <c>true</c>。それ以外の場合は <c>false</c>。</param>
        protected override void Dispose( bool disposing )
        {
            // The two pens are disposed under the same condition as components, so they are
            // released only when disposing is true and components is not null.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
                measurementRangePen?.Dispose();
                linePositionPen?.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// WorkingDistance(mm)を取得します。
        /// </summary>
        /// <returns>WorkingDistance(mm)</returns>
        protected override ushort GetWorkingDistance()
        {
            // The option code supplies the working distance; 200 mm is the value given for use
            // when the option code is empty.
            return optionCode.GetWorkingDistance( workingDistanceForUndefineOptionCode );
        }

        /// <summary>
        /// 観察範囲を取得します。
        /// </summary>
        /// <returns>観察範囲</returns>
        protected override double GetMeasurementViewRange()
        {
            // Selects the first key, in the dictionary's enumeration order, that is at least the
            // working distance. At 200 mm key 200 matches and gives 6000, and at 250 mm key 300
            // gives 8000. At 450 mm no key matches, so the result stays 0 and drawMeasurementRange
            // draws nothing.
            ushort targetWorkingDistance = GetWorkingDistance();

            double range = 0;
            // Each access to measurementViewRange builds a new five-entry dictionary, so this
            // check, the key loop and each lookup all read their own copy.
            if( measurementViewRange != null )
            {
                // dictionaryは設定順に列挙される
                foreach( var key in measurementViewRange.Keys )
                {
                    if( targetWorkingDistance <= key )
                    {
                        range = measurementViewRange[key];
                        break;
                    }
                }
            }
            return range;
        }

        /// <summary>
        /// コントロールサイズを更新します。
        /// </summary>
        protected override void UpdateControlSize()
        {
            base.UpdateControlSize();

            // Resizes the result area after the base has sized the images, because the splitter
            // distance depends on the upper picture height.
            updateResultControlSize();
        }

        protected override void UpdateControlLayout()
        {
            base.UpdateControlLayout();

            // コントロールが未作成又は破棄済みか
            if( !IsHandleCreated )
            {
                return;
            }

            // Right-aligns the centroid method label against the group's right edge, inside the
            // label's right margin, after the base layout has moved the groups.
            labelCentroidMethod.Left = groupBeamCentroid.Right - labelCentroidMethod.Width - labelCentroidMethod.Margin.Right;
        }

        /// <summary>
        /// コントロールサイズの初期値を設定します。
        /// </summary>
        protected override void InitializeControlSizeDefault()
        {
            base.InitializeControlSizeDefault();

            // Runs from the constructor right after InitializeComponent, so the stored defaults
            // are the designer sizes; for example groupBeamCentroid starts at 250 by 88 and
            // groupJudgement at 250 by 124.
            ControlSizeDefault.Add( groupBeamCentroid, groupBeamCentroid.Size );
            ControlSizeDefault.Add( groupBeamDiameter, groupBeamDiameter.Size );
            ControlSizeDefault.Add( groupEllipticity, groupEllipticity.Size );
            ControlSizeDefault.Add( groupOrientation, groupOrientation.Size );
            ControlSizeDefault.Add( groupLinePosition, groupLinePosition.Size );
            ControlSizeDefault.Add( groupJudgement, groupJudgement.Size );
            ControlSizeDefault.Add( groupMainSpot, groupMainSpot.Size );
        }

        /// <summary>
        /// フォント設定を更新します。
        /// </summary>
        protected override void UpdateFontSize()
        {
            base.UpdateFontSize();

            // コントロールが未作成又は破棄済みか
            if( !IsHandleCreated )
            {
                return;
            }

            // Each group's labels get one common size, recomputed from that group's own option
            // value, after the base has applied its sizes.
            updateFontSizeBeamCentroid();
            updateFontSizeBeamDiameter();
            updateFontSizeEllipticity();
            updateFontSizeOrientation();
            updateFontSizeLinePosition();
        }

        /// <summary>
        /// 表示設定を更新します。
        /// </summary>
        protected override void UpdateVisible()
        {
            // Order matters here. updateVisibleLinePositionResult runs last and sets
            // groupEllipticity and groupOrientation visible exactly when image-processing mode is
            // off, replacing the values just set from IsVisibleEllipticity and
            // IsVisibleOrientation.
            updateVisibleCentroidResult();
            updateVisibleBeamDiameterResult();
            updateVisibleEllipticityResult();
            updateVisibleOrientationResult();
            updateVisibleLinePositionResult();
        }

        /// <summary>
        /// カーソル位置の補正後の値を更新します。
        /// </summary>
        /// <param name="errorCorrecredCursorPosition">カーソル位置の座標</param>
        private protected override void updateViewCursorPosition( PointD errorCorrecredCursorPosition )
        {
            // The corrected position arrives in micrometres. For millimetre display both axes are
            // divided by 1000, so (1500, -250) becomes (1.5, -0.25); micrometre display uses it as
            // it is.
            string cursorPositionText = string.Empty;
            if( profileOption.LengthUnit == LengthUnit.Millimeter )
            {
                var cursorPosition = new PointD( Unit.MicroToMili( errorCorrecredCursorPosition.X ), Unit.MicroToMili( errorCorrecredCursorPosition.Y ) );
                cursorPositionText = convertCursorPositionText( cursorPosition );
            }
            else
            {
                cursorPositionText = convertCursorPositionText( errorCorrecredCursorPosition );
            }
            labelCursorPosition.Text = cursorPositionText;
        }

        /// <summary>
        /// マルチスポット分割されている計測結果を画面に表示できる情報へ変換して取得します。
        /// </summary>
        /// <param name="measurementResult">変換する評価システム計測ライブラリ計算結果</param>
        /// <param name="profileOption">Profileオプション</param>
        /// <returns>生成したオブジェクト</returns>
        private ProfileResult[] generateProfileViewResults( ProfileMeasurement.ProfileMeasurementResult measurementResult, ProfileOption profileOption )
        {
            // マルチスポット分割されてない計測結果を先頭にもつため、ここに分割されていない計測結果も含めて取得する。
            int startIndex = 0;
            // resultLength is 1 when there are zero or one calculation results, and the array
            // length otherwise. With startIndex 0, index 0 (the undivided result) is always
            // included and each output slot matches its calculation index.
            int resultLength = 1;
            if( measurementResult.CalculationResults.Length > 1 )
            {
                resultLength = measurementResult.CalculationResults.Length;
            }
            // The working distance is fetched once, before the loop, and shared by every
            // iteration.
            ushort targetWorkingDistance = GetWorkingDistance();

            var outResults = new ProfileResult[resultLength - startIndex];
            // Each iteration reads its own calculation result and writes only
            // outResults[resultIndex], so iterations may finish in any order without changing the
            // output order.
            Parallel.For( startIndex, resultLength, (resultIndex) =>
            {
                // BeamCentroid is in image pixels. After offsetFlipImageCentroid it is mapped
                // around viewImageCenter with the zero-degree calibration, into the same unit as
                // the micrometre offsets subtracted below.
                var measuredCentroid = MtoApplicationUtilities.ConvertToViewCoordinate( offsetFlipImageCentroid( measurementResult.CalculationResults[resultIndex].BeamCentroid ), viewImageCenter, profileOption.ZeroDegCalibration );
                // This call also scales DiameterXY and D86 of this calculation result in place
                // through the ref parameter, so it must come before those fields are read below.
                // The scaled values stay in the array, so later readers of CalculationResults[0]
                // in UpdateAdditionalResult and logOutput see them.
                var errorCorrectionPosition = calculateErrorCorrection( targetWorkingDistance, measuredCentroid, ref measurementResult.CalculationResults[resultIndex] );
                // 回転で移動する分を計算するため、一度オフセット計算を打ち消してから回転させる。
                var rotatedRawCentroid = MtoApplicationUtilities.RotateCoordinate( measuredCentroid, profileOption.RotateAngle );
                // Offsets are stored in millimetres and turned into micrometres before
                // subtraction. For example, a rotated centroid X of 1200 with OriginOffsetX 0.5
                // gives 700.
                var offsetRawCentroid = new PointD( rotatedRawCentroid.X - Unit.MiliToMicro( profileOption.OriginOffsetX ), rotatedRawCentroid.Y - Unit.MiliToMicro( profileOption.OriginOffsetY ) );
                var rotatedErrorCorrectionPosition = MtoApplicationUtilities.RotateCoordinate( errorCorrectionPosition, profileOption.RotateAngle );
                // The error-corrected position goes through the same rotate-then-subtract steps,
                // so the raw and corrected centroids share one frame of reference.
                var errorCorrectedCentroid = new PointD( rotatedErrorCorrectionPosition.X - Unit.MiliToMicro( profileOption.OriginOffsetX ), rotatedErrorCorrectionPosition.Y - Unit.MiliToMicro( profileOption.OriginOffsetY ) );

                if( profileOption.LengthUnit == LengthUnit.Millimeter )
                {
                    // Values are in micrometres up to this point; millimetre display divides both
                    // points by 1000, so 700 becomes 0.7.
                    offsetRawCentroid.XY( Unit.MicroToMili( offsetRawCentroid.X ), Unit.MicroToMili( offsetRawCentroid.Y ) );
                    errorCorrectedCentroid.XY( Unit.MicroToMili( errorCorrectedCentroid.X ), Unit.MicroToMili( errorCorrectedCentroid.Y ) );
                }

                // Diameter
                double outDiameter = double.NaN;

                // D86
                double outD86 = double.NaN;

                // XY direction D4Sigma
                PointD outDiameterXY = new PointD( double.NaN, double.NaN );

                // In image-processing mode Diameter, D86 and DiameterXY stay NaN, which the labels
                // and the grid show as "-".
                if( !profileOption.BeamProfilerConfig.ImageProcessingMode )
                {
                    // D86 uses the mean of the two calibrations. With CalibrationX 5 and
                    // CalibrationY 7 the factor is 6, so a D86 of 100 gives 600, or 0.6 after
                    // millimetre conversion.
                    double avgCal = ( profileOption.CalibrationX + profileOption.CalibrationY ) / 2;
                    outD86 = measurementResult.CalculationResults[resultIndex].D86 * avgCal;
                    if( profileOption.LengthUnit == LengthUnit.Millimeter )
                    {
                        outD86 = Unit.MicroToMili( outD86 );
                    }
                    // Each axis is scaled by its own zero-degree calibration before RotateSize
                    // applies the rotation angle to the pair.
                    outDiameterXY = MtoApplicationUtilities.RotateSize( new PointD( measurementResult.CalculationResults[resultIndex].DiameterXY.X * profileOption.ZeroDegCalibration.X, measurementResult.CalculationResults[resultIndex].DiameterXY.Y * profileOption.ZeroDegCalibration.Y ), profileOption.RotateAngle );
                    if( profileOption.LengthUnit == LengthUnit.Millimeter )
                    {
                        outDiameterXY.XY( Unit.MicroToMili( outDiameterXY.X ), Unit.MicroToMili( outDiameterXY.Y ) );
                    }

                    // For D4Sigma the value is CalculateRms of the two converted axis diameters.
                    // For ReciprocalNapierSquared it is the library's Diameter scaled by the X
                    // zero-degree calibration only. Any other type throws, which surfaces from
                    // Parallel.For as an AggregateException.
                    switch( profileOption.DiameterType )
                    {
                    case DiameterType.D4Sigma:
                        outDiameter = MtoApplicationUtilities.CalculateRms( new double[] { outDiameterXY.X, outDiameterXY.Y } );
                        break;
                    case DiameterType.ReciprocalNapierSquared:
                        double zeroDegCalX = profileOption.ZeroDegCalibration.X;
                        outDiameter = measurementResult.CalculationResults[resultIndex].Diameter * zeroDegCalX;
                        if( profileOption.LengthUnit == LengthUnit.Millimeter )
                        {
                            outDiameter = Unit.MicroToMili( outDiameter );
                        }
                        break;
                    default:
                        throw new NotImplementedException();
                    }
                }

                // Ellipticity
                double outEllipticity = double.NaN;
                // Ellipticity needs orientation on and image-processing mode off, while
                // orientation below needs only orientation on.
                if( !profileOption.BeamProfilerConfig.ImageProcessingMode && profileOption.BeamProfilerConfig.Orientation )
                {
                    outEllipticity = measurementResult.CalculationResults[resultIndex].Ellipticity;
                }

                // Orientation
                double outOrientation = double.NaN;
                if( profileOption.BeamProfilerConfig.Orientation )
                {
                    outOrientation = measurementResult.CalculationResults[resultIndex].Orientation;
                }

                // Line Position
                var outLinePosition = convertLinePosition( measurementResult.CalculationResults[resultIndex].LinePosition );

                // Centroid判定
                string outCentroidJudgement = JudgementNone;
                // Compares the corrected centroid's distance with the threshold, which is stored
                // in millimetres and converted for micrometre display. A 0.05 threshold becomes
                // 50, so a distance of 42 is OK and 55 is NG. A NaN distance leaves JudgementNone.
                if( profileOption.CentroidJudgementEnabled && !double.IsNaN( errorCorrectedCentroid.Distance ) )
                {
                    var centroidJudgementValue = profileOption.LengthUnit == LengthUnit.Micrometer ? Unit.MiliToMicro( profileOption.CentroidJudgementValue ) : profileOption.CentroidJudgementValue;
                    outCentroidJudgement = errorCorrectedCentroid.Distance <= centroidJudgementValue ? JudgementOK : JudgementNG;
                }

                // ビーム径判定
                string outDiameterJudgement = JudgementNone;
                // Judgement type and display type are independent. D4Sigma and
                // ReciprocalNapierSquared both judge outDiameter, which holds whichever type
                // DiameterType selected, while D86 judges outD86. The limit is stored in
                // millimetres and converted like the centroid limit.
                if( profileOption.DiameterJudgementEnabled && !profileOption.BeamProfilerConfig.ImageProcessingMode )
                {
                    double? diameterValue;
                    switch( (BeamwidthType)profileOption.DiameterJudgementType )
                    {
                    case BeamwidthType.D4Sigma:
                        diameterValue = outDiameter;
                        break;
                    case BeamwidthType.ReciprocalNapierSquared:
                        diameterValue = outDiameter;
                        break;
                    case BeamwidthType.D86:
                        diameterValue = outD86;
                        break;
                    default:
                        throw new NotImplementedException();
                    }
                    if( diameterValue != null && !double.IsNaN( (double)diameterValue ) )
                    {
                        var diameterJudgementValue = profileOption.LengthUnit == LengthUnit.Micrometer ? Unit.MiliToMicro( profileOption.DiameterJudgementValue ) : profileOption.DiameterJudgementValue;
                        outDiameterJudgement = (double)diameterValue <= diameterJudgementValue ? JudgementOK : JudgementNG;
                    }
                }

                // Ellipticity判定
                string outEllipticityJudgement = JudgementNone;
                // Ellipticity passes when it is at or above the limit, so 0.87 against 0.8 is OK.
                // The centroid, diameter, line position and peak judgements pass at or below their
                // limits.
                if( profileOption.BeamProfilerConfig.Orientation && !profileOption.BeamProfilerConfig.ImageProcessingMode && profileOption.EllipticityJudgementEnabled && !double.IsNaN( outEllipticity ) )
                {
                    outEllipticityJudgement = outEllipticity >= profileOption.EllipticityJudgementValue ? JudgementOK : JudgementNG;
                }

                // Orientation判定
                string outOrientationJudgement = JudgementNone;
                // OrientationJudgement itself defines the in-range test; a NaN orientation leaves
                // JudgementNone.
                if( profileOption.BeamProfilerConfig.Orientation && !profileOption.BeamProfilerConfig.ImageProcessingMode && profileOption.OrientationJudgementEnabled && !double.IsNaN( outOrientation ) )
                {
                    outOrientationJudgement = profileOption.OrientationJudgement.IsInRange( outOrientation ) ? JudgementOK : JudgementNG;
                }

                // ラインポジション判定
                string outLinePositionJudgement = JudgementNone;
                // Runs only in image-processing mode, and stays JudgementNone when both axes are
                // NaN. Every available axis must be within the limit: with a limit of 0.1 mm, X
                // -0.08 with Y NaN is OK, while X 0.12 is NG.
                if( profileOption.BeamProfilerConfig.ImageProcessingMode && profileOption.LinePositionJudgementEnabled )
                {
                    if( !double.IsNaN( outLinePosition.X ) || !double.IsNaN( outLinePosition.Y ) )
                    {
                        bool absValueResult = true;
                        // The limit stays in millimetres for millimetre display and is converted
                        // to micrometres otherwise, matching the unit of outLinePosition from
                        // convertLinePosition.
                        var absolteLinePositionJudgementValue = profileOption.LengthUnit == LengthUnit.Millimeter ? profileOption.LinePositionJudgementValue : Unit.MiliToMicro( profileOption.LinePositionJudgementValue );

                        if( !double.IsNaN( outLinePosition.X ) )
                        {
                            // The comparison uses the absolute value of the position, so a
                            // deviation on either side of the origin is judged.
                            absValueResult = absValueResult & ( Math.Abs( outLinePosition.X ) <= absolteLinePositionJudgementValue );
                        }
                        if( !double.IsNaN( outLinePosition.Y ) )
                        {
                            absValueResult = absValueResult & ( Math.Abs( outLinePosition.Y ) <= absolteLinePositionJudgementValue );
                        }
                        outLinePositionJudgement = absValueResult ? JudgementOK : JudgementNG;
                    }
                }

                // ピーク値判定
                string peakJudgement = JudgementNone;
                // Peak is judged in raw intensity values, with no unit conversion.
                if( profileOption.PeakJudgementEnabled && !double.IsNaN( measurementResult.CalculationResults[resultIndex].Peak ) )
                {
                    peakJudgement = measurementResult.CalculationResults[resultIndex].Peak <= profileOption.PeakJudgementValue ? JudgementOK : JudgementNG;
                }

                // 表示用結果を更新
                var profileResult = new ProfileResult( offsetRawCentroid, errorCorrectedCentroid, outDiameter, outDiameterXY, outD86, outEllipticity, outOrientation, outLinePosition, measurementResult.CalculationResults[resultIndex].TotalCount, measurementResult.CalculationResults[resultIndex].Peak, measurementResult.CalculationResults[resultIndex].AutoApertureArea, measurementResult.CalculationResults[resultIndex].LabelingArea, outCentroidJudgement, outDiameterJudgement, outEllipticityJudgement, outOrientationJudgement, outLinePositionJudgement, peakJudgement, profileOption.LengthUnit == LengthUnit.Millimeter ? "mm" : "um" );
                // Each slot is written once, by the iteration for that index. The result built
                // above stores "mm" as its unit text for millimetre display and "um" for any other
                // unit.
                outResults[resultIndex - startIndex] = profileResult;
            } );

            return outResults;
        }

        /// <summary>
        /// カメラセンサ中心に対するBeamオフセット座標をピクセル単位で取得します。
        /// </summary>
        /// <returns>カメラセンサ中心に対するBeamオフセットの座標</returns>
        private PointD getOriginOffsetPix()
        {
            // Inverse of UpdateOriginOffsetOption: offsets stored in millimetres become pixels
            // through the per-axis calibration.
            double videoOffsetPixX = MtoApplicationUtilities.ConvertUnitLengthToPix( profileOption.OriginOffsetX, LengthUnit.Millimeter, profileOption.CalibrationX );
            double videoOffsetPixY = MtoApplicationUtilities.ConvertUnitLengthToPix( profileOption.OriginOffsetY, LengthUnit.Millimeter, profileOption.CalibrationY );

            return new PointD( videoOffsetPixX, videoOffsetPixY );
        }

        /// <summary>
        /// ZeroDeg時のカメラセンサ中心に対するBeamオフセットの座標をピクセル単位で取得します。
        /// </summary>
        /// <returns>カメラセンサ中心に対するBeamオフセットの座標</returns>
        private PointD getZeroDegOriginOffsetPix()
        {
            // Same conversion, applied to ZeroDegOriginOffset.
            double videoOffsetPixX = MtoApplicationUtilities.ConvertUnitLengthToPix( profileOption.ZeroDegOriginOffset.X, LengthUnit.Millimeter, profileOption.CalibrationX );
            double videoOffsetPixY = MtoApplicationUtilities.ConvertUnitLengthToPix( profileOption.ZeroDegOriginOffset.Y, LengthUnit.Millimeter, profileOption.CalibrationY );

            return new PointD( videoOffsetPixX, videoOffsetPixY );
        }

        /// <summary>
        /// DataGridView表示用のDataTableを取得します。
        /// </summary>
        /// <returns>DataTable</returns>
        private DataTable getResultDataTable()
        {
            var table = new DataTable();

            // Columns
            foreach( var resultColumn in Enum.GetValues( typeof( ResultColumnType ) ).Cast<ResultColumnType>() )
            {
                // Columns are added in Enum.GetValues order, which sorts by value, and header text
                // comes from EnumToText. The writers below index columns with
                // (int)ResultColumnType, so this mapping holds only while the enum's values run 0,
                // 1, 2 and so on without gaps.
                table.Columns.Add( EnumToText.GetText( resultColumn ) );
            }

            // 初期化は1行用意する。
            var row = table.NewRow();
            // One blank row keeps the grid showing an empty line before any result arrives.
            table.Rows.Add( row );

            return table;
        }

        /// <summary>
        /// DataGridView表示用のプロファイル評価結果情報からDataTableを取得します。
        /// </summary>
        /// <param name="profileViewResults">プロファイル評価結果情報</param>
        /// <returns>DataTable</returns>
        private DataTable getResultDataTable( ProfileResult[] profileViewResults )
        {
            // 既存のデータをそのまま流用する。
            var table = gridMeasurementResult.DataSource as DataTable;
            // The table already bound to the grid is edited in place. A new one is built only when
            // the source is not a DataTable.
            if( table == null )
            {
                table = getResultDataTable();
            }
            // 件数が多い場合は多すぎる分を消す。
            while( profileViewResults.Length < table.Rows.Count )
            {
                // Rows are trimmed from the end or appended until the count equals the result
                // count. With 3 rows and 1 result, two rows are removed; with 1 row and 4 results,
                // three are added.
                table.Rows.RemoveAt( table.Rows.Count - 1 );
            }
            // 件数が少ない場合は足りない分の行を追加する。
            while( table.Rows.Count < profileViewResults.Length )
            {
                table.Rows.Add();
            }

            // 各行を更新していく。
            for( int i = 0; i < profileViewResults.Length; i++ )
            {
                // Spot numbers shown are 1-based, so row 0, the undivided result, is numbered 1.
                table.Rows[i][(int)ResultColumnType.SpotNumber] = i + 1;
                table.Rows[i][(int)ResultColumnType.CentroidX] = resultValueToString( profileViewResults[i].BeamCentroid.X );
                table.Rows[i][(int)ResultColumnType.CentroidY] = resultValueToString( profileViewResults[i].BeamCentroid.Y );
                table.Rows[i][(int)ResultColumnType.CentroidD] = resultValueToString( profileViewResults[i].BeamCentroid.Distance );
                table.Rows[i][(int)ResultColumnType.D4Sigma] = resultValueToString( profileViewResults[i].Diameter );
                table.Rows[i][(int)ResultColumnType.D4SigmaX] = resultValueToString( profileViewResults[i].DiameterXY.X );
                table.Rows[i][(int)ResultColumnType.D4SigmaY] = resultValueToString( profileViewResults[i].DiameterXY.Y );
                table.Rows[i][(int)ResultColumnType.D86] = resultValueToString( profileViewResults[i].D86 );
                // Ellipticity and orientation show "-" when orientation is off, and line positions
                // show "-" when image-processing mode is off, even if a value exists. These four
                // always use four decimals, whatever the unit.
                table.Rows[i][(int)ResultColumnType.Ellipticity] = resultValueToString( profileOption.BeamProfilerConfig.Orientation, profileViewResults[i].Ellipticity, "{0:F4}" );
                table.Rows[i][(int)ResultColumnType.Orientation] = resultValueToString( profileOption.BeamProfilerConfig.Orientation, profileViewResults[i].Orientation, "{0:F4}" );
                table.Rows[i][(int)ResultColumnType.LinePositionX] = resultValueToString( profileOption.BeamProfilerConfig.ImageProcessingMode, profileViewResults[i].LinePosition.X, "{0:F4}" );
                table.Rows[i][(int)ResultColumnType.LinePositionY] = resultValueToString( profileOption.BeamProfilerConfig.ImageProcessingMode, profileViewResults[i].LinePosition.Y, "{0:F4}" );
                // Total count and peak always use one decimal and get no "-" substitution for NaN.
                table.Rows[i][(int)ResultColumnType.TotalCount] = $"{profileViewResults[i].TotalCount:F1}";
                table.Rows[i][(int)ResultColumnType.Peak] = $"{profileViewResults[i].Peak:F1}";
            }
            return table;
        }

        /// <summary>
        /// コントロールにバインディングの設定を行います。
        /// </summary>
        private void initializeBindings()
        {
            // Each binding ties one label's Visible to an option flag with formatting off. The
            // ellipticity row binds only its title and value because it has no unit label.
            labelTitleCentroidX.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleCentroidX ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelCentroidX.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleCentroidX ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelUnitCentroidX.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleCentroidX ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelTitleCentroidY.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleCentroidY ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelCentroidY.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleCentroidY ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelUnitCentroidY.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleCentroidY ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelTitleCentroidD.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleCentroidD ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelCentroidD.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleCentroidD ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelUnitCentroidD.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleCentroidD ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelTitleD4Sigma.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleD4Sigma ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelD4Sigma.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleD4Sigma ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelUnitD4Sigma.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleD4Sigma ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelTitleD4SigmaX.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleD4SigmaX ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelD4SigmaX.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleD4SigmaX ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelUnitD4SigmaX.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleD4SigmaX ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelTitleD4SigmaY.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleD4SigmaY ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelD4SigmaY.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleD4SigmaY ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelUnitD4SigmaY.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleD4SigmaY ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelTitleD86.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleD86 ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelD86.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleD86 ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelUnitD86.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleD86 ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelTitleEllipticity.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleEllipticity ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelEllipticity.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleEllipticity ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelTitleOrientation.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleOrientation ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelOrientation.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleOrientation ), false, DataSourceUpdateMode.OnPropertyChanged );
            labelUnitOrientation.DataBindings.Add( "Visible", profileOption, nameof( profileOption.IsVisibleOrientation ), false, DataSourceUpdateMode.OnPropertyChanged );
        }

        /// <summary>
        /// 計測結果表示用のDataGridViewを初期設定をします。
        /// </summary>
        private void initializeMeasurementResultGrid()
        {
            // DoubleBuffered is a protected property of Control, so it is reached by reflection
            // with the Instance and NonPublic flags and switched on for the grid.
            var pInfo = gridMeasurementResult.GetType().GetProperty( "DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic );
            if( pInfo == null )
            {
                // If the property is not found, the method returns before binding the empty table
                // and styling the columns.
                return;
            }

            pInfo.SetValue( gridMeasurementResult, true, null );
            // 表示用データの作成
            gridMeasurementResult.DataSource = getResultDataTable();
            // Columnのスタイル設定を行う。
            setupMeasurementResultColumn();
        }

        /// <summary>
        /// 測定結果値を文字列へ変換します。
        /// </summary>
        /// <param name="value">測定結果値</param>
        /// <returns>測定値文字列</returns>
        private string resultValueToString( double value )
        {
            // NaN shows as "-". Otherwise decimalFormat gives four decimals for millimetres and
            // one for other units, so 1.23456 shows as "1.2346" and 1234.56 as "1234.6".
            return double.IsNaN( value ) ? "-" : string.Format( decimalFormat, value );
        }

        private string resultValueToString( bool enabled, double value, string decimalFormat )
        {
            // The decimalFormat parameter hides the property of the same name, so the caller's
            // format is used. A disabled feature and a NaN value both give "-".
            return !enabled || double.IsNaN( value ) ? "-" : string.Format( decimalFormat, value );
        }

        /// <summary>
        /// DataGridViewの列設定を実施します。
        /// </summary>
        private void setupMeasurementResultColumn()
        {
            gridMeasurementResult.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            for( int colIndex = 0; colIndex < gridMeasurementResult.Columns.Count; colIndex++ )
            {
                ResultColumnType currentCol;
                // The column index is parsed as a ResultColumnType from its number text. A null
                // from GetWidth leaves the grid's own width.
                if( !Enum.TryParse( colIndex.ToString(), out currentCol ) )
                {
                    continue;
                }
                int? width = currentCol.GetWidth();
                // 列幅
                if( width != null )
                {
                    gridMeasurementResult.Columns[colIndex].Width = width.Value;
                }

                // アラインメントを指定
                gridMeasurementResult.Columns[colIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // 編集不可
                gridMeasurementResult.Columns[colIndex].ReadOnly = true;
            }
        }

        /// <summary>
        /// Judgement情報のラベルを更新します。
        /// </summary>
        /// <param name="centroidJudgement">図心Judgement</param>
        /// <param name="diameterJudgement">直径Judgement</param>
        /// <param name="ellipticityJudgement">形状Judgement</param>
        /// <param name="orientationJudgement">回転角度Judgement</param>
        /// <param name="linePositionJudgement">ラインポジションJudgement</param>
        /// <param name="profileOption">Profile用のオプション</param>
        private void updateJudgementLabel( string centroidJudgement, string diameterJudgement, string ellipticityJudgement, string orientationJudgement, string linePositionJudgement, ProfileOption profileOption )
        {
            // 別スレッドならInvokeで実行させる。
            if( InvokeRequired )
            {
                Invoke( (MethodInvoker)delegate()
                {
                    updateJudgementLabel( centroidJudgement, diameterJudgement, ellipticityJudgement, orientationJudgement, linePositionJudgement, profileOption );
                } );
                return;
            }

            // Each row goes through the three-argument overload with its enabled flag, which
            // decides how that label shows its judgement.
            updateJudgementLabel( labelCentroidJudgement, profileOption.CentroidJudgementEnabled, centroidJudgement );
            updateJudgementLabel( labelDiameterJudgement, profileOption.DiameterJudgementEnabled, diameterJudgement );
            updateJudgementLabel( labelEllipticityJudgement, profileOption.EllipticityJudgementEnabled, ellipticityJudgement );
            updateJudgementLabel( labelOrientationJudgement, profileOption.OrientationJudgementEnabled, orientationJudgement );
            updateJudgementLabel( labelLinePositionJudgement, profileOption.LinePositionJudgementEnabled, linePositionJudgement );
        }

        /// <summary>
        /// 直径Judgementのタイトルを更新します。
        /// </summary>
        /// <param name="orientationEnabled">オリエンテーション機能が有効の場合は<c>true</c></param>
        /// <param name="diameterType">直径計算方式</param>
        private void updateDiameterTitle( bool orientationEnabled, DiameterType diameterType )
        {
            // 別スレッドなら別メソッドをInvokeで実行させる。
            if( InvokeRequired )
            {
                Invoke( (MethodInvoker)delegate()
                {
                    updateDiameterTitle( orientationEnabled, diameterType );
                } );
                return;
            }

            var diameterTitle = EnumToText.GetText( diameterType );

            // With orientation on, the axis suffixes are M and m; with it off, X and Y. For
            // diameter text T the labels read "T M" and "T m", or "T X" and "T Y".
            string xTitle = orientationEnabled ? "M" : "X";
            string yTitle = orientationEnabled ? "m" : "Y";

            // Beam Diameter
            labelTitleD4Sigma.Text = diameterTitle;
            labelTitleD4SigmaX.Text = diameterTitle + " " + xTitle;
            labelTitleD4SigmaY.Text = diameterTitle + " " + yTitle;

            // The grid headers mirror the label texts; only the plain header replaces a null text
            // with an empty string.
            gridMeasurementResult.Columns[(int)ResultColumnType.D4Sigma].HeaderText = diameterTitle ?? "";
            gridMeasurementResult.Columns[(int)ResultColumnType.D4SigmaX].HeaderText = diameterTitle + " " + xTitle;
            gridMeasurementResult.Columns[(int)ResultColumnType.D4SigmaY].HeaderText = diameterTitle + " " + yTitle;
        }

        private void updateEllipticityEnable( bool orientationEnabled )
        {
            // 別スレッドなら別メソッドをInvokeで実行させる。
            if( InvokeRequired )
            {
                Invoke( (MethodInvoker)delegate()
                {
                    updateEllipticityEnable( orientationEnabled );
                } );
                return;
            }
            // Only Enabled changes here; the group's visibility is set by the updateVisible
            // methods.
            groupEllipticity.Enabled = orientationEnabled;
        }

        /// <summary>
        /// orientationEnabled排他制御オプションの状態を更新します。
        /// </summary>
        /// <param name="orientationEnabled">排他制御の状態</param>
        private void updateOrientationEnable( bool orientationEnabled )
        {
            // 別スレッドなら別メソッドをInvokeで実行させる。
            if( InvokeRequired )
            {
                Invoke( (MethodInvoker)delegate()
                {
                    updateOrientationEnable( orientationEnabled );
                } );
                return;
            }
            // Disables the orientation group when orientation is off, without changing its
            // visibility.
            groupOrientation.Enabled = orientationEnabled;
        }

        private void updateCentroidMethodText()
        {
            // 別スレッドなら別メソッドをInvokeで実行させる。
            if( InvokeRequired )
            {
                Invoke( (MethodInvoker)delegate()
                {
                    updateCentroidMethodText();
                } );
                return;
            }

            // GetCentroidMethodText returns a colour and text pair: Item1 becomes the fore colour
            // and Item2 the text.
            var centroidMethodText = GetCentroidMethodText( profileOption.CentroidMethod );
            labelCentroidMethod.ForeColor = centroidMethodText.Item1;
            labelCentroidMethod.Text = centroidMethodText.Item2;
            // Left = group width - right margin - label width. This must follow the text change,
            // because AutoSize resizes the label to the new text.
            labelCentroidMethod.Location = new Point( groupBeamCentroid.Width - labelCentroidMethod.Margin.Right - labelCentroidMethod.Size.Width, labelCentroidMethod.Location.Y );
        }

        /// <summary>
        /// 計測範囲を描画します。
        /// </summary>
        /// <param name="graphics">Graphics</param>
        private void drawMeasurementRange( Graphics graphics )
        {
            if( !profileOption.IsVisibleMeasurementRange )
            {
                // Draws nothing when the option hides the range; the range check below also stops
                // drawing when the lookup gives 0.
                return;
            }
            if( measurementViewRange == null )
            {
                return;
            }
            ushort targetWorkingDistance = GetWorkingDistance();
            // GetMeasurementViewRange returns micrometres; it is turned into millimetres here and
            // the corners back into micrometres below. For 6000 the corners are (-3, 3) and (3,
            // -3) mm, that is (-3000, 3000) and (3000, -3000), centred on the view origin.
            double range = Unit.MicroToMili( GetMeasurementViewRange() );

            if( range == 0 )
            {
                return;
            }

            // 中心を原点とした座標
            var pointUpperLeft = new PointD( -( range / 2.0 ), range / 2.0 );
            var pointLowerRight = new PointD( range / 2.0, -( range / 2.0 ) );

            // μmへ単位を戻す。
            pointUpperLeft.XY( Unit.MiliToMicro( pointUpperLeft.X ), Unit.MiliToMicro( pointUpperLeft.Y ) );
            pointLowerRight.XY( Unit.MiliToMicro( pointLowerRight.X ), Unit.MiliToMicro( pointLowerRight.Y ) );

            // 座標変換
            var dpointUpperLeft = MtoApplicationUtilities.ConvertToImageCoordinate( pointUpperLeft, viewImageCenter, profileOption.ZeroDegCalibration );
            // The circle is the ellipse inscribed in the converted square. Its width and height
            // are the corner differences in image pixels, so different X and Y zero-degree
            // calibrations give an ellipse.
            var dpointLowerRight = MtoApplicationUtilities.ConvertToImageCoordinate( pointLowerRight, viewImageCenter, profileOption.ZeroDegCalibration );

            graphics.DrawEllipse( measurementRangePen, (float)dpointUpperLeft.X, (float)dpointUpperLeft.Y, (float)( dpointLowerRight.X - dpointUpperLeft.X ), (float)( dpointLowerRight.Y - dpointUpperLeft.Y ) );
        }

        /// <summary>
        /// ラインポジションを描画します。
        /// </summary>
        /// <param name="graphics">Graphics</param>
        /// <param name="result">ProfileMeasurementResult</param>
        private void drawLinePosition( Graphics graphics, IBaseResult result )
        {
            // Line cursors are drawn only in image-processing mode with the cursor option on, and
            // only for a ProfileMeasurementResult that has at least one calculation result.
            if( !profileOption.BeamProfilerConfig.ImageProcessingMode || !profileOption.IsVisibleLinePositionCursor )
            {
                return;
            }

            ProfileMeasurement.ProfileMeasurementResult profileResult = result as ProfileMeasurement.ProfileMeasurementResult;
            if( profileResult == null )
            {
                return;
            }

            if( profileResult.CalculationResults.Length <= 0 )
            {
                return;
            }
            // selectedMultiSpotIndex is clamped into range: a negative value becomes 0 and an
            // index past the end becomes the last entry.
            int resultIndex = selectedMultiSpotIndex;
            if( selectedMultiSpotIndex < 0 )
            {
                resultIndex = 0;
            }
            else if( profileResult.CalculationResults.Length <= selectedMultiSpotIndex )
            {
                resultIndex = profileResult.CalculationResults.Length - 1;
            }

            var outResult = profileResult.CalculationResults[resultIndex];

            // LinePosition and BeamCentroid are used here in raw image pixels, not as converted
            // display values. The vertical line at X spans half the view height centred on the
            // centroid Y, so a height of 1024 gives centroid Y ± 256.
            if( !double.IsNaN( outResult.LinePosition.X ) )
            {
                float x0 = (float)outResult.LinePosition.X;
                float x1 = (float)outResult.LinePosition.X;
                float y0 = (float)( outResult.BeamCentroid.Y - viewImageSize.Height / 4.0 );
                float y1 = (float)( outResult.BeamCentroid.Y + viewImageSize.Height / 4.0 );
                graphics.DrawLine( linePositionPen, x0, y0, x1, y1 );
            }

            // The horizontal line at Y spans half the view width around the centroid X.
            if( !double.IsNaN( outResult.LinePosition.Y ) )
            {
                float x0 = (float)( outResult.BeamCentroid.X - viewImageSize.Width / 4.0 );
                float x1 = (float)( outResult.BeamCentroid.X + viewImageSize.Width / 4.0 );
                float y0 = (float)outResult.LinePosition.Y;
                float y1 = (float)outResult.LinePosition.Y;
                graphics.DrawLine( linePositionPen, x0, y0, x1, y1 );
            }
        }

        /// <summary>
        /// 測定ログ出力を行います。
        /// </summary>
        /// <param name="profileViewResults">プロファイル評価結果情報</param>
        /// <param name="resultIndex">判定不要で取得できる結果のインデックス</param>
        /// <param name="e">画像結果が通知されたときのイベントデータ</param>
        private void logOutput( ProfileResult[] profileViewResults, int resultIndex, NewResultEventArgs e )
        {
            // 生データ出力ができているかフラグ
            bool isAllSaveData = false;

            // The finally block runs on every exit, including the early returns. Flags are always
            // cleared, and a pending command request is always answered, with false unless the
            // result file was saved.
            try
            {
                if( String.IsNullOrEmpty( profileOption.ResultFilePath ) )
                {
                    return;
                }

                // A null result array or an index beyond the labeling results is logged as a
                // failure; an empty result path returns without logging.
                if( profileViewResults == null || e.LabelingResults.Length <= resultIndex )
                {
                    // 測定ログ出力に失敗
                    base.OnSystemLogEvent( "Profile result output failed." );
                    return;
                }

                bool isSaveResultFile = false;

                // A null view result is passed when the index is out of range or no spot was
                // detected; CalculationResults[0] is passed in either case.
                var profileViewResult = profileViewResults.Length > resultIndex && e.BaseResult.IsSpotDetected ? (ProfileResult)profileViewResults[resultIndex] : null;

                // Profile結果ファイル出力
                System.Exception exception;
                // The result image combines the lower and upper picture boxes as drawn for this
                // frame, and is disposed after saving.
                using( var resultImage = MtoApplicationUtilities.GenerateResultImage( pictureLowerImage, pictureUpperImage ) )
                {
                    isSaveResultFile = resultFile.SaveProfileResult( profileViewResult, resultImage, e.BaseResult.CalculationResults[0], profileOption, e.RawData, out exception );
                    // isAllSaveData starts as the result file outcome and is later ANDed with the
                    // raw data outcome only. ROI, labeling data and labeling result failures are
                    // logged but do not change it.
                    isAllSaveData = isSaveResultFile;

                    if( isSaveResultFile )
                    {
                        // 測定ログ出力に成功
                        base.OnSystemLogEvent( $"Profile result output succeeded. ({profileOption.ResultFilePath})" );
                    }
                    else
                    {
                        // 測定ログ出力に失敗
                        base.OnSystemLogEvent( $"Profile result output failed.{( exception != null ? ", " + exception.Message : "" )}" );
                    }
                }

                // Raw, ROI and labeling data are written only when OutputRawData requested them,
                // and each save is attempted even if an earlier one failed.
                if( rawDataOutputFlag )
                {
                    bool isSaveRawDataFile;

                    // Profile生データ出力
                    isSaveRawDataFile = resultFile.SaveRawData( ViewType, profileOption.ResultFilePath, e.DenoisedRawData, out exception );

                    if( isSaveRawDataFile )
                    {
                        // 測定ログ出力に成功
                        base.OnSystemLogEvent( "Profile raw data output succeeded." );
                    }
                    else
                    {
                        // 測定ログ出力に失敗
                        base.OnSystemLogEvent( $"Profile raw data output failed.{( exception != null ? ", " + exception.Message : "" )}" );
                    }

                    // Profile ROIデータ出力
                    if( resultFile.SaveRoiData( ViewType, profileOption.ResultFilePath, e.RoiData, out exception ) )
                    {
                        // 測定ログ出力に成功
                        base.OnSystemLogEvent( "Profile roi data output succeeded." );
                    }
                    else
                    {
                        // 測定ログ出力に失敗
                        base.OnSystemLogEvent( $"Profile roi data output failed.{( exception != null ? ", " + exception.Message : "" )}" );
                    }

                    // Labeling data is taken for the same spot index as the displayed result.
                    if( resultFile.SaveLabelingData( ViewType, profileOption.ResultFilePath, e.LabelingData[resultIndex], out exception ) )
                    {
                        // 測定ログ出力に成功
                        base.OnSystemLogEvent( "Profile labeling data output succeeded." );
                    }
                    else
                    {
                        // 測定ログ出力に失敗
                        base.OnSystemLogEvent( $"Profile labeling data output failed.{( exception != null ? ", " + exception.Message : "" )}" );
                    }

                    // The labeling result is written only when the profile result file was saved.
                    if( isSaveResultFile )
                    {
                        if( resultFile.SaveLabelingResult( ViewType, profileOption.ResultFilePath, e, out exception ) )
                        {
                            // 測定ログ出力に成功
                            base.OnSystemLogEvent( "Profile labeling result output succeeded." );
                        }
                        else
                        {
                            // 測定ログ出力に失敗
                            base.OnSystemLogEvent( $"Profile labeling result output failed.{( exception != null ? ", " + exception.Message : "" )}" );
                        }
                    }

                    // 生データ出力ができているかフラグ
                    isAllSaveData &= isSaveRawDataFile;
                }
            }
            finally
            {
                // For a command request, completion is reported for the profile camera with the
                // combined outcome, and the request flag is cleared so it is answered once.
                if( isCommandRequest )
                {
                    base.onOutputResultLogCompleted( CameraType.Profile, isAllSaveData );
                    isCommandRequest = false;
                }
                rawDataOutputFlag = false;
                measurementLogOutputFlag = false;
            }
        }

        /// <summary>
        /// 結果表示情報を更新します。
        /// </summary>
        /// <param name="profileViewResults">プロファイル評価結果情報</param>
        /// <param name="resultIndex">判定不要で取得できる結果のインデックス</param>
        private void updateResultDisplay( ProfileResult[] profileViewResults, int resultIndex )
        {
            // 別スレッドならInvokeで実行させる。
            if( InvokeRequired )
            {
                Invoke( (MethodInvoker)delegate()
                {
                    updateResultDisplay( profileViewResults, resultIndex );
                } );
                return;
            }

            // 大量に描画呼び出しが発生するので、一時的に再描画を止める。
            splitView.Panel2.SuspendLayout();

            // 結果を表示する
            labelCentroidX.Text = resultValueToString( profileViewResults[resultIndex].BeamCentroid.X );
            // UpdateAdditionalResult calls this only when at least one result exists and a spot
            // was detected; all values come from the selected spot.
            labelCentroidY.Text = resultValueToString( profileViewResults[resultIndex].BeamCentroid.Y );
            labelCentroidD.Text = resultValueToString( profileViewResults[resultIndex].BeamCentroid.Distance );
            labelD4Sigma.Text = resultValueToString( profileViewResults[resultIndex].Diameter );
            labelD4SigmaX.Text = resultValueToString( profileViewResults[resultIndex].DiameterXY.X );
            labelD4SigmaY.Text = resultValueToString( profileViewResults[resultIndex].DiameterXY.Y );
            labelD86.Text = resultValueToString( profileViewResults[resultIndex].D86 );
            // Ellipticity and orientation fall back to "-" when orientation is off, and line
            // positions when image-processing mode is off.
            labelEllipticity.Text = resultValueToString( profileOption.BeamProfilerConfig.Orientation, profileViewResults[resultIndex].Ellipticity, "{0:F4}" );
            labelOrientation.Text = resultValueToString( profileOption.BeamProfilerConfig.Orientation, profileViewResults[resultIndex].Orientation, "{0:F4}" );
            labelLineX.Text = resultValueToString( profileOption.BeamProfilerConfig.ImageProcessingMode, profileViewResults[resultIndex].LinePosition.X, "{0:F4}" );
            labelLineY.Text = resultValueToString( profileOption.BeamProfilerConfig.ImageProcessingMode, profileViewResults[resultIndex].LinePosition.Y, "{0:F4}" );
            // Total count and peak of the selected spot drive the power readout and the intensity
            // bar.
            updateTotalPeakResultDisplay( profileViewResults[resultIndex] );
            updateJudgementLabel( profileViewResults[resultIndex].CentroidJudgement, profileViewResults[resultIndex].DiameterJudgement, profileViewResults[resultIndex].EllipticityJudgement, profileViewResults[resultIndex].OrientationJudgement, profileViewResults[resultIndex].LinePositionJudgement, profileOption );

            // 結果表示用DataGridView表示
            gridMeasurementResult.DataSource = getResultDataTable( profileViewResults );

            // Resumes the layout suspended at the start, after the grid source has been set to the
            // table edited in place.
            splitView.Panel2.ResumeLayout();
        }

        /// <summary>
        /// 積算画素値とピークの結果を表示と画像処理モードでない場合にピークプロファイルを更新します。
        /// </summary>
        /// <param name="profileViewResult">プロファイル計測結果ビュー情報</param>
        private void updateTotalPeakResultDisplay( ProfileResult profileViewResult )
        {
            // Both the intensity bar and the power readout are updated, whatever the mode.
            DrawProfileIntensityBar( profileViewResult.Peak );
            UpdatePower( profileViewResult.TotalCount, profileViewResult.Peak );
        }

        /// <summary>
        /// 必要に応じて誤差補正を計算します。
        /// </summary>
        /// <param name="workingDistance">ワーキングディスタンス</param>
        /// <param name="centroid">図心座標</param>
        /// <param name="result">Beamプロファイラ計算結果</param>
        /// <returns>補正後の図心座標</returns>
        private PointD calculateErrorCorrection( ushort workingDistance, PointD centroid, ref ProfileMeasurement.CalculationResult result )
        {
            // The base computes the corrected centroid; the diameter correction is then applied to
            // the result in place.
            PointD ret = base.calculateErrorCorrection( workingDistance, centroid );

            calculateDiameterCorrection( workingDistance, ref result );

            return ret;
        }

        /// <summary>
        /// 必要に応じてビーム径の補正を計算します。
        /// </summary>
        /// <param name="workingDistance">ワーキングディスタンス</param>
        /// <param name="result">Beamプロファイラ計算結果</param>
        private void calculateDiameterCorrection( ushort workingDistance, ref ProfileMeasurement.CalculationResult result )
        {
            // The working distance is rounded up to a multiple of 10 to find its coefficient
            // entry: 203 becomes 210, and 200 stays 200.
            ushort tenMulWorkingDistance = (ushort)( Math.Ceiling( workingDistance / 10.0 ) * 10.0 );
            PolynomialCoefficientInformation polynomialCoefficient;

            // Correction happens only when an entry exists and its E coefficient is present and
            // non-zero; otherwise the diameters are unchanged. With E = 1.02, a D86 of 100 becomes
            // 102 and DiameterXY (50, 40) becomes (51, 40.8). Diameter itself is not scaled.
            if( deviceInformation.DeviceCalibration.PolynomialCoefficients.TryGetValue( tenMulWorkingDistance, out polynomialCoefficient ) )
            {
                if( polynomialCoefficient[PolynomialCorrectionType.E].HasValue )
                {
                    if( polynomialCoefficient[PolynomialCorrectionType.E].Value != 0 )
                    {
                        double a = polynomialCoefficient[PolynomialCorrectionType.E].Value;

                        result.DiameterXY.XY( result.DiameterXY.X * a, result.DiameterXY.Y * a );
                        result.D86 *= a;
                    }
                }
            }
        }

        /// <summary>
        /// Beam Centroidに対してのフォントサイズを更新します。
        /// </summary>
        private void updateFontSizeBeamCentroid()
        {
            // プロパティ未設定なら抜ける。
            if( profileOption == null )
            {
                // profileOption is readonly and set only in the public constructor. This check
                // covers calls made before it is assigned and instances from the parameterless
                // constructor.
                return;
            }

            // フォントサイズを適用する対象ラベル配列。
            var labelArray = new Label[] { labelTitleCentroidX, labelCentroidX, labelUnitCentroidX, labelTitleCentroidY, labelCentroidY, labelUnitCentroidY, labelTitleCentroidD, labelCentroidD, labelUnitCentroidD };

            // 対象ラベルのデフォルトフォントを取得する。
            float newFontSize = GetFontSize( labelArray, profileOption.FontSizeBeamCentroid );
            // GetFontSize returns one size for the whole array from the option value. Each label
            // gets a new Font in its own family at that size.
            foreach( var targetLabel in labelArray )
            {
                targetLabel.Font = new Font( targetLabel.Font.FontFamily, newFontSize );
            }
        }

        /// <summary>
        /// Beam Diameterに対してのフォントサイズを更新します。
        /// </summary>
        private void updateFontSizeBeamDiameter()
        {
            // プロパティ未設定なら抜ける。
            if( profileOption == null )
            {
                return;
            }

            // フォントサイズを適用する対象ラベル配列。
            var labelArray = new Label[] { labelTitleD4Sigma, labelD4Sigma, labelUnitD4Sigma, labelTitleD4SigmaX, labelD4SigmaX, labelUnitD4SigmaX, labelTitleD4SigmaY, labelD4SigmaY, labelUnitD4SigmaY, labelTitleD86, labelD86, labelUnitD86 };

            // 対象ラベルのデフォルトフォントを取得する。
            float newFontSize = GetFontSize( labelArray, profileOption.FontSizeBeamDiameter );
            // The D86 row is included so its size always matches the three D4Sigma rows.
            foreach( var targetLabel in labelArray )
            {
                targetLabel.Font = new Font( targetLabel.Font.FontFamily, newFontSize );
            }
        }

        /// <summary>
        /// Beam Ellipticityに対してのフォントサイズを更新します。
        /// </summary>
        private void updateFontSizeEllipticity()
        {
            // プロパティ未設定なら抜ける。
            if( profileOption == null )
            {
                return;
            }

            // フォントサイズを適用する対象ラベル配列。
            var labelArray = new Label[] { labelTitleEllipticity, labelEllipticity };

            // 対象ラベルのデフォルトフォントを取得する。
            float newFontSize = GetFontSize( labelArray, profileOption.FontSizeEllipticity );
            // Ellipticity has no unit label, so only the title and the value change.
            foreach( var targetLabel in labelArray )
            {
                targetLabel.Font = new Font( targetLabel.Font.FontFamily, newFontSize );
            }
        }

        /// <summary>
        /// Beam Rotationに対してのフォントサイズを更新します。
        /// </summary>
        private void updateFontSizeOrientation()
        {
            // プロパティ未設定なら抜ける。
            if( profileOption == null )
            {
                return;
            }

            // フォントサイズを適用する対象ラベル配列。
            var labelArray = new Label[] { labelTitleOrientation, labelOrientation, labelUnitOrientation };

            // 対象ラベルのデフォルトフォントを取得する。
            float newFontSize = GetFontSize( labelArray, profileOption.FontSizeOrientation );
            // Includes the degree unit label, so the unit scales with the value.
            foreach( var targetLabel in labelArray )
            {
                targetLabel.Font = new Font( targetLabel.Font.FontFamily, newFontSize );
            }
        }

        /// <summary>
        /// Line Positionに対してのフォントサイズを更新します。
        /// </summary>
        private void updateFontSizeLinePosition()
        {
            // プロパティ未設定なら抜ける。
            if( profileOption == null )
            {
                return;
            }

            // フォントサイズを適用する対象ラベル配列。
            var labelArray = new Label[] { labelTitleLineX, labelLineX, labelUnitLineX, labelTitleLineY, labelLineY, labelUnitLineY };

            // 対象ラベルのデフォルトフォントを取得する。
            float newFontSize = GetFontSize( labelArray, profileOption.FontSizeLinePosition );
            // Covers both line axes together with their unit labels.
            foreach( var targetLabel in labelArray )
            {
                targetLabel.Font = new Font( targetLabel.Font.FontFamily, newFontSize );
            }
        }

        /// <summary>
        /// 結果表示エリアのコントロールサイズを更新します。
        /// </summary>
        private void updateResultControlSize()
        {
            // 別スレッドなら別メソッドをInvokeで実行させる。
            if( this.InvokeRequired )
            {
                Invoke( (MethodInvoker)delegate()
                {
                    updateResultControlSize();
                } );
                return;
            }

            // コントロールが未作成又は破棄済みか
            if( !this.IsHandleCreated )
            {
                // Layout values are not valid before the handle exists, so nothing is sized then.
                return;
            }

            // 測定結果部はスプリッタの位置を調整して表示し、
            // 判定部と画像部の大きい方に合わせる。
            splitResult.SplitterDistance = Math.Max( pictureUpperImage.Height, ( groupJudgement.Bottom + groupJudgement.Margin.Bottom ) );

            // 結果一覧の表示サイズは結合を表示した後に、余ったエリアをだすようにする
            gridMeasurementResult.Height = ( splitResult.Panel2.Height - gridMeasurementResult.Top - gridMeasurementResult.Margin.Top - gridMeasurementResult.Margin.Bottom );

            // The splitter above sits at the taller of the upper image and the judgement group's
            // bottom plus margin; with designer sizes, max(359, 512 + 3) = 515. The grid takes
            // what remains of Panel2 below its top and margins.
            PerformLayout();
        }

        /// <summary>
        /// Beam Centroidの現在設定に応じた表示状態を更新します。
        /// </summary>
        private void updateVisibleCentroidResult()
        {
            // 表示状態
            groupBeamCentroid.Visible = ( profileOption.IsVisibleCentroidX || profileOption.IsVisibleCentroidY || profileOption.IsVisibleCentroidD );

            // The group hides only when all three flags are off; the bindings hide the individual
            // labels.
            PerformLayout();
        }

        /// <summary>
        /// Beam Diameterの現在設定に応じた表示状態を更新します。
        /// </summary>
        private void updateVisibleBeamDiameterResult()
        {
            // 別スレッドなら別メソッドをInvokeで実行させる。
            if( this.InvokeRequired )
            {
                Invoke( (MethodInvoker)delegate()
                {
                    updateVisibleBeamDiameterResult();
                } );
                return;
            }

            bool visible = ( profileOption.IsVisibleD4Sigma || profileOption.IsVisibleD4SigmaX || profileOption.IsVisibleD4SigmaY || profileOption.IsVisibleD86 );

            // 表示状態
            groupBeamDiameter.Visible = visible && !profileOption.BeamProfilerConfig.ImageProcessingMode;

            // In image-processing mode the diameter group stays hidden even when one of its four
            // flags is on.
            PerformLayout();
        }

        /// <summary>
        /// Beam Ellipticityの現在設定に応じた表示状態を更新します。
        /// </summary>
        private void updateVisibleEllipticityResult()
        {
            // 表示状態
            groupEllipticity.Visible = profileOption.IsVisibleEllipticity;

            // Takes the option flag as it is; updateVisibleLinePositionResult may replace it based
            // on image-processing mode.
            PerformLayout();
        }

        /// <summary>
        /// Orientationの現在設定に応じた表示状態を更新します。
        /// </summary>
        private void updateVisibleOrientationResult()
        {
            // 表示状態
            groupOrientation.Visible = profileOption.IsVisibleOrientation;

            // Takes the option flag as it is; updateVisibleLinePositionResult may replace it based
            // on image-processing mode.
            PerformLayout();
        }

        /// <summary>
        /// Line Positionの現在設定に応じた表示状態を更新します。
        /// </summary>
        private void updateVisibleLinePositionResult()
        {
            // 別スレッドなら別メソッドをInvokeで実行させる。
            if( this.InvokeRequired )
            {
                Invoke( (MethodInvoker)delegate()
                {
                    updateVisibleLinePositionResult();
                } );
                return;
            }

            // 表示状態
            groupLinePosition.Visible = profileOption.BeamProfilerConfig.ImageProcessingMode && profileOption.IsVisibleLinePosition;
            // The ellipticity and orientation groups are shown exactly when image-processing mode
            // is off, replacing any value set from their own visibility options.
            groupEllipticity.Visible = !profileOption.BeamProfilerConfig.ImageProcessingMode;
            groupOrientation.Visible = !profileOption.BeamProfilerConfig.ImageProcessingMode;

            PerformLayout();
        }

        /// <summary>
        /// Line Positionの表示状態を更新します。
        /// </summary>
        private void updateVisibleLinePositionJudgement()
        {
            // 別スレッドなら別メソッドをInvokeで実行させる。
            if( this.InvokeRequired )
            {
                Invoke( (MethodInvoker)delegate()
                {
                    updateVisibleLinePositionJudgement();
                } );
                return;
            }
            try
            {
                // 描画のちらつき防止のため、隠す前にレイアウトを停止し、表示した後にレイアウトを再開する。
                groupJudgement.SuspendLayout();
                // Row indexes come from JudgementRowType and must match the row order in
                // tableJudgement: centroid 0, diameter 1, ellipticity 2, orientation 3, line
                // position 4. Image-processing mode collapses rows 1 to 3 to 0, gives the line
                // position row 20 and sets the group to 74. Otherwise rows 1 to 3 get 20, line
                // position gets 0 and the group gets 120. Row 0 is never changed.
                if( profileOption.BeamProfilerConfig.ImageProcessingMode )
                {
                    tableJudgement.RowStyles[(int)JudgementRowType.BeamDiameter].Height = 0;
                    tableJudgement.RowStyles[(int)JudgementRowType.BeamEllipticity].Height = 0;
                    tableJudgement.RowStyles[(int)JudgementRowType.Orientation].Height = 0;
                    tableJudgement.RowStyles[(int)JudgementRowType.LinePosition].Height = rowHeightOfJudgementTable;
                    groupJudgement.Height = heightWhenImageProcessingModeEnabled;
                }
                else
                {
                    tableJudgement.RowStyles[(int)JudgementRowType.BeamDiameter].Height = rowHeightOfJudgementTable;
                    tableJudgement.RowStyles[(int)JudgementRowType.BeamEllipticity].Height = rowHeightOfJudgementTable;
                    tableJudgement.RowStyles[(int)JudgementRowType.Orientation].Height = rowHeightOfJudgementTable;
                    tableJudgement.RowStyles[(int)JudgementRowType.LinePosition].Height = 0;
                    groupJudgement.Height = heightWhenImageProcessingModeDisabled;
                }

                // Label visibility follows the same mode as the row heights, so hidden rows show
                // no title or judgement.
                changeVisible( !profileOption.BeamProfilerConfig.ImageProcessingMode, new Label[] { labelTitleDiameterJudgement, labelDiameterJudgement, labelTitleEllipticityJudgement, labelEllipticityJudgement, labelTitleOrientationJudgement, labelOrientationJudgement } );
                changeVisible( profileOption.BeamProfilerConfig.ImageProcessingMode, new Label[] { labelTitleLinePositionJudgement, labelLinePositionJudgement } );
                // Grid columns follow the mode as well: diameter, D86, ellipticity and orientation
                // columns show when the mode is off, and the line position columns when it is on.
                gridMeasurementResult.Columns[(int)ResultColumnType.D4Sigma].Visible = !profileOption.BeamProfilerConfig.ImageProcessingMode;
                gridMeasurementResult.Columns[(int)ResultColumnType.D4SigmaX].Visible = !profileOption.BeamProfilerConfig.ImageProcessingMode;
                gridMeasurementResult.Columns[(int)ResultColumnType.D4SigmaY].Visible = !profileOption.BeamProfilerConfig.ImageProcessingMode;
                gridMeasurementResult.Columns[(int)ResultColumnType.D86].Visible = !profileOption.BeamProfilerConfig.ImageProcessingMode;
                gridMeasurementResult.Columns[(int)ResultColumnType.Ellipticity].Visible = !profileOption.BeamProfilerConfig.ImageProcessingMode;
                gridMeasurementResult.Columns[(int)ResultColumnType.Orientation].Visible = !profileOption.BeamProfilerConfig.ImageProcessingMode;
                gridMeasurementResult.Columns[(int)ResultColumnType.LinePositionX].Visible = profileOption.BeamProfilerConfig.ImageProcessingMode;
                gridMeasurementResult.Columns[(int)ResultColumnType.LinePositionY].Visible = profileOption.BeamProfilerConfig.ImageProcessingMode;
            }
            finally
            {
                // Calling ResumeLayout in finally keeps the group's layout from staying suspended
                // if an update above throws.
                groupJudgement.ResumeLayout();
            }
        }

        private void changeVisible( bool visible, params Label[] labelTargets )
        {
            // A null or empty array does nothing.
            if( labelTargets == null || labelTargets.Length == 0 )
            {
                return;
            }
            foreach( var label in labelTargets )
            {
                label.Visible = visible;
            }
        }

        /// <summary>
        /// 画素値のラインポジションをオフセット補正回転させてμmに変換します。
        /// </summary>
        /// <param name="linePositionPixel">画素値</param>
        /// <returns>補正後のラインポジション</returns>
        private PointD convertLinePosition( PointD linePositionPixel )
        {
            // Outside image-processing mode both axes are NaN. An axis value of -1 or NaN becomes
            // NaN and stays NaN through rotation, offset and unit conversion, so the display shows
            // "-" for that axis.
            PointD result = new PointD( double.NaN, double.NaN );

            if( !profileOption.BeamProfilerConfig.ImageProcessingMode )
            {
                return result;
            }
            double inX = double.NaN;
            double inY = double.NaN;
            if( linePositionPixel.X != -1 && !double.IsNaN( linePositionPixel.X ) )
            {
                // Each axis is converted on its own around viewImageCenter with its zero-degree
                // calibration, so one axis can be valid while the other is NaN.
                inX = MtoApplicationUtilities.ConvertToViewCoordinateX( linePositionPixel.X, viewImageCenter.X, profileOption.ZeroDegCalibration.X );
            }
            if( linePositionPixel.Y != -1 && !double.IsNaN( linePositionPixel.Y ) )
            {
                inY = MtoApplicationUtilities.ConvertToViewCoordinateY( linePositionPixel.Y, viewImageCenter.Y, profileOption.ZeroDegCalibration.Y );
            }

            // Rotation can move a value to the other axis: with Rotate90, a position of (5, NaN)
            // becomes (NaN, -5).
            var convertPoint = rotateLinePosition( inX, inY, profileOption.RotateAngle );
            double rotateX = convertPoint.X;
            double rotateY = convertPoint.Y;

            // Offsets are subtracted in micrometres, and the result is divided by 1000 for
            // millimetre display.
            double x = rotateX - Unit.MiliToMicro( profileOption.OriginOffsetX );
            double y = rotateY - Unit.MiliToMicro( profileOption.OriginOffsetY );

            if( profileOption.LengthUnit == LengthUnit.Millimeter )
            {
                x = Unit.MicroToMili( x );
                y = Unit.MicroToMili( y );
            }

            result.XY( x, y );

            return result;
        }

        /// <summary>
        /// 回転角度に応じてLinePositionを回転したXY座標を返却します。
        /// </summary>
        /// <param name="linePositionX">回転の対象X</param>
        /// <param name="linePositionY">回転の対象Y</param>
        /// <param name="rotateAngle">回転角度</param>
        /// <returns>回転したXY座標</returns>
        private ( double X, double Y ) rotateLinePosition( double linePositionX, double linePositionY, RotateAngle rotateAngle )
        {
            double retX, retY;
            // Quarter turns map (x, y) to (y, -x) for 90, (-x, -y) for 180 and (-y, x) for 270, so
            // (10, 0) at 90 becomes (0, -10). Any other value, including no rotation, returns the
            // input unchanged.
            switch( rotateAngle )
            {
            case RotateAngle.Rotate90:
                retX = linePositionY;
                retY = -linePositionX;
                break;
            case RotateAngle.Rotate180:
                retX = -linePositionX;
                retY = -linePositionY;
                break;
            case RotateAngle.Rotate270:
                retX = -linePositionY;
                retY = linePositionX;
                break;
            default:
                retX = linePositionX;
                retY = linePositionY;
                break;
            }
            return (retX, retY);
        }
    }
}
