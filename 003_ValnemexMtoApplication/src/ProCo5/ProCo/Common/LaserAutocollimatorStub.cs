/*
 * Simulates a laser autocollimator by replaying bitmap test images from disk on a one-second timer
 * and computing spot tilts from them. Open subscribes the tick handler and Start runs the timer.
 * Each tick loads the next of ten images into the single shared TiltContainer. One task then
 * computes tilts and raises NewResult while another raises NewFrame. The tilt calculation finds
 * the largest labelled spot in each region of interest and takes its centroid. It then locates the
 * nearest point of a 33×33 default calibration grid through a quadrant search tree and bilinearly
 * interpolates angles from the four grid points around it. The grid and tree are built once in the
 * constructor, and results are written into internal members of the library containers by
 * reflection.
 */
using Valnemex.API;
using Valnemex.API.Autocollimator;
using Valnemex.API.Library.Autocollimator;
using Valnemex.API.Library.Device;
using Valnemex.API.Library.ImageProcessing;
using Valnemex.API.Library.Optics;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.Platform.Mathematics;
using Valnemex.Platform.Structs;
using Valnemex.Platform.Structs.Generic;
using Valnemex.Platform.Types;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using System.Timers;
using Timer = System.Timers.Timer;
using Types = Valnemex.Platform.Types;

namespace ProCo5.ProCo.Common
{
    /// <summary>
    /// Autocollimatorインターフェースの実装
    /// </summary>
    internal class LaserAutocollimatorStub: IAutocollimator, ICameraConfig, IDisposable
    {
        #region Fields/バッキングフィールド

        /// <summary>タイマーイベントの周期[ms]/Tiemr event period[ms]</summary>
        private static readonly int timerInterval = 1000;

        /// <summary>テスト用の斜度情報画像ファイル名/Inclination test image file path</summary>
        private static readonly string imageFilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestImages", "Angle_Image_{0:000}.bmp");

        /// <summary>テスト用の斜度情報画像セット数/Inclination test image file numbers</summary>
        private static readonly int imageFileTotal = 10;

        /// <summary>象限の数/The number of quadrants</summary>
        private static readonly int quadrantCount = 4;

        /// <summary>TiltContainerのバッキングフィールド/BackingField of TiltContainer</summary>
        private TiltContainer tiltContainer;
        /// <summary>演算中フラグのバッキングフィールド/BackingField of IsCalculating</summary>
        private bool isCalculating;
        /// <summary>開閉状態のバッキングフィールド/BackingField of IsOpened</summary>
        private bool isOpened;
        /// <summary>フレーム番号/Number of a new frame</summary>
        private int frameNumber;
        /// <summary>Autocollimatorのタイマーイベント/Autocollimator Timer</summary>
        private Timer newFrameTimer;

        /// <summary>関心領域リスト(roiIndexはこちらを参照)</summary>
        private List<Rectangle> roiList;

        /// <summary>デフォルトのチルト校正</summary>
        private CalibrationComponent defaultTiltCorrection;
        /// <summary>デフォルトのチルト校正ツリー</summary>
        private CalibrationElement pointMapIndexTree;
        /// <summary>チルト校正マップの分割数</summary>
        private int divisionPoints;
        /// <summary>破棄済みフラグ</summary>
        private bool disposedValue;

        #endregion

        #region Contructor/コンストラクタ

        /// <summary>
        /// Autocollimatorインスタンスを生成します
        /// </summary>
        public LaserAutocollimatorStub()
        {
            // The private roiList drives calculateTilt; while it stays empty, the whole image is
            // treated as one region.
            this.roiList = new List<Rectangle>();
            this.tiltContainer = new TiltContainer();
            this.isCalculating = false;
            this.isOpened = false;
            this.frameNumber = 0;
            // AutoReset keeps the timer firing every timerInterval ms until Stop; nothing is
            // produced until Open has attached the handler.
            this.newFrameTimer = new Timer()
            {
                Interval = timerInterval,
                AutoReset = true,
            };
            // 33 points per axis gives a 33×33 grid of 1089 calibration points, stored row by row,
            // so index = y * 33 + x.
            this.divisionPoints = 33;
            // The sensor is the size of the test images it plays, with a tilt range of ±1000 μrad.
            this.SensorSize = new Types.Size<int>(320, 240);
            this.TiltRange = 1000;

            // Must run after SensorSize and TiltRange are set, because the grid spacing, margins
            // and expected angles are all derived from them.
            generateDefaultTiltCorrection();
            // The search tree is built from the finished default correction, so it has to follow
            // generateDefaultTiltCorrection.
            this.pointMapIndexTree = generateCorrectionTree(this.defaultTiltCorrection);
        }

        #endregion

        #region IAutocollimator

        #region Properties

