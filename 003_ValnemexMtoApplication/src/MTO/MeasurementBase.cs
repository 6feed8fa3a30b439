/*
 * Runs a beam profiler for one measurement. Initialize creates the profiler and LD driver, applies
 * the options and the calibrated image area, opens the device and hooks its events, and Terminate
 * undoes that. Before each calculation, BeamProfiler_PreNewResult denoises and masks the raw
 * frame, labels bright regions, sorts them and turns the accepted ones into the profiler's ROI
 * list, which the derived NewResult and NewFrame handlers then work with. Those handlers can use
 * CalculateDenoisingCentroid, CorrectMaxLuminance and calculateMovingAverage, and publish through
 * OnNewResult and OnNewFrame. Option changes are pushed to the profiler, and changes that affect
 * averaging empty the shared averaging queue under a lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using ProCo5.ProCo.Common;

using Valnemex.API.Beams;
using Valnemex.API.Beams.Valnemex;
using Valnemex.API.Library.ImageProcessing;
using Valnemex.API.Library.Optics;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.LDAdjustment;
using Valnemex.MtoApplication.MTO.MtoEventArgs;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.Options;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.MTO
{
    /// <summary>
    /// 計測基底クラス
    /// </summary>
    public abstract class MeasurementBase
    {
        /// <summary>
        /// ビームプロファイラー
        /// </summary>
        protected IBeamProfiler beamProfiler;

        /// <summary>
        /// LDドライバ
        /// </summary>
        protected Valnemex.API.Library.Device.ILdDriver ldDriver;

        /// <summary>
        /// LD調整
        /// </summary>
        protected LDAdjustment.LDAdjustment ldAdjustment;

        /// <summary>
        /// Value written to beamProfiler.BaselineInterval during Initialize.
        /// </summary>
        private const int baselineInterval = 100;

        /// <summary>
        /// Maps a vendor name to the one model name for which CorrectMaxLuminance rewrites
        /// near-maximum pixels; a device matches only when both its vendor and model agree with an
        /// entry.
        /// </summary>
        protected static readonly Dictionary<string, string> unableDepthModels = new() {
            { "IDS Imaging Development Systems GmbH", "U3-304xLE-M" },
            { "", "" }
        };

        /// <summary>
        /// 測定オプション
        /// </summary>
        protected MeasurementOptionBase option;
        private protected static SharedData? SharedData { get; set; } = null;
        /// <summary>
        /// 平均化演算用一時結果格納キュー
        /// </summary>
        protected Queue<IBaseResult> averagingBuffer;

        /// <summary>
        /// 多点解析結果
        /// </summary>
        protected LabelingResult[] labelingResults;

        /// <summary>
        /// デバイス情報
        /// </summary>
        protected DeviceInformation deviceInformation;

        /// <summary>
        /// ラベリングコンテナ
        /// </summary>
        protected LabelingContainer? labelingContainer;

        /// <summary>
        /// スポットを検出済みかどうか
        /// </summary>
        protected bool IsSpotDetected;

        /// <summary>
        /// オプションコード
        /// </summary>
        private protected OptionCode optionCode;

        /// <summary>
        /// 平均化処理用ロックオブジェクト
        /// </summary>
        private protected object lockObjectMovingAverage;

        /// <summary>
        /// キャリブレーション済みかどうか
        /// </summary>
        public abstract bool IsCalibrated { get; }

        /// <summary>
        /// Set once in Initialize from unableDepthModels; when false, CorrectMaxLuminance returns
        /// without touching the image or spot.
        /// </summary>
        private bool isUnableDepthModels;

        /// <summary>コンストラクタ</summary>
        public MeasurementBase(MeasurementOptionBase option,
                               DeviceInformation deviceInformation,
                               string typeName,
                               OptionCode optionCode)
        {
            // The LD adjustment and the labeling buffer sizing below both read option, so it must
            // be present before anything else is built.
            if (option == null)
            {
                throw new ArgumentNullException();
            }

            // Created before the fields are assigned, from the same option instance that is then
            // stored.
            ldAdjustment = new LDAdjustment.LDAdjustment(option);

            this.option = option;
            this.deviceInformation = deviceInformation;
            this.optionCode = optionCode;

            // Stays 0x0 until Initialize succeeds and copies the calibrated sensor size.
            ImageSize = new(0, 0);

            // One slot per spot that may be reported; BeamProfiler_PreNewResult fills slots from
            // index 0 and stops when the array is full.
            labelingResults = new LabelingResult[option.MultiSpotMaxCalculateCount];

            // Every slot gets an empty result, so readers never meet a null entry even before the
            // first frame.
            for (int i = 0; i < labelingResults.Length; i++)
            {
                labelingResults[i] = new LabelingResult();
            }

            // Guards averagingBuffer so that calculateMovingAverage and clearAveragingBuffer never
            // run on the queue at the same time.
            lockObjectMovingAverage = new();
        }

        /// <summary>
        /// 計算終了イベントハンドラ
        /// </summary>
        public event EventHandler<NewResultEventArgs> NewResult;

        /// <summary>
        /// 新規Frame取得イベントハンドラ
        /// </summary>
        public event EventHandler<NewFrameEventArgs> NewFrame;

        /// <summary>
        /// スポット計算中の例外スローイベントハンドラ
        /// </summary>
        /// <remarks>生データを受け取る処理は正常に続けます。
        /// イベント先ではNewResult等で代替データを参照してください。</remarks>
        public event EventHandler<string> ExceptionOccurred;

        /// <summary>
        /// 計算元の画像データ
        /// </summary>
        protected ImageComponent? LabelingRawImage { get; set; }

        /// <summary>
        /// マスク済みROI画像
        /// </summary>
        protected ImageComponent? MaskedRoiImage { get; set; }

        /// <summary>
        /// 画像サイズ
        /// </summary>
        public Size<int> ImageSize { get; private set; }

        /// <summary>
        /// スタブ動作時に使用する画像ファイルパス
        /// </summary>
        protected internal virtual string? StubImageFilePath { get; }

        /// <summary>
        /// Frame Rate (Don't access during STOP state. Don't access from other Threads.)
        /// </summary>
        protected internal double FrameRate { get; set; }

        #region virtual Methods
        /// <summary>
        /// 初期化
        /// </summary>
        /// <returns></returns>
        public virtual bool Initialize(bool stubEnabled = false)
        {
            (IBeamProfiler beamProfiler, Valnemex.API.Library.Device.ILdDriver ldDriver) createBeamProfileResult;

            //create test-class for stub enabled
            createBeamProfileResult = MtoApplicationUtilities.CreateBeamProfiler(stubEnabled,
                                                                                 option.SerialNumber,
                                                                                 StubImageFilePath);

            // A null profiler from the factory ends initialization before any option is attached
            // or event hooked, so Terminate, Start and Stop will all return false.
            beamProfiler = createBeamProfileResult.beamProfiler;
            if (beamProfiler is null)
            {
                return false;
            }

            // The profiler config is attached first so the settings below are made on a profiler
            // the config already knows about.
            option.BeamProfilerConfig.Attach(beamProfiler);

            ldDriver = createBeamProfileResult.ldDriver;

            // Aperture method and beam width type are pushed now; later changes arrive through
            // Option_PropertyChanged.
            beamProfiler.AutoApertureCalculationType = option.AutoApertureMethod;
            beamProfiler.EnableDiameter = convertBeamwidthType(option.DiameterType);

            // Image area, flips and binning must be set before Open, along with the flip offsets
            // that depend on the calibrated width and height.
            setImageArea();

            setFlipImageOffsetX();
            setFlipImageOffsetY();

            beamProfiler.BaselineInterval = baselineInterval;

            // 設定可能な最大値 > BeamSensorAPIが返す最大値の場合は、APIが返す値を使う。最小値も同様
            option.ExposureTimeRange = new Limit<double>(
                Math.Min(beamProfiler.ExposureTimeRange.Maximum, option.ExposureTimeRange.Maximum),
                Math.Max(beamProfiler.ExposureTimeRange.Minimum, option.ExposureTimeRange.Minimum));

            // FrameRateRangeをMtoOptionのプロパティに上書きしてあとで使用する
            option.FrameRateRange = beamProfiler.FrameRateRange;

            // The exposure and frame rate ranges above are read before Open; after Open, a
            // profiler that did not open makes the call fail before any event is subscribed.
            beamProfiler.Open();

            if (beamProfiler.IsOpened == false)
            {
                return false;
            }

            //ベンダーによって最低値が1以下を示していても 1 未満に制御できないことがあるのでここで最小ゲインを設定
            beamProfiler.Gain = beamProfiler.GainRange.Minimum;

            // Events are hooked only after a successful Open, so the frame pipeline (PreNewResult,
            // then NewResult and NewFrame) starts on a live device.
            beamProfiler.PreNewResult += BeamProfiler_PreNewResult;
            beamProfiler.NewResult += BeamProfiler_NewResult;
            beamProfiler.NewFrame += BeamProfiler_NewFrame;

            beamProfiler.ExceptionOccurred += BeamProfiler_ExceptionOccurred;

            // Listens for option changes so later edits reach the running profiler without calling
            // Initialize again.
            option.PropertyChanged += Option_PropertyChanged;

            // Capacity is taken from MovingAverageNumber at this moment; calculateMovingAverage
            // trims the queue to the current value on each call anyway.
            averagingBuffer = new Queue<IBaseResult>(option.MovingAverageNumber);

            // ImageSize reports the calibrated sensor size, not the binned frame size.
            ImageSize = new Size<int>(deviceInformation.LacCalibration.ImageSize.Width, deviceInformation.LacCalibration.ImageSize.Height);

            // The vendor name must be non-empty and present in unableDepthModels, and the model
            // must equal the mapped value; for example a known vendor with a different model gives
            // false.
            isUnableDepthModels = !string.IsNullOrEmpty(beamProfiler.Device.VendorName)
                              && unableDepthModels.ContainsKey(beamProfiler.Device.VendorName)
                              && unableDepthModels[beamProfiler.Device.VendorName] == beamProfiler.Device.ModelName;

            // 移動平均に直接的に関わるプロパティの値が変更されたとき、移動平均をクリアする
            AddEventClearAveragingBuffer();

            // Reaching here means the device is open, configured and subscribed.
            return true;
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        /// <returns></returns>
        public bool Terminate()
        {
            // Nothing was created, so there is nothing to stop or close.
            if (beamProfiler is null)
            {
                return false;
            }

            // Both LD outputs are switched off before measurement stops, so no laser output is
            // left enabled when the device is closed.
            if (option != null)
            {
                option.LdDriverConfig.Ld1OutputEnable = false;
                option.LdDriverConfig.Ld2OutputEnable = false;
            }

            // Stopping before unsubscribing means no frame handler runs against a device that is
            // about to close.
            if (beamProfiler.IsMeasuring)
            {
                beamProfiler.Stop();
            }

            // Each handler added in Initialize is removed here so a later Initialize does not
            // receive frames twice.
            beamProfiler.PreNewResult -= BeamProfiler_PreNewResult;
            beamProfiler.NewResult -= BeamProfiler_NewResult;
            beamProfiler.NewFrame -= BeamProfiler_NewFrame;

            beamProfiler.ExceptionOccurred -= BeamProfiler_ExceptionOccurred;

            option.PropertyChanged -= Option_PropertyChanged;

            // The device is closed last, after stop and unsubscribe.
            beamProfiler.Close();
            return true;
        }

        /// <summary>
        /// 計算を開始する
        /// </summary>
        /// <returns></returns>
        public bool Start()
        {
            // Start before a successful Initialize reports failure instead of throwing.
            if (beamProfiler is null)
            {
                return false;
            }

            // Calling Start while already measuring is a no-op that still returns true.
            if (beamProfiler.IsMeasuring == false)
            {
                beamProfiler.Start();
            }

            return true;
        }

        /// <summary>
        /// 計算を停止する
        /// </summary>
        /// <returns></returns>
        public bool Stop()
        {
            // Like Start, safe to repeat: Stop while idle returns true without touching the
            // device.
            if (beamProfiler is null)
            {
                return false;
            }

            // Only a running profiler is stopped, so Stop after Start or on an idle device both
            // return true.
            if (beamProfiler.IsMeasuring == true)
            {
                beamProfiler.Stop();
            }

            return true;
        }

        /// <summary>
        /// AdaptiveCalを実行する
        /// </summary>
        /// <returns></returns>
        public bool ExecuteAdaptiveCal()
        {
            // No profiler means no calibration; the frame rate is not touched.
            if (beamProfiler is null)
            {
                return false;
            }

            // The current frame rate is saved so it can be restored after calibration runs at 100.
            var storedExposure = beamProfiler.FrameRate;
            beamProfiler.FrameRate = 100;

            // The finally block restores the frame rate on every exit: success, unsupported
            // profiler type, or an exception from calibration.
            try
            {
                // Adaptive calibration exists only on these two profiler types; any other type
                // returns false without calibrating.
                switch (beamProfiler)
                {
                    case Harp harp:
                        harp.AdaptiveCalibration();
                        break;
                    case HarpStub harpStub:
                        harpStub.AdaptiveCalibration();
                        break;
                    default:
                        return false;
                }

                return true;
            }
            finally
            {
                // Puts back the value read before calibration, for example 30 if the profiler was
                // at 30 before being set to 100.
                beamProfiler.FrameRate = storedExposure;
            }
        }
        #endregion

        #region protected Methods

        /// <summary>
        /// 新規計算結果取得処理
        /// </summary>
        protected abstract void BeamProfiler_NewResult(object sender, int bufferIndex);

        /// <summary>
        /// 新規Frame取得処理
        /// </summary>
        protected abstract void BeamProfiler_NewFrame(object sender, int bufferIndex);

        /// <summary>
        /// 新規計算前実行処理
        /// </summary>
        protected void BeamProfiler_PreNewResult(object sender, int bufferIndex)
        {
            // Frames without raw data leave the ROI list, labeling results and IsSpotDetected
            // exactly as the previous frame left them.
            if (beamProfiler![bufferIndex].Image.RawData == null)
            {
                return;
            }

            // With denoising off the threshold is 0, so ToZero and LabelingStats get a threshold
            // of 0 instead of the configured value.
            int denoisingThreshold = option.DenoisingEnabled ?
                option.DenoisingThreshold : 0;

            // Kept for calculateDenoisingCentroid, which trims it to a spot's box when denoising
            // is enabled.
            LabelingRawImage = ImageProcessing.ToZero(beamProfiler[bufferIndex].Image.RawData, denoisingThreshold, false);

            // Without ROI the search area is the whole frame.
            Rectangle roiRectangle = new(0, 0,
                beamProfiler[bufferIndex].Image.Width, beamProfiler[bufferIndex].Image.Height);

            // The ROI list is rebuilt from scratch on every frame, so spots from the previous
            // frame never carry over.
            beamProfiler.RoiList.Clear();

            // ROI coordinates are relative to the image centre, with X added and Y subtracted: in
            // a 640x480 frame an area at X=-50, Y=30 starts at (320-50, 240-30) = (270, 210).
            if (option.RoiEnabled == true)
            {
                roiRectangle.X = (beamProfiler[bufferIndex].Image.Width >> 1) + option.ZeroDegRoiArea.X;
                roiRectangle.Y = (beamProfiler[bufferIndex].Image.Height >> 1) - option.ZeroDegRoiArea.Y;
                roiRectangle.Width = option.ZeroDegRoiArea.Width;
                roiRectangle.Height = option.ZeroDegRoiArea.Height;
            }

            // Pixels outside the ROI are masked so labeling sees only the chosen area.
            MaskedRoiImage = CreateMaskedImage(beamProfiler[bufferIndex].Image.RawData, roiRectangle);

            labelingContainer = ImageProcessing.LabelingStats(MaskedRoiImage, denoisingThreshold, true);
            // The order here decides which spots take the first slots when the count limit is
            // reached.
            LabelingContainer.Stats[] sortedFiltedStats = SortLabelingResult(labelingContainer);

            // Next free slot in labelingResults; slots from this index onward keep what they held
            // before.
            int index = 0;

            for (int i = 0; i < sortedFiltedStats.Length; i++)
            {
                // A spot whose bounding box is not entirely inside the ROI is skipped, even when
                // part of it lies inside.
                if (!roiRectangle.Contains(sortedFiltedStats[i].Circumscribed))
                {
                    continue;
                }

                // Spots smaller than MultiSpotMinSpotArea are dropped; with a minimum of 20, an
                // area of 19 is skipped and 20 is kept.
                if (!(sortedFiltedStats[i].Area >= option.MultiSpotMinSpotArea))
                {
                    continue;
                }

                // Each accepted spot adds its bounding box as an ROI, so ROI i and
                // labelingResults[i] describe the same spot.
                beamProfiler.RoiList.Add(sortedFiltedStats[i].Circumscribed);
                labelingResults[index++] = new LabelingResult(sortedFiltedStats[i]);

                // Stops once MultiSpotMaxCalculateCount spots are kept; with a limit of 3 and five
                // qualifying spots, the last two in sort order are ignored.
                if (option.MultiSpotMaxCalculateCount <= index)
                {
                    break;
                }
            }

            // When no spot qualifies, the whole ROI (or frame) becomes the only ROI so the
            // profiler still has an area to calculate on.
            if (beamProfiler.RoiList.Count == 0)
            {
                beamProfiler.RoiList.Add(roiRectangle);

                IsSpotDetected = false;

                return;
            }

            IsSpotDetected = true;
        }

        /// <summary>
        /// マスクした画像を作成
        /// </summary>
        /// <param name="rawData">画像</param>
        /// <param name="targetRoi">対象RoiRectangle</param>
        /// <returns>マスクした画像</returns>
        protected virtual ImageComponent CreateMaskedImage(ImageComponent rawData, Rectangle targetRoi)
        {
            // Masks with the profiler's current ROI shape; derived classes may override to mask
            // differently.
            return ImageProcessing.MaskImage(rawData, targetRoi, beamProfiler!.RoiShape);
        }

        /// <summary>
        /// オプション変更
        /// </summary>
        protected virtual void Option_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Only the properties listed here reach the profiler directly; any other property name
            // is ignored by this handler.
            switch (e.PropertyName)
            {
                // The value is written every time the property is raised, without comparing it to
                // the profiler's current value.
                case nameof(option.AutoApertureMethod):
                    if (beamProfiler is not null)
                    {
                        //設定値を反映 誤判定防止のためbeamProfiler.AutoApertureCalculationType != option.AutoApertureMethodとしない
                        beamProfiler.AutoApertureCalculationType = option.AutoApertureMethod;
                    }

                    break;
                case nameof(option.CentroidMethod):
                    if (beamProfiler is not null)
                    {
                        //設定値を反映 誤判定防止のためbeamProfiler.CentroidType != option.CentroidMethodとしない
                        beamProfiler.CentroidType = option.CentroidMethod;
                    }

                    break;
                // A new count replaces the array with fresh empty results, so old spot data is
                // dropped and the array length always matches the limit.
                case nameof(option.MultiSpotMaxCalculateCount):
                    labelingResults = new LabelingResult[option.MultiSpotMaxCalculateCount];

                    for (int i = 0; i < labelingResults.Length; i++)
                    {
                        labelingResults[i] = new LabelingResult();
                    }

                    break;
                // Changing binning needs a stop and restart of measurement, which ChangeBinning
                // handles.
                case nameof(option.BinningEnabled):
                    ChangeBinning();
                    break;
                // The flip offset depends on the calibrated width, so it is recalculated whenever
                // the flip option changes.
                case nameof(option.FlipHorizontal):
                    setFlipImageOffsetX();
                    break;
                case nameof(option.FlipVertical):
                    setFlipImageOffsetY();
                    break;
                // Unlike the cases above, this one has no null check on the profiler.
                case nameof(option.DiameterType):
                    //設定値を反映 誤判定防止のためbeamProfiler.EnableDiameter != option.DiameterTypeとしない
                    beamProfiler!.EnableDiameter = convertBeamwidthType(option.DiameterType);
                    break;
            }
        }

        /// <summary>
        /// Binningを変更
        /// </summary>
        protected virtual void ChangeBinning()
        {
            // The running state is read first so that only a profiler that was measuring is
            // restarted.
            bool isMeasuring = beamProfiler!.IsMeasuring;

            // The finally block restarts measurement even if writing the binning settings throws.
            try
            {
                if (isMeasuring)
                {
                    beamProfiler.Stop();
                }

                // Enabled means 2x2 binning in Binning mode; disabled returns to 1 without
                // changing the mode.
                if (option.BinningEnabled)
                {
                    option.BeamProfilerConfig.BinningMode = Platform.Types.BinningPixelFormat.Binning;
                    option.BeamProfilerConfig.Binning = 2;
                }
                else
                {
                    option.BeamProfilerConfig.Binning = 1;
                }
            }
            finally
            {
                // Restarts only when measurement was running before the change.
                if (isMeasuring)
                {
                    beamProfiler.Start();
                }
            }
        }

        /// <summary>
        /// LabelingRoiを削除
        /// </summary>
        protected void RemoveLabelingRoi()
        {
            //Roiを使わないとき、リストはすべて消す
            if (option.RoiEnabled && beamProfiler!.RoiList.Count > 1)
            {
                //最初のROIは削除しない
                beamProfiler.RoiList.RemoveRange(1,
                    beamProfiler.RoiList.Count - 1);
            }
            else if (!option.RoiEnabled && beamProfiler!.RoiList.Count > 0)
            {
                // With ROI disabled every entry came from labeling, so all are removed.
                beamProfiler.RoiList.Clear();
            }
        }

        /// <summary>
        /// 計算終了イベント発火
        /// </summary>
        protected void OnNewResult(object? sender, NewResultEventArgs e)
        {
            NewResult?.Invoke(sender, e);
        }

        /// <summary>
        /// 新規Frame取得イベント発火
        /// </summary>
        protected void OnNewFrame(object? sender, NewFrameEventArgs e)
        {
            NewFrame?.Invoke(sender, e);
        }

        /// <summary>
        ///  対象デバイスの相関係数の故障に伴い、特定のモデルについて最大輝度値が正しくない問題の補正
        /// </summary>
        protected void CorrectMaxLuminance(IBeamProfiler beamProfiler, ref ImageComponent rawData, ref BeamSpotContainer spotContainer)
        {
            // Only devices matched in Initialize against unableDepthModels are corrected; all
            // others keep their data unchanged.
            if (!isUnableDepthModels)
            {
                return;
            }
            // For a bit depth of 12, modifyLuminance is 4094 and maxLuminance is 4095, so any
            // pixel at 4094 or above is raised to 4095.
            ushort modifyLuminance = (ushort)((1 << beamProfiler.BitDepth) - 2);
            ushort maxLuminance = (ushort)((1 << beamProfiler.BitDepth) - 1);

            // Pixels are copied into a ushort array so each can be compared as a 16-bit value; the
            // copy back later writes two bytes per pixel.
            ushort[] luminances = new ushort[rawData.Width * rawData.Height];
            Buffer.BlockCopy(rawData.Pixels!, 0, luminances, 0, rawData.Pixels!.Length);

            int w = rawData.Width;
            int h = rawData.Height;

            // Rows are independent, so they are processed in parallel; each row covers indices
            // row*w to row*w+w-1.
            System.Threading.Tasks.Parallel.For(0, h, row =>
            {
                int j = row * w;
                for (int col = 0; col < w; col++)
                {
                    int index = j + col;

                    if (luminances[index] >= modifyLuminance)
                    {
                        luminances[index] = maxLuminance;
                    }
                }
            });

            // Writes the corrected values back into rawData, which the caller sees through the ref
            // parameter.
            Buffer.BlockCopy(luminances, 0, rawData.Pixels, 0, luminances.Length * 2);

            // The spot peak is corrected with the same rule as the pixels so it agrees with the
            // corrected image.
            if (spotContainer.Peak >= modifyLuminance)
            {
                spotContainer.Peak = maxLuminance;
            }
        }

        /// <summary>
        /// ノイズ除去済み画像から重心計算
        /// </summary>
        /// <param name="bufferIndex">Bufferインデックス</param>
        protected void CalculateDenoisingCentroid(int bufferIndex)
        {
            // Spot i is matched to ROI i, so nothing is done unless there are spots and the ROI
            // list has one entry per spot.
            if (beamProfiler![bufferIndex].Spots.Count == 0 || beamProfiler.RoiList.Count != beamProfiler![bufferIndex].Spots.Count)
            {
                return;
            }

            // Without labeled components there is nothing to match the spots against.
            if (labelingContainer!.Components.Length == 0)
            {
                return;
            }


            // Each spot takes the labeled component whose bounding box equals its ROI; the first
            // component is left out, as in SortLabelingResult.
            for (int spotIndex = 0; spotIndex < beamProfiler![bufferIndex].Spots.Count; spotIndex++)
            {
                LabelingContainer.Stats? stats = labelingContainer.Components.Skip(1)
                    .FirstOrDefault(component => component.Circumscribed.Equals(beamProfiler.RoiList[spotIndex]));

                // A match gives a centroid from the denoised data; no match marks the centroid as
                // not available.
                if (stats is not null)
                {
                    calculateDenoisingCentroid(beamProfiler![bufferIndex].Spots[spotIndex], stats);
                }
                else
                {
                    // Spots whose ROI came from no labeled region, such as the fallback whole-ROI
                    // entry, get a NaN centroid.
                    beamProfiler![bufferIndex].Spots[spotIndex].Centroid.XY(double.NaN, double.NaN);
                }
            }
        }

        /// <summary>
        /// 移動平均に影響するパラメータの値が変更されたとき、移動平均に使用するキューに格納された値をクリアするように設定する
        /// </summary>
        private protected virtual void AddEventClearAveragingBuffer()
        {
            // These handlers are added on every call and are not removed in Terminate.
            option.PropertyChanged += (sender, e) =>
            {
                switch (e.PropertyName)
                {
                    // Any of these option changes alters what a result means, so older results in
                    // the queue are discarded before averaging continues.
                    case nameof(MeasurementOptionBase.RotateAngle):
                    case nameof(MeasurementOptionBase.FlipHorizontal):
                    case nameof(MeasurementOptionBase.CentroidMethod):
                    case nameof(MeasurementOptionBase.BinningEnabled):
                    case nameof(MeasurementOptionBase.FlipVertical):
                    case nameof(MeasurementOptionBase.RoiAreaWidth):
                    case nameof(MeasurementOptionBase.DiameterType):
                    case nameof(MeasurementOptionBase.MovingAverageEnabled):
                    case nameof(MeasurementOptionBase.MultiSpotMinSpotArea):
                    case nameof(MeasurementOptionBase.AutoApertureMethod):
                    case nameof(MeasurementOptionBase.DenoisingThreshold):
                    case nameof(MeasurementOptionBase.RoiEnabled):
                    case nameof(MeasurementOptionBase.RoiAreaX):
                    case nameof(MeasurementOptionBase.RoiAreaY):
                    case nameof(MeasurementOptionBase.RoiAreaHeight):
                    case nameof(MeasurementOptionBase.DenoisingEnabled):
                    case nameof(MeasurementOptionBase.MultiSpotMaxCalculateCount):
                        clearAveragingBuffer();
                        break;

                    default:
                        break;
                }
            };

            // Profiler config changes that alter geometry or processing also empty the averaging
            // queue.
            option.BeamProfilerConfig.PropertyChanged += (sender, e) =>
            {
                switch (e.PropertyName)
                {
                    case nameof(option.BeamProfilerConfig.AutoApertureEnabled):
                    case nameof(option.BeamProfilerConfig.Orientation):
                    case nameof(option.BeamProfilerConfig.ImageProcessingMode):
                    case nameof(option.BeamProfilerConfig.OrientationCalculateType):
                        clearAveragingBuffer();
                        break;

                    default:
                        break;
                }
            };
        }
        #endregion

        #region internal Methods
        internal void OutputCameraTrigger()
        {
            // Does nothing when Initialize has not created a profiler.
            beamProfiler?.TakeSnapshot();
        }

        #endregion

        #region private Methods

        /// <summary>
        /// ノイズ除去済み画像から重心計算
        /// </summary>
        /// <param name="spot">対象のスポット</param>
        /// <param name="labelingStat">対象のスポットの Labeling結果</param>
        private void calculateDenoisingCentroid(BeamSpotContainer spot, LabelingContainer.Stats labelingStat)
        {
            // Labelingによる重心計算の場合は, Labelingの重心をセットして終了.
            if (option.CentroidMethod == CentroidMethod.GravityCenter)
            {
                // With GravityCenter the labeling centroid is used as-is, without reading any
                // pixel data.
                spot.Centroid.XY(labelingStat.Centroid.X, labelingStat.Centroid.Y);
                return;
            }

            // 計算対象の画像がない場合は重心はNaN
            if (spot.Roi.Width <= 0 || spot.Roi.Height <= 0)
            {
                // An empty or negative ROI has no pixels to weigh, so the centroid is NaN.
                spot.Centroid.XY(double.NaN, double.NaN);
                return;
            }
            // With denoising on, moments come from the denoised image trimmed to the labeled box;
            // otherwise from the spot's own ROI image.
            ImageMoments moments = option.DenoisingEnabled ?
        ImageProcessing.Moment(ImageProcessing.Trim(LabelingRawImage, labelingStat.Circumscribed, beamProfiler.RoiShape), 0.0)
                    : ImageProcessing.Moment(spot.RoiImage, 0.0);

            // A negative ROI origin is clamped to 0, because the trimmed image starts at the image
            // edge.
            int startX = spot.Roi.X < 0 ? 0 : spot.Roi.X;
            // The local moment centroid is shifted by this origin: Raw10=1000 and Raw00=200 give
            // x=5, plus a startX of 120 gives 125.
            int startY = spot.Roi.Y < 0 ? 0 : spot.Roi.Y;

            // 重心座標セット
            spot.Centroid.XY(moments.Raw10 / moments.Raw00 + startX, moments.Raw01 / moments.Raw00 + startY);
        }

        /// <summary>
        /// DiameterTypeをBeamwidthTypeに変換
        /// </summary>
        /// <param name="diameterType">DiameterType</param>
        private BeamwidthType convertBeamwidthType(DiameterType diameterType)
        {
            // Only the two known diameter types have a matching beam width type; any other value
            // throws, which also makes Initialize throw.
            switch (diameterType)
            {
                case DiameterType.PeakInRatio:
                    return BeamwidthType.PeakInRatio;

                case DiameterType.ReciprocalNapierSquared:
                    return BeamwidthType.ReciprocalNapierSquared;

                default:
                    throw new ArgumentOutOfRangeException(nameof(diameterType));
            }
        }

        /// <summary>
        /// 解析結果をソート
        /// </summary>
        /// <param name="labelingContainer">解析結果</param>
        private protected virtual LabelingContainer.Stats[] SortLabelingResult(LabelingContainer labelingContainer)
        {
            // Component 0 is skipped, and the remaining components are copied so sorting does not
            // reorder the container.
            LabelingContainer.Stats[] result = labelingContainer.Components.Skip(1).ToArray();

            // The image centre and origin offset are computed once and captured by compareStats
            // for every comparison.
            PointD imageCenter = new(labelingContainer.SourceImage.Width / 2.0, labelingContainer.SourceImage.Height / 2.0);
            PointD originOffset = new(option.OriginOffsetX, option.OriginOffsetY);

            // Array.Sort calls compareStats, so the order follows the option settings at the
            // moment of sorting.
            Array.Sort(result, compareStats);

            return result;

            int compareStats(LabelingContainer.Stats? stats1, LabelingContainer.Stats? stats2)
            {
                // Null entries sort after all real components.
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

                // Distance mode sorts by closeness to the user origin in view coordinates: a spot
                // 3 units from the origin comes before one 10 units away.
                if (option.MultiSpotOrderType == OrderType.Distance)
                {
                    PointD point1 = MtoApplicationUtilities.ConvertToViewCoordinate(stats1.Centroid, imageCenter, option.CalibrationValue);
                    PointD point2 = MtoApplicationUtilities.ConvertToViewCoordinate(stats2.Centroid, imageCenter, option.CalibrationValue);

                    point1.XY(point1.X - originOffset.X, point1.Y - originOffset.Y);
                    point2.XY(point2.X - originOffset.X, point2.Y - originOffset.Y);

                    return point1.Distance.CompareTo(point2.Distance);
                }
                else
                {
                    // Otherwise the largest area comes first: areas 50 and 120 sort as 120, then
                    // 50.
                    return stats1.Area.CompareTo(stats2.Area) * -1;
                }
            }
        }

        private void BeamProfiler_ExceptionOccurred(object sender, string e)
        {
            // Forwards profiler exceptions as messages to this class's subscribers, with the
            // original sender.
            ExceptionOccurred?.Invoke(sender, e);
        }
        #endregion

        #region private protected Methods

        /// <summary>
        /// 移動平均を実施する。
        /// </summary>
        /// <param name="result">処理結果。Nanを含む場合はキューにエンキューしない</param>
        private protected IBaseResult calculateMovingAverage(IBaseResult result)
        {
            // With averaging disabled the result is returned unchanged and the queue is not
            // touched.
            if (!option.MovingAverageEnabled)
            {
                return result;
            }

            IBaseResult resultMovingAverage;

            // The lock keeps enqueue, trimming and averaging together, so a clear from an option
            // change cannot land between them.
            lock (lockObjectMovingAverage)
            {
                // A result containing NaN is not queued, but the average is still computed and
                // returned for it.
                if (!result.IsContainsNaN)
                {
                    averagingBuffer.Enqueue(result);

                    // Trims to the current MovingAverageNumber; with 5 and a sixth result queued,
                    // the oldest is dropped.
                    while (averagingBuffer.Count > option.MovingAverageNumber)
                    {
                        averagingBuffer.Dequeue();
                    }
                }

                // The derived class computes the average from the queue contents and the current
                // result.
                resultMovingAverage = getAveragingResult(result);
            }

            return resultMovingAverage;
        }

        /// <summary>
        /// 移動平均実行
        /// </summary>
        /// <param name="measurementResult">計測結果</param>
        private protected abstract IBaseResult getAveragingResult(IBaseResult measurementResult);

        /// <summary>
        /// 移動平均に使用するキューに格納された一時結果をクリアする
        /// </summary>
        private protected void clearAveragingBuffer()
        {
            // Uses the same lock as calculateMovingAverage, so a clear never happens partway
            // through an averaging step.
            lock (lockObjectMovingAverage)
            {
                averagingBuffer.Clear();
            }
        }

        /// <summary>
        /// オフセットのX成分の値を入力する
        /// </summary>
        /// <remarks>
        /// 調整可能な左右のオフセットが偶数画素のカメラの場合は、左右反転しても表示画像が変わらないように、オフセットを 1 にセットする。
        /// 調整可能な左右のオフセットが奇数画素のカメラの場合は、左右反転しても表示画像が変わらないように、オフセットを 0 にセットする。
        /// これはカメラが有している仕様に基づいたものである。
        /// 
        /// </remarks>
        private void setFlipImageOffsetX()
        {
            // Flipped with an even calibrated width gives 1 (for example 1280); an odd width
            // (1281), no flip, or missing calibration data gives 0.
            option.FlipImageOffset.X = (option.FlipHorizontal &&
                                        deviceInformation?.LacCalibration?.ImageSize.Width % 2 == 0) ? 1 : 0;
        }

        /// <summary>
        /// オフセットのY成分の値を入力する
        /// </summary>
        /// <remarks>
        /// 調整可能な上下のオフセットが偶数画素のカメラの場合は、上下反転しても表示画像が変わらないように、オフセットを 1 にセットする。  
        /// 調整可能な上下のオフセットが奇数画素のカメラの場合は、上下反転しても表示画像が変わらないように、オフセットを 0 にセットする。  
        /// これはカメラが有している仕様に基づいたものである。
        /// 
        /// </remarks>
        private void setFlipImageOffsetY()
        {
            // Same rule as X using the height: flipped with an even height such as 1024 gives 1,
            // otherwise 0.
            option.FlipImageOffset.Y = (option.FlipVertical &&
                                        deviceInformation?.LacCalibration?.ImageSize.Height % 2 == 0) ? 1 : 0;
        }

        /// <summary>
        /// 受光部エリアを設定
        /// </summary>
        private void setImageArea()
        {
            // Binning and flips are reset before the size and offset are written, so these are set
            // with 1x1 binning and no flip; the option values are applied again afterwards.
            beamProfiler!.Binning = MeasurementOptionBase.BinningValue1x1;

            beamProfiler.FlipHorizontal = false;
            beamProfiler.FlipVertical = false;

            // Width, height and offsets come from the device calibration, not from the options.
            beamProfiler.ImageWidth = deviceInformation.LacCalibration.ImageSize.Width;
            beamProfiler.ImageHeight = deviceInformation.LacCalibration.ImageSize.Height;
            beamProfiler.ImageOffsetX = deviceInformation.LacCalibration.ImageOffset.X;
            beamProfiler.ImageOffsetY = deviceInformation.LacCalibration.ImageOffset.Y;

            // Flip and binning options are applied again only after the area is in place.
            beamProfiler.FlipHorizontal = option.FlipHorizontal;
            beamProfiler.FlipVertical = option.FlipVertical;

            beamProfiler.Binning = option.BinningValue;
            beamProfiler.BinningMode = Platform.Types.BinningPixelFormat.Binning;
        }
        #endregion
    }
}
