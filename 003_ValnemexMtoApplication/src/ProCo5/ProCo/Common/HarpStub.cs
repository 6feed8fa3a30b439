/*
 * Simulates a beam profiler by replaying numbered image files on a timer and computing beam-spot
 * figures for each rectangular region of interest. Open counts the consecutive files and attaches
 * the tick handler, and Start and Stop run the timer. Each tick that finds no frame in progress
 * loads the next file on a worker task and raises NewFrame and PreNewResult, computes spots, then
 * raises NewResult. One BeamContainer is shared by all callers: each frame overwrites its image
 * and replaces its spot list. AdaptiveCalibration sets the dark-level baseline from the latest
 * image, and calibrated playback refreshes it every BaselineInterval frames.
 */
using Valnemex.API.Beams;
using Valnemex.API.Library.Device;
using Valnemex.API.Library.Optics;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.Platform.Mathematics;
using Valnemex.Platform.Types;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using System.Timers;
using Timer = System.Timers.Timer;

namespace ProCo5.ProCo.Common
{
    /// <summary>
    /// BeamProfilerインターフェースの実装（シミュレーション）
    /// </summary>
    /// <remarks>
    /// StubImageFilePath の画像ファイル（001 から連番）をフレームとして順に繰り返し再生し、
    /// RoiList の矩形ごとにスポットを演算します。画像はファイルのまま使い、ビニング・反転・切り出しは行いません。
    /// </remarks>
    internal class HarpStub : IBeamProfiler, IDisposable
    {
        #region Fields/バッキングフィールド

        /// <summary>タイマーイベントの周期[ms]/Timer event period[ms]</summary>
        private static readonly int timerInterval = 1000;

        /// <summary>1/e²の輝度比/Intensity ratio of 1/e²</summary>
        private static readonly double reciprocalNapierSquared = Math.Exp(-2d);

        /// <summary>D86の光量比(ガウシアンビームの1/e²半径内の光量)/Power ratio of D86</summary>
        private static readonly double d86PowerRatio = 1d - Math.Exp(-2d);

        /// <summary>オートアパーチャのビーム幅に対する倍率(ISO 11146)/Auto aperture size per beam width</summary>
        private static readonly double autoApertureFactor = 3d;

        /// <summary>オートアパーチャの最大反復回数/Maximum iterations of the auto aperture</summary>
        private static readonly int autoApertureIterations = 10;

        /// <summary>1/e²幅を求めるラインプロファイルの刻み[pixel]/Sampling step of line profiles</summary>
        private static readonly double profileStep = 0.25;

        /// <summary>BeamContainerのバッキングフィールド/BackingField of BeamContainer</summary>
        private BeamContainer beamContainer;
        /// <summary>演算中フラグのバッキングフィールド/BackingField of IsCalculating</summary>
        private bool isCalculating;
        /// <summary>開閉状態のバッキングフィールド/BackingField of IsOpened</summary>
        private bool isOpened;
        /// <summary>フレーム番号/Number of a new frame</summary>
        private int frameNumber;
        /// <summary>BeamProfilerのタイマーイベント/BeamProfiler Timer</summary>
        private Timer newFrameTimer;
        /// <summary>再生する画像ファイルの数/Number of the image files to play</summary>
        private int imageFileTotal;
        /// <summary>ベースライン(暗レベル)/Baseline (dark level)</summary>
        private double baseline;
        /// <summary>破棄済みフラグ</summary>
        private bool disposedValue;

        #endregion

        #region Contructor/コンストラクタ