        /// <summary>
        /// TiltContainer配列のインデクサ
        /// </summary>
        /// <param name="index">TiltContainerを指定するインデックス</param>
        /// <returns>TiltContainer配列の要素(Snapshot, TiltList)</returns>
        public TiltContainer this[int index]
        {
            get
            {
                // The index is ignored: every index returns the same container, which each tick
                // overwrites.
                return this.tiltContainer;
            }
        }
        /// <summary>
        /// 最大傾斜角[URAD]
        /// </summary>
        public double TiltRange { get; set; }

        #endregion

        #region ICameraConfig

        public bool AutoExposure { get; set; }
        public bool AutoGain { get; set; }
        public int Binning { get; set; }
        public int BitDepth { get; set; }
        public double BlackLevel { get; set; }
        public double ExposureTime { get; set; }
        public Types.Limit<double> ExposureTimeRange { get { return new Types.Limit<double>(double.MaxValue, 0); } }
        public double FrameRate { get; set; }
        public Types.Limit<double> FrameRateRange { get { return new Types.Limit<double>(double.MaxValue, 0); } }
        public double Gain { get; set; }
        public Types.Limit<double> GainRange { get; }
        public int ImageOffsetX { get; set; }
        public int ImageOffsetY { get; set; }
        public int ImageWidth { get; set; }
        public int ImageHeight { get; set; }
        public Types.Size<int> SensorSize { get; }
        public bool TriggerMode { get; set; }
        public SensorComponents Device { get; }
        BinningPixelFormat ICameraConfig.BinningMode { get; set; }
        TriggerInput ICameraConfig.TriggerType { get; set; }
        public bool MultiMode { get; set; }
        public bool FlipHorizontal { get; set; }
        public bool FlipVertical { get; set; }

        #endregion

        #region ICamera

        public double TriggerDelay { get; set; }

        #endregion

        #region ICameraCalculation

        /// <summary>
        /// カメラ画像ヘッダの取得平均回数
        /// </summary>
        public int AveragingTimes { get; set; }
        /// <summary>
        /// 重心演算手法を示す列挙
        /// </summary>
        public CentroidMethod CentroidType { get; set; }
        /// <summary>
        /// 自己光源の有無
        /// </summary>
        public bool InternalLightSource { get; set; }
        /// <summary>
        /// 演算済み直近画像
        /// </summary>
        public TiltContainer LatestBuffer { get; }
        /// <summary>
        /// 接線演算領域のリスト
        /// </summary>
        public List<Rectangle> Roi { get; set; }
        /// <summary>
        /// 前回の演算で得られた傾斜情報
        /// </summary>
        public List<AngleD> Tilt { get; }

        #endregion

        #endregion

        #region Method

        #region Events/IAutocollimator

        /// <summary>新しい画像ヘッダが通知されたとき発生(int)</summary>
        public event EventHandler<int> NewFrame;
        /// <summary>新しい傾斜角が通知されたとき発生(int)</summary>
        public event EventHandler<int> NewResult;
        /// <summary>最新の傾斜角が更新されたとき発生(AngleD)</summary>
        public event EventHandler<AngleD> TiltUpdated;

        #endregion

        #region Types/ICamera

        public string DeviceId { get; }
        public bool IsOpened { get { return this.isOpened; } }
        /// <summary>
        /// Measuring state is the timer's Enabled flag, so it becomes true after Start even if Open
        /// was never called.
        /// </summary>
        public bool IsMeasuring { get { return this.newFrameTimer.Enabled; } }
        public int NoiseLevel { get; }

        #endregion

        #region Methods/IAutocollimator

        /// <summary>
        /// 接続可能なデバイスの情報を取得します
        /// </summary>
        public IReadOnlyList<SensorComponents> EnumerateDevice()
        {
            // Always reports exactly one default-constructed device.
            return new List<SensorComponents>() { new SensorComponents() };
        }

        /// <summary>
        /// このセンサへの接続を開始します
        /// </summary>
        [SupportedOSPlatform("windows")]
        public void Open()
        {
            // タイマーイベントに関数をアタッチ
            this.newFrameTimer.Elapsed += newFrameEvent;
            // Each Open adds one subscription and each Close removes one. The two calls must be
            // paired, or the handler runs more than once per tick.
            this.isOpened = true;
        }

        /// <summary>
        /// このセンサへの接続を切断します
        /// </summary>
        [SupportedOSPlatform("windows")]
        public void Close()
        {
            // After Close the timer may still run if Stop was not called, but no handler is
            // attached, so no frames are produced.
            this.isOpened = false;
            // タイマーイベントから関数をデタッチ
            this.newFrameTimer.Elapsed -= newFrameEvent;
        }

        /// <summary>
        /// カメラアクイジションを開始します
        /// </summary>
        public void Start()
        {
            // Starts periodic ticks. Without a prior Open the ticks have no handler and no events
            // are raised.
            this.newFrameTimer.Start();
        }

