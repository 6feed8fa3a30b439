/*
 * Converts the beam profiler's buffered results into per-spot profile measurements and forwards
 * camera frames. When a result arrives, the code reads the spots at the given buffer index. It may
 * swap in the labeling image when denoising is enabled and corrects the luminance. It then builds
 * one CalculationResult per spot in parallel, up to MultiSpotMaxCalculateCount, passes the set
 * through the moving average and raises OnNewResult. The labeling ROI is removed on every exit.
 * New frames go through LD adjustment before OnNewFrame, and getAveragingResult averages the
 * buffered results index by index.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using ProCo5.ProCo.Common;
using Valnemex.API.Beams;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.MtoEventArgs;
using Valnemex.MtoApplication.Options;
using Valnemex.Platform.Mathematics;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.MTO.Profile;

/// <summary>
/// ビームプロファイラのスポット検出を行います。
/// </summary>
public class ProfileMeasurement : MeasurementBase
{
    /// <summary>
    /// ビームプロファイラ測定を初期化します。
    /// </summary>
    /// <param name="profileOption">プロファイル測定オプション</param>
    /// <param name="deviceInformation">デバイス情報</param>
    /// <param name="typeName">タイプ名</param>
    /// <param name="optionCode">オプションコード</param>
    /// <exception cref="ArgumentException">profileOption型エラー</exception>
    public ProfileMeasurement(MeasurementOptionBase profileOption, Authentication.DeviceInformations.DeviceInformation deviceInformation, string typeName, ProductSpecifications.OptionCode optionCode)
        : base(profileOption, deviceInformation, typeName, optionCode)
    {
        // The base constructor has already run with the option when this check rejects a
        // non-ProfileOption; the exception carries only the parameter name.
        if (profileOption is not ProfileOption)
        { throw new ArgumentException(string.Empty, nameof(profileOption)); }

        // The handler reads beamProfiler each time it fires, not at subscription, so it acts on
        // whichever device is current.
        profileOption.BeamProfilerConfig.PropertyChanged += (sender, e) =>
        {
            if (e.PropertyName == nameof(BeamProfilerConfig.ExposureTime))
            {
                // Changing the exposure time marks a HarpStub device as uncalibrated, so
                // IsCalibrated reports false until that flag is set again.
                if (beamProfiler is HarpStub stub)
                {
                    stub.IsCalibrated = false;
                }
            }
        };
    }

    /// <summary>
    /// スタブ画像ファイルのパスを設定または取得します。
    /// </summary>
    protected internal override string StubImageFilePath
    {
        // The file name is a format template, so the path is rebuilt on each get: filling {0:000}
        // with 7 gives Profile_Image_007.bmp.
        get => System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestImages", "Profile_Image_{0:000}.bmp");
    }

    /// <summary>
    /// イニシャライズの成否
    /// true : 成功
    /// false : 失敗
    /// </summary>
    public override bool IsCalibrated
    {
        // Calibration state is read from the device on each call and not cached here.
        get => beamProfiler.IsCalibrated;
    }

    /// <summary>
    /// ビームプロファイラの新結果イベントハンドラです。
    /// </summary>
    /// <param name="sender">イベント送信元オブジェクト</param>
    /// <param name="bufferIndex">結果のバッファインデックス</param>
    protected override void BeamProfiler_NewResult(object sender, int bufferIndex)
    {
        // A result that arrives while a non-profile option is set is dropped without an event.
        if (option is not ProfileOption profileOption)
        {
            return;
        }

        // The finally block makes RemoveLabelingRoi run on every path, including the early return
        // below and any exception from the per-spot loop.
        try
        {
            ImageComponent rawImage = beamProfiler[bufferIndex].Image.RawData;

            // With no spots or no raw image, no result event is raised for this buffer.
            if (beamProfiler[bufferIndex].Spots.Count == 0
                || rawImage is null)
            {
                return;
            }

            // The mask is read before denoising can replace rawImage.
            ImageComponent mask = MaskedRoiImage;
            // Only the first spot is passed to the luminance correction below.
            BeamSpotContainer beamSpot = beamProfiler[bufferIndex].Spots[0];

            if (profileOption.DenoisingEnabled)
            {
                // After this call, rawImage becomes LabelingRawImage, so the correction and the
                // event's processed image use the labeled image rather than the camera data.
                CalculateDenoisingCentroid(bufferIndex);

                rawImage = LabelingRawImage;
            }

            // Max Luminocity の補正
            CorrectMaxLuminance(beamProfiler, ref rawImage, ref beamSpot);

            // The result count is the smaller of the spot count and MultiSpotMaxCalculateCount: 5
            // spots with a limit of 3 give 3 results, and the extra spots are dropped.
            int resultLength = beamProfiler[bufferIndex].Spots.Count;
            if (profileOption.MultiSpotMaxCalculateCount < beamProfiler[bufferIndex].Spots.Count)
            {
                resultLength = profileOption.MultiSpotMaxCalculateCount;
            }

            // The result array and labelingData share one length, and each parallel iteration
            // writes only its own index, so no locking is needed.
            ProfileMeasurementResult profileMeasurementResult = new ProfileMeasurementResult(resultLength);
            ImageComponent<double>[] labelingData = new ImageComponent<double>[resultLength];
            profileMeasurementResult.IsSpotDetected = IsSpotDetected;

            // An exception in any iteration, such as NotImplementedException for an unhandled
            // DiameterType, surfaces from Parallel.For as an AggregateException, and the finally
            // block still runs.
            Parallel.For(0, resultLength, spotIndex =>
            {
                PointD diameterXY;
                double diameter;

                switch (profileOption.DiameterType)
                {
                    // With D4Sigma, the single diameter comes from
                    // MtoApplicationUtilities.CalculateRms over the X and Y values; the 1/e² case
                    // instead takes the device's own D1e2.
                    case DiameterType.D4Sigma:
                        diameterXY = new PointD(beamProfiler[bufferIndex].Spots[spotIndex].D4Sigma);
                        diameter = MtoApplicationUtilities.CalculateRms(new Array1D<double>(new double[] { beamProfiler[bufferIndex].Spots[spotIndex].D4Sigma.X, beamProfiler[bufferIndex].Spots[spotIndex].D4Sigma.Y }));
                        break;

                    case DiameterType.ReciprocalNapierSquared:
                        diameterXY = new PointD(beamProfiler[bufferIndex].Spots[spotIndex].D1e2XY);
                        diameter = beamProfiler[bufferIndex].Spots[spotIndex].D1e2;
                        break;

                    default:
                        throw new NotImplementedException();
                }

                // Example: a DiameterXY of (2.0, 1.5) gives an ellipticity of 0.75; an X of 0
                // gives infinity, or NaN when Y is also 0.
                double ellipticity = diameterXY.Y / diameterXY.X;

                // When orientation is disabled it stays NaN; CalculationResult.IsContainsNaN
                // ignores it in that case.
                double orientation = double.NaN;
                if (profileOption.BeamProfilerConfig.Orientation)
                {
                    orientation = beamProfiler[bufferIndex].Spots[spotIndex].Orientation;
                }

                PointD linePosition = new PointD(double.NaN, double.NaN);
                if (profileOption.BeamProfilerConfig.ImageProcessingMode)
                {
                    // Negative line position coordinates count as missing: an X of -1 becomes NaN
                    // while a Y of 2 is kept.
                    double lpx = beamProfiler[bufferIndex].Spots[spotIndex].LinePosition.X >= 0 ? beamProfiler[bufferIndex].Spots[spotIndex].LinePosition.X : double.NaN;
                    double lpy = beamProfiler[bufferIndex].Spots[spotIndex].LinePosition.Y >= 0 ? beamProfiler[bufferIndex].Spots[spotIndex].LinePosition.Y : double.NaN;

                    linePosition.XY(lpx, lpy);
                }

                // labelingResults must hold at least resultLength entries, or this indexing
                // throws; its Circumscribed rectangle becomes the result's LabelingArea.
                profileMeasurementResult.CalculationResults[spotIndex] = new(
                    beamProfiler[bufferIndex].Spots[spotIndex].Centroid,
                    diameter,
                    diameterXY,
                    beamProfiler[bufferIndex].Spots[spotIndex].D86,
                    ellipticity,
                    profileOption.BeamProfilerConfig.Orientation,
                    orientation,
                    profileOption.BeamProfilerConfig.ImageProcessingMode,
                    linePosition,
                    beamProfiler[bufferIndex].Spots[spotIndex].TotalCount,
                    beamProfiler[bufferIndex].Spots[spotIndex].Peak,
                    beamProfiler[bufferIndex].Spots[spotIndex].AutoAperture,
                    this.labelingResults[spotIndex].Circumscribed);

                labelingData[spotIndex] = beamProfiler[bufferIndex].Spots[spotIndex].RoiImage;
            });

            // 移動平均演算
            ProfileMeasurementResult calculatedValue = (ProfileMeasurementResult)this.calculateMovingAverage(profileMeasurementResult);

            // The event carries the averaged result, the camera image as read from the buffer, the
            // possibly denoised and corrected rawImage, the mask, the labeling results and each
            // spot's ROI image.
            OnNewResult(this, new NewResultEventArgs(calculatedValue, beamProfiler[bufferIndex].Image.RawData, rawImage, mask, labelingResults, labelingData));
        }
        finally
        {
            RemoveLabelingRoi();
        }
    }

    /// <summary>
    /// ビームプロファイラの新フレームイベントハンドラです。
    /// </summary>
    /// <param name="sender">イベント送信元オブジェクト</param>
    /// <param name="bufferIndex">フレームのバッファインデックス</param>
    protected override void BeamProfiler_NewFrame(object sender, int bufferIndex)
    {
        // Frames without image data raise no frame event.
        ImageComponent newFrameimg = beamProfiler[bufferIndex].Image.RawData;

        if (newFrameimg is null)
        {
            return;
        }

        // LD Adjust
        ldAdjustment.ExecuteLdAdjustment(newFrameimg, beamProfiler[bufferIndex].Image.FrameNumber, FrameRate);


        // The frame event is raised only after LD adjustment has seen the frame.
        OnNewFrame(this, new NewFrameEventArgs(new ProfileMeasurementFrame(newFrameimg)));
    }

    /// <summary>
    /// 平均値の計算
    /// </summary>
    /// <param name="measurementResult">測定結果</param>
    /// <returns>平均化された計算結果</returns>
    private protected override IBaseResult getAveragingResult(IBaseResult measurementResult)
    {
        // With an empty buffer the input is returned as it is, so AveragingBufferCount is not set.
        if (averagingBuffer.Count == 0)
        { return measurementResult; }

        // The length is that of the longest buffered result, so the spot count may vary between
        // frames: buffers of 3, 2 and 3 spots give length 3, and index 2 is averaged over two
        // results.
        int resultLength = (this.averagingBuffer.Select(buffer => buffer.CalculationResults.Length)).Max();

        ProfileMeasurementResult averagingResult = new ProfileMeasurementResult(resultLength)
        {
            IsSpotDetected = IsSpotDetected,
        };

        for (int index = 0; index < resultLength; index++)
        {
            // Orientation and LinePosition start at NaN in the default constructor, so they are
            // set to zero before the sums begin, with the options' enabled flags.
            var initial = new CalculationResult();
            averagingResult.CalculationResults[index] = new(initial.BeamCentroid, initial.Diameter, initial.DiameterXY, initial.D86, initial.Ellipticity,
                option.BeamProfilerConfig.Orientation, 0, option.BeamProfilerConfig.ImageProcessingMode, new PointD(0, 0),
                initial.TotalCount, initial.Peak, initial.AutoApertureArea, initial.LabelingArea);

            // The counter tracks how many buffered results have this index; it becomes the
            // divisor.
            int eachElement = 0;

            foreach (ProfileMeasurementResult calculationResult in averagingBuffer)
            {
                // Results with fewer spots contribute nothing at this index.
                if (index >= calculationResult.CalculationResults.Length)
                {
                    continue;
                }

                // These are plain sums, so one NaN in any buffered value makes that average NaN;
                // for example, a disabled orientation stored as NaN leaves the averaged
                // orientation NaN.
                averagingResult.CalculationResults[index].BeamCentroid.X += calculationResult.CalculationResults[index].BeamCentroid.X;
                averagingResult.CalculationResults[index].BeamCentroid.Y += calculationResult.CalculationResults[index].BeamCentroid.Y;
                averagingResult.CalculationResults[index].Diameter += calculationResult.CalculationResults[index].Diameter;
                averagingResult.CalculationResults[index].DiameterXY.X += calculationResult.CalculationResults[index].DiameterXY.X;
                averagingResult.CalculationResults[index].DiameterXY.Y += calculationResult.CalculationResults[index].DiameterXY.Y;
                averagingResult.CalculationResults[index].D86 += calculationResult.CalculationResults[index].D86;
                averagingResult.CalculationResults[index].Ellipticity += calculationResult.CalculationResults[index].Ellipticity;

                averagingResult.CalculationResults[index].Orientation += calculationResult.CalculationResults[index].Orientation;

                averagingResult.CalculationResults[index].LinePosition.X += calculationResult.CalculationResults[index].LinePosition.X;
                averagingResult.CalculationResults[index].LinePosition.Y += calculationResult.CalculationResults[index].LinePosition.Y;

                averagingResult.CalculationResults[index].TotalCount += calculationResult.CalculationResults[index].TotalCount;
                averagingResult.CalculationResults[index].Peak += calculationResult.CalculationResults[index].Peak;
                // AutoApertureArea is overwritten rather than summed, so the last buffered result
                // with this index supplies it; LabelingArea keeps the default from initial.
                averagingResult.CalculationResults[index].AutoApertureArea = calculationResult.CalculationResults[index].AutoApertureArea;

                eachElement++;
            }

            // Example: diameters 1.0, 1.2 and 1.4 sum to 3.6, and dividing by 3 gives 1.2.
            if (eachElement > 0)
            {
                averagingResult.CalculationResults[index].BeamCentroid.XY(averagingResult.CalculationResults[index].BeamCentroid.X / eachElement, averagingResult.CalculationResults[index].BeamCentroid.Y / eachElement);
                averagingResult.CalculationResults[index].Diameter /= eachElement;
                averagingResult.CalculationResults[index].DiameterXY.XY(averagingResult.CalculationResults[index].DiameterXY.X / eachElement, averagingResult.CalculationResults[index].DiameterXY.Y / eachElement);
                averagingResult.CalculationResults[index].D86 /= eachElement;
                averagingResult.CalculationResults[index].Ellipticity /= eachElement;
                averagingResult.CalculationResults[index].Orientation /= eachElement;
                averagingResult.CalculationResults[index].LinePosition.XY(averagingResult.CalculationResults[index].LinePosition.X / eachElement, averagingResult.CalculationResults[index].LinePosition.Y / eachElement);
                averagingResult.CalculationResults[index].TotalCount /= eachElement;
                averagingResult.CalculationResults[index].Peak /= eachElement;
                // The recorded count can be smaller than the buffer size when some results had
                // fewer spots.
                averagingResult.CalculationResults[index].AveragingBufferCount = eachElement;
            }
        }

        return averagingResult;
    }

    /// <summary>
    /// プロファイル測定結果
    /// </summary>
    public class ProfileMeasurementResult : IBaseResult
    {
        private readonly CalculationResult[] calculationResults = Array.Empty<CalculationResult>();

        /// <summary>
        /// プロファイル測定結果初期化
        /// </summary>
        /// <param name="resultLength">測定結果配列長</param>
        public ProfileMeasurementResult(int resultLength = 1)
            : base()
        {
            // The elements stay null until they are filled; the base property receives the same
            // array, so the base view and the typed view share it.
            this.calculationResults = new CalculationResult[resultLength];
            base.CalculationResults = calculationResults;
        }

        /// <summary>
        /// 計算結果
        /// </summary>
        public new CalculationResult[] CalculationResults
        {
            get => calculationResults;
        }

        /// <summary>
        /// 測定結果にNaNを含んでいるか
        /// true  : 含んでいる
        /// false : 含んでいない
        /// </summary>
        public override bool IsContainsNaN
        {
            get
            {
                // A missing or empty result set counts as having no NaN.
                if (CalculationResults == null
                    || CalculationResults.Length == 0)
                { return false; }

                return CalculationResults.Any(result => result.IsContainsNaN == true);
            }
        }
    }

    /// <summary>
    /// プロファイル測定の計算結果のデータクラス
    /// </summary>
    public class CalculationResult : CalculationResultBase
    {
        /// <summary>
        /// 計算結果の初期化
        /// </summary>
        public CalculationResult()
            : base()
        {
            // By default, orientation and line position are disabled and hold NaN, which
            // IsContainsNaN ignores while the flags are false.
            Ellipticity = 0;
            OrientationEnabled = false;
            Orientation = double.NaN;
            LinePositionEnabled = false;
            LinePosition = new PointD(double.NaN, double.NaN);
        }

        /// <summary>
        /// 計算結果の初期化
        /// </summary>
        /// <param name="beamCentroid">ビーム重心</param>
        /// <param name="diameter">ビーム径</param>
        /// <param name="diameterXY">XY方向ビーム径</param>
        /// <param name="d86">ビーム径</param>
        /// <param name="ellipticity">ビーム楕円度</param>
        /// <param name="orientationEnabled">ビーム方位角計算有効/無効</param>
        /// <param name="orientation">ビーム方位角</param>
        /// <param name="linePositionEnabled">像高演算有効/無効</param>
        /// <param name="linePosition">像高</param>
        /// <param name="totalCount">光量</param>
        /// <param name="peak">ピーク値</param>
        /// <param name="autoApertureArea">オートアパーチャ領域</param>
        /// <param name="labelingArea">ラべリング領域</param>
        public CalculationResult(PointD beamCentroid, double diameter, PointD diameterXY, double d86, double ellipticity, bool orientationEnabled, double orientation, bool linePositionEnabled, PointD linePosition, double totalCount, double peak, Rectangle autoApertureArea, Rectangle labelingArea)
            : base()
        {
            BeamCentroid = beamCentroid;
            Diameter = diameter;
            DiameterXY = diameterXY;
            D86 = d86;
            Ellipticity = ellipticity;
            OrientationEnabled = orientationEnabled;
            Orientation = orientation;
            LinePositionEnabled = linePositionEnabled;
            LinePosition = linePosition;
            TotalCount = totalCount;
            Peak = peak;
            AutoApertureArea = autoApertureArea;
            LabelingArea = labelingArea;
        }

        /// <summary>
        /// 計算結果の初期化
        /// </summary>
        /// <param name="calculationResult">計算結果</param>
        public CalculationResult(CalculationResult calculationResult)
            : base(calculationResult)
        {
            // When the source is null only the base constructor runs, so these properties keep
            // their type defaults (0, false, null), not the NaN values set by the parameterless
            // constructor.
            if (calculationResult == null)
            {
                return;
            }

            this.Ellipticity = calculationResult.Ellipticity;
            this.OrientationEnabled = calculationResult.OrientationEnabled;
            this.Orientation = calculationResult.Orientation;
            this.LinePositionEnabled = calculationResult.LinePositionEnabled;
            // The copy gets a new PointD built from the source's line position, while the other
            // values here are plain doubles and bools.
            this.LinePosition = new PointD(calculationResult.LinePosition);
        }

        /// <summary>
        /// ビーム楕円度
        /// </summary>
        public double Ellipticity { get; set; }

        /// <summary>
        /// ビーム方位角計算有効/無効
        /// true  : 計算する
        /// false : 計算しない
        /// </summary>
        public bool OrientationEnabled { get; }

        /// <summary>
        /// ビーム方位角
        /// [degree]
        /// </summary>
        public double Orientation { get; set; }

        /// <summary>
        /// 像高演算有効/無効
        /// true  : 計算する
        /// false : 計算しない
        /// </summary>
        public bool LinePositionEnabled { get; }

        /// <summary>
        /// 像高
        /// [mm]
        /// </summary>
        public PointD LinePosition { get; set; }

        /// <summary>
        /// 測定結果にNaNを含んでいるか
        /// true  : 含んでいる
        /// false : 含んでいない
        /// </summary>
        public override bool IsContainsNaN
        {
            get
            {
                // The result counts as NaN-free only when every checked value is a number;
                // orientation counts only when it is enabled, and line position is flagged only
                // when both X and Y are NaN: with X NaN and Y 2, the check passes.
                if (!double.IsNaN(BeamCentroid.X)
                    && !double.IsNaN(BeamCentroid.Y)
                    && !double.IsNaN(Diameter)
                    && !double.IsNaN(DiameterXY.X)
                    && !double.IsNaN(DiameterXY.Y)
                    && !double.IsNaN(D86)
                    && !double.IsNaN(Ellipticity)
                    && (OrientationEnabled == false || !double.IsNaN(Orientation))
                    && (LinePositionEnabled == false || !double.IsNaN(LinePosition.X) || !double.IsNaN(LinePosition.Y))
                    && !double.IsNaN(TotalCount)
                    && !double.IsNaN(Peak))
                { return false; }

                return true;
            }
        }
    }

    /// <summary>
    /// プロファイル測定フレーム用のデータクラス
    /// </summary>
    public class ProfileMeasurementFrame : IMeasurementFrame
    {
        /// <summary>
        /// ProfileMeasurementFrameの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="rawData">画像データ</param>
        public ProfileMeasurementFrame(ImageComponent rawData)
            : base()
        {
            // The frame keeps the image reference it is given.
            RawData = rawData;
        }

        /// <summary>
        /// 画像データ
        /// </summary>
        public ImageComponent RawData { get; }
    }
}