        /// <summary>
        /// BeamProfilerインスタンスを生成します
        /// </summary>
        /// <param name="serialNumber">シリアル番号</param>
        public HarpStub(string serialNumber)
        {
            // One container lives for the whole object; the indexer hands it out, and every frame
            // writes into it instead of making a new one.
            this.beamContainer = new BeamContainer();
            this.RoiList = new List<Rectangle>();
            this.isCalculating = false;
            this.isOpened = false;
            this.frameNumber = 0;
            this.baseline = 0;
            // The 1000 ms interval is fixed, so FrameRate is stored but does not change how often
            // frames are played; AutoReset keeps the timer ticking until Stop.
            this.newFrameTimer = new Timer()
            {
                Interval = timerInterval,
                AutoReset = true,
            };
            this.Device = new SensorComponents() { SerialNumber = serialNumber };
            // GenerateImageContainerFromFile gives 12-bit frames.
            this.BitDepth = 12;
            // Left at its default value; nothing here fills it from the image files.
            this.SensorSize = new Size<int>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// 再生する画像ファイルのパス（{0} にファイル番号 1, 2, ... が入る書式）
        /// </summary>
        public string StubImageFilePath { get; set; }

        #endregion

        #region IBeamProfiler

        #region Properties

        /// <summary>
        /// BeamContainer配列のインデクサ
        /// </summary>
        /// <param name="index">BeamContainerを指定するインデックス</param>
        /// <returns>BeamContainer配列の要素(Image, Spots)</returns>
        public BeamContainer this[int index]
        {
            get
            {
                // The index is ignored, so every index returns the same container.
                return this.beamContainer;
            }
        }
        /// <summary>オートアパーチャの中心を求める重心演算手法</summary>
        public CentroidMethod AutoApertureCalculationType { get; set; }
        /// <summary>オートアパーチャを使うか</summary>
        public bool AutoApertureEnabled { get; set; }
        /// <summary>ベースラインの更新間隔[frame]（0 なら更新しない）</summary>
        public int BaselineInterval { get; set; }
        /// <summary>重心演算手法</summary>
        public CentroidMethod CentroidType { get; set; }
        /// <summary>有効にするビーム幅の種類（D4SD_AxisAligned ならビーム幅は常に X, Y 軸方向）</summary>
        public BeamwidthType EnableDiameter { get; set; }
        /// <summary>ライン検出の投票数のしきい値</summary>
        public int HoughThreshold { get; set; }
        /// <summary>ライン位置を検出するか</summary>
        public bool ImageProcessingMode { get; set; }
        /// <summary>適応キャリブレーション済みか（露光時間を変えると計測側が false にする）</summary>
        public bool IsCalibrated { get; set; }
        /// <summary>方位角を演算し、ビーム幅を主軸(長軸, 短軸)に沿って求めるか</summary>
        public bool Orientation { get; set; }
        /// <summary>方位角の演算手法</summary>
        public OrientationMethod OrientationCalculateType { get; set; }
        /// <summary>関心領域リスト(空なら画像全体)</summary>
        public List<Rectangle> RoiList { get; }
        /// <summary>関心領域の形状</summary>
        public ApertureShape RoiShape { get { return ApertureShape.Rectangle; } }

        #endregion

        #region ICameraConfig

        /// <summary>
        /// These properties only hold what callers set; playback and spot calculation read none of
        /// them, and the only one set here is BitDepth, in the constructor.
        /// </summary>
        public bool AutoExposure { get; set; }
        public bool AutoGain { get; set; }
        public int Binning { get; set; }
        public BinningPixelFormat BinningMode { get; set; }
        public int BitDepth { get; set; }
        public double BlackLevel { get; set; }
        public SensorComponents Device { get; }
        public double ExposureTime { get; set; }
        public Limit<double> ExposureTimeRange { get { return new Limit<double>(double.MaxValue, 0); } }
        public bool FlipHorizontal { get; set; }
        public bool FlipVertical { get; set; }
        public double FrameRate { get; set; }
        public Limit<double> FrameRateRange { get { return MtoApplicationUtilities.FrameRateRange; } }
        public double Gain { get; set; }
        public Limit<double> GainRange { get { return new Limit<double>(double.MaxValue, 0); } }
        public int ImageHeight { get; set; }
        public int ImageOffsetX { get; set; }
        public int ImageOffsetY { get; set; }
        public int ImageWidth { get; set; }
        public bool MultiMode { get; set; }
        public Size<int> SensorSize { get; }
        public bool TriggerMode { get; set; }
        public TriggerInput TriggerType { get; set; }

        #endregion

        #endregion

        #region Method

        #region Events/IBeamProfiler

        /// <summary>新しい画像ヘッダが通知されたとき発生(int)</summary>
        public event EventHandler<int> NewFrame;
        /// <summary>スポット演算の前に発生(int)</summary>
        public event EventHandler<int> PreNewResult;
        /// <summary>スポット演算が終わったとき発生(int)</summary>
        public event EventHandler<int> NewResult;
        /// <summary>撮像・演算で例外が起きたとき発生(string)</summary>
        public event EventHandler<string> ExceptionOccurred;

        #endregion

        #region Types/ICamera

        public bool IsOpened { get { return this.isOpened; } }
        /// <summary>
        /// Measuring means the timer is running, even if Open failed and no handler is attached, in
        /// which case ticks do nothing.
        /// </summary>
        public bool IsMeasuring { get { return this.newFrameTimer.Enabled; } }

        #endregion

        #region Methods/IBeamProfiler

        /// <summary>
        /// このセンサへの接続を開始します
        /// </summary>
        /// <remarks>再生する画像ファイルが1つも無いときは開けません(IsOpened が false のまま)。</remarks>
        [SupportedOSPlatform("windows")]
        public void Open()
        {
            // 001 から連番で存在する画像ファイルを数える
            this.imageFileTotal = 0;
            // Counting stops at the first missing number: with files 1, 2 and 4 present the total
            // is 2, and file 4 is never played.
            while (this.StubImageFilePath != null && File.Exists(string.Format(this.StubImageFilePath, this.imageFileTotal + 1)))
            {
                this.imageFileTotal++;
            }
            // The count is redone on every call, but the handler is attached only on the first
            // successful open, so it is never attached twice.
            if (this.imageFileTotal == 0 || this.isOpened)
            {
                return;
            }

            // タイマーイベントに関数をアタッチ
            this.newFrameTimer.Elapsed += newFrameEvent;
            // IsOpened stays false when no file was found, which also guarantees imageFileTotal is
            // at least 1 whenever the handler can run.
            this.isOpened = true;
        }

        /// <summary>
        /// このセンサへの接続を切断します
        /// </summary>
        [SupportedOSPlatform("windows")]
        public void Close()
        {
            // Closing twice or without opening would otherwise try to detach a handler that is not
            // attached.
            if (!this.isOpened)
            {
                return;
            }
            // The timer is not stopped here; after Close its ticks simply have no handler.
            this.isOpened = false;
            // タイマーイベントから関数をデタッチ
            this.newFrameTimer.Elapsed -= newFrameEvent;
        }

        /// <summary>
        /// カメラアクイジションを開始します
        /// </summary>
        public void Start()
        {
            this.newFrameTimer.Start();
        }

        /// <summary>
        /// カメラアクイジションを停止します
        /// </summary>
        public void Stop()
        {
            this.newFrameTimer.Stop();
        }

        /// <summary>
        /// 撮像データのスナップショットを取得します
        /// </summary>
        public void TakeSnapshot()
        {
            // Do nothing
        }

        #endregion

        #region Methods/HarpStub

        /// <summary>
        /// 適応キャリブレーションを行います。最新の画像からベースライン(暗レベル)を求めます。
        /// </summary>
        public void AdaptiveCalibration()
        {
            // Uses whatever frame was stored last, so the result depends on which file was being
            // played.
            ImageComponent rawData = this.beamContainer.Image.RawData;
            // 画像がまだ無いときは暗レベル0
            this.baseline = (rawData == null) ? 0 : estimateBaseline(toLuminances(rawData), rawData.BitDepth);
            // Setting this enables the periodic baseline refresh in the tick handler.
            this.IsCalibrated = true;
        }

        #endregion

        #endregion

        #region Private Methods

        #region Event

        /// <summary>
        /// 画像の取り込みを通知するイベントハンドラ
        /// </summary>
        [SupportedOSPlatform("windows")]
        private void newFrameEvent(object sender, ElapsedEventArgs e)
        {
            // Ticks that arrive while a frame is processed are dropped and do not advance
            // frameNumber.
            if (this.isCalculating)
            {
                return;
            }
            // Set on the timer thread before the task starts, so a tick arriving while the task is
            // still queued is already dropped.
            this.isCalculating = true;

            // Cycles through files 1 to imageFileTotal.
            int fileIndex = (this.frameNumber % this.imageFileTotal) + 1;
            // The number before the increment is the snapshot number: with 3 files, frames 0, 1,
            // 2, 3 play files 1, 2, 3, 1 with snapshot numbers 0 to 3.
            int snapshotNumber = this.frameNumber++;

            // NewFrame, PreNewResult and NewResult are raised in this order on one task, so the
            // ROIs set in PreNewResult are the ones calculated.
            Task.Run(() =>
            {
                try
                {
                    ImageContainer snapshot = MtoApplicationUtilities.GenerateImageContainerFromFile(string.Format(this.StubImageFilePath, fileIndex), snapshotNumber);
                    // The stored image is replaced before any event, so NewFrame handlers see the
                    // new frame.
                    this.beamContainer.Image.Update(snapshot);

                    // キャリブレーション済みならBaselineIntervalフレームごとにベースラインを更新
                    if (this.IsCalibrated && this.BaselineInterval > 0 && snapshotNumber % this.BaselineInterval == 0)
                    {
                        // With BaselineInterval 10, the baseline is re-estimated on snapshots 0,
                        // 10, 20 and so on, before that frame's spots are computed.
                        this.baseline = estimateBaseline(toLuminances(snapshot.RawData), snapshot.RawData.BitDepth);
                    }

                    raiseNewFrame(0);
                    raisePreNewResult(0);
                    // 演算
                    calculateSpots(0);
                    raiseNewResult(0);
                }
                catch (Exception ex)
                {
                    // Only the message reaches listeners; the rest of that frame's events are
                    // skipped, and the next tick proceeds normally.
                    raiseExceptionOccurred(ex.Message);
                }
                finally
                {
                    // Cleared in finally so that a failed frame cannot block every later tick.
                    this.isCalculating = false;
                }
            });
        }

        #endregion

        #region Calculation

        /// <summary>
        /// 画像(スナップショット)のバッファから関心領域ごとにスポット演算を行います。
        /// </summary>
        /// <param name="bufferIndex">処理の対象となるスナップショット</param>
        private void calculateSpots(int bufferIndex)
        {
            // Reads the image just stored by the tick handler; bufferIndex does not select
            // anything.
            ImageComponent rawData = this.beamContainer.Image.RawData;
            double[] luminances = toLuminances(rawData);

            // A copy is taken so the parallel loop works on a fixed list even if RoiList changes
            // meanwhile.
            List<Rectangle> roiList = new List<Rectangle>(this.RoiList);
            if (roiList.Count == 0)
            {
                // An empty list means the whole image is one region.
                roiList.Add(new Rectangle(0, 0, rawData.Width, rawData.Height));
            }

            BeamSpotContainer[] spots = new BeamSpotContainer[roiList.Count];
            // 関心領域ごとに演算
            Parallel.For(0, roiList.Count, (roiIndex) =>
            {
                // Each iteration writes only its own slot, so the spot order matches the ROI order
                // whatever order the threads finish in.
                spots[roiIndex] = calculateSpot(luminances, rawData.Width, rawData.Height, rawData.BitDepth, roiList[roiIndex]);
            });

            // The whole list is replaced at once rather than edited in place.
            this.beamContainer.Spots = spots.ToList();
        }

        /// <summary>
        /// 1つの関心領域のスポットを演算します。長さは画素単位、座標は画像座標です。
        /// </summary>
        /// <param name="luminances">画像全体の輝度</param>
        /// <param name="width">画像の幅</param>
        /// <param name="height">画像の高さ</param>
        /// <param name="bitDepth">画像のビット深度</param>
        /// <param name="roi">関心領域</param>
        /// <returns>スポット。光量が無いときは重心・ビーム幅が NaN</returns>
        private BeamSpotContainer calculateSpot(double[] luminances, int width, int height, int bitDepth, Rectangle roi)
        {
            // A ROI reaching outside the image is cut to the image.
            Rectangle area = Rectangle.Intersect(roi, new Rectangle(0, 0, width, height));

            // When the ROI misses the image, Intersect gives an empty rectangle, and the spot
            // returned below has a zero-sized RoiImage and no figures.
            BeamSpotContainer spot = new BeamSpotContainer()
            {
                Roi = area,
                RoiImage = new ImageComponent<double>()
                {
                    Width = area.Width,
                    Height = area.Height,
                    BitDepth = bitDepth,
                    Pixels = new double[area.Width * area.Height],
                },
            };

            // 関心領域の輝度(RoiImage)と、ベースラインを引いた重み
            double[] weights = new double[area.Width * area.Height];
            for (int y = 0; y < area.Height; y++)
            {
                // Copies one image row of the ROI; the source offset uses the full image width,
                // the destination the ROI width.
                Array.Copy(luminances, (area.Top + y) * width + area.Left, spot.RoiImage.Pixels, y * area.Width, area.Width);
                for (int x = 0; x < area.Width; x++)
                {
                    int index = y * area.Width + x;
                    // Weights are luminance minus baseline, floored at 0: with baseline 100, pixel
                    // 90 gives 0 and pixel 250 gives 150.
                    weights[index] = Math.Max(0d, spot.RoiImage.Pixels[index] - this.baseline);
                }
            }
            if (weights.Length == 0)
            {
                return spot;
            }

            // Everything below is in ROI coordinates; the ROI origin is added to the results.
            Rectangle aperture = new Rectangle(0, 0, area.Width, area.Height);
            // Without auto aperture the aperture is the whole ROI; all later sums use only the
            // aperture.
            if (this.AutoApertureEnabled)
            {
                aperture = calculateAutoAperture(weights, aperture);
            }

            Moments moments = calculateMoments(weights, area.Width, aperture, double.NaN);
            // peak is taken from the weights for thresholds, while spot.Peak below reports the raw
            // luminance maximum.
            double peak = maximum(weights, area.Width, aperture);
            spot.Peak = maximum(spot.RoiImage.Pixels, area.Width, aperture);
            spot.TotalCount = moments.Sum;
            if (this.AutoApertureEnabled)
            {
                // Shifted by the ROI origin so the reported aperture is in image coordinates.
                spot.AutoAperture = new Rectangle(aperture.X + area.X, aperture.Y + area.Y, aperture.Width, aperture.Height);
            }
            // With no weight above the baseline there is no centroid or width to compute, so only
            // Roi, Peak and TotalCount are set.
            if (moments.Sum <= 0)
            {
                return spot;
            }

            // 重心
            PointD centroid = calculateCentroid(weights, area.Width, aperture, peak, this.CentroidType);
            // centroid stays in ROI coordinates for the helpers below; only the reported value is
            // shifted.
            spot.Centroid.XY(centroid.X + area.X, centroid.Y + area.Y);

            // 方位角: 主軸の向き(画像座標、Y下向き)。表示はY上向きの反時計回り
            double axisAngle = 0;
            if (this.Orientation)
            {
                // GravityCenter uses the moments of the pixel mask at or above 1/e² of the peak;
                // other methods reuse the weighted moments.
                Moments orientationMoments = (this.OrientationCalculateType == OrientationMethod.GravityCenter) ?
                    calculateMoments(weights, area.Width, aperture, peak * reciprocalNapierSquared) : moments;
                // Angle of the major axis in radians, measured in image axes with Y down: σxy 0
                // with σxx greater than σyy gives 0, with σxx smaller gives π/2.
                axisAngle = 0.5 * Math.Atan2(2 * orientationMoments.Xy, orientationMoments.Xx - orientationMoments.Yy);
                // Negated and converted to degrees, so π/2 becomes -90.
                spot.Orientation = -axisAngle * 180d / Math.PI;
            }

            // D4σ (ISO 11146): along the principal axes (major, minor) with orientation on,
            // otherwise along X and Y.
            bool principalAxes = this.Orientation && this.EnableDiameter != BeamwidthType.D4SD_AxisAligned;
            if (principalAxes)
            {
                // root is the spread between the two principal second moments; for σxx 4, σyy 1,
                // σxy 0 it is 3.
                double root = Math.Sqrt(Math.Pow(moments.Xx - moments.Yy, 2) + 4 * moments.Xy * moments.Xy);
                // Continuing that example, the major width is 2√2·√8 = 8 and the minor 2√2·√2 = 4,
                // the same as 4σ along X and Y; Max guards against a tiny negative from rounding.
                spot.D4Sigma = new PointD(2 * Math.Sqrt(2) * Math.Sqrt(moments.Xx + moments.Yy + root),
                                          2 * Math.Sqrt(2) * Math.Sqrt(Math.Max(0d, moments.Xx + moments.Yy - root)));
            }
            else
            {
                // Reset so the 1/e² widths below also follow X and Y, even when orientation was
                // computed.
                axisAngle = 0;
                spot.D4Sigma = new PointD(4 * Math.Sqrt(moments.Xx), 4 * Math.Sqrt(moments.Yy));
            }

            // 1/e²幅: 重心を通る2軸のラインプロファイルがピークの1/e²を切る位置の間隔
            double level = peak * reciprocalNapierSquared;
            double cos = Math.Cos(axisAngle);
            double sin = Math.Sin(axisAngle);
            // The second direction (-sin, cos) is perpendicular to the first; with angle 0 the two
            // profiles run along X and along Y.
            spot.D1e2XY = new PointD(clipWidth(weights, area.Width, aperture, centroid, cos, sin, level),
                                     clipWidth(weights, area.Width, aperture, centroid, -sin, cos, level));
            // 1/e²径: 1/e²以上の領域と同じ面積の円の直径
            spot.D1e2 = 2 * Math.Sqrt(countAtLeast(weights, area.Width, aperture, level) / Math.PI);

            // D86: 重心を中心に全光量の86.5%を含む円の直径
            spot.D86 = 2 * encircledRadius(weights, area.Width, aperture, centroid, moments.Sum * d86PowerRatio);

            // ライン位置
            if (this.ImageProcessingMode)
            {
                // Pixels at or above half the peak vote; the result is in ROI coordinates, with -1
                // for an axis where no line was found.
                PointD linePosition = detectLines(weights, area.Width, aperture, peak / 2);
                // -1 is kept as it is, so the no-line marker is not shifted by the ROI origin.
                spot.LinePosition = new PointD(linePosition.X < 0 ? -1 : linePosition.X + area.X, linePosition.Y < 0 ? -1 : linePosition.Y + area.Y);
            }

            return spot;
        }

        /// <summary>
        /// オートアパーチャ: 重心を中心にビーム幅(D4σ)の3倍の矩形を、変わらなくなるまで求め直します。
        /// </summary>
        /// <param name="weights">関心領域の重み</param>
        /// <param name="roi">関心領域全体(関心領域座標)</param>
        /// <returns>アパーチャ(関心領域座標)</returns>
        private Rectangle calculateAutoAperture(double[] weights, Rectangle roi)
        {
            // Starts from the whole ROI; every new aperture is clipped back to it.
            Rectangle aperture = roi;
            for (int i = 0; i < autoApertureIterations; i++)
            {
                // Moments are taken only inside the current aperture, so each pass refines the
                // previous box.
                Moments moments = calculateMoments(weights, roi.Width, aperture, double.NaN);
                if (moments.Sum <= 0)
                {
                    break;
                }

                // The centre can use a different centroid method from the spot itself, via
                // AutoApertureCalculationType.
                PointD centre = calculateCentroid(weights, roi.Width, aperture, maximum(weights, roi.Width, aperture), this.AutoApertureCalculationType);
                // Half of 3 × D4σ = 6σ on each side of the centre.
                double halfWidth = autoApertureFactor * 4 * Math.Sqrt(moments.Xx) / 2;
                // Example: centre X 50 and σx 2 give half-width 12, so the box runs from 38 up to
                // Ceiling(62) + 1 = 63 exclusive, 25 pixels wide.
                double halfHeight = autoApertureFactor * 4 * Math.Sqrt(moments.Yy) / 2;
                Rectangle next = Rectangle.Intersect(roi, Rectangle.FromLTRB(
                    (int)Math.Floor(centre.X - halfWidth), (int)Math.Floor(centre.Y - halfHeight),
                    (int)Math.Ceiling(centre.X + halfWidth) + 1, (int)Math.Ceiling(centre.Y + halfHeight) + 1));

                // Stops when the box no longer changes or would become empty, keeping the last
                // non-empty box; the loop limit also stops a box that keeps changing.
                if (next == aperture || next.Width == 0 || next.Height == 0)
                {
                    break;
                }
                aperture = next;
            }
            return aperture;
        }

        /// <summary>
        /// 重心を求めます。GravityCenter と Floodfill は1/e²以上の領域の図心、それ以外は輝度重心です。
        /// </summary>
        private static PointD calculateCentroid(double[] weights, int stride, Rectangle area, double peak, CentroidMethod method)
        {
            // The mask threshold is 1/e² of the peak, which is never above the peak, so the peak
            // pixel is always in the mask whenever the peak is above 0.
            Moments moments = (method == CentroidMethod.GravityCenter || method == CentroidMethod.Floodfill) ?
                calculateMoments(weights, stride, area, peak * reciprocalNapierSquared) :
                calculateMoments(weights, stride, area, double.NaN);
            // X and Y are NaN when the selected pixels sum to 0.
            return new PointD(moments.X, moments.Y);
        }

        /// <summary>
        /// 領域のモーメント(総和、重心、重心まわりの2次モーメント)を求めます。
        /// </summary>
        /// <param name="binaryLevel">NaN なら重みで、そうでなければこの値以上の画素を1として数えます</param>
        private static Moments calculateMoments(double[] weights, int stride, Rectangle area, double binaryLevel)
        {
            double sum = 0, sumX = 0, sumY = 0, sumXx = 0, sumYy = 0, sumXy = 0;
            // Coordinates are indexes in the whole weight array, not offsets from area, so results
            // are in the same frame as the array.
            for (int y = area.Top; y < area.Bottom; y++)
            {
                for (int x = area.Left; x < area.Right; x++)
                {
                    double weight = weights[y * stride + x];
                    if (!double.IsNaN(binaryLevel))
                    {
                        // In binary mode each qualifying pixel counts 1 regardless of its weight,
                        // giving the centroid and moments of a region's shape.
                        weight = weight >= binaryLevel ? 1 : 0;
                    }
                    sum += weight;
                    sumX += weight * x;
                    sumY += weight * y;
                    sumXx += weight * x * x;
                    sumYy += weight * y * y;
                    sumXy += weight * x * y;
                }
            }

            // With sum 0, X and Y are NaN and the second moments keep their default values.
            Moments moments = new Moments() { Sum = sum, X = double.NaN, Y = double.NaN };
            if (sum > 0)
            {
                moments.X = sumX / sum;
                moments.Y = sumY / sum;
                // Variance as mean of squares minus square of mean: weights 1 at x 2 and x 4 give
                // X 3 and Xx (4 + 16) / 2 - 9 = 1; Max removes rounding below zero.
                moments.Xx = Math.Max(0d, sumXx / sum - moments.X * moments.X);
                moments.Yy = Math.Max(0d, sumYy / sum - moments.Y * moments.Y);
                // The cross moment is not clamped because it may validly be negative.
                moments.Xy = sumXy / sum - moments.X * moments.Y;
            }
            return moments;
        }

        /// <summary>領域の最大値</summary>
        private static double maximum(double[] values, int stride, Rectangle area)
        {
            // Starting at 0 means an empty area returns 0.
            double result = 0;
            for (int y = area.Top; y < area.Bottom; y++)
            {
                for (int x = area.Left; x < area.Right; x++)
                {
                    result = Math.Max(result, values[y * stride + x]);
                }
            }
            return result;
        }

        /// <summary>領域内で level 以上の画素の数</summary>
        private static int countAtLeast(double[] values, int stride, Rectangle area, double level)
        {
            int count = 0;
            for (int y = area.Top; y < area.Bottom; y++)
            {
                for (int x = area.Left; x < area.Right; x++)
                {
                    if (values[y * stride + x] >= level)
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// centre を通る (dx, dy) 方向のラインプロファイルが両側で level を下回る位置の間隔を求めます。
        /// </summary>
        private static double clipWidth(double[] weights, int stride, Rectangle area, PointD centre, double dx, double dy, double level)
        {
            // Total width is the distance to the crossing on each side of the centre.
            return clipDistance(weights, stride, area, centre, dx, dy, level) + clipDistance(weights, stride, area, centre, -dx, -dy, level);
        }

        /// <summary>
        /// centre から (dx, dy) 方向に進み、プロファイルが level を下回る位置までの距離(線形補間)。
        /// 領域の端まで下回らなければ端までの距離。centre で既に下回っていれば 0。
        /// </summary>
        private static double clipDistance(double[] weights, int stride, Rectangle area, PointD centre, double dx, double dy, double level)
        {
            // A centre outside the area, where bilinear would read outside it, contributes no
            // distance.
            if (centre.X < area.Left || centre.Y < area.Top || centre.X > area.Right - 1 || centre.Y > area.Bottom - 1)
            {
                return 0;
            }
            double previous = bilinear(weights, stride, centre.X, centre.Y);
            // When the profile is already below the level at the centre there is no crossing to
            // find.
            if (previous < level)
            {
                return 0;
            }
            // The loop has no end condition; it always ends by leaving the area or falling below
            // the level.
            for (double r = profileStep; ; r += profileStep)
            {
                double x = centre.X + dx * r;
                double y = centre.Y + dy * r;
                if (x < area.Left || y < area.Top || x > area.Right - 1 || y > area.Bottom - 1)
                {
                    // Reaching the area edge without a crossing returns the last step still inside
                    // it.
                    return r - profileStep;
                }

                double value = bilinear(weights, stride, x, y);
                if (value < level)
                {
                    // 前の点との間で level を切る位置
                    return r - profileStep + profileStep * (previous - level) / (previous - value);
                }
                previous = value;
            }
        }

        /// <summary>画素中心を整数座標とした双一次補間</summary>
        private static double bilinear(double[] values, int stride, double x, double y)
        {
            int x0 = (int)Math.Floor(x);
            int y0 = (int)Math.Floor(y);
            double fx = x - x0;
            double fy = y - y0;
            // On an exact integer coordinate the second sample is the same pixel, so a point on
            // the last row or column does not read past it.
            int x1 = fx > 0 ? x0 + 1 : x0;
            int y1 = fy > 0 ? y0 + 1 : y0;
            // Example: x 3.25 on an exact row mixes 0.75 of pixel 3 and 0.25 of pixel 4.
            return (values[y0 * stride + x0] * (1 - fx) + values[y0 * stride + x1] * fx) * (1 - fy)
                 + (values[y1 * stride + x0] * (1 - fx) + values[y1 * stride + x1] * fx) * fy;
        }

        /// <summary>
        /// centre を中心とする円のうち、重みの和が power に達する最小の半径(線形補間)。
        /// </summary>
        private static double encircledRadius(double[] weights, int stride, Rectangle area, PointD centre, double power)
        {
            List<KeyValuePair<double, double>> rings = new List<KeyValuePair<double, double>>();
            for (int y = area.Top; y < area.Bottom; y++)
            {
                for (int x = area.Left; x < area.Right; x++)
                {
                    double weight = weights[y * stride + x];
                    if (weight > 0)
                    {
                        // Each pixel with weight is treated as a thin ring at its distance from
                        // the centre; zero-weight pixels cannot change the running sum and are
                        // left out.
                        rings.Add(new KeyValuePair<double, double>(Math.Sqrt(Math.Pow(x - centre.X, 2) + Math.Pow(y - centre.Y, 2)), weight));
                    }
                }
            }
            // Sorting by distance makes the running sum below the weight inside a growing radius.
            rings.Sort((a, b) => a.Key.CompareTo(b.Key));

            double sum = 0;
            double previousRadius = 0;
            foreach (KeyValuePair<double, double> ring in rings)
            {
                if (sum + ring.Value >= power)
                {
                    // Interpolates inside the ring that crosses the target: power 10, sum 8 at
                    // radius 2, next ring radius 3 weight 4 gives 2 + 1·2/4 = 2.5.
                    return previousRadius + (ring.Key - previousRadius) * (power - sum) / ring.Value;
                }
                sum += ring.Value;
                previousRadius = ring.Key;
            }
            // Reached only when the target exceeds the total weight, and then gives the largest
            // radius.
            return previousRadius;
        }

        /// <summary>
        /// 軸に平行な直線のハフ変換: level 以上の画素が列・行ごとに投じる票を数え、
        /// 最多票が HoughThreshold 以上なら最多票の列(X)・行(Y)の中央を返します。見つからない軸は -1。
        /// </summary>
        private PointD detectLines(double[] weights, int stride, Rectangle area, double level)
        {
            int[] columnVotes = new int[area.Width];
            int[] rowVotes = new int[area.Height];
            for (int y = area.Top; y < area.Bottom; y++)
            {
                for (int x = area.Left; x < area.Right; x++)
                {
                    if (weights[y * stride + x] >= level)
                    {
                        // Each qualifying pixel votes once for its column and once for its row, so
                        // a vertical line gives one column many votes.
                        columnVotes[x - area.Left]++;
                        rowVotes[y - area.Top]++;
                    }
                }
            }

            return new PointD(findLine(columnVotes, area.Left), findLine(rowVotes, area.Top));
        }

        /// <summary>
        /// 最多票が HoughThreshold 以上なら、最多票の位置の平均(太い線の中央)を返します。そうでなければ -1。
        /// </summary>
        private double findLine(int[] votes, int offset)
        {
            int maximumVotes = votes.Max();
            if (maximumVotes < this.HoughThreshold)
            {
                return -1;
            }
            // Ties are averaged, so a thick line reports its middle: votes 0, 5, 5, 2 with
            // threshold 3 give offset + 1.5.
            return offset + Enumerable.Range(0, votes.Length).Where(i => votes[i] == maximumVotes).Average();
        }

        /// <summary>
        /// 画素データを輝度の配列にします(BitDepth が 8 を超えると1画素2バイト)。
        /// </summary>
        private static double[] toLuminances(ImageComponent rawData)
        {
            double[] luminances = new double[rawData.Width * rawData.Height];
            // The branch follows what Bit.ToByte returns for the depth: 1 reads each element of
            // Pixels as one luminance.
            if (Bit.ToByte(rawData.BitDepth) == 1)
            {
                for (int i = 0; i < luminances.Length; i++)
                {
                    luminances[i] = rawData.Pixels[i];
                }
            }
            else
            {
                ushort[] pixels = new ushort[luminances.Length];
                // Otherwise Pixels is taken as a byte buffer and copied into 16-bit values, two
                // bytes per pixel in the platform's byte order.
                Buffer.BlockCopy(rawData.Pixels, 0, pixels, 0, pixels.Length * sizeof(ushort));
                for (int i = 0; i < luminances.Length; i++)
                {
                    luminances[i] = pixels[i];
                }
            }
            return luminances;
        }

        /// <summary>
        /// ベースライン(暗レベル)として画像の輝度の中央値を求めます。
        /// </summary>
        private static double estimateBaseline(double[] luminances, int bitDepth)
        {
            // One bin per possible value of the bit depth, 4096 bins for 12 bits; luminances are
            // truncated to whole bins.
            int[] histogram = new int[1 << bitDepth];
            foreach (double luminance in luminances)
            {
                histogram[(int)luminance]++;
            }

            int count = 0;
            for (int value = 0; value < histogram.Length; value++)
            {
                count += histogram[value];
                // Returns the first value at which half the pixels are counted: luminances 3, 7, 9
                // give 7, and 0, 0, 5, 9 give 0.
                if (count * 2 >= luminances.Length)
                {
                    return value;
                }
            }
            // Reached only if no bin satisfies the half count; an empty image already returns 0 at
            // the first bin, since 0 ≥ 0.
            return 0;
        }

        #endregion

        #region Callback

        /// <summary>
        /// 新しい画像の受信を知らせるイベントを発生させます
        /// </summary>
        /// <param name="bufferIndex">バッファのインデックス</param>
        private void raiseNewFrame(int bufferIndex)
        {
            // Raised on the worker task of the tick handler, so listeners run on that thread and
            // the next step waits until they return.
            NewFrame?.Invoke(this, bufferIndex);
        }

        /// <summary>
        /// スポット演算の開始を知らせるイベントを発生させます
        /// </summary>
        /// <param name="bufferIndex">バッファのインデックス</param>
        private void raisePreNewResult(int bufferIndex)
        {
            PreNewResult?.Invoke(this, bufferIndex);
        }

        /// <summary>
        /// スポット演算の終了を知らせるイベントを発生させます
        /// </summary>
        /// <param name="bufferIndex">バッファのインデックス</param>
        private void raiseNewResult(int bufferIndex)
        {
            NewResult?.Invoke(this, bufferIndex);
        }

        /// <summary>
        /// 例外の発生を知らせるイベントを発生させます
        /// </summary>
        /// <param name="message">例外のメッセージ</param>
        private void raiseExceptionOccurred(string message)
        {
            ExceptionOccurred?.Invoke(this, message);
        }

        #endregion

        #endregion

        #region IDisposable

        /// <summary>
        /// 使用しているリソースを解放します
        /// </summary>
        /// <param name="disposing">マネージリソースを解放する場合はtrue</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    // The timer is disposed only when called from Dispose(), not from a finalizer
                    // path.
                    this.newFrameTimer?.Dispose();
                }
                // The flag makes later calls do nothing.
                this.disposedValue = true;
            }
        }

        /// <summary>
        /// 使用しているリソースを解放します
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Nothing is left for a finalizer to do once Dispose has run.
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Internal Classes

        /// <summary>
        /// 領域のモーメント(座標は関心領域の画素番号)
        /// </summary>
        private class Moments
        {
            /// <summary>重みの総和</summary>
            public double Sum { get; set; }
            /// <summary>重心X</summary>
            public double X { get; set; }
            /// <summary>重心Y</summary>
            public double Y { get; set; }
            /// <summary>重心まわりの2次モーメント σx²</summary>
            public double Xx { get; set; }
            /// <summary>重心まわりの2次モーメント σy²</summary>
            public double Yy { get; set; }
            /// <summary>重心まわりの2次モーメント σxy</summary>
            public double Xy { get; set; }
        }

        #endregion
    }
}