        /// <summary>
        /// カメラアクイジションを停止します
        /// </summary>
        public void Stop()
        {
            // Stops further ticks. A calculation already started on a task still finishes and
            // raises NewResult.
            this.newFrameTimer.Stop();
        }

        /// <summary>
        /// 撮像データのスナップショットを取得します
        /// </summary>
        public void TakeSnapshot()
        {
            // Do nothing
        }

        #region ICameraConfig Methods

        /// <summary>
        /// CAN CO-8761-01A キャリブレーションファイルをデシリアライズしてCalibrationComponentプロパティに格納します
        /// </summary>
        /// <param name="filePath">校正ファイルのパス</param>
        /// <exception cref="NotImplementedException"></exception>
        public void ReadCalibrationFile(string filePath)
        {
            // The only calibration used is the default grid built in the constructor; calling this
            // always throws.
            throw new NotImplementedException();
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
            // A tick that arrives while the previous tilt calculation is still running is dropped
            // entirely, including its NewFrame event and frame-number increment.
            if(this.isCalculating)
            {
                return;
            }

            // Cycles file numbers 1 to 10: frameNumber 0 maps to file 001, 9 to 010, and 10 back
            // to 001. The path format pads the number to three digits.
            int fileIndex = (this.frameNumber % imageFileTotal) + 1;
            // The frame number is passed before it is incremented, so the first image carries
            // frame number 0.
            ImageContainer snapshot = MtoApplicationUtilities.GenerateImageContainerFromFile(string.Format(imageFilePath, fileIndex), this.frameNumber++);
            this.tiltContainer.Image.Update(snapshot);
            
            // 演算
            this.isCalculating = true;
            
            // The busy flag is set before this task is queued, so later ticks are skipped until
            // the finally block clears it. If calculateTilt throws, NewResult is not raised, but
            // the flag is still reset.
            Task.Run(() => {
                try
                {
                    // Buffer index 0 is used throughout because the indexer has only one
                    // container.
                    calculateTilt(0);
                    raiseNewResult(0);
                }
                finally
                {
                    this.isCalculating = false;
                }
            });
            // NewFrame runs on its own task, in parallel with the calculation, so there is no
            // guaranteed order between NewFrame and NewResult for the same image.
            Task.Run(() => {
                raiseNewFrame(0);
            });
        }

        #endregion

        #region Calculation

