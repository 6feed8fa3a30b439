/*
 * Base class for the measurement views. It turns each result frame into a false-colour camera
 * image plus an overlay of ROI, origin cursor, spots and cross sections, and it handles zoom, pan
 * and drag edits on both. baseViewNewResult runs on the caller's thread: it sizes the view from
 * the frame, builds the lower canvas, then hands the result to the derived UpdateAdditionalResult.
 * Overlay drawing and control updates go through invokeOnUiThread. Both canvases are squares whose
 * side is the longer image side; they are drawn in camera coordinates, rotated, and then cropped
 * to the zoom window by showImage. The last canvas of each layer is kept so zoom and origin drags
 * can redisplay without a new frame, and a lock on each bitmap keeps disposal from overlapping a
 * crop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Valnemex.API.Beams;
using Valnemex.API.Library.Optics;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Communications;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.MtoEventArgs;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.Options;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.MTO
{
    /// <summary>
    /// 計測ビューの基底クラス。
    /// </summary>
    /// <remarks>
    /// カメラ画像 (下段) とオーバーレイ (上段) は、カメラ画像の長辺を一辺とする正方形のキャンバスに
    /// カメラの画素の大きさで描き、表示の回転を掛けてから拡大範囲を切り出してピクチャーボックスに伸縮表示します。
    /// 上段の描画はカメラ画像の座標 (左上原点、下が正) で行います。
    /// </remarks>
    public abstract partial class PanelViewBase : UserControl, IMeasurementView
    {
        #region Constants

        /// <summary>
        /// 判定OK。
        /// </summary>
        protected const string JudgementOK = "OK";

        /// <summary>
        /// 判定NG。
        /// </summary>
        protected const string JudgementNG = "NG";

        /// <summary>
        /// 判定なし。
        /// </summary>
        protected const string JudgementNone = "-";

        /// <summary>
        /// 画素値の最大値 (12bit)。
        /// </summary>
        protected const double IntensityMax = 4095d;

        /// <summary>
        /// 拡大率の上限。
        /// </summary>
        private const double enlargeRateMaximum = 8d;

        /// <summary>
        /// 原点カーソルをつかめる距離 [表示の画素]。
        /// </summary>
        private const double draggableDistance = 8d;

        #endregion

        #region Fields

        /// <summary>
        /// 計測中なら <c>true</c>。
        /// </summary>
        protected bool measurementEnabled;

        /// <summary>
        /// 次の計測結果で結果ログを出力するなら <c>true</c>。
        /// </summary>
        protected bool measurementLogOutputFlag;

        /// <summary>
        /// 結果ログの出力がコマンドによる要求なら <c>true</c>。
        /// </summary>
        protected bool isCommandRequest;

        /// <summary>
        /// センサ種類。
        /// </summary>
        protected SensorType sensorType;

        /// <summary>
        /// デバイス情報。
        /// </summary>
        protected DeviceInformation deviceInformation;

        /// <summary>
        /// 型式オプションコード。
        /// </summary>
        protected OptionCode optionCode;

        /// <summary>
        /// 表示する画像の大きさ [画素]。
        /// </summary>
        protected Size<int> viewImageSize = new Size<int>(0, 0);

        /// <summary>
        /// 表示する画像の中心 [画素]。
        /// </summary>
        protected PointD viewImageCenter = new PointD();

        /// <summary>
        /// キャンバスの1画素に対するピクチャーボックスの画素数。
        /// </summary>
        protected double viewImageScalingRate;

        /// <summary>
        /// 縦横それぞれの表示倍率。
        /// </summary>
        protected Size<double> viewImageScalingSizeRate = new Size<double>(0d, 0d);

        /// <summary>
        /// キャンバスの短辺側の余白 [画素]。
        /// </summary>
        protected double viewImagePadding;

        /// <summary>
        /// 表示の回転後のキャンバス上で画像のある横方向の範囲 [画素]。
        /// </summary>
        protected Limit<double> viewImageCoordinateLimitX = new Limit<double>(0d, 0d);

        /// <summary>
        /// 表示の回転後のキャンバス上で画像のある縦方向の範囲 [画素]。
        /// </summary>
        protected Limit<double> viewImageCoordinateLimitY = new Limit<double>(0d, 0d);

        /// <summary>
        /// 拡大表示の中心のキャンバス中心からのずれ [画素]。
        /// </summary>
        protected PointD enlargeOffset = new PointD();

        /// <summary>
        /// 拡大表示中のドラッグで表示位置を移動しているなら <c>true</c>。
        /// </summary>
        protected bool isEnlargeDragging;

        /// <summary>
        /// ドラッグ中の前回のカーソル位置 [ピクチャーボックスの画素]。
        /// </summary>
        protected PointD previousDraggingPoint = new PointD();

        /// <summary>
        /// スポット番号のフォント。
        /// </summary>
        protected Font spotNumberFont;

        /// <summary>
        /// スポット番号のブラシ。
        /// </summary>
        protected Brush spotNumberBrush;

        /// <summary>
        /// スポット番号の書式。
        /// </summary>
        protected StringFormat spotNumberStringFormat;

        /// <summary>
        /// 画素値から表示色への変換表 (256階調)。
        /// </summary>
        private static readonly Color[] colorTable = Enumerable.Range(0, 256).Select(i => toJetColor(i / 255d)).ToArray();

        /// <summary>
        /// Set by the full constructor and null after the designer constructor alone. OnLoad,
        /// UpdateFontSize and Dispose return or skip when it is null.
        /// </summary>
        private readonly MeasurementOptionBase option;
        /// <summary>
        /// Counts frames in baseViewNewResult and reports the rate through FrameRateChanged. It is
        /// started by Initialize, stopped by Terminate and disposed with the view.
        /// </summary>
        private readonly FrameCounter frameCounter;
        /// <summary>
        /// Laser wavelength in nm, shown in the title. A value of 0 leaves the suffix out.
        /// </summary>
        private readonly ushort waveLength;
        /// <summary>
        /// First-seen font size of each label. GetFontSize scales from this base, so repeated
        /// resizing does not compound.
        /// </summary>
        private readonly Dictionary<Label, float> defaultFontSizes = new Dictionary<Label, float>();
        /// <summary>
        /// Last full-size, already rotated lower and upper canvases, kept so zoom and origin drags
        /// can redisplay without a new frame. They are replaced with Interlocked.Exchange and freed
        /// through disposeCanvas.
        /// </summary>
        private Bitmap lastLowerCanvas;
        private Bitmap lastUpperCanvas;
        /// <summary>
        /// Peak last passed to DrawProfileIntensityBar. NaN paints the colour bar fully covered.
        /// </summary>
        private double intensityBarPeak = double.NaN;
        /// <summary>
        /// Stays -1 until getSelectedMultiSpotIndex or changeMainSpotNumber stores a real index.
        /// </summary>
        private int selectedMultiSpotIndex = -1;
        /// <summary>
        /// Last image-size text, compared so the label is only touched when the size or rotation
        /// changes.
        /// </summary>
        private string imageSizeText;
        /// <summary>
        /// ROI drag state: the canvas point where the press happened and the ROI location at that
        /// moment. Each move sets the ROI from the total displacement rather than adding up steps.
        /// </summary>
        private bool isRoiDragging;
        private PointD roiDraggingStart = new PointD();
        private Point roiAreaStart;
        /// <summary>
        /// Latest canvas point of an origin drag. It is null outside a drag and is written to the
        /// option only on mouse up.
        /// </summary>
        private PointD draggingOrigin;

        #endregion

        #region Constructors

        /// <summary>
        /// <see cref="PanelViewBase"/>クラスの新しいインスタンスを初期化します (デザイナー用)。
        /// </summary>
        protected PanelViewBase()
        {
            // Runs for both constructors, so the designer path also gets the controls, frame
            // counter, spot text format and binding refresh, but no option.
            this.InitializeComponent();
            this.frameCounter = new FrameCounter();
            this.frameCounter.FrameRateChanged += this.FrameCounter_FrameRateChanged;
            this.initializeSpotNumberFormat();
            NotifiedBindingReader.Attach(this);
        }

        /// <summary>
        /// <see cref="PanelViewBase"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="option">計測オプション</param>
        /// <param name="sensorType">センサ種類</param>
        /// <param name="deviceInformation">デバイス情報</param>
        /// <param name="waveLength">レーザ波長(nm)</param>
        /// <param name="typeName">タイプ名</param>
        /// <param name="latestViewResult">最新の計測結果の保存先</param>
        /// <param name="optionCode">型式オプションコード</param>
        protected PanelViewBase(MeasurementOptionBase option, SensorType sensorType, DeviceInformation deviceInformation, ushort waveLength, string typeName, LatestResult latestViewResult, OptionCode optionCode)
            : this()
        {
            this.option = option;
            this.sensorType = sensorType;
            this.deviceInformation = deviceInformation;
            this.waveLength = waveLength;
            this.LatestViewResult = latestViewResult;
            this.optionCode = optionCode;

            // The type name appears only as the title tooltip. updateViewTitle runs before
            // Initialize, so the title first shows the stopped mark.
            this.toolTipView.SetToolTip(this.labelViewTitle, typeName);
            this.updateViewTitle();
            // Subscribed last, after every field the handler reads is set. Dispose removes the
            // handler.
            this.option.PropertyChanged += this.option_PropertyChanged;
        }

        #endregion

        #region Events

        /// <summary>
        /// システムログの出力要求。
        /// </summary>
        public event EventHandler<LogEventArgs> SystemLogEvent;

        /// <summary>
        /// 結果ログ出力の完了通知 (コマンドによる要求のとき)。
        /// </summary>
        internal event EventHandler<CommandReceivedEventArgs> OutputResultLogCompleted;

        #endregion

        #region Properties

        /// <summary>
        /// 画像と結果の表示を分けるスプリッタの位置。
        /// </summary>
        public int SplitterDistance
        {
            get => this.splitView.SplitterDistance;
            set => this.splitView.SplitterDistance = value;
        }

        /// <summary>
        /// スプリッタの位置の初期値。
        /// </summary>
        public int DefaultSplitterDistance { get; private set; }

        /// <summary>
        /// 表示するメインスポットのインデックス (0始まり)。スポットの選択肢ができるまでは -1。
        /// </summary>
        public int SelectedMultiSpotIndex
        {
            get => this.selectedMultiSpotIndex;
            set => this.selectedMultiSpotIndex = value;
        }

        /// <summary>
        /// 表示の種類。
        /// </summary>
        protected abstract ViewType ViewType { get; }

        /// <summary>
        /// 表示の座標の原点オフセット [画素]。
        /// </summary>
        protected abstract PointD OriginOffsetOption { get; }

        /// <summary>
        /// カメラの座標 (回転前) の原点オフセット [画素]。
        /// </summary>
        protected abstract PointD ZeroDegOriginOffsetOption { get; }

        /// <summary>
        /// 表示の回転角度。
        /// </summary>
        protected abstract RotateAngle RotateAngleOption { get; }

        /// <summary>
        /// ROIが有効か。
        /// </summary>
        protected abstract bool RoiEnabledOption { get; }

        /// <summary>
        /// ROIの形状。
        /// </summary>
        protected abstract ApertureShape RoiShapeOption { get; }

        /// <summary>
        /// 表示の座標のROI (画像中心が原点、上が正) [画素]。
        /// </summary>
        protected abstract Rectangle RoiAreaOption { get; }

        /// <summary>
        /// カメラの座標 (回転前) のROI [画素]。
        /// </summary>
        protected abstract Rectangle ZeroDegRoiAreaOption { get; }

        /// <summary>
        /// 1画素あたりの表示単位の値。
        /// </summary>
        protected abstract PointD CalibrationValueOption { get; }

        /// <summary>
        /// ピーク値判定。
        /// </summary>
        protected abstract JudgementValue<double> PeakJudgementOption { get; }

        /// <summary>
        /// 角度の単位 (角度を表示するビュー)。
        /// </summary>
        protected virtual AngleUnit AngleUnitOption => AngleUnit.Degree;

        /// <summary>
        /// 長さの単位 (長さを表示するビュー)。
        /// </summary>
        protected virtual LengthUnit LengthUnitOption => LengthUnit.Micrometer;

        /// <summary>
        /// 最新の計測結果の保存先。
        /// </summary>
        protected LatestResult LatestViewResult { get; }

        /// <summary>
        /// コントロールサイズの初期値。
        /// </summary>
        protected Dictionary<Control, Size> ControlSizeDefault { get; } = new Dictionary<Control, Size>();

        /// <summary>
        /// 画像の拡大率。
        /// </summary>
        protected double EnlargeRate { get; private set; } = 1d;

        /// <summary>
        /// 拡大表示中か。
        /// </summary>
        protected bool IsEnlarging => this.EnlargeRate > 1d;

        /// <summary>
        /// 原点カーソルをドラッグしているか。
        /// </summary>
        protected bool IsOriginDragging { get; set; }

        /// <summary>
        /// 描画した原点カーソルの位置。
        /// </summary>
        protected PointD OriginOffsetPoint { get; set; } = new PointD();

        /// <summary>
        /// オプション画面が表示されているか。原点やROIのドラッグはオプション画面の表示中だけできます。
        /// </summary>
        protected bool OptionDialogVisible { get; private set; }

        /// <summary>
        /// 原点カーソルの色。
        /// </summary>
        protected Color OriginCursorColor => Color.Magenta;

        /// <summary>
        /// ビューのツールチップ。
        /// </summary>
        protected ToolTip ToolTipView => this.toolTipView;

        #endregion

        #region Public Methods

        /// <summary>
        /// 計測ビューを初期化します。
        /// </summary>
        public virtual void Initialize()
        {
            // The flag is set before the counter starts, so frames arriving from now on are drawn,
            // and the title switches to the running mark.
            this.measurementEnabled = true;
            this.frameCounter.Start();
            this.updateViewTitle();
        }

        /// <summary>
        /// 計測ビューを終了します。
        /// </summary>
        public virtual void Terminate()
        {
            // Once this flag is cleared, baseViewNewResult drops results that are still in flight.
            this.measurementEnabled = false;
            this.frameCounter.Stop();
        }

        /// <summary>
        /// 次の計測結果で結果ログを出力するよう指示します。
        /// </summary>
        /// <param name="isCommandRequest">コマンドによる要求なら <c>true</c> (完了を通知します)</param>
        public void OutputMeasurementLog(bool isCommandRequest)
        {
            // Only records the request in two protected fields; nothing here writes a log. A
            // command-issued request is the kind whose completion onOutputResultLogCompleted
            // reports.
            this.isCommandRequest = isCommandRequest;
            this.measurementLogOutputFlag = true;
        }

        /// <summary>
        /// 生データ出力を指示します。
        /// </summary>
        public abstract void OutputRawData();

        /// <summary>
        /// 表示するメインスポットを切り替えます。
        /// </summary>
        /// <param name="spotNumber">メインスポットの番号 (1始まり)</param>
        /// <returns>切り替えたなら <c>true</c></returns>
        public abstract bool ChangeMainSpotNumber(int spotNumber);

        /// <summary>
        /// オプション画面の表示状態が変わったときのイベントハンドラ。
        /// </summary>
        /// <param name="sender">オプション画面</param>
        /// <param name="e">イベントデータ</param>
        public void OptionDialogVisibleChenged(object sender, EventArgs e)
        {
            // A sender that is not a Control counts as hidden. Hiding the dialog cancels origin
            // and ROI drags, and because MouseUp commits only while IsOriginDragging is set, an
            // origin drag cut off this way is never written.
            this.OptionDialogVisible = (sender as Control)?.Visible ?? false;
            if (!this.OptionDialogVisible)
            {
                this.IsOriginDragging = false;
                this.isRoiDragging = false;
            }
        }

        #endregion

        #region Abstract And Virtual Methods

        /// <summary>
        /// 計測結果の表示を更新します。計測のスレッドから呼ばれ、表示はUIスレッドへ委ねます。
        /// </summary>
        /// <param name="e">計測結果</param>
        /// <param name="intensities">画素値</param>
        protected abstract void UpdateAdditionalResult(NewResultEventArgs e, ushort[] intensities);

        /// <summary>
        /// 上段画像に付加情報を描画します (カメラ画像の座標)。
        /// </summary>
        /// <param name="graphics">上段画像のGraphics</param>
        /// <param name="e">計測結果</param>
        protected abstract void DrawAdditionalUpperImage(Graphics graphics, NewResultEventArgs e);

        /// <summary>
        /// 計測結果の重心をカメラ画像の座標で取得します。
        /// </summary>
        /// <param name="result">計測結果</param>
        /// <returns>カメラ画像の座標。結果がなければ null</returns>
        protected abstract PointD ConvertCentroidResultToView(ResultBase result);

        /// <summary>
        /// 適応キャリブレーションを実行します。
        /// </summary>
        /// <returns>成功したら <c>true</c></returns>
        protected abstract bool ExecuteAdaptiveCal();

        /// <summary>
        /// 適応キャリブレーションの実行を通知します。
        /// </summary>
        protected abstract void NotifyAdaptiveCalExecuted();

        /// <summary>
        /// ドラッグで決めた原点オフセットをオプションへ反映します。
        /// </summary>
        /// <param name="offsetX">表示の座標の横方向オフセット [画素]</param>
        /// <param name="offsetY">表示の座標の縦方向オフセット (上が正) [画素]</param>
        protected abstract void UpdateOriginOffsetOption(double offsetX, double offsetY);

        /// <summary>
        /// ドラッグで決めたROIの位置をオプションへ反映します。
        /// </summary>
        /// <param name="roiX">表示の座標のROI左上X [画素]</param>
        /// <param name="roiY">表示の座標のROI左上Y (上が正) [画素]</param>
        protected abstract void UpdateRoiOption(int roiX, int roiY);

        /// <summary>
        /// 観察範囲を取得します。
        /// </summary>
        /// <returns>観察範囲。なければ 0</returns>
        protected abstract double GetMeasurementViewRange();

        /// <summary>
        /// カーソル位置の表示を更新します。
        /// </summary>
        /// <param name="errorCorrecredCursorPosition">誤差補正したカーソル位置 (表示単位)</param>
        private protected abstract void updateViewCursorPosition(PointD errorCorrecredCursorPosition);

        /// <summary>
        /// WorkingDistance(mm)を取得します。
        /// </summary>
        /// <returns>WorkingDistance(mm)</returns>
        protected virtual ushort GetWorkingDistance()
        {
            // Used by updateCursorPosition when it corrects the mouse position for working
            // distance.
            return this.optionCode.GetWorkingDistance();
        }

        /// <summary>
        /// タイトルのクリックで計測の開始と停止を切り替えます。派生クラスは計測を開始・停止できたときだけ呼びます。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        protected virtual void labelViewTitle_Click(object sender, EventArgs e)
        {
            // Only flips the local flag and repaints the title; this base class never starts or
            // stops measurement itself.
            this.measurementEnabled = !this.measurementEnabled;
            this.updateViewTitle();
        }

        /// <summary>
        /// フレームレートが更新されたときのイベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="frameRate">フレームレート</param>
        private protected virtual void FrameCounter_FrameRateChanged(object sender, double frameRate)
        {
            // The counter may raise this off the UI thread, so the text is set through
            // invokeOnUiThread. For example, 29.97 shows as "30.0 fps".
            this.invokeOnUiThread(() => this.labelFrameRate.Text = $"{frameRate:F1} fps");
        }

        /// <summary>
        /// スポット番号の書式を初期化します。
        /// </summary>
        private protected virtual void initializeSpotNumberFormat()
        {
            // Dispose releases whatever these three fields hold, including objects set by an
            // override.
            this.spotNumberFont = new Font("Arial", 12);
            this.spotNumberBrush = new SolidBrush(Color.White);
            this.spotNumberStringFormat = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
        }

        /// <summary>
        /// カメラ画像の大きさから表示の倍率と範囲を更新します。
        /// </summary>
        /// <param name="imageSize">カメラ画像の大きさ</param>
        protected virtual void UpdateViewImageSize(Size<int> imageSize)
        {
            // Called for every frame. An empty size keeps the previous geometry.
            if (Size<int>.IsNullOrEmpty(imageSize))
            {
                return;
            }

            // Geometry of the square canvas whose side is the longer image side. For 640x480 this
            // gives side 640, centre (320, 240) and padding 80.
            int side = Math.Max(imageSize.Width, imageSize.Height);
            this.viewImageSize = new Size<int>(imageSize.Width, imageSize.Height);
            this.viewImageCenter.XY(imageSize.Width / 2d, imageSize.Height / 2d);
            this.viewImagePadding = Math.Abs(imageSize.Width - imageSize.Height) / 2d;
            // Picture-box pixels per canvas pixel, taken from the width alone because the box is
            // kept square: 359/640 ≈ 0.561. It stays 0 until the first frame, and IsInImageRange
            // and isOriginDraggablePoint treat that as no image.
            this.viewImageScalingRate = (double)this.pictureLowerImage.Width / side;
            this.viewImageScalingSizeRate.Width = this.viewImageScalingRate;
            this.viewImageScalingSizeRate.Height = this.viewImageScalingRate;

            // 90°, 270°の回転では画像の縦横がキャンバス上で入れ替わる。
            bool isQuarterTurn = this.RotateAngleOption == RotateAngle.Rotate90 || this.RotateAngleOption == RotateAngle.Rotate270;
            // A 640x480 image turned 90° covers 480 wide and 640 high on the canvas, so the X
            // bounds become 560 and 80 and the Y bounds 640 and 0. Without rotation X spans 0..640
            // and Y 80..560.
            double displayWidth = isQuarterTurn ? imageSize.Height : imageSize.Width;
            double displayHeight = isQuarterTurn ? imageSize.Width : imageSize.Height;
            this.viewImageCoordinateLimitX = new Limit<double>((side + displayWidth) / 2d, (side - displayWidth) / 2d);
            this.viewImageCoordinateLimitY = new Limit<double>((side + displayHeight) / 2d, (side - displayHeight) / 2d);

            // Called every frame, but the label only changes when its text does.
            this.UpdateImageSizeLabel(imageSize, this.RotateAngleOption);
        }

        /// <summary>
        /// カメラ画像から下段画像 (回転した正方形のキャンバス) を生成します。
        /// </summary>
        /// <param name="intensities">画素値</param>
        /// <param name="width">画像の幅</param>
        /// <param name="height">画像の高さ</param>
        /// <param name="baseResult">計測結果</param>
        /// <param name="bitDepth">画素値のビット数</param>
        /// <returns>下段画像</returns>
        protected virtual Bitmap GenerateLowerImage(ushort[] intensities, int width, int height, IBaseResult baseResult, int bitDepth)
        {
            // The integer padding centres the image on the square. drawUpperCanvas translates by
            // the same offsets, so both layers line up.
            int side = Math.Max(width, height);
            int paddingX = (side - width) / 2;
            int paddingY = (side - height) / 2;
            // Full-scale value comes from the frame's bit depth, falling back to 12 bits when the
            // depth is not positive: 4095 for 12 bits, 1023 for 10.
            double maximum = (1 << (bitDepth > 0 ? bitDepth : 12)) - 1;

            var canvas = new Bitmap(side, side, PixelFormat.Format32bppArgb);
            BitmapData data = canvas.LockBits(new Rectangle(0, 0, side, side), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            try
            {
                // The managed buffer is prefilled black so the padding bands stay black.
                // Parallel.For then writes disjoint rows, so no locking is needed.
                var pixels = new int[side * side];
                int black = Color.Black.ToArgb();
                for (int i = 0; i < pixels.Length; i++)
                {
                    pixels[i] = black;
                }
                // Source row y lands on canvas row y + paddingY. For 640x480, row 0 goes to canvas
                // row 80.
                Parallel.For(0, height, y =>
                {
                    int source = y * width;
                    int destination = (y + paddingY) * side + paddingX;
                    for (int x = 0; x < width; x++)
                    {
                        // Scales to 0..255 and clamps anything above full scale. For example, 2048
                        // of 4095 gives 127, which indexes the precomputed colour table.
                        int level = (int)Math.Min(255d, intensities[source + x] * 255d / maximum);
                        pixels[destination + x] = colorTable[level].ToArgb();
                    }
                });
                // Rows are copied one by one at Stride offsets, so the copy does not depend on the
                // bitmap's row layout.
                for (int y = 0; y < side; y++)
                {
                    Marshal.Copy(pixels, y * side, data.Scan0 + y * data.Stride, side);
                }
            }
            finally
            {
                // UnlockBits runs even if filling throws, leaving the bitmap in a usable state.
                canvas.UnlockBits(data);
            }
            // Uses the same rotation as the upper canvas. Rotating a square keeps its size, so the
            // crop rectangles fit at any angle.
            canvas.RotateFlip(toRotateFlipType(this.RotateAngleOption));
            return canvas;
        }

        /// <summary>
        /// 上段画像 (カーソル、ROI、スポットなどのオーバーレイ) を描画します。
        /// </summary>
        /// <param name="e">計測結果</param>
        /// <param name="resultBase">スポット毎の表示用結果。スポットがなければ null</param>
        /// <param name="selectedIndex">メインスポットのインデックス</param>
        /// <param name="intensities">画素値</param>
        protected virtual void DrawUpperImage(NewResultEventArgs e, ResultBase[] resultBase, int selectedIndex, ushort[] intensities)
        {
            // There is no geometry until UpdateViewImageSize has seen a frame, and the canvas size
            // depends on it.
            if (Size<int>.IsNullOrEmpty(this.viewImageSize))
            {
                return;
            }

            // 描画はUIスレッドで行う (文字の描画を表示の更新と並べない。破棄とも重ならない)。
            this.invokeOnUiThread(() => this.drawUpperCanvas(e, resultBase, selectedIndex, intensities));
        }

        /// <summary>
        /// 原点カーソルを描画します。
        /// </summary>
        /// <param name="graphics">描画先</param>
        /// <param name="originPoint">原点の位置 (描画先の座標)</param>
        protected virtual void DrawOriginCursor(Graphics graphics, PointD originPoint)
        {
            // The lines span the visible clip bounds, so the cross reaches every edge. Pen width
            // grows with the target: about 2.1 on a 640-wide canvas, and never below 1.
            RectangleF bounds = graphics.VisibleClipBounds;
            using (var pen = new Pen(this.OriginCursorColor, Math.Max(1f, bounds.Width / 300f)) { DashStyle = DashStyle.Dash })
            {
                graphics.DrawLine(pen, (float)originPoint.X, bounds.Top, (float)originPoint.X, bounds.Bottom);
                graphics.DrawLine(pen, bounds.Left, (float)originPoint.Y, bounds.Right, (float)originPoint.Y);
            }
        }

        /// <summary>
        /// ドラッグ中の原点カーソルを、最後に描いた上段画像に重ねて表示します。
        /// </summary>
        /// <param name="pictureOrigin">ドラッグ中の原点 (表示の回転後のキャンバスの座標)</param>
        protected virtual void DrawDraggedOriginCursor(PointD pictureOrigin)
        {
            // The field is read once, so a concurrent Interlocked.Exchange cannot swap the bitmap
            // during use. It is null before the first overlay is drawn.
            Bitmap last = this.lastUpperCanvas;
            if (last == null)
            {
                return;
            }
            Bitmap canvas;
            // Cloning under the bitmap's lock keeps disposeCanvas from freeing it mid-copy. The
            // stored canvas is already rotated, so the point must be in rotated canvas
            // coordinates.
            lock (last)
            {
                canvas = (Bitmap)last.Clone();
            }
            using (Graphics graphics = Graphics.FromImage(canvas))
            {
                this.DrawOriginCursor(graphics, pictureOrigin);
            }
            // showImage crops synchronously and hands a new bitmap to the UI, so the clone can be
            // freed at once. The stored canvas keeps no dragged cursor.
            this.showImage(this.pictureUpperImage, canvas);
            canvas.Dispose();
        }

        /// <summary>
        /// カーソル位置が画像の範囲内か。
        /// </summary>
        /// <param name="cursorX">ピクチャーボックス上のX</param>
        /// <param name="cursorY">ピクチャーボックス上のY</param>
        /// <returns>範囲内なら <c>true</c></returns>
        protected virtual bool IsInImageRange(int cursorX, int cursorY)
        {
            if (this.viewImageScalingRate == 0d)
            {
                return false;
            }
            // Maps the point to the rotated canvas and tests it against the image's extent, so
            // points on the black padding, or any point before the first frame, are rejected.
            PointD point = this.toCanvasPoint(cursorX, cursorY);
            return this.viewImageCoordinateLimitX.InRange(point.X) && this.viewImageCoordinateLimitY.InRange(point.Y);
        }

        /// <summary>
        /// 重心が画像の範囲内か。
        /// </summary>
        /// <param name="centroid">カメラ画像の座標の重心</param>
        /// <returns>範囲内なら <c>true</c></returns>
        protected virtual bool IsViewRange(PointD centroid)
        {
            // Both bounds are inclusive, so a centroid exactly at Width or Height passes.
            // drawCrossSection clamps that case to the last pixel.
            return centroid != null && 0d <= centroid.X && centroid.X <= this.viewImageSize.Width && 0d <= centroid.Y && centroid.Y <= this.viewImageSize.Height;
        }

        /// <summary>
        /// 原点カーソルをつかめる位置か。
        /// </summary>
        /// <param name="pictureBoxX">ピクチャーボックス上のX</param>
        /// <param name="pictureBoxY">ピクチャーボックス上のY</param>
        /// <returns>つかめるなら <c>true</c></returns>
        private protected virtual bool isOriginDraggablePoint(int pictureBoxX, int pictureBoxY)
        {
            // The origin can be grabbed only while the option dialog is open and the origin cursor
            // is shown.
            if (!this.OptionDialogVisible || !this.option.IsVisibleOriginCursor || this.viewImageScalingRate == 0d)
            {
                return false;
            }
            // OriginOffsetPoint is in camera coordinates, so the mouse point is first taken back
            // through the rotation.
            PointD cursor = this.toImagePoint(this.toCanvasPoint(pictureBoxX, pictureBoxY));
            double distance = Math.Sqrt(Math.Pow(cursor.X - this.OriginOffsetPoint.X, 2) + Math.Pow(cursor.Y - this.OriginOffsetPoint.Y, 2));
            // Image-pixel distance times scale and zoom gives picture-box pixels. At scale 0.561
            // and zoom 2, the 8-pixel reach is about 7.1 image pixels.
            return distance * this.viewImageScalingRate * this.EnlargeRate <= draggableDistance;
        }

        /// <summary>
        /// ピクチャーボックス上のマウス移動イベントハンドラ。カーソル位置の表示、拡大表示の移動、原点とROIのドラッグを行います。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        protected virtual void PictureUpperImage_MouseMove(object sender, MouseEventArgs e)
        {
            // Leaving the image area ends every drag without committing, so an origin drag stopped
            // here is not written by MouseUp.
            if (!this.IsInImageRange(e.X, e.Y))
            {
                this.isEnlargeDragging = false;
                this.isRoiDragging = false;
                this.IsOriginDragging = false;
                this.labelCursorPosition.Text = "X: --- Y: ---";
                this.Cursor = Cursors.Default;
                return;
            }

            PointD canvasPoint = this.toCanvasPoint(e.X, e.Y);
            // The readout is updated on every move, before any drag handling.
            this.updateCursorPosition(this.toImagePoint(canvasPoint));

            if (this.IsEnlarging && this.isEnlargeDragging)
            {
                // The offset moves opposite to the mouse, in canvas pixels. A 10 px move right at
                // scale 0.561 and zoom 2 lowers X by about 8.9, so the image follows the cursor;
                // updateEnlargeOffset then clamps it.
                this.enlargeOffset.X += (this.previousDraggingPoint.X - e.X) / this.viewImageScalingRate / this.EnlargeRate;
                this.enlargeOffset.Y += (this.previousDraggingPoint.Y - e.Y) / this.viewImageScalingRate / this.EnlargeRate;
                this.previousDraggingPoint.XY(e.X, e.Y);
                this.updateEnlargeOffset();
                return;
            }

            if (this.IsOriginDragging)
            {
                // The point is only stored and previewed over the last overlay; the option changes
                // on mouse up.
                this.draggingOrigin = canvasPoint;
                this.DrawDraggedOriginCursor(canvasPoint);
                this.Cursor = Cursors.SizeAll;
                return;
            }

            if (this.isRoiDragging)
            {
                // The new position comes from the total move since the press. Y is subtracted
                // because the option's Y grows upward while canvas Y grows downward: a move of
                // (+12, +5) from (-50, 50) gives (-38, 45).
                int roiX = this.roiAreaStart.X + (int)Math.Round(canvasPoint.X - this.roiDraggingStart.X);
                int roiY = this.roiAreaStart.Y - (int)Math.Round(canvasPoint.Y - this.roiDraggingStart.Y);
                // Unlike the origin, the ROI is written to the option on every move.
                this.UpdateRoiOption(roiX, roiY);
                this.Cursor = Cursors.SizeAll;
                return;
            }

            // With no drag in progress, the hand cursor marks a grabbable origin or ROI.
            this.Cursor = this.isOriginDraggablePoint(e.X, e.Y) || this.isRoiDraggablePoint(canvasPoint) ? Cursors.Hand : Cursors.Default;
        }

        /// <summary>
        /// ピクチャーボックス上のマウスダウンイベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        protected virtual void PictureUpperImage_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left press inside the image starts anything.
            if (e.Button != MouseButtons.Left || !this.IsInImageRange(e.X, e.Y))
            {
                return;
            }

            // 拡大表示中のドラッグは表示位置の移動に使う。
            if (this.IsEnlarging)
            {
                // While zoomed, the origin and ROI cannot be grabbed at all; a press only starts
                // panning from this point.
                this.isEnlargeDragging = true;
                this.previousDraggingPoint.XY(e.X, e.Y);
                return;
            }

            PointD canvasPoint = this.toCanvasPoint(e.X, e.Y);
            // When both are under the cursor, the origin takes precedence over the ROI.
            if (this.isOriginDraggablePoint(e.X, e.Y))
            {
                this.IsOriginDragging = true;
                this.draggingOrigin = canvasPoint;
                return;
            }
            if (this.isRoiDraggablePoint(canvasPoint))
            {
                this.isRoiDragging = true;
                this.roiDraggingStart = canvasPoint;
                // Snapshot of the ROI location that MouseMove uses as the base for the drag.
                this.roiAreaStart = this.RoiAreaOption.Location;
            }
        }

        /// <summary>
        /// ピクチャーボックス上のマウスアップイベントハンドラ。原点のドラッグを終えたらオプションへ反映します。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        protected virtual void PictureUpperImage_MouseUp(object sender, MouseEventArgs e)
        {
            // draggingOrigin is set on press, so a click without movement commits the clicked
            // point as the new origin.
            if (this.IsOriginDragging && this.draggingOrigin != null)
            {
                // 表示の座標 (キャンバス中心が原点、上が正) の画素数で渡す。
                double center = this.canvasSide / 2d;
                // For example, a canvas side of 640 and a drag point of (400, 200) give offsets of
                // (80, 120).
                this.UpdateOriginOffsetOption(this.draggingOrigin.X - center, center - this.draggingOrigin.Y);
            }
            // Every drag state is cleared on any button release.
            this.IsOriginDragging = false;
            this.draggingOrigin = null;
            this.isRoiDragging = false;
            this.isEnlargeDragging = false;
        }

        /// <summary>
        /// コントロールサイズの初期値を設定します。
        /// </summary>
        protected virtual void InitializeControlSizeDefault()
        {
            // Dictionary.Add throws for a control that is already present, so this must run once
            // per view. UpdateControlSize does nothing until it has.
            this.DefaultSplitterDistance = this.splitView.SplitterDistance;
            this.ControlSizeDefault.Add(this.pictureLowerImage, this.pictureLowerImage.Size);
            this.ControlSizeDefault.Add(this.groupPower, this.groupPower.Size);
        }

        /// <summary>
        /// ビューの大きさに合わせてコントロールサイズを更新します。画像は左側の領域に収まる正方形にします。
        /// </summary>
        protected virtual void UpdateControlSize()
        {
            // Requires a handle and the recorded defaults.
            if (!this.IsHandleCreated || !this.ControlSizeDefault.TryGetValue(this.pictureLowerImage, out Size pictureDefault))
            {
                return;
            }

            Control panel = this.splitView.Panel1;
            // Space to keep below the image for the labels, power group and button, measured from
            // the current layout.
            int belowImage = this.buttonAdaptiveCal.Bottom - this.pictureLowerImage.Bottom;
            // Largest square that fits both the panel width, less the margins and colour bar, and
            // the panel height, less what sits below the image.
            int side = Math.Min(panel.ClientSize.Width - this.pictureLowerImage.Left * 2 - this.pictureBoxColorBar.Width, panel.ClientSize.Height - this.pictureLowerImage.Top - belowImage - 3);
            // The floor is the default width or 200, whichever is smaller, so with the 359 default
            // the image never drops below 200.
            side = Math.Max(side, Math.Min(pictureDefault.Width, 200));
            this.pictureLowerImage.Size = new Size(side, side);
            this.pictureBoxColorBar.Height = side;
            this.groupPower.Width = side;

            // 結果表示側のグループは右側の領域の幅に合わせて広げる (初期値より狭くはしない)。
            foreach (KeyValuePair<Control, Size> pair in this.ControlSizeDefault)
            {
                // Only registered controls inside the right panel are widened; the two added here
                // sit in Panel1 and are skipped. The width leaves room for margins and a vertical
                // scroll bar and never goes below the default.
                if (this.splitView.Panel2.Contains(pair.Key))
                {
                    pair.Key.Width = Math.Max(pair.Value.Width, this.splitView.Panel2.ClientSize.Width - pair.Key.Margin.Horizontal - SystemInformation.VerticalScrollBarWidth);
                }
            }
        }

        /// <summary>
        /// 画像の大きさに合わせて周りのコントロールを配置します。
        /// </summary>
        protected virtual void UpdateControlLayout()
        {
            if (!this.IsHandleCreated)
            {
                return;
            }

            // Positions follow the image's right and bottom edges. Bottom 362 puts the size label
            // at 362, the zoom label at 376 and the power group at 394, matching the initial
            // layout.
            int right = this.pictureLowerImage.Right;
            int bottom = this.pictureLowerImage.Bottom;
            this.pictureBoxColorBar.Location = new Point(right, this.pictureLowerImage.Top);
            this.labelCursorPosition.Location = new Point(this.pictureLowerImage.Left, bottom);
            this.labelImageSize.Location = new Point(right - this.labelImageSize.Width, bottom);
            this.labelEnlargeRate.Location = new Point(right - this.labelEnlargeRate.Width, bottom + 14);
            this.groupPower.Location = new Point(this.pictureLowerImage.Left, bottom + 32);
            // The button is right-aligned under the power group and the LD label left-aligned,
            // both 6 px below it.
            this.buttonAdaptiveCal.Location = new Point(this.groupPower.Right - this.buttonAdaptiveCal.Width, this.groupPower.Bottom + 6);
            this.labelLdAdjustment.Location = new Point(this.pictureLowerImage.Left, this.groupPower.Bottom + 6);
        }

        /// <summary>
        /// フォントサイズを更新します。
        /// </summary>
        protected virtual void UpdateFontSize()
        {
            if (this.option == null || !this.IsHandleCreated)
            {
                return;
            }
            var labels = new Label[] { this.labelTitleTotalCount, this.labelTotalCount, this.labelUnitTotalCount, this.labelTitlePeak, this.labelPeak, this.labelUnitPeak };
            // All six power labels get one size based on the smallest of their original sizes, so
            // titles, values and units stay matched.
            float fontSize = this.GetFontSize(labels, this.option.FontSizePower);
            foreach (Label label in labels)
            {
                label.Font = new Font(label.Font.FontFamily, fontSize);
            }
        }

        /// <summary>
        /// 結果の表示・非表示を更新します。
        /// </summary>
        protected virtual void UpdateVisible()
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// 計測の結果通知のイベントハンドラ。下段画像を表示し、派生クラスに結果の表示を委ねます。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">計測結果</param>
        protected void baseViewNewResult(object sender, NewResultEventArgs e)
        {
            // 停止後に届いた結果と、破棄後の結果は表示しない。
            if (!this.measurementEnabled || this.IsDisposed || this.Disposing || e?.BaseResult == null)
            {
                return;
            }
            // The denoised image is used when the event carries one.
            ImageComponent rawData = e.DenoisedRawData ?? e.RawData;
            // Frames with no pixels or a non-positive size are dropped before the frame counter
            // ticks.
            if (rawData?.Pixels == null || rawData.Width <= 0 || rawData.Height <= 0)
            {
                return;
            }

            try
            {
                // Only frames that go on to be drawn are counted.
                this.frameCounter.Increment();

                // The buffer holds width×height samples. The byte count is capped at its size, so
                // a longer source cannot overrun it, and a shorter one leaves the tail at zero.
                var intensities = new ushort[rawData.Width * rawData.Height];
                Buffer.BlockCopy(rawData.Pixels, 0, intensities, 0, Math.Min(rawData.Pixels.Length, intensities.Length * sizeof(ushort)));

                // Geometry must be current before the lower image is built, because the canvases
                // and the mouse mapping all read it.
                this.UpdateViewImageSize(new Size<int>(rawData.Width, rawData.Height));
                Bitmap lowerImage = this.GenerateLowerImage(intensities, rawData.Width, rawData.Height, e.BaseResult, rawData.BitDepth);
                if (lowerImage != null)
                {
                    // The new canvas is published, then shown, then the old one is freed.
                    // disposeCanvas waits for any crop still holding the old bitmap's lock.
                    Bitmap previous = Interlocked.Exchange(ref this.lastLowerCanvas, lowerImage);
                    this.showImage(this.pictureLowerImage, lowerImage);
                    disposeCanvas(previous);
                }

                // The derived view takes over from here, still on this thread.
                this.UpdateAdditionalResult(e, intensities);
            }
            catch (Exception) when (this.IsDisposed || this.Disposing)
            {
                // 終了処理中に届いた結果は捨てる。
            }
        }

        /// <summary>
        /// 計測で起きた例外をシステムログへ出力します。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="message">例外のメッセージ</param>
        protected void ExceptionOccurred(object sender, string message)
        {
            // Routes measurement errors into the same system-log event.
            this.OnSystemLogEvent(message);
        }

        /// <summary>
        /// システムログの出力を要求します。
        /// </summary>
        /// <param name="message">ログの文字列</param>
        protected void OnSystemLogEvent(string message)
        {
            // With no subscriber, the message is dropped.
            this.SystemLogEvent?.Invoke(this, new LogEventArgs(message));
        }

        /// <summary>
        /// 結果ログ出力の完了を通知します。
        /// </summary>
        /// <param name="cameraType">カメラ種類</param>
        /// <param name="isSucceeded">出力できたなら <c>true</c></param>
        protected void onOutputResultLogCompleted(CameraType cameraType, bool isSucceeded)
        {
            // Always reports the result-output request kind, along with the camera and the
            // outcome.
            this.OutputResultLogCompleted?.Invoke(this, new CommandReceivedEventArgs(cameraType, CommandRequestType.ResultOutput, isSucceeded));
        }

        /// <summary>
        /// シミュレーションで計測するか。シミュレーションはすべてのカメラに共通です。
        /// </summary>
        /// <param name="option">計測するカメラのオプション</param>
        /// <returns>シミュレーションなら <c>true</c></returns>
        protected bool IsStub(MeasurementOptionBase option)
        {
            // The option argument is ignored; the answer is a single application-wide setting.
            return MtoApplicationUtilities.IsStub;
        }

        /// <summary>
        /// 適応キャリブレーションボタンの表示を更新します。
        /// </summary>
        /// <param name="isCalibrated">適応キャリブレーションが効いているなら <c>true</c></param>
        protected void UpdateAdaptiveCal(bool isCalibrated)
        {
            this.invokeOnUiThread(() =>
            {
                // Visual styles are switched off while calibrated so the green back colour shows,
                // and restored otherwise.
                this.buttonAdaptiveCal.UseVisualStyleBackColor = !isCalibrated;
                this.buttonAdaptiveCal.BackColor = isCalibrated ? Color.LightGreen : SystemColors.Control;
            });
        }

        /// <summary>
        /// 積算画素値とピーク画素値の表示を更新します。ピーク値判定がNGならピークを赤で表示します。
        /// </summary>
        /// <param name="totalCount">積算画素値</param>
        /// <param name="peak">ピーク画素値</param>
        protected void UpdatePower(double totalCount, double peak)
        {
            this.invokeOnUiThread(() =>
            {
                // A NaN value shows a dash instead of a number.
                this.labelTotalCount.Text = double.IsNaN(totalCount) ? "-" : $"{totalCount:F1}";
                this.labelPeak.Text = double.IsNaN(peak) ? "-" : $"{peak:F1}";
                JudgementValue<double> peakJudgement = this.PeakJudgementOption;
                // NG only for a real peak strictly above the limit. With a limit of 4000, a peak
                // of 4095 turns red, while a peak of exactly 4000 stays normal.
                bool isNG = peakJudgement.Enabled && !double.IsNaN(peak) && peak > peakJudgement.Value;
                this.labelPeak.ForeColor = isNG ? Color.Red : SystemColors.ControlText;
            });
        }

        /// <summary>
        /// カラーバーをピーク画素値の高さまで表示します。NaNなら空にします。
        /// </summary>
        /// <param name="peak">ピーク画素値</param>
        protected void DrawProfileIntensityBar(double peak)
        {
            // Stores the peak for the Paint handler, which does the drawing; the Invalidate call
            // is marshalled to the UI thread.
            this.intensityBarPeak = peak;
            this.invokeOnUiThread(() => this.pictureBoxColorBar.Invalidate());
        }

        /// <summary>
        /// 画像サイズの表示を更新します。
        /// </summary>
        /// <param name="imageSize">カメラ画像の大きさ</param>
        /// <param name="rotateAngle">表示の回転角度</param>
        protected void UpdateImageSizeLabel(Size<int> imageSize, RotateAngle rotateAngle)
        {
            // Quarter turns swap the shown dimensions: 640x480 at 90° reads "480 x 640".
            bool isQuarterTurn = rotateAngle == RotateAngle.Rotate90 || rotateAngle == RotateAngle.Rotate270;
            string text = isQuarterTurn ? $"{imageSize.Height} x {imageSize.Width}" : $"{imageSize.Width} x {imageSize.Height}";
            // Repeated text returns early, so the per-frame call costs no UI invoke. A relayout
            // follows because the auto-sized label's width changes.
            if (this.imageSizeText == text)
            {
                return;
            }
            this.imageSizeText = text;
            this.invokeOnUiThread(() =>
            {
                this.labelImageSize.Text = text;
                this.UpdateControlLayout();
            });
        }

        /// <summary>
        /// 拡大率に応じた表示範囲を取得します。
        /// </summary>
        /// <param name="rectangle">拡大前の範囲</param>
        /// <param name="enlargeRate">拡大率</param>
        /// <returns>表示範囲</returns>
        protected Rectangle GetEnlargedRectangle(Rectangle rectangle, double enlargeRate)
        {
            // At zoom 1 or below, the input rectangle is returned unchanged.
            if (enlargeRate <= 1d)
            {
                return rectangle;
            }
            // The window is 1/rate of the size, centred, shifted by enlargeOffset, then clamped
            // inside the input. For a 640 square at zoom 2 the window is 320 wide, and its left
            // edge is 160 + offset.X, kept between 0 and 320.
            double width = rectangle.Width / enlargeRate;
            double height = rectangle.Height / enlargeRate;
            double left = rectangle.X + (rectangle.Width - width) / 2d + this.enlargeOffset.X;
            double top = rectangle.Y + (rectangle.Height - height) / 2d + this.enlargeOffset.Y;
            left = Math.Max(rectangle.Left, Math.Min(rectangle.Right - width, left));
            top = Math.Max(rectangle.Top, Math.Min(rectangle.Bottom - height, top));
            return new Rectangle((int)Math.Round(left), (int)Math.Round(top), (int)Math.Round(width), (int)Math.Round(height));
        }

        /// <summary>
        /// 画像の一部を元の大きさに拡大した画像を取得します。
        /// </summary>
        /// <param name="source">元の画像</param>
        /// <param name="rectangle">切り出す範囲</param>
        /// <returns>拡大した画像 (呼び出し元が破棄します)</returns>
        protected Bitmap GetCroppedBitmap(Bitmap source, Rectangle rectangle)
        {
            // The output matches the source size, so the window is stretched to fill it.
            // Nearest-neighbour with a half-pixel offset draws each camera pixel as a sharp,
            // aligned block.
            var cropped = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
            using (Graphics graphics = Graphics.FromImage(cropped))
            {
                graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                graphics.PixelOffsetMode = PixelOffsetMode.Half;
                graphics.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height), rectangle, GraphicsUnit.Pixel);
            }
            return cropped;
        }

        /// <summary>
        /// 拡大表示の中心のずれを表示できる範囲に収め、拡大率の表示と画像を更新します。
        /// </summary>
        protected void updateEnlargeOffset()
        {
            // Uses the same bound as the clamp in GetEnlargedRectangle. A side of 640 gives 160 at
            // zoom 2, 280 at zoom 8 and 0 at zoom 1.
            double limit = this.canvasSide * (1d - 1d / this.EnlargeRate) / 2d;
            this.enlargeOffset.XY(Math.Max(-limit, Math.Min(limit, this.enlargeOffset.X)), Math.Max(-limit, Math.Min(limit, this.enlargeOffset.Y)));
            // The label reads e.g. "x2" or "x8" and is empty at zoom 1. A relayout follows because
            // the label's width changes.
            this.invokeOnUiThread(() =>
            {
                this.labelEnlargeRate.Text = this.IsEnlarging ? $"x{this.EnlargeRate:0.#}" : string.Empty;
                this.UpdateControlLayout();
            });
            // The stored canvases are redisplayed through the new window without waiting for a
            // frame.
            this.showImage(this.pictureLowerImage, this.lastLowerCanvas);
            this.showImage(this.pictureUpperImage, this.lastUpperCanvas);
        }

        /// <summary>
        /// 表示の選んだ複数のラベルに共通のフォントサイズを取得します。
        /// </summary>
        /// <param name="labels">対象ラベル</param>
        /// <param name="fontSizeType">文字サイズの種類</param>
        /// <returns>フォントサイズ</returns>
        protected float GetFontSize(Label[] labels, FontSizeType fontSizeType)
        {
            // Starting at float.MaxValue lets the smallest original size among the labels win.
            float defaultSize = float.MaxValue;
            foreach (Label label in labels)
            {
                // A label's size is recorded the first time it is seen, before any scaling, so
                // later calls scale from that original value.
                if (!this.defaultFontSizes.TryGetValue(label, out float size))
                {
                    size = label.Font.Size;
                    this.defaultFontSizes.Add(label, size);
                }
                defaultSize = Math.Min(defaultSize, size);
            }
            switch (fontSizeType)
            {
                case FontSizeType.Small:
                    // For example, a 9 pt base gives 7.2 for Small, 9 for Medium and 13.5 for
                    // Large.
                    return defaultSize * 0.8f;
                case FontSizeType.Large:
                    return defaultSize * 1.5f;
                default:
                    return defaultSize;
            }
        }

        /// <summary>
        /// 重心演算手法の表示色と文字列を取得します。既定 (輝度重心) 以外は目立つ色にします。
        /// </summary>
        /// <param name="centroidMethod">重心演算手法</param>
        /// <returns>表示色と文字列</returns>
        protected (Color, string) GetCentroidMethodText(CentroidMethod centroidMethod)
        {
            // Only IntensityBased uses the normal text colour. Every other method, including
            // values with no case here, is blue, and those show their enum name.
            switch (centroidMethod)
            {
                case CentroidMethod.IntensityBased:
                    return (SystemColors.ControlText, "Intensity Based");
                case CentroidMethod.GravityCenter:
                    return (Color.Blue, "Gravity Center");
                case CentroidMethod.Floodfill:
                    return (Color.Blue, "Floodfill");
                default:
                    return (Color.Blue, centroidMethod.ToString());
            }
        }

        /// <summary>
        /// 判定ラベルを更新します。判定が有効で判定結果があれば OK (緑) か NG (赤) を表示します。
        /// </summary>
        /// <param name="label">判定ラベル</param>
        /// <param name="enabled">判定が有効なら <c>true</c></param>
        /// <param name="judgement">判定結果</param>
        protected void updateJudgementLabel(Label label, bool enabled, string judgement)
        {
            // Any non-empty judgement other than "-" is shown; only the exact "OK" is green and
            // everything else is red. A disabled judgement, an empty one or "-" shows a dash on a
            // light background.
            if (enabled && !string.IsNullOrEmpty(judgement) && judgement != JudgementNone)
            {
                label.Text = judgement;
                label.BackColor = judgement == JudgementOK ? Color.LimeGreen : Color.Red;
            }
            else
            {
                label.Text = JudgementNone;
                label.BackColor = SystemColors.ControlLight;
            }
        }

        /// <summary>
        /// スポット数に合わせてメインスポットの選択肢を更新し、表示するスポットのインデックスを取得します。
        /// </summary>
        /// <param name="comboBox">メインスポットの選択</param>
        /// <param name="results">スポット毎の結果</param>
        /// <returns>表示するスポットのインデックス</returns>
        protected int getSelectedMultiSpotIndex(ComboBox comboBox, ResultBase[] results)
        {
            // Clamps the stored index into the results: -1 with three spots gives 0, 5 with three
            // gives 2, and with no spots the result is still 0.
            int count = results?.Length ?? 0;
            int index = Math.Max(0, Math.Min(this.SelectedMultiSpotIndex, count - 1));
            this.invokeOnUiThread(() =>
            {
                // The 1-based items are rebuilt only when the spot count changes, so the user's
                // selection survives frames with the same count.
                if (comboBox.Items.Count != count)
                {
                    comboBox.BeginUpdate();
                    comboBox.Items.Clear();
                    for (int i = 1; i <= count; i++)
                    {
                        comboBox.Items.Add(i);
                    }
                    comboBox.EndUpdate();
                }
                // With no spots, no selection is made.
                if (count > 0 && comboBox.SelectedIndex != index)
                {
                    comboBox.SelectedIndex = index;
                }
            });
            // Stored after the UI work, so the clamped value becomes the current selection.
            this.SelectedMultiSpotIndex = index;
            return index;
        }

        /// <summary>
        /// 表示するメインスポットを切り替えます。
        /// </summary>
        /// <param name="comboBox">メインスポットの選択</param>
        /// <param name="spotNumber">メインスポットの番号 (1始まり)</param>
        /// <returns>切り替えたなら <c>true</c></returns>
        protected bool changeMainSpotNumber(ComboBox comboBox, int spotNumber)
        {
            // The flag is set inside the UI action, and Invoke waits for it, so it is valid when
            // read below. After disposal the action never runs and the result is false.
            bool changed = false;
            this.invokeOnUiThread(() =>
            {
                // Spot numbers are 1-based; 0 or anything above the item count changes nothing.
                if (1 <= spotNumber && spotNumber <= comboBox.Items.Count)
                {
                    comboBox.SelectedIndex = spotNumber - 1;
                    changed = true;
                }
            });
            if (changed)
            {
                this.SelectedMultiSpotIndex = spotNumber - 1;
            }
            return changed;
        }

        /// <summary>
        /// カーソル位置の表示文字列を作ります。
        /// </summary>
        /// <param name="cursorPosition">カーソル位置 (表示単位)</param>
        /// <returns>表示文字列</returns>
        protected string convertCursorPositionText(PointD cursorPosition)
        {
            string format;
            // Angle views use 3 decimals in milliradians and 4 otherwise. Other views use 4 in
            // millimetres and 1 otherwise, so 12.34567 shows as 12.3.
            if (this.ViewType == ViewType.Angle)
            {
                format = this.AngleUnitOption == AngleUnit.Milliradian ? "F3" : "F4";
            }
            else
            {
                format = this.LengthUnitOption == LengthUnit.Millimeter ? "F4" : "F1";
            }
            return $"X: {cursorPosition.X.ToString(format)} Y: {cursorPosition.Y.ToString(format)}";
        }

        /// <summary>
        /// 反転表示したときの画像のずれを重心に加えます。
        /// </summary>
        /// <param name="centroid">カメラ画像の座標の重心</param>
        /// <returns>ずれを補った重心</returns>
        private protected PointD offsetFlipImageCentroid(PointD centroid)
        {
            // Returns a new point; the input point is not changed.
            return new PointD(centroid.X + this.option.FlipImageOffset.X, centroid.Y + this.option.FlipImageOffset.Y);
        }

        /// <summary>
        /// 作動距離毎の補正係数で重心の誤差を補正します。
        /// </summary>
        /// <remarks>
        /// 作動距離を10の倍数に切り上げた補正係数を使います (ビューの径の補正と同じ)。係数 E は光学系の倍率の誤差で、
        /// 各ビューが径に掛けるのと同じ向きに重心へ掛けます (角度は E で割り、長さは E を掛けます)。係数がなければ補正しません。
        /// </remarks>
        /// <param name="workingDistance">作動距離 [mm]</param>
        /// <param name="centroid">表示単位の重心</param>
        /// <returns>補正した重心</returns>
        private protected PointD calculateErrorCorrection(ushort workingDistance, PointD centroid)
        {
            // A copy is returned in every case, so the caller's point is never modified.
            var corrected = new PointD(centroid);
            // The working distance is rounded up to a multiple of 10 for the table key: 45 and 50
            // both use 50, and 51 uses 60.
            ushort roundedDistance = (ushort)(Math.Ceiling(workingDistance / 10d) * 10d);
            // Without device calibration, or without an entry for the key, the point is returned
            // as is.
            if (this.deviceInformation?.DeviceCalibration == null
                || !this.deviceInformation.DeviceCalibration.PolynomialCoefficients.TryGetValue(roundedDistance, out PolynomialCoefficientInformation coefficients))
            {
                return corrected;
            }
            double? coefficientE = coefficients[PolynomialCorrectionType.E];
            // A missing or zero E also leaves the point unchanged, which also keeps the angle case
            // from dividing by zero.
            if (!coefficientE.HasValue || coefficientE.Value == 0d)
            {
                return corrected;
            }
            // With E = 1.02, an angle of 1.02 becomes 1.0 and a length of 100 becomes 102.
            double scale = this.ViewType == ViewType.Angle ? 1d / coefficientE.Value : coefficientE.Value;
            corrected.XY(centroid.X * scale, centroid.Y * scale);
            return corrected;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// 表示の初期化。
        /// </summary>
        /// <param name="e">イベントデータ</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Designer-only instances have no option and skip this setup.
            if (this.option == null)
            {
                return;
            }
            // Visibility is set first, then size, then layout, because the layout reads the sizes
            // that UpdateControlSize sets.
            this.updateBaseVisible();
            this.updateLdAdjustmentStatus();
            this.UpdateVisible();
            this.UpdateControlSize();
            this.UpdateControlLayout();
            this.UpdateFontSize();
        }

        /// <summary>
        /// ユーザーが使っているリソースを破棄します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は <c>true</c></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.option != null)
                {
                    // Unsubscribing stops option changes from calling into the disposed view.
                    this.option.PropertyChanged -= this.option_PropertyChanged;
                }
                this.frameCounter?.Dispose();
                this.components?.Dispose();
                this.spotNumberFont?.Dispose();
                this.spotNumberBrush?.Dispose();
                this.spotNumberStringFormat?.Dispose();
                // Canvases are freed through disposeCanvas, so a crop that is still running
                // finishes first.
                disposeCanvas(this.lastLowerCanvas);
                disposeCanvas(this.lastUpperCanvas);
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// キャンバスの一辺 [画素]。
        /// </summary>
        private int canvasSide => Math.Max(this.viewImageSize.Width, this.viewImageSize.Height);

        private void option_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these properties are handled here. Others, such as the cursor and spot
            // visibility flags, take effect when the next overlay is drawn.
            switch (e.PropertyName)
            {
                case nameof(MeasurementOptionBase.IsAdaptiveCalVisible):
                case nameof(MeasurementOptionBase.IsVisibleTotalCount):
                case nameof(MeasurementOptionBase.IsVisiblePeak):
                    this.updateBaseVisible();
                    break;
                case nameof(MeasurementOptionBase.FontSizePower):
                    // UpdateFontSize touches controls without marshalling, so it is sent to the UI
                    // thread; the other helpers marshal internally.
                    this.invokeOnUiThread(this.UpdateFontSize);
                    break;
                case nameof(MeasurementOptionBase.LdAdjustmentStatus):
                    this.updateLdAdjustmentStatus();
                    break;
            }
        }

        private void splitViewPanel1_SizeChanged(object sender, EventArgs e)
        {
            // Size is updated first, then positions, which follow the resized image.
            this.UpdateControlSize();
            this.UpdateControlLayout();
        }

        private void pictureUpperImage_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the picture box ends panning but not an origin or ROI drag.
            this.labelCursorPosition.Text = "X: --- Y: ---";
            this.isEnlargeDragging = false;
        }

        private void pictureUpperImage_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each notch doubles or halves the zoom within 1..8, stepping 1, 2, 4, 8. A notch that
            // stays at the limit returns early.
            double enlargeRate = e.Delta > 0 ? Math.Min(enlargeRateMaximum, this.EnlargeRate * 2d) : Math.Max(1d, this.EnlargeRate / 2d);
            if (enlargeRate == this.EnlargeRate)
            {
                return;
            }
            this.EnlargeRate = enlargeRate;
            // Back at zoom 1 the pan offset is reset, so the next zoom starts centred.
            if (!this.IsEnlarging)
            {
                this.enlargeOffset.XY(0d, 0d);
            }
            this.updateEnlargeOffset();
        }

        private void buttonAdaptiveCal_Click(object sender, EventArgs e)
        {
            // Notification follows only on success, and both outcomes are logged with the view
            // type.
            if (this.ExecuteAdaptiveCal())
            {
                this.NotifyAdaptiveCalExecuted();
                this.OnSystemLogEvent($"{this.ViewType} adaptive calibration executed.");
            }
            else
            {
                this.OnSystemLogEvent($"{this.ViewType} adaptive calibration failed.");
            }
        }

        private void pictureBoxColorBar_Paint(object sender, PaintEventArgs e)
        {
            // ピーク画素値より上を暗く覆い、カラーバーを強度のバーとして見せる。
            double level = double.IsNaN(this.intensityBarPeak) ? 0d : Math.Max(0d, Math.Min(1d, this.intensityBarPeak / IntensityMax));
            // Covers the share above the peak. A peak of 2047.5 of 4095 on a 359 px bar covers 180
            // px from the top; NaN covers the whole bar.
            int coverHeight = (int)Math.Round(this.pictureBoxColorBar.Height * (1d - level));
            using (var brush = new SolidBrush(Color.FromArgb(200, Color.Black)))
            {
                e.Graphics.FillRectangle(brush, 0, 0, this.pictureBoxColorBar.Width, coverHeight);
            }
        }

        private void updateViewTitle()
        {
            // 計測中は菱形、停止中は黒三角を表示する。
            string mark = this.measurementEnabled ? "\u25C6" : "\u25B6";
            // A zero wavelength, as after the designer constructor, drops the suffix.
            string waveLengthText = this.waveLength != 0 ? $"  ({this.waveLength} nm)" : string.Empty;
            this.invokeOnUiThread(() => this.labelViewTitle.Text = $"{mark} {this.ViewType}{waveLengthText}");
        }

        private void updateBaseVisible()
        {
            this.invokeOnUiThread(() =>
            {
                // The title, value and unit labels of each row share one visibility setting.
                this.buttonAdaptiveCal.Visible = this.option.IsAdaptiveCalVisible;
                this.labelTitleTotalCount.Visible = this.labelTotalCount.Visible = this.labelUnitTotalCount.Visible = this.option.IsVisibleTotalCount;
                this.labelTitlePeak.Visible = this.labelPeak.Visible = this.labelUnitPeak.Visible = this.option.IsVisiblePeak;
            });
        }

        private void updateLdAdjustmentStatus()
        {
            string text;
            Color color = SystemColors.ControlText;
            // A status with no case here clears the label; only a failed adjustment is shown in
            // red.
            switch (this.option.LdAdjustmentStatus)
            {
                case LdAdjustmentStatus.Adjusting:
                    text = "LD adjusting...";
                    break;
                case LdAdjustmentStatus.EndAdjust:
                    text = "LD adjusted.";
                    break;
                case LdAdjustmentStatus.FailedAdjust:
                    text = "LD adjustment failed.";
                    color = Color.Red;
                    break;
                default:
                    text = string.Empty;
                    break;
            }
            this.invokeOnUiThread(() =>
            {
                this.labelLdAdjustment.Text = text;
                this.labelLdAdjustment.ForeColor = color;
            });
        }

        /// <summary>
        /// 上段画像のキャンバスを描き、拡大範囲を表示します。
        /// </summary>
        private void drawUpperCanvas(NewResultEventArgs e, ResultBase[] resultBase, int selectedIndex, ushort[] intensities)
        {
            int width = this.viewImageSize.Width;
            int height = this.viewImageSize.Height;
            int side = Math.Max(width, height);
            // A new transparent canvas is made each time; after drawing it replaces
            // lastUpperCanvas.
            var canvas = new Bitmap(side, side, PixelFormat.Format32bppArgb);
            using (Graphics graphics = Graphics.FromImage(canvas))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // Shifts camera coordinates into the centred area by the same padding
                // GenerateLowerImage uses, so the overlay lines up with the image.
                graphics.TranslateTransform((side - width) / 2, (side - height) / 2);
                // Pen width in canvas pixels that scales to about 1.5 screen pixels; at scale
                // 0.561 it is about 2.7.
                float penWidth = this.viewImageScalingRate > 0d ? (float)(1.5d / this.viewImageScalingRate) : 1f;

                // Draw order sets the layering: ROI, origin cursor, spots, cross sections, then
                // the derived overlay on top.
                this.drawRoiArea(graphics, penWidth);
                if (this.option.IsVisibleOriginCursor)
                {
                    PointD origin = this.ZeroDegOriginOffsetOption;
                    // OriginOffsetPoint is refreshed here in camera coordinates, and
                    // isOriginDraggablePoint measures the mouse against it.
                    this.OriginOffsetPoint = MtoApplicationUtilities.ConvertToImageCoordinate(origin, this.viewImageCenter);
                    this.DrawOriginCursor(graphics, this.OriginOffsetPoint);
                }
                this.drawSpots(graphics, penWidth, e, resultBase, selectedIndex);
                this.drawCrossSection(graphics, penWidth, resultBase, selectedIndex, intensities);
                this.DrawAdditionalUpperImage(graphics, e);
            }
            // Rotated after drawing, like the lower canvas, so shapes and numbers turn together
            // with the image.
            canvas.RotateFlip(toRotateFlipType(this.RotateAngleOption));

            // Follows the same publish, show, then free order as the lower canvas.
            Bitmap previous = Interlocked.Exchange(ref this.lastUpperCanvas, canvas);
            this.showImage(this.pictureUpperImage, canvas);
            disposeCanvas(previous);
        }

        /// <summary>
        /// マウスの位置を誤差補正し、回転と原点オフセットを掛けた表示単位で表示します。
        /// </summary>
        private void updateCursorPosition(PointD imagePoint)
        {
            PointD calibration = this.CalibrationValueOption;
            // Camera pixels become display units, are corrected for working distance, rotated to
            // the display orientation, and then shifted by the origin offset. The offset is in
            // pixels, so it is scaled per axis: offset (10, -5) with calibration (2, 2) subtracts
            // (20, -10).
            PointD viewPoint = MtoApplicationUtilities.ConvertToViewCoordinate(imagePoint, this.viewImageCenter, calibration);
            PointD corrected = this.calculateErrorCorrection(this.GetWorkingDistance(), viewPoint);
            PointD rotated = MtoApplicationUtilities.RotateCoordinate(corrected, this.RotateAngleOption);
            PointD originOffset = this.OriginOffsetOption;
            this.updateViewCursorPosition(new PointD(rotated.X - originOffset.X * calibration.X, rotated.Y - originOffset.Y * calibration.Y));
        }

        private bool isRoiDraggablePoint(PointD canvasPoint)
        {
            // The ROI can be grabbed only with the option dialog open and the ROI both enabled and
            // shown.
            if (!this.OptionDialogVisible || !this.RoiEnabledOption || !this.option.IsVisibleROIArea)
            {
                return false;
            }
            Rectangle roi = this.RoiAreaOption;
            double center = this.canvasSide / 2d;
            // The display ROI is centred and Y-up, so it maps to the canvas as X = centre + x and
            // Y = centre - y. A side of 640 and ROI (-50, 50, 100, 100) give an area from 270 to
            // 370 on both axes.
            var area = new RectangleF((float)(center + roi.X), (float)(center - roi.Y), roi.Width, roi.Height);
            return area.Contains((float)canvasPoint.X, (float)canvasPoint.Y);
        }

        private void drawRoiArea(Graphics graphics, float penWidth)
        {
            if (!this.RoiEnabledOption || !this.option.IsVisibleROIArea)
            {
                return;
            }
            // Drawing uses the unrotated camera ROI relative to the image centre, because the
            // canvas is rotated afterwards. The drag test instead uses the display ROI on the
            // rotated canvas.
            Rectangle roi = this.ZeroDegRoiAreaOption;
            var area = new RectangleF((float)(this.viewImageCenter.X + roi.X), (float)(this.viewImageCenter.Y - roi.Y), roi.Width, roi.Height);
            using (var pen = new Pen(Color.Cyan, penWidth))
            {
                // Circle draws the ellipse inscribed in the area; any other shape draws the
                // rectangle.
                if (this.RoiShapeOption == ApertureShape.Circle)
                {
                    graphics.DrawEllipse(pen, area);
                }
                else
                {
                    graphics.DrawRectangle(pen, area.X, area.Y, area.Width, area.Height);
                }
            }
        }

        private void drawSpots(Graphics graphics, float penWidth, NewResultEventArgs e, ResultBase[] resultBase, int selectedIndex)
        {
            if (resultBase == null)
            {
                return;
            }
            // Diameters are taken from the calculation results by the same index. A missing list
            // yields none, so no spot ellipses are drawn.
            CalculationResultBase[] calculationResults = e?.BaseResult?.CalculationResults ?? new CalculationResultBase[0];
            // At most DisplaySpotNumber spots are drawn.
            int count = Math.Min(resultBase.Length, this.option.DisplaySpotNumber);
            // Cursor arms are eight pen widths long, so like the pen they keep a constant size on
            // screen.
            float cursorLength = penWidth * 8f;
            using (var cursorPen = new Pen(Color.White, penWidth))
            using (var mainCursorPen = new Pen(Color.Red, penWidth))
            using (var areaPen = new Pen(Color.Lime, penWidth))
            using (var aperturePen = new Pen(Color.Yellow, penWidth) { DashStyle = DashStyle.Dash })
            using (var spotPen = new Pen(Color.Orange, penWidth))
            {
                for (int i = 0; i < count; i++)
                {
                    ResultBase result = resultBase[i];
                    if (result == null)
                    {
                        continue;
                    }
                    // Labelling and auto-aperture boxes are drawn before the centroid check, so
                    // they appear even when the centroid is off the image.
                    if (this.option.IsVisibleLabelingArea && !result.LabelingArea.IsEmpty)
                    {
                        graphics.DrawRectangle(areaPen, result.LabelingArea);
                    }
                    if (this.option.IsVisibleAutoAperture && !result.AutoApertureArea.IsEmpty)
                    {
                        graphics.DrawRectangle(aperturePen, result.AutoApertureArea);
                    }

                    PointD centroid = this.ConvertCentroidResultToView(result);
                    // A NaN or out-of-image centroid skips the ellipse, cursors and number.
                    if (centroid == null || double.IsNaN(centroid.X) || double.IsNaN(centroid.Y) || !this.IsViewRange(centroid))
                    {
                        continue;
                    }
                    float x = (float)centroid.X;
                    float y = (float)centroid.Y;
                    double orientation = double.IsNaN(result.Orientation) ? 0d : result.Orientation;

                    if (this.option.IsVisibleSpotArea && i < calculationResults.Length)
                    {
                        CalculationResultBase calculation = calculationResults[i];
                        // D86 draws a circle of that diameter; otherwise the X and Y diameters
                        // form an ellipse. Non-positive sizes are skipped.
                        double diameterX = this.option.ImageSpotType == BeamwidthType.D86 ? calculation.D86 : calculation.DiameterXY.X;
                        double diameterY = this.option.ImageSpotType == BeamwidthType.D86 ? calculation.D86 : calculation.DiameterXY.Y;
                        if (diameterX > 0d && diameterY > 0d)
                        {
                            // The transform is saved and restored so the rotation applies only to
                            // this ellipse. Rotating by -orientation turns it counterclockwise on
                            // the Y-down canvas.
                            GraphicsState state = graphics.Save();
                            graphics.TranslateTransform(x, y);
                            graphics.RotateTransform((float)-orientation);
                            graphics.DrawEllipse(spotPen, (float)(-diameterX / 2d), (float)(-diameterY / 2d), (float)diameterX, (float)diameterY);
                            graphics.Restore(state);
                        }
                    }
                    if (this.option.IsVisibleCentroidCursor)
                    {
                        // The selected spot's cross is red and the others are white.
                        Pen pen = i == selectedIndex ? mainCursorPen : cursorPen;
                        graphics.DrawLine(pen, x - cursorLength, y, x + cursorLength, y);
                        graphics.DrawLine(pen, x, y - cursorLength, x, y + cursorLength);
                    }
                    if (this.option.IsVisibleOrientationCursor && !double.IsNaN(result.Orientation))
                    {
                        // 主軸の向き (反時計回りが正) に線を引く。
                        double radian = result.Orientation * Math.PI / 180d;
                        // The line is four cursor lengths long through the centroid. Y is negated
                        // for the Y-down canvas, so 90° points straight up.
                        float dx = (float)(Math.Cos(radian) * cursorLength * 2f);
                        float dy = (float)(-Math.Sin(radian) * cursorLength * 2f);
                        graphics.DrawLine(spotPen, x - dx, y - dy, x + dx, y + dy);
                    }
                    // Numbers, 1-based, are drawn only when the results hold more than one spot,
                    // and they sit up and to the right of the centroid.
                    if (resultBase.Length > 1)
                    {
                        graphics.DrawString((i + 1).ToString(), this.spotNumberFont, this.spotNumberBrush, x + cursorLength * 1.5f, y - cursorLength * 1.5f, this.spotNumberStringFormat);
                    }
                }
            }
        }

        /// <summary>
        /// メインスポットの重心またはピークを通る横と縦の強度断面を、画像の下端と左端に描きます。
        /// </summary>
        private void drawCrossSection(Graphics graphics, float penWidth, ResultBase[] resultBase, int selectedIndex, ushort[] intensities)
        {
            int width = this.viewImageSize.Width;
            int height = this.viewImageSize.Height;
            // Skipped when hidden, or when the intensities cannot cover the whole image.
            if (!this.option.IsVisibleCrossSection || intensities == null || intensities.Length < width * height)
            {
                return;
            }

            int column;
            int row;
            if (this.option.CrossSectionPoint == CrossSectionPoint.Peak)
            {
                // The strict comparison keeps the first maximum in row-major order. Index 1300 in
                // a 640-wide image is column 20, row 2.
                int peakIndex = 0;
                for (int i = 1; i < width * height; i++)
                {
                    if (intensities[peakIndex] < intensities[i])
                    {
                        peakIndex = i;
                    }
                }
                column = peakIndex % width;
                row = peakIndex / width;
            }
            else
            {
                // An out-of-range selection, a missing result or an unusable centroid draws
                // nothing.
                ResultBase selected = resultBase != null && 0 <= selectedIndex && selectedIndex < resultBase.Length ? resultBase[selectedIndex] : null;
                PointD centroid = selected != null ? this.ConvertCentroidResultToView(selected) : null;
                if (centroid == null || double.IsNaN(centroid.X) || double.IsNaN(centroid.Y) || !this.IsViewRange(centroid))
                {
                    return;
                }
                // Truncated to a pixel and clamped, because IsViewRange accepts a centroid exactly
                // on the far edge.
                column = Math.Min(width - 1, (int)centroid.X);
                row = Math.Min(height - 1, (int)centroid.Y);
            }

            var horizontal = new PointF[width];
            for (int x = 0; x < width; x++)
            {
                // The row profile rises from the bottom edge, with full scale at a quarter of the
                // height, using the fixed 12-bit maximum whatever the bit depth. At height 480, a
                // value of 4095 plots at y 360.
                horizontal[x] = new PointF(x, (float)(height - intensities[row * width + x] / IntensityMax * height / 4d));
            }
            var vertical = new PointF[height];
            for (int y = 0; y < height; y++)
            {
                // The column profile extends from the left edge, reaching a quarter of the width
                // at full scale: 4095 at width 640 reaches x 160.
                vertical[y] = new PointF((float)(intensities[y * width + column] / IntensityMax * width / 4d), y);
            }
            using (var pen = new Pen(Color.Yellow, penWidth))
            {
                graphics.DrawLines(pen, horizontal);
                graphics.DrawLines(pen, vertical);
            }
        }

        /// <summary>
        /// ピクチャーボックス上の位置を、表示の回転後のキャンバスの座標に変換します。
        /// </summary>
        private PointD toCanvasPoint(int pictureBoxX, int pictureBoxY)
        {
            int side = this.canvasSide;
            // Undoes the picture-box scale and zoom, then adds the window origin. At scale 0.561
            // and zoom 1, point (180, 180) maps to about (320.9, 320.9); at zoom 2 with the window
            // at 160, it maps to about 320.4.
            Rectangle enlarged = this.GetEnlargedRectangle(new Rectangle(0, 0, side, side), this.EnlargeRate);
            return new PointD(pictureBoxX / this.viewImageScalingRate / this.EnlargeRate + enlarged.X, pictureBoxY / this.viewImageScalingRate / this.EnlargeRate + enlarged.Y);
        }

        /// <summary>
        /// 表示の回転後のキャンバスの座標を、カメラ画像の座標に戻します。
        /// </summary>
        private PointD toImagePoint(PointD canvasPoint)
        {
            // Example without rotation at 640x480: canvas (320, 320) becomes (0, 0) about the
            // centre, then image (320, 240), which removes the 80 px padding.
            double center = this.canvasSide / 2d;
            // 表示は時計回りに回しているので、同じ角度の回転で画像の向きに戻る。
            var point = MtoApplicationUtilities.RotateCoordinate(new PointD(canvasPoint.X - center, canvasPoint.Y - center), this.RotateAngleOption);
            return new PointD(point.X + this.viewImageCenter.X, point.Y + this.viewImageCenter.Y);
        }

        /// <summary>
        /// キャンバスから拡大範囲を切り出してピクチャーボックスに表示します。
        /// </summary>
        private void showImage(PictureBox pictureBox, Bitmap canvas)
        {
            if (canvas == null)
            {
                return;
            }
            Bitmap image;
            // The crop runs on the calling thread under the canvas lock, so disposeCanvas cannot
            // free the bitmap mid-crop. Callers may free their canvas once this returns.
            lock (canvas)
            {
                image = this.GetCroppedBitmap(canvas, this.GetEnlargedRectangle(new Rectangle(0, 0, canvas.Width, canvas.Height), this.EnlargeRate));
            }
            this.invokeOnUiThread(() =>
            {
                // The box takes the new bitmap and the replaced one is disposed, so each shown
                // image is owned by the box alone.
                Image previous = pictureBox.Image;
                pictureBox.Image = image;
                previous?.Dispose();
            });
        }

        /// <summary>
        /// UIスレッドで実行します。ハンドルがなければその場で実行し、破棄後は何もしません。
        /// </summary>
        private void invokeOnUiThread(Action action)
        {
            // Does nothing at all after disposal.
            if (this.IsDisposed)
            {
                return;
            }
            // Invoke blocks until the action finishes, so callers can read values set inside it.
            // Disposal is checked again because it can happen while the call waits. Without a
            // handle, InvokeRequired is false and the action runs on the calling thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    if (!this.IsDisposed)
                    {
                        action();
                    }
                }));
                return;
            }
            action();
        }

        /// <summary>
        /// 表示に使い終えたキャンバスを、切り出し中でなくなってから破棄します。
        /// </summary>
        private static void disposeCanvas(Bitmap canvas)
        {
            if (canvas == null)
            {
                return;
            }
            // Takes the same lock as showImage and DrawDraggedOriginCursor, so disposal waits for
            // any crop or clone in progress.
            lock (canvas)
            {
                canvas.Dispose();
            }
        }

        private static RotateFlipType toRotateFlipType(RotateAngle rotateAngle)
        {
            switch (rotateAngle)
            {
                // Each case is a clockwise rotation with no flip.
                case RotateAngle.Rotate90:
                    return RotateFlipType.Rotate90FlipNone;
                case RotateAngle.Rotate180:
                    return RotateFlipType.Rotate180FlipNone;
                case RotateAngle.Rotate270:
                    return RotateFlipType.Rotate270FlipNone;
                // Any other angle, including no rotation, leaves the bitmap unturned.
                default:
                    return RotateFlipType.RotateNoneFlipNone;
            }
        }

        /// <summary>
        /// 0 (暗) から 1 (明) を青・水・緑・黄・赤の色に変換します。
        /// </summary>
        private static Color toJetColor(double level)
        {
            // Each channel is a clamped triangle, 1.5 - |4·level - centre|, with red, green and
            // blue centred at 3, 2 and 1. Level 0 gives (0, 0, 128), 0.5 gives (128, 255, 128) and
            // 1 gives (128, 0, 0).
            int channel(double center) => (int)Math.Round(255d * Math.Max(0d, Math.Min(1d, 1.5d - Math.Abs(4d * level - center))));
            return Color.FromArgb(channel(3d), channel(2d), channel(1d));
        }

        #endregion
    }
}
