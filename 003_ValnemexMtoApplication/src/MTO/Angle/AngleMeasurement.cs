/*
 * Turns beam-profiler buffers into per-spot angle results. When a new result buffer arrives,
 * BeamProfiler_NewResult reads the detected spots, may swap in a denoised image, and caps the
 * number of spots it processes. For each spot it scales the sizes by calibration and divides them
 * by the device focal length. It then sends the set through the base moving average and raises a
 * result event. New frames go through LD adjustment before a frame event is raised,
 * SortLabelingResult orders the labeled components, and getAveragingResult averages buffered
 * results slot by slot.
 */
using Valnemex.API.Library.ImageProcessing;
using Valnemex.API.Library.Optics;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.MtoEventArgs;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.Options;
using ProCo5.ProCo.Common;
using Valnemex.Platform.Types;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace Valnemex.MtoApplication.MTO.Angle
{
    /// <summary>
    /// Specializes MeasurementBase for angle measurement. The constructor rejects any option that
    /// is not an AngleOption, and several members below read their settings by casting base.option
    /// to that type.
    /// </summary>
    public class AngleMeasurement : MeasurementBase
    {
        /// <summary>
        /// 計測結果。
        /// </summary>
        public class AngleMeasurementResult : IBaseResult
        {
            #region private field

            /// <summary>
            /// Starts as an empty array and is replaced in the constructor, so it is never null
            /// after construction. The wrapper keeps a typed reference to the same array it hands
            /// to the base class.
            /// </summary>
            private readonly CalculationResult[] calculationResults = Array.Empty<CalculationResult>();

            #endregion private field

            #region public field

            /// <summary>
            /// 計測結果の配列を返すコンストラクタ。
            /// </summary>
            /// <param name="resultLength">計測結果の配列の要素数。</param>
            public AngleMeasurementResult(int resultLength = 1)
            {
                // A negative resultLength makes the allocation throw OverflowException. Zero gives
                // an empty result whose IsContainsNaN is false. Every slot is null until a caller
                // fills it.
                calculationResults = new CalculationResult[resultLength];
                // Stores the same array instance in the base property, so code that only sees the
                // base type reads and writes the same elements.
                base.CalculationResults = calculationResults;
            }

            #endregion public field

            #region public property

            /// <summary>
            /// YAWの計算結果を返す。
            /// </summary>
            public new CalculationResult[] CalculationResults
            {
                // Hides the base property with the derived element type. Both return the one array
                // set in the constructor.
                get { return calculationResults; }
            }

            /// <summary>
            /// いずれかの計測結果にNaNを含んでいるか。
            /// </summary>
            public override bool IsContainsNaN
            {
                get
                {
                    // A null or empty array counts as containing no NaN.
                    if (CalculationResults == null || CalculationResults.Length == 0)
                    {
                        return false;
                    }

                    // Every element is dereferenced, so all slots must be filled before this is
                    // read. The scan stops at the first element that reports NaN.
                    return CalculationResults.Any(result => result.IsContainsNaN);
                }
            }

            #endregion public property
        }

        /// <summary>
        /// 角度計算結果。
        /// </summary>
        public class CalculationResult : CalculationResultBase
        {
            /// <summary>
            /// プロパティを初期化して値を返すコンストラクタ
            /// </summary>
            public CalculationResult()
            {
                // Divergence values start at 0 and Orientation starts at NaN. Because
                // OrientationEnabled is false, IsContainsNaN ignores that NaN on a fresh instance.
                DivergenceDiameter = 0;
                DivergenceDiameterX = 0;
                DivergenceDiameterY = 0;
                DivergenceD86 = 0;
                Ellipticity = 0;
                OrientationEnabled = false;
                Orientation = double.NaN;
            }

            /// <summary>
            /// パラメータを指定して値を返すコンストラクタ。
            /// </summary>
            /// <param name="beamCentroid">ビームの重心。</param>
            /// <param name="diameter">直径。</param>
            /// <param name="diameterXY">DiameterX及びDiameterY。</param>
            /// <param name="d86">D86。</param>
            /// <param name="divergenceDiameter">ダイバージェンスの直径。</param>
            /// <param name="divergenceDiameterX">ダイバージェンスのXの直径[mm]。</param>
            /// <param name="divergenceDiameterY">ダイバージェンスのYの直径[mm]。</param>
            /// <param name="divergenceD86">ダイバージェンスのD86。</param>
            /// <param name="ellipticity">楕円率。</param>
            /// <param name="orientationEnabled">Orientation使用可否。</param>
            /// <param name="orientation">方向。</param>
            /// <param name="totalCount">トータルカウント数。</param>
            /// <param name="peak">ピーク値。</param>
            /// <param name="autoApertureArea">AutoAperture幅、1/e2。</param>
            /// <param name="labelingArea">ラベリング幅。</param>
            public CalculationResult(
                PointD beamCentroid,
                double diameter,
                PointD diameterXY,
                double d86,
                double divergenceDiameter,
                double divergenceDiameterX,
                double divergenceDiameterY,
                double divergenceD86,
                double ellipticity,
                bool orientationEnabled,
                double orientation,
                double totalCount,
                double peak,
                Rectangle autoApertureArea,
                Rectangle labelingArea)
            {
                // Stores every value as given, with no unit conversion. BeamProfiler_NewResult
                // passes the profiler's sizes before calibration for the diameter fields and
                // focal-length-scaled values for the divergence fields.
                BeamCentroid = beamCentroid;
                Diameter = diameter;
                DiameterXY = diameterXY;
                D86 = d86;
                DivergenceDiameter = divergenceDiameter;
                DivergenceDiameterX = divergenceDiameterX;
                DivergenceDiameterY = divergenceDiameterY;
                DivergenceD86 = divergenceD86;
                Ellipticity = ellipticity;
                OrientationEnabled = orientationEnabled;
                Orientation = orientation;
                TotalCount = totalCount;
                Peak = peak;
                AutoApertureArea = autoApertureArea;
                LabelingArea = labelingArea;
            }

            /// <summary>
            /// パラメータを指定して値を返すコンストラクタ。
            /// </summary>
            /// <param name="calculationResult">値を引き渡して新規インスタンスを生成する。</param>
            public CalculationResult(CalculationResult calculationResult) : base(calculationResult)
            {
                // The base constructor runs first with the same argument. On null, the properties
                // declared here keep their type defaults (0 and false, with Orientation 0 rather
                // than NaN), because the parameterless constructor is not chained.
                if (calculationResult == null)
                {
                    return;
                }

                // Copies only the properties this class adds; the rest is left to the base
                // constructor.
                DivergenceDiameter = calculationResult.DivergenceDiameter;
                DivergenceDiameterX = calculationResult.DivergenceDiameterX;
                DivergenceDiameterY = calculationResult.DivergenceDiameterY;
                DivergenceD86 = calculationResult.DivergenceD86;
                Ellipticity = calculationResult.Ellipticity;
                OrientationEnabled = calculationResult.OrientationEnabled;
                Orientation = calculationResult.Orientation;
            }

            #region public property

            /// <summary>
            /// ダイバージェンスの直径。
            /// </summary>
            public double DivergenceDiameter { get; set; }

            /// <summary>
            /// ダイバージェンスのXの直径[mm]。
            /// </summary>
            public double DivergenceDiameterX { get; set; }

            /// <summary>
            /// ダイバージェンスのYの直径[mm]。
            /// </summary>
            public double DivergenceDiameterY { get; set; }

            /// <summary>
            /// ダイバージェンスのD86。
            /// </summary>
            public double DivergenceD86 { get; set; }

            /// <summary>
            /// 楕円率。
            /// </summary>
            public double Ellipticity { get; set; }

            /// <summary>
            /// Orientation使用可否。
            /// </summary>
            public bool OrientationEnabled { get; }

            /// <summary>
            /// 方向。
            /// </summary>
            public double Orientation { get; set; }

            /// <summary>
            /// 計測結果にNaNが含まれているか。
            /// </summary>
            public override bool IsContainsNaN
            {
                get
                {
                    // Orientation is checked only when OrientationEnabled is true, because results
                    // built with the orientation flag off carry NaN there (see
                    // BeamProfiler_NewResult). Infinite values are not counted as NaN.
                    return double.IsNaN(BeamCentroid.X)
                        || double.IsNaN(BeamCentroid.Y)
                        || double.IsNaN(Diameter)
                        || double.IsNaN(DiameterXY.X)
                        || double.IsNaN(DiameterXY.Y)
                        || double.IsNaN(D86)
                        || double.IsNaN(DivergenceDiameter)
                        || double.IsNaN(DivergenceDiameterX)
                        || double.IsNaN(DivergenceDiameterY)
                        || double.IsNaN(DivergenceD86)
                        || double.IsNaN(Ellipticity)
                        || (OrientationEnabled && double.IsNaN(this.Orientation))
                        || double.IsNaN(TotalCount)
                        || double.IsNaN(Peak);
                }
            }

            #endregion public property
        }

        /// <summary>
        /// 角度計測フレーム。
        /// </summary>
        public class AngleMeasurementFrame : IMeasurementFrame
        {
            /// <summary>
            /// パラメータを指定して値を返す。
            /// </summary>
            /// <param name="rawData">生画像データ。</param>
            public AngleMeasurementFrame(ImageComponent rawData)
            {
                // Keeps the image reference as given. BeamProfiler_NewFrame creates a frame only
                // when the image is non-null.
                RawData = rawData;
            }

            /// <summary>
            /// 生画像データ。
            /// </summary>
            public ImageComponent RawData { get; }
        }

        #region private field

        /// <summary>
        /// センサタイプ。
        /// </summary>
        private SensorType sensorType;

        #endregion private field

        #region Constructor

        /// <summary>
        /// 角度計測インスタンスを生成する。
        /// </summary>
        /// <param name="angleOption">測定器オプション。</param>
        /// <param name="deviceInformation">デバイス情報。</param>
        /// <param name="typeName">TypeName。</param>
        /// <param name="optionCode">OptionCode。</param>
        /// <param name="sensorType">SensorType。</param>
        public AngleMeasurement(
            MeasurementOptionBase angleOption,
            DeviceInformation deviceInformation,
            string typeName,
            OptionCode optionCode,
            SensorType sensorType)
            : base(angleOption, deviceInformation, typeName, optionCode)
        {
            // The base constructor has already run with this option by the time the check rejects
            // a value that is not an AngleOption. The thrown ArgumentException carries only the
            // parameter name.
            if (!(angleOption is AngleOption))
            {
                throw new ArgumentException(string.Empty, nameof(angleOption));
            }

            // Chooses the LAC3D working-distance fallback in TryGetDisplacement and the Micro
            // origin-offset halving in SortLabelingResult.
            this.sensorType = sensorType;

            // ビーム径計測OptionのExposureTime変更でのCalibration調整時計測対象外の登録
            angleOption.BeamProfilerConfig.PropertyChanged += (sender, e) =>
            {
                // The property name is matched as a literal string, so it must stay in step with
                // the config property's name.
                if (e.PropertyName == "ExposureTime")
                {
                    // Only a HarpStub profiler is reset. After an exposure-time change its
                    // IsCalibrated reads false until something sets it again, while other profiler
                    // types are left as they are.
                    if (beamProfiler is HarpStub harpStub)
                    {
                        harpStub.IsCalibrated = false;
                    }
                }
            };
        }

        #endregion Constructor

        #region private property

        /// <summary>
        /// Stub時参照パス取得用。
        /// </summary>
        protected override internal string StubImageFilePath
        {
            // Joins the application base directory, a TestImages folder and a composite-format
            // file pattern. The {0:000} placeholder pads an index to three digits, so formatting
            // it with 7 gives Angle_Image_007.bmp.
            get { return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestImages", "Angle_Image_{0:000}.bmp"); }
        }

        #endregion private property

        #region public property

        /// <summary>
        /// Calibration調整の可否。
        /// </summary>
        public override bool IsCalibrated
        {
            // Delegates to the current profiler, so it reflects the HarpStub reset made by the
            // ExposureTime handler.
            get { return beamProfiler.IsCalibrated; }
        }

        #endregion public property

        #region public methid

        /// <summary>
        /// 角度計測の初期化処理。
        /// </summary>
        /// <param name="stubEnabled">Stub使用可否。</param>
        /// <returns>初期化に成功したか。</returns>
        public override bool Initialize(bool stubEnabled = false)
        {
            var success = base.Initialize(stubEnabled);

            // LD駆動モード
            if (success && ldDriver != null)
            {
                // Attaches only when base initialization succeeded and an LD driver exists. The
                // base result is returned either way.
                option.LdDriverConfig.Attach(ldDriver);
            }

            return success;
        }

        /// <summary>
        /// 最新の計測結果をクリアする。
        /// </summary>
        internal void ClearAngle()
        {
            // Does nothing when SharedData is null. The other three shared-data forwarders below
            // behave the same way.
            SharedData?.ClearAngle();
        }

        /// <summary>
        /// 最新の校正後計測結果をクリアする。
        /// </summary>
        internal void ClearCorrectedAngle()
        {
            SharedData?.ClearCorrectedAngle();
        }

        /// <summary>
        /// 共有データを更新する。
        /// </summary>
        internal void UpdateAngle(PointD[] angles)
        {
            SharedData?.UpdateAngle(angles);
        }

        /// <summary>
        /// 共有データを更新する。
        /// </summary>
        internal void UpdateCorrectedAngle(PointD[] correctedAngles)
        {
            SharedData?.UpdateCorrectedAngle(correctedAngles);
        }

        /// <summary>
        /// 計測結果を取得する。
        /// </summary>
        /// <param name="index">取得結果のインデックス。</param>
        /// <param name="displacement">ワーキングディスタンス計測値[mm]。</param>
        /// <returns>取得可否。</returns>
        internal bool TryGetDisplacement(int index, out double displacement)
        {
            // Starts at 0, so a null SharedData leaves displacement at 0. Otherwise the
            // shared-data lookup overwrites it, and a false return keeps whatever that lookup
            // wrote.
            displacement = 0;

            // A shared value is accepted only if the lookup succeeds, the value is not infinite
            // and its magnitude reaches the threshold. Zero fails the magnitude test, and so does
            // NaN because any comparison with NaN is false, so both fall through to the
            // substitution check.
            if (SharedData?.TryGetDisplacement(index, out displacement) == true && !double.IsInfinity(displacement) && Math.Abs(displacement) >= 2.2250738585072014E-308)
            {
                return true;
            }

            // LAC3D センサタイプ
            if (sensorType == SensorType.LAC3D)
            {
                // Only LAC3D sensors fall back to the configured substitution working distance,
                // and only when SubstitutionEnabled is set. Every other case returns false.
                var option = base.option as AngleOption;
                if (option.SubstitutionEnabled)
                {
                    displacement = option.SubstitutionWorkingDistance;
                    return true;
                }
            }

            return false;
        }

        #endregion public methid

        #region protected method

        /// <summary>
        /// ビームプロファイラから計測結果の取得を行う。
        /// </summary>
        protected override void BeamProfiler_NewResult(object sender, int bufferIndex)
        {
            // Optionを取得する。
            var option = base.option;
            // Returns before the try block, so RemoveLabelingRoi is not called on this path.
            if (!(option is AngleOption angleOption))
            {
                return;
            }

            try
            {
                // 計測に必要なデータを取得する。
                ImageComponent rawData = beamProfiler[bufferIndex].Image.RawData;
                // A buffer with no spots or no image raises no result event, but the finally block
                // still removes the labeling ROI.
                if (beamProfiler[bufferIndex].Spots.Count == 0 || rawData == null)
                {
                    return;
                }

                // Spot 0 is taken here so that it can be passed by reference to
                // CorrectMaxLuminance together with the working image.
                var spot = beamProfiler[bufferIndex].Spots[0];

                // ノイズ除去を行う。
                if (angleOption.DenoisingEnabled)
                {
                    // Denoising computes the labeling result and replaces the working image with
                    // LabelingRawImage. The profiler's original image is still sent separately in
                    // the event.
                    CalculateDenoisingCentroid(bufferIndex);
                    rawData = LabelingRawImage;
                }

                // MaskedRoiImage is read before CorrectMaxLuminance, which can replace rawData and
                // spot through its ref parameters.
                var maskedRoiImage = MaskedRoiImage;

                CorrectMaxLuminance(beamProfiler, ref rawData, ref spot);

                // Caps the number of spots processed. With 5 detected spots and
                // MultiSpotMaxCalculateCount 3, only spots 0 to 2 are computed, and both result
                // arrays get length 3.
                var spotCount = beamProfiler[bufferIndex].Spots.Count;
                if (angleOption.MultiSpotMaxCalculateCount < beamProfiler[bufferIndex].Spots.Count)
                {
                    spotCount = angleOption.MultiSpotMaxCalculateCount;
                }

                var measurementResult = new AngleMeasurementResult(spotCount);
                var labelingData = new ImageComponent<double>[spotCount];
                // IsSpotDetected is copied from the measurement state at this moment.
                measurementResult.IsSpotDetected = IsSpotDetected;

                // YAWの計算を行う。
                Parallel.For(0, spotCount, spotIndex =>
                {
                    // Each iteration writes only its own index of CalculationResults and
                    // labelingData, so the parallel loop needs no locking. labelingResults is read
                    // at the same index and must hold at least spotCount entries.
                    PointD diameterXY;
                    double diameter, resolution;

                    // The D4Sigma case combines the X and Y widths, and separately the two
                    // calibrations, with CalculateRms. The 1/e² case uses the profiler's combined
                    // D1e2 and CalibrationX alone. Any other DiameterType throws, Parallel.For
                    // wraps the exception in an AggregateException, and the finally block still
                    // runs.
                    switch (angleOption.DiameterType)
                    {
                        case DiameterType.D4Sigma:
                            diameterXY = new PointD(beamProfiler[bufferIndex].Spots[spotIndex].D4Sigma);
                            diameter = MtoApplicationUtilities.CalculateRms(new Vector<double>(new double[]
                            {
                                beamProfiler[bufferIndex].Spots[spotIndex].D4Sigma.X,
                                beamProfiler[bufferIndex].Spots[spotIndex].D4Sigma.Y,
                            }));
                            resolution = MtoApplicationUtilities.CalculateRms(new Vector<double>(new double[]
                            {
                                angleOption.CalibrationX,
                                angleOption.CalibrationY,
                            }));
                            break;

                        case DiameterType.ReciprocalNapierSquared:
                            diameterXY = new PointD(beamProfiler[bufferIndex].Spots[spotIndex].D1e2XY);
                            diameter = beamProfiler[bufferIndex].Spots[spotIndex].D1e2;
                            resolution = angleOption.CalibrationX;
                            break;

                        default:
                            throw new NotImplementedException();
                    }

                    // D86 is scaled by the mean of the two calibrations. With D86 = 80 and
                    // calibrations 0.004 and 0.006, this gives 80 × 0.005 = 0.4.
                    var d86Mm = beamProfiler[bufferIndex].Spots[spotIndex].D86 * ((angleOption.CalibrationX + angleOption.CalibrationY) / 2);
                    // Half of the calibrated size is used. For example, a diameter of 100 with a
                    // resolution of 0.005 gives 0.25.
                    var beamDiameterMm = diameter * resolution / 2;
                    var diameterXmm = diameterXY.X * angleOption.CalibrationX / 2;
                    var diameterYmm = diameterXY.Y * angleOption.CalibrationY / 2;
                    var radiusMm = d86Mm / 2;
                    // Angleの計算を行う。
                    var totalAngle = beamDiameterMm / deviceInformation.FocalLength;
                    var totalAngleX = diameterXmm / deviceInformation.FocalLength;
                    var totalAngleY = diameterYmm / deviceInformation.FocalLength;
                    var totalAngleD86 = radiusMm / deviceInformation.FocalLength;

                    // Ellipticity is Y over X in the profiler's units. X = 0 gives infinity, or
                    // NaN when Y is also 0, and IsContainsNaN then reports the NaN case.
                    var ellipticity = diameterXY.Y / diameterXY.X;
                    // Orientation stays NaN when the config's Orientation flag is off. The same
                    // flag is stored as OrientationEnabled, so IsContainsNaN skips the NaN.
                    var orientation = double.NaN;
                    if (angleOption.BeamProfilerConfig.Orientation)
                    {
                        orientation = beamProfiler[bufferIndex].Spots[spotIndex].Orientation;
                    }

                    SpotContainer spotContainer = beamProfiler[bufferIndex].Spots[spotIndex];
                    // The raw diameters and D86 are stored next to the derived divergence values.
                    // The labeling rectangle comes from labelingResults at the same spot index.
                    measurementResult.CalculationResults[spotIndex] = new CalculationResult(
                        spotContainer.Centroid,
                        diameter,
                        diameterXY,
                        beamProfiler[bufferIndex].Spots[spotIndex].D86,
                        totalAngle,
                        totalAngleX,
                        totalAngleY,
                        totalAngleD86,
                        ellipticity,
                        angleOption.BeamProfilerConfig.Orientation,
                        orientation,
                        spotContainer.TotalCount,
                        spotContainer.Peak,
                        beamProfiler[bufferIndex].Spots[spotIndex].AutoAperture,
                        labelingResults[spotIndex].Circumscribed);

                    // Keeps each spot's ROI image for the labeling data carried by the event.
                    labelingData[spotIndex] = beamProfiler[bufferIndex].Spots[spotIndex].RoiImage;
                });

                // The cast requires the base moving average to yield an AngleMeasurementResult.
                // getAveragingResult below returns either its input or a new instance of that
                // type.
                var result = (AngleMeasurementResult)calculateMovingAverage(measurementResult);

                // The event carries both the profiler's original image and the working image,
                // which may be the denoised or luminance-corrected version.
                OnNewResult(
                    this,
                    new NewResultEventArgs(
                        result,
                        beamProfiler[bufferIndex].Image.RawData,
                        rawData,
                        maskedRoiImage,
                        labelingResults,
                        labelingData));
            }
            finally
            {
                // Runs on every exit from the try block, including the empty-spot return and
                // exceptions from the parallel loop.
                RemoveLabelingRoi();
            }
        }

        /// <summary>
        /// ビームプロファイラからフレームの取得を行う。
        /// </summary>
        protected override void BeamProfiler_NewFrame(object sender, int bufferIndex)
        {
            // Frames without image data are skipped entirely: no LD adjustment and no frame event.
            var rawData = beamProfiler[bufferIndex].Image.RawData;
            if (rawData == null)
            {
                return;
            }

            // LD adjustment sees each frame before the listeners do. It is skipped when no
            // adjustment object exists.
            ldAdjustment?.ExecuteLdAdjustment(
                rawData,
                beamProfiler[bufferIndex].Image.FrameNumber,
                FrameRate);

            OnNewFrame(this, new NewFrameEventArgs(new AngleMeasurementFrame(rawData)));
        }

        /// <summary>
        /// ラベリング情報を指定された基準でソートする。
        /// </summary>
        private protected override LabelingContainer.Stats[] SortLabelingResult(LabelingContainer labelingContainer)
        {
            // Optionを取得する。
            var option = base.option as AngleOption;
            // Returns null, not an empty array, when the option is not an AngleOption.
            if (option is null)
            {
                return null;
            }

            // 背景を除外した配列とする。
            var stats = labelingContainer.Components.Skip(1).ToArray();

            // 画像の中心と原点オフセット
            var imageCenter = new PointD(
                labelingContainer.SourceImage.Width / 2.0,
                labelingContainer.SourceImage.Height / 2.0);
            // The image center keeps half-pixel precision, so a 640 × 480 image gives (320, 240).
            // The origin offset is subtracted later in view coordinates.
            var originOffset = new PointD(
                option.OriginOffsetX,
                option.OriginOffsetY);

            // ミクロ域用
            if (sensorType == SensorType.Micro && option.AngleType == AngleType.Beam)
            {
                // For Micro sensors measuring AngleType.Beam the offset is halved, so (40, 20)
                // becomes (20, 10).
                originOffset.XY(originOffset.X / 2, originOffset.Y / 2);
            }

            // 指定された基準でソートする。
            Array.Sort<LabelingContainer.Stats>(
                stats,
                (stats1, stats2) =>
                {
                    // Null entries sort after all non-null ones, and two nulls compare as equal.
                    if (stats1 == null && stats2 == null)
                    {
                        return 0;
                    }
                    if (stats1 == null)
                    {
                        return 1;
                    }
                    if (stats2 == null)
                    {
                        return -1;
                    }

                    // 距離ソート
                    if (this.option.MultiSpotOrderType == OrderType.Distance)
                    {
                        // Both centroids are converted to view coordinates around the image center
                        // using the calibration value, then shifted by the origin offset, and the
                        // pair is ordered by ascending Distance.
                        var centroidView1 = MtoApplicationUtilities.ConvertToViewCoordinate(stats1.Centroid, imageCenter, option.CalibrationValue);
                        var centroidView2 = MtoApplicationUtilities.ConvertToViewCoordinate(stats2.Centroid, imageCenter, option.CalibrationValue);

                        centroidView1.XY(
                            centroidView1.X - originOffset.X,
                            centroidView1.Y - originOffset.Y);

                        centroidView2.XY(
                            centroidView2.X - originOffset.X,
                            centroidView2.Y - originOffset.Y);

                        return centroidView1.Distance.CompareTo(centroidView2.Distance);
                    }
                    // InAreaソート
                    else
                    {
                        // Negating the comparison sorts by descending Area, so the largest
                        // component comes first. Array.Sort is not stable, so components with
                        // equal keys may end up in any order.
                        return stats1.Area.CompareTo(stats2.Area) * -1;
                    }
                });

            // The returned array omits the first component and has been sorted in place.
            return stats;

        }

        #endregion protected method

        #region private method

        /// <summary>
        /// クリアなどや処理を追加する。
        /// </summary>
        private protected override void AddEventClearAveragingBuffer()
        {
            // Keeps the base handlers and adds one that empties the averaging buffer when
            // AngleType or WorkingDistance changes.
            base.AddEventClearAveragingBuffer();

            option.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(AngleOption.AngleType) ||
                    e.PropertyName == nameof(AngleOption.WorkingDistance))
                {
                    clearAveragingBuffer();
                }
            };
        }

        /// <summary>
        /// 移動平均の結果を返す。
        /// </summary>
        /// <param name="measurementResult">計測結果。</param>
        private protected override IBaseResult getAveragingResult(IBaseResult measurementResult)
        {
            // 移動平均用のバッファが空の場合は計測結果をそのまま返す。
            if (averagingBuffer.Count == 0)
            {
                return measurementResult;
            }

            // The averaged result is as long as the longest buffered result, so when the spot
            // count varies, every index seen in the buffer still gets a slot.
            var resultLength = averagingBuffer.Select(buffer => buffer.CalculationResults.Length).Max();

            var averagingResults = new AngleMeasurementResult(resultLength) { IsSpotDetected = IsSpotDetected };
            for (var i = 0; i < resultLength; i++)
            {
                // Each slot starts from the default values. Orientation is set to 0 instead of NaN
                // so the sum can start from it, and OrientationEnabled comes from the current
                // config rather than from the buffered results.
                var initial = new CalculationResult();
                averagingResults.CalculationResults[i] = new CalculationResult(
                    initial.BeamCentroid,
                    initial.Diameter,
                    initial.DiameterXY,
                    initial.D86,
                    initial.DivergenceDiameter,
                    initial.DivergenceDiameterX,
                    initial.DivergenceDiameterY,
                    initial.DivergenceD86,
                    initial.Ellipticity,
                    option.BeamProfilerConfig.Orientation,
                    0,
                    initial.TotalCount,
                    initial.Peak,
                    initial.AutoApertureArea,
                    initial.LabelingArea);
                // Counts only the buffered results that have index i. With lengths 2, 2 and 1,
                // index 0 is averaged over 3 results and index 1 over 2.
                var bufferCount = 0;

                // Each buffer entry is cast to AngleMeasurementResult, so an entry of any other
                // type throws InvalidCastException.
                foreach (AngleMeasurementResult bufferResult in averagingBuffer)
                {
                    if (i < bufferResult.CalculationResults.Length)
                    {
                        averagingResults.CalculationResults[i].BeamCentroid.X += bufferResult.CalculationResults[i].BeamCentroid.X;
                        averagingResults.CalculationResults[i].BeamCentroid.Y += bufferResult.CalculationResults[i].BeamCentroid.Y;
                        averagingResults.CalculationResults[i].Diameter += bufferResult.CalculationResults[i].Diameter;
                        averagingResults.CalculationResults[i].DiameterXY.X += bufferResult.CalculationResults[i].DiameterXY.X;
                        averagingResults.CalculationResults[i].DiameterXY.Y += bufferResult.CalculationResults[i].DiameterXY.Y;
                        averagingResults.CalculationResults[i].D86 += bufferResult.CalculationResults[i].D86;
                        averagingResults.CalculationResults[i].DivergenceDiameter += bufferResult.CalculationResults[i].DivergenceDiameter;
                        averagingResults.CalculationResults[i].DivergenceDiameterX += bufferResult.CalculationResults[i].DivergenceDiameterX;
                        averagingResults.CalculationResults[i].DivergenceDiameterY += bufferResult.CalculationResults[i].DivergenceDiameterY;
                        averagingResults.CalculationResults[i].DivergenceD86 += bufferResult.CalculationResults[i].DivergenceD86;
                        averagingResults.CalculationResults[i].Ellipticity += bufferResult.CalculationResults[i].Ellipticity;
                        // A buffered result built with orientation off has NaN here, so both the
                        // sum and the average stay NaN.
                        averagingResults.CalculationResults[i].Orientation += bufferResult.CalculationResults[i].Orientation;
                        averagingResults.CalculationResults[i].TotalCount += bufferResult.CalculationResults[i].TotalCount;
                        averagingResults.CalculationResults[i].Peak += bufferResult.CalculationResults[i].Peak;
                        // The rectangles are not averaged. The value from the last contributing
                        // result, in buffer order, is kept.
                        averagingResults.CalculationResults[i].AutoApertureArea = bufferResult.CalculationResults[i].AutoApertureArea;
                        averagingResults.CalculationResults[i].LabelingArea = bufferResult.CalculationResults[i].LabelingArea;

                        bufferCount++;
                    }
                }

                // This check always passes here, because the longest buffered result covers every
                // index below resultLength.
                if (bufferCount > 0)
                {
                    averagingResults.CalculationResults[i].BeamCentroid.XY(
                        averagingResults.CalculationResults[i].BeamCentroid.X / bufferCount,
                        averagingResults.CalculationResults[i].BeamCentroid.Y / bufferCount);
                    averagingResults.CalculationResults[i].Diameter /= bufferCount;
                    averagingResults.CalculationResults[i].DiameterXY.XY(
                        averagingResults.CalculationResults[i].DiameterXY.X / bufferCount,
                        averagingResults.CalculationResults[i].DiameterXY.Y / bufferCount);
                    averagingResults.CalculationResults[i].D86 /= bufferCount;
                    averagingResults.CalculationResults[i].DivergenceDiameter /= bufferCount;
                    averagingResults.CalculationResults[i].DivergenceDiameterX /= bufferCount;
                    averagingResults.CalculationResults[i].DivergenceDiameterY /= bufferCount;
                    averagingResults.CalculationResults[i].DivergenceD86 /= bufferCount;
                    averagingResults.CalculationResults[i].Ellipticity /= bufferCount;
                    averagingResults.CalculationResults[i].Orientation /= bufferCount;
                    averagingResults.CalculationResults[i].TotalCount /= bufferCount;
                    averagingResults.CalculationResults[i].Peak /= bufferCount;
                    // Records how many buffered results went into this slot.
                    averagingResults.CalculationResults[i].AveragingBufferCount = bufferCount;
                }
            }

            return averagingResults;
        }

        #endregion private method
    }
}