        /// <summary>
        /// 画像(スナップショット)のバッファから傾斜演算を行います。
        /// </summary>
        /// <param name="bufferIndex">処理の対象となるスナップショット</param>
        private void calculateTilt(int bufferIndex)
        {
            // Works on a copy of the configured regions, so the per-region loop sees a fixed list.
            List<Rectangle> roiList = new List<Rectangle>();
            if(this.roiList.Count > 0)
            {
                roiList.AddRange(this.roiList);
            }
            else
            {
                // Fallback region covering the full image, e.g. 0,0,320,240 for the test images.
                roiList.Add(new Rectangle(0, 0, this.tiltContainer.Image.Width, this.tiltContainer.Image.Height));
            }

            // One spot container per region, numbered from 1. Centroid and tilt start as NaN, so a
            // region that is skipped later keeps NaN values.
            List<TiltSpotContainer> tiltList = new List<TiltSpotContainer>(roiList.Count);
            for(int i = 0; i < roiList.Count; i++)
            {
                // The non-public flag lets Activator use a non-public constructor of
                // TiltSpotContainer.
                tiltList.Add((TiltSpotContainer)Activator.CreateInstance(typeof(TiltSpotContainer), true));
                tiltList[i].RoiNumber = i + 1;
                tiltList[i].Roi = roiList[i];
                tiltList[i].RoiShape = ApertureShape.Circle;
                // The region image takes the source bit depth so that the bytes-per-pixel value
                // computed in the parallel loop matches the raw pixel buffer.
                tiltList[i].RoiImage.BitDepth = this.tiltContainer.Image.BitDepth;
                tiltList[i].Centroid.X = double.NaN;
                tiltList[i].Centroid.Y = double.NaN;

                // Tilt（プロパティがinternal）
                tiltList[i].GetType().InvokeMember("Tilt", BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, tiltList[i], new object[] { new AngleD(double.NaN, double.NaN) });
            }

            // Any exception thrown inside Parallel.For surfaces as an AggregateException, but the
            // finally block still publishes the partly filled spot list.
            try
            {
                // 関心領域ごとに演算
                Parallel.For(0, roiList.Count, (roiIndex) =>
                {
                    // Bytes per pixel from the bit depth; every offset and length in the copy
                    // below is scaled by it.
                    int bytes = Bit.ToByte(tiltList[roiIndex].RoiImage.BitDepth);
                    tiltList[roiIndex].RoiImage.Height = tiltList[roiIndex].Roi.Height;
                    tiltList[roiIndex].RoiImage.Width = tiltList[roiIndex].Roi.Width;
                    // Allocates exactly Roi.Width × Roi.Height × bytes, and the region image is
                    // resized to match the region before copying.
                    tiltList[roiIndex].RoiImage.Pixels = new byte[tiltList[roiIndex].Roi.Height * tiltList[roiIndex].Roi.Width * bytes];
                    for (int i = 0; i < tiltList[roiIndex].Roi.Height; i++)
                    {
                        // Copies one region row at a time from the full image. Example: Left 10,
                        // Top 20, raw width 320, 1 byte per pixel gives row 0 starting at offset
                        // 6410. A region reaching past the image bounds makes BlockCopy throw.
                        Buffer.BlockCopy(tiltContainer.Image.RawData.Pixels, ((tiltList[roiIndex].Roi.Top + i) * tiltContainer.Image.RawData.Width + tiltList[roiIndex].Roi.Left) * bytes, tiltList[roiIndex].RoiImage.Pixels, i * tiltList[roiIndex].Roi.Width * bytes, tiltList[roiIndex].Roi.Width * bytes);
                    }

                    // The region image is binarized with NoiseLevel as threshold and then
                    // connected-component labelled. NoiseLevel is never assigned in this class.
                    LabelingContainer labelingStats = PrimitiveImage.LabelingStats(PrimitiveImage.Binarize(tiltList[roiIndex].RoiImage, NoiseLevel));
                    // Component 0 is excluded from the spot search below, so at least one further
                    // component is needed; otherwise this region aborts the whole calculation.
                    if (labelingStats.Components.Length < 2)
                    {
                        throw new InvalidOperationException("ラベリング要素が不足しています。");
                    }

                    // 極値の要素を探す
                    int maxArea = -1;     // 面積の最大値初期化
                    int maxAreaIndex = -1;  // 面積の最大値要素のインデックス

                    // Starts at 1 to skip component 0. The strict comparison keeps the first
                    // component when several share the largest area.
                    for (int i = 1; i < labelingStats.Components.Length; i++)
                    {
                        if (maxArea < labelingStats.Components[i].Area)
                        {
                            maxArea = labelingStats.Components[i].Area;
                            maxAreaIndex = i;
                        }
                    }

                    // 反射光重心位置を求める
                    PointD labelingResult;
                    int peakBrightness;
                    // Floodfill takes the label's own centroid and measures the peak separately.
                    // Any other method computes an intensity-weighted centroid inside the label's
                    // bounding rectangle, which also yields the peak.
                    if (CentroidType == CentroidMethod.Floodfill)
                    {
                        labelingResult = labelingStats[maxAreaIndex].Centroid;
                        peakBrightness = PrimitiveImage.IntensityPeakValue(tiltList[roiIndex].RoiImage, labelingStats[maxAreaIndex].Circumscribed, NoiseLevel);
                    }
                    else
                    {
                        labelingResult = PrimitiveImage.IntensityCentroid(tiltList[roiIndex].RoiImage, NoiseLevel, labelingStats[maxAreaIndex].Circumscribed, out peakBrightness);
                    }
                    // Shifts the region-relative centroid by the region origin into full-image
                    // pixel coordinates, the same frame as the calibration reference points.
                    tiltList[roiIndex].Centroid.X = labelingResult.X + tiltList[roiIndex].Roi.Left;
                    tiltList[roiIndex].Centroid.Y = labelingResult.Y + tiltList[roiIndex].Roi.Top;
                    tiltList[roiIndex].Peak = peakBrightness;

                    // A NaN centroid leaves this region's tilt at its initial NaN.
                    if(double.IsNaN(tiltList[roiIndex].Centroid.X) || double.IsNaN((tiltList[roiIndex].Centroid.Y)))
                    {
                        return;
                    }

                    PointD measurementSpot = new PointD(tiltList[roiIndex].Centroid.X, tiltList[roiIndex].Centroid.Y);
                    
                    // Always the default grid, because no calibration file is ever loaded.
                    CalibrationComponent tiltCorrection = this.defaultTiltCorrection;

                    // 最も近い校正点を探す
                    int nmpIndex = nearestCalibrationPointIndex(tiltCorrection.PointMap, this.pointMapIndexTree, measurementSpot);

                    // 近傍の校正点を探す
                    List<CorrectionPair<AngleD>> targetCalibrationPoints = this.targetCalibrationPoints(tiltCorrection, nmpIndex, measurementSpot);
                    // Fewer than four surrounding grid points happens at the grid edges. The
                    // region then keeps a NaN tilt instead of being interpolated.
                    if(targetCalibrationPoints.Count != quadrantCount)
                    {
                        return;
                    }

                    // バイリニア補間点を求める
                    AngleD interpolation = Interpolation.Bilinear(targetCalibrationPoints, measurementSpot);

                    // Scales when the calibration's light source differs from the current setting:
                    // an internal-source calibration used without the internal source doubles the
                    // angle, and an external-source calibration used with it halves it. The
                    // default grid is External, so with InternalLightSource on, an interpolated
                    // 200 μrad becomes 100 μrad.
                    if(tiltCorrection.LightSource == LightSourcePosition.Internal)
                    {
                        if(!InternalLightSource)
                        {
                            interpolation.X *= 2;
                            interpolation.Y *= 2;
                        }
                    }
                    else
                    {
                        if(InternalLightSource)
                        {
                            interpolation.X /= 2;
                            interpolation.Y /= 2;
                        }
                    }

                    // Tilt（プロパティがinternal）
                    tiltList[roiIndex].GetType().InvokeMember("Tilt", BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, tiltList[roiIndex], new object[] { interpolation });

                    return; // 次の roi Image を解析
                });
            }
            finally
            {
                // Runs even after a failure, so the container always receives the list built for
                // this frame. The call goes through reflection because UpdateTiltList is
                // non-public.
                this.tiltContainer.GetType().InvokeMember("UpdateTiltList", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.NonPublic, null, this.tiltContainer, new object[] { tiltList });
            }
        }

        /// <summary>
        /// 対象Pointに最も近い校正マップのインデックスを返します。
        /// </summary>
        /// <param name="calibrationMap">キャリブレーションマップ</param>
        /// <param name="indexTree">キャリブレーションラフツリー</param>
        /// <param name="targetPoint">ターゲットとなるポイント</param>
        /// <exception cref="ArgumentException">キャリブレーションマップ要素数不足</exception>
        /// <returns>最も近いマップのインデックス</returns>>
        private int nearestCalibrationPointIndex(List<CorrectionPair<AngleD>> calibrationMap, CalibrationElement indexTree, PointD targetPoint)
        {
            // An empty map is rejected with an exception rather than returning -1.
            if(calibrationMap.Count < 1)
            {
                throw new ArgumentException("校正点マップにデータが存在しません。", nameof(calibrationMap));
            }
            // ツリーが生成されていない場合は-1を返す
            if(!(indexTree?.HasChild == true))
            {
                // -1 makes targetCalibrationPoints throw ArgumentOutOfRangeException, which aborts
                // the calculation.
                return -1;
            }

            // ターゲットポイントの象限により探索対象の要素をラフに絞り込む
            CalibrationElement element = indexTree;
            // Candidate map indices. They come from the deepest node reached, or from every leaf
            // under the node where descent stopped.
            List<int> mapElementList = new List<int>();
            while (element.HasChild)
            {
                // At each level the point goes to the child for its quadrant relative to that
                // node's center.
                int quadrantIndex = element.TargetQuadrantIndex(targetPoint);
                if(element.Child.ContainsKey(quadrantIndex))
                {
                    element = element.Child[quadrantIndex] as CalibrationElement;
                    mapElementList = element.Value;
                }
                else
                {
                    // 最も近い点のみ探索する場合
                    mapElementList.Clear();

                    // 指定象限の要素がなければその枝を全て探索
                    List<CalibrationElement> queue = new List<CalibrationElement>{ element };
                    // Breadth-first walk over the remaining subtree, gathering the point indices
                    // held by every leaf under the node where descent stopped.
                    while(queue.Count > 0)
                    {
                        List<CalibrationElement> newQueue = new List<CalibrationElement>();
                        foreach (CalibrationElement baseElement in queue)
                        {
                            if(baseElement.HasChild)
                            {
                                foreach(var childElement in baseElement.Child)
                                {
                                    newQueue.Add(childElement.Value as CalibrationElement);
                                }
                            }
                            else
                            {
                                mapElementList.AddRange(baseElement.Value);
                            }
                        }
                        queue = newQueue;
                    }
                    // Once the subtree is gathered, descent ends and only those candidates are
                    // compared.
                    break;
                }
            }

            // ターゲットポイントを象限ツリーで判別したマップ要素で探索し、距離が最も近いマップのインデックスを返す
            int nearestIndex = -1;
            double minimumDistanceSquared = double.MaxValue;
            // Linear scan by squared distance, so no square root is needed. The result is the
            // nearest point among the candidates only, not necessarily over the whole map, and
            // stays -1 if the candidate list is empty.
            for (int i = 0; i < mapElementList.Count; i++)
            {
                // ユークリッド距離^2を求める
                double dx = targetPoint.X - calibrationMap[mapElementList[i]].Reference.X;
                double dy = targetPoint.Y - calibrationMap[mapElementList[i]].Reference.Y;
                double distanceSquared = (dx * dx) + (dy * dy);

                if (minimumDistanceSquared > distanceSquared)
                {
                    minimumDistanceSquared = distanceSquared;
                    nearestIndex = mapElementList[i];
                }
            }
            return nearestIndex;
        }

        /// <summary>
        /// 対象最近接校正点を基準として、対象座標を囲む四角形を作るベクトル4要素のマップインデックスを返します
        /// </summary>
        /// <param name="calibration">校正データ</param>
        /// <param name="nearestIndex">対象最近接校正点のインデックス</param>
        /// <param name="targetPoint">対象座標</param>
        /// <returns>重心マップインデックスリスト</returns>
        /// <exception cref="ArgumentNullException">校正データ空エラー</exception>
        /// <exception cref="ArgumentOutOfRangeException">ターゲットのインデックスが範囲外</exception>
        private List<CorrectionPair<AngleD>> targetCalibrationPoints(CalibrationComponent calibration, int nearestIndex, PointD targetPoint)
        {
            // Any nearestIndex outside the map, including the -1 returned when no tree exists,
            // throws here.
            if(calibration == null)
            {
                throw new ArgumentNullException(nameof(calibration), "校正データが存在しません。");
            }
            if(nearestIndex < 0 ||
                nearestIndex > calibration.PointMap.Count - 1)
            {
                throw new ArgumentOutOfRangeException(nameof(nearestIndex), "最近傍校正点のインデックスが校正マップの範囲外です。");
            }

            int[] targetIndexes = new int[quadrantCount];

            // The quadrant of the target relative to the nearest point picks which grid cell has
            // the nearest point as one of its corners. Any other quadrant value returns an empty
            // list, which the caller treats as too few points.
            switch (Euclidean.QuadrantIndex(calibration.PointMap[nearestIndex].Reference, targetPoint))
            {
                case 0:
                    // Cell up and left in index terms: the nearest point is its bottom-right
                    // corner. Each case fills positions 0 to 3 in the order top-left, top-right,
                    // bottom-left, bottom-right.
                    targetIndexes[0] = nearestIndex - calibration.PointMapHorizontalCount - 1;
                    targetIndexes[1] = nearestIndex - calibration.PointMapHorizontalCount;
                    targetIndexes[2] = nearestIndex - 1;
                    targetIndexes[3] = nearestIndex;
                    break;
                case 1:
                    // The nearest point is the bottom-left corner of the cell taken from its own
                    // row and the row before.
                    targetIndexes[0] = nearestIndex - calibration.PointMapHorizontalCount;
                    targetIndexes[1] = nearestIndex - calibration.PointMapHorizontalCount + 1;
                    targetIndexes[2] = nearestIndex;
                    targetIndexes[3] = nearestIndex + 1;
                    break;
                case 2:
                    // The nearest point is the top-right corner of the cell taken from its own row
                    // and the next row.
                    targetIndexes[0] = nearestIndex - 1;
                    targetIndexes[1] = nearestIndex;
                    targetIndexes[2] = nearestIndex + calibration.PointMapHorizontalCount - 1;
                    targetIndexes[3] = nearestIndex + calibration.PointMapHorizontalCount;
                    break;
                case 3:
                    // The nearest point is the top-left corner.
                    targetIndexes[0] = nearestIndex;
                    targetIndexes[1] = nearestIndex + 1;
                    targetIndexes[2] = nearestIndex + calibration.PointMapHorizontalCount;
                    targetIndexes[3] = nearestIndex + calibration.PointMapHorizontalCount + 1;
                    break;
                default:
                    return new List<CorrectionPair<AngleD>>();
            }

            List<CorrectionPair<AngleD>> result = new List<CorrectionPair<AngleD>>();
            for (int i = 0; i < targetIndexes.Length; i++)
            {
                // Indices before the first or after the last map point are dropped, so a cell that
                // overhangs the grid yields fewer than four points.
                if (targetIndexes[i] < 0 ||
                    targetIndexes[i] > calibration.PointMap.Count -1)
                {
                    continue;
                }

                switch (i)
                {
                    case 0:
                        // A left-column index in the last column means the step left wrapped into
                        // the previous row. With 33 per row, nearest 33 in case 0 gives -1, 0, 32,
                        // 33. Position 2 (32) is dropped because 33 % 33 == 0, and position 0 (-1)
                        // is out of range.
                        if ((targetIndexes[i] + 1) % calibration.PointMapHorizontalCount == 0)
                        {
                            continue;
                        }
                        break;
                    case 1:
                        // A right-column index in the first column means the step right wrapped
                        // into the next row. With 33 per row, nearest 32 in case 1 gives -1, 0,
                        // 32, 33; here 0 and 33 are dropped, leaving only 32.
                        if (targetIndexes[i] % calibration.PointMapHorizontalCount == 0)
                        {
                            continue;
                        }
                        break;
                    case 2:
                        if ((targetIndexes[i] + 1) % calibration.PointMapHorizontalCount == 0)
                        {
                            continue;
                        }
                        break;
                    case 3:
                        if (targetIndexes[i] % calibration.PointMapHorizontalCount == 0)
                        {
                            continue;
                        }
                        break;
                }
                result.Add(calibration.PointMap[targetIndexes[i]]);
            }
            // Four points only when the whole cell lies inside the grid, and they are kept in
            // corner order for the bilinear interpolation.
            return result;
        }

        #endregion

        #region DefaultTiltCorrection

        /// <summary>校正情報ファイルが存在しない場合のデフォルト校正情報を生成/Generate Tilt correction when can't read a tilt correction file</summary>
        private void generateDefaultTiltCorrection()
        {
            // 正方形のイメージセンサを仮定
            int sensorLength = (this.SensorSize.Height < this.SensorSize.Width) ? this.SensorSize.Height : this.SensorSize.Width;

            // 分割率を求める
            double unit = sensorLength / (this.divisionPoints - 1);

            // 以下の処理で operator [] に入れるAngle単位μradで指定される期待値に変換するため、1画素あたりの角度[μrad]を求める
            // 2 * TiltRange / sensorLength = 1.0 / value
            // value * 2 * TiltRange = sensorLength
            // value = sensorLength / (TiltRange * 2)
            // value = 1 / (TiltRange * 2 / sensorLength)
            double unitAngle = this.TiltRange * 2d / sensorLength;

            // マージンを求める
            int marginX = (this.SensorSize.Width - sensorLength) / 2;
            // With a 320×240 sensor, sensorLength is 240. unit is 240 / 32 in integer division,
            // i.e. 7 pixels. unitAngle is 2000 / 240 ≈ 8.333 μrad per pixel. The margins are 40 in
            // X and 0 in Y, centring a square grid on the wider axis.
            int marginY = (this.SensorSize.Height - sensorLength) / 2;

            // CalibrationComponentの構造体をGenerateする
            List<CorrectionPair<AngleD>> map = new List<CorrectionPair<AngleD>>();
            // Row-major fill with y outer, matching the index arithmetic in
            // targetCalibrationPoints.
            for (int y = 0; y < this.divisionPoints; y++)
            {
                for (int x = 0; x < this.divisionPoints; x++)
                {
                    CorrectionPair<AngleD> pair = new CorrectionPair<AngleD>();
                    // Reference pixels run 40, 47, … 264 in X and 0, 7, … 224 in Y for x, y =
                    // 0..32.
                    pair.Reference.X = marginX + (unit * x);
                    pair.Reference.Y = marginY + (unit * y);
                    // Expected angles step by 8.333 × 7 ≈ 58.33 μrad per grid point. X runs from
                    // -1000 at x = 0 to about 866.7 at x = 32, and Y falls from +1000 as y grows.
                    pair.Target.X = -this.TiltRange + (unitAngle * x * unit);
                    pair.Target.Y = this.TiltRange - (unitAngle * y * unit);
                    map.Add(pair);
                }
            }

            // Marked External, which drives the light-source scaling in calculateTilt. DeviceId is
            // never assigned in this class, so the default value is copied.
            var component = new CalibrationComponent()
            {
                CentroidType = CentroidMethod.IntensityBased,
                DeviceId = this.DeviceId,
                LightSource = LightSourcePosition.External,
                PointMap = map,
                PointMapHorizontalCount = this.divisionPoints,
                PointMapVerticalCount = this.divisionPoints,
                SensorSize = this.SensorSize,
                WaveLength = double.NaN,
            };

            // The only calibration the tilt calculation reads.
            this.defaultTiltCorrection = component;
        }

        /// <summary>
        /// CalibrationComponentの内容から最近傍の校正点検索範囲を絞り込むためのツリー要素を生成
        /// </summary>
        /// <param name="tiltCorrection">校正データ</param>
        /// <returns>右上が0、左下が3で再帰的に4象限に分割されたツリー要素</returns>
        private CalibrationElement generateCorrectionTree(CalibrationComponent tiltCorrection)
        {
            // Returned childless when no calibration is given; the nearest-point search then
            // returns -1.
            CalibrationElement root = new CalibrationElement("root");

            // With a null correction the root has no children, so every later search ends at the
            // -1 case.
            if(tiltCorrection == null)
            {
                return root;
            }

            // ツリー作成ループの深さを決定する。
            // 1代当たり4象限の絞り込みが行われるので、
            // 例えば最深要素数32のツリーを作成するのに16要素分のループが必要となる
            // [4 ** depth] が最深部の一要素当たりの要素数になるように数を割り出す必要がある
            // 4^n == 32
            // n = log4_32 = log2_32 / log2_4
            int loopDepth = (int)(Math.Log(tiltCorrection.PointMap.Count, (double)quadrantCount));
            // For 1089 points, log base 4 is about 5.04, truncated to 5 and reduced to 4 levels,
            // allowing up to 256 leaves. For 4 points the depth is 1 and is not reduced.
            if(loopDepth > 1)
            {
                loopDepth--;
            }

            // Root center is the sensor center, e.g. (160, 120) for 320×240.
            root.Center.XY(tiltCorrection.SensorSize.Width / 2, tiltCorrection.SensorSize.Height / 2);

            // Each calibration point is routed down the same fixed number of levels and stored in
            // the leaf it reaches, so every point sits in exactly one leaf.
            for(int i = 0; i < tiltCorrection.PointMap.Count; i++)
            {
                CalibrationElement leaf = root;
                for (int j = 0; j < loopDepth; j++)
                {
                    // Quadrant of the point relative to the current node's center; children are
                    // created only for quadrants that receive points.
                    int quadrantIndex = leaf.TargetQuadrantIndex(tiltCorrection.PointMap[i].Reference);
                    if(!leaf.Child.ContainsKey(quadrantIndex))
                    {
                        leaf.Add(new CalibrationElement(quadrantIndex));
                    }

                    CalibrationElement branch = leaf.Child[quadrantIndex] as CalibrationElement;

                    // sensorSize.Width-sensorSize.Height / 2 の1/2を4 ** 階層 で割った値
                    int widthBase = tiltCorrection.SensorSize.Width / 2 / ((int)Math.Pow(2, j + 1));
                    // Offsets halve at each level. For 320×240 they are (80, 60), (40, 30), (20,
                    // 15), then (10, 7) after integer division.
                    int heightBase = tiltCorrection.SensorSize.Height / 2 / ((int)Math.Pow(2, j + 1));

                    // Recomputed on every visit, but the same parent and quadrant always give the
                    // same center, so repeated visits agree.
                    branch.Center.XY(leaf.Center.X + (Euclidean.QuadrantSign[quadrantIndex].X * widthBase),
                                    leaf.Center.Y + (Euclidean.QuadrantSign[quadrantIndex].Y * heightBase));

                    leaf = branch;
                }
                // Leaves store indices into PointMap, not the points themselves.
                leaf.Value.Add(i);
            }
            return root;
        }

        #endregion

        #region Callback

        /// <summary>
        /// 新しい画像の受信を知らせるイベントを発生させます
        /// </summary>
        /// <param name="bufferIndex">バッファのインデックス</param>
        private void raiseNewFrame(int bufferIndex)
        {
            // Takes a snapshot of the delegate, so unsubscribing concurrently cannot make the call
            // hit null.
            NewFrame?.Invoke(this, bufferIndex);
        }

        /// <summary>
        /// 干渉像の計算の終了を知らせるイベントを発生させます
        /// </summary>
        /// <param name="bufferIndex">バッファのインデックス</param>
        private void raiseNewResult(int bufferIndex)
        {
            // Called only after a calculation completes without an exception.
            NewResult?.Invoke(this, bufferIndex);
        }

        /// <summary>
        /// AutocollimatorのTiltUpdatedイベントを発生させます
        /// </summary>
        /// <param name="angle">PitchYawAngleD情報</param>
        private void raiseTiltUpdated(AngleD angle)
        {
            // Not called anywhere in this class, so TiltUpdated is never raised.
            TiltUpdated?.Invoke(this, angle);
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
            // The flag makes repeated Dispose calls do nothing after the first.
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    this.tiltContainer?.Dispose();
                    this.newFrameTimer?.Dispose();
                }
                this.disposedValue = true;
            }
        }

        /// <summary>
        /// 使用しているリソースを解放します
        /// </summary>
        public void Dispose()
        {
            // Suppressing finalization matches the pattern even though the class declares no
            // finalizer.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Internal Classes

        /// <summary>
        /// キャリブレーション判別情報の探索ツリーを作成するための内部クラス
        /// </summary>
        private class CalibrationElement : TreeElement<int>
        {
            /// <summary>
            /// Center starts at the default point and is set by generateCorrectionTree after the
            /// element is attached.
            /// </summary>
            public CalibrationElement(object name, TreeElement<int> parent = null) : base(name, parent)
            {
                this.Center = new Types.PointD();
            }

            /// <summary>円の中心</summary>
            public PointD Center { get; set; }

            /// <summary>
            /// Hides the base Add so only CalibrationElement children are attached, letting callers
            /// cast children back without a failed cast.
            /// </summary>
            new public void Add(CalibrationElement element)
            {
                TreeElement<int> ele = element;
                base.Add(ele);
            }

            /// <summary>
            /// Quadrant of a coordinate relative to this node's center; the same rule is used to
            /// build the tree and to search it.
            /// </summary>
            public int TargetQuadrantIndex(PointD coordinate)
            {
                return Euclidean.QuadrantIndex(Center, coordinate);
            }
        }

        #endregion

        #endregion
    }
}
