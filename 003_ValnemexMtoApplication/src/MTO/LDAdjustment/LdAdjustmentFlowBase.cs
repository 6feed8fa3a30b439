/*
 * Runs closed-loop light adjustment for a camera. Each frame's pixel peak is compared with a
 * target band, and while the peak is outside it, the exposure time in the shared option object is
 * scaled or halved until the peak settles. ExecuteAdjustment is the entry point: it skips frames
 * with a stopwatch, rebuilds the band from the option on each call, and sends the frame to the
 * out-of-range or in-range handler, and both handlers append a copy of the per-frame log record to
 * a list. A successful step re-arms a countdown that in-range frames must run down before the end
 * event fires. A failed step raises the error event and, outside automatic triggering, restores
 * the starting exposure. Derived flows override the steps and limit checks, and LogOutput writes
 * the accumulated records to a dated CSV file and clears them.
 */
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.LDAdjustment;
using Valnemex.MtoApplication.Options;
using Valnemex.Platform.Types;
using System.Diagnostics;
using System.Linq;

namespace Valnemex.MtoApplication.MTO.LDAdjustment
{
    /// <summary>
    /// LD調光フロー.
    /// </summary>
    public abstract class LdAdjustmentFlowBase
    {
        /// <summary>
        /// LD調光に関するオプション.
        /// </summary>
        protected private MeasurementOptionBase option;

        /// <summary>
        /// 露光オーバー時のLD調光の呼び出し回数.
        /// </summary>
        protected private int continuousSaturationLightAdjust = 0;

        /// <summary>
        /// Stopwatch.
        /// </summary>
        protected private Stopwatch stopwatch = new Stopwatch();

        /// <summary>
        /// ログ出力用のデータ累積リスト.
        /// </summary>
        protected private List<LdAdjustmentLog> logs = new List<LdAdjustmentLog>();

        /// <summary>
        /// 処理フレーム数.
        /// </summary>
        protected private int processingFrames = 0;

        /// <summary>
        /// 調整前露光時間.
        /// </summary>
        protected private double beforeExposureTime = 0;

        /// <summary>
        /// LD調光処理の開始時刻.
        /// </summary>
        protected private DateTime startDateTime = DateTime.MinValue;

        /// <summary>
        /// ログ出力用データ.
        /// </summary>
        protected private LdAdjustmentLog adjustmentLog = new LdAdjustmentLog();

        /// <summary>
        /// 露光調整処理回数.
        /// </summary>
        private int adjustmentCount = 0;

        /// <summary>
        /// 判定回数.
        /// </summary>
        private int judgementCount = 0;

        /// <summary>
        /// 適正判定対象範囲.
        /// </summary>
        protected private Limit<ushort> targetRange = new Limit<ushort>();

        /// <summary>
        /// カメラタイプ.
        /// </summary>
        protected private CameraType cameraType;

        /// <summary>
        /// LD調光処理回数の最大値を取得します.
        /// </summary>
        private static int adjustmentMaxCount { get => 50; }

        /// <summary>
        /// 輝度の最大値を取得します.
        /// </summary>
        private static ushort saturationLuminance { get => 4094; }

        /// <summary>
        /// 適正判定対象範囲の最小値が下回らない値を取得します.
        /// </summary>
        private static ushort targetRangeMinimum { get => 0; }

        /// <summary>
        /// 適正判定対象範囲の最大値が超えない値を取得します.
        /// </summary>
        private static ushort targetRangeMaximum { get => 4094; }

        /// <summary>
        /// 収束判定を行う回数を取得.
        /// </summary>
        protected private static int convergenceCount { get => 4; }

        /// <summary>
        /// 調光の実施結果
        /// </summary>
        [Flags]
        protected enum AdjustmentResultType
        {
            /// <summary>
            /// 失敗.
            /// </summary>
            Failed = 1,

            /// <summary>
            /// 成功.
            /// </summary>
            Succeed = 2,

            /// <summary>
            /// 露光値を調整.
            /// </summary>
            Exposure = 1 << 4,

            /// <summary>
            /// LD電流値を調整.
            /// </summary>
            LdPower = 1 << 5,
        }

        /// <summary>
        /// 初期化済みかどうかを取得または設定します.
        /// </summary>
        internal bool IsInitialized { get; set; }

        /// <summary>
        /// 露光時間とLD電流値の調光の調整比を取得.
        /// </summary>
        /// <remarks>暫定値.</remarks>
        private protected double adjustmentRatio { get => 2.0; }

        /// <summary>
        /// 調光で上限に到達したかの取得.
        /// </summary>
        private protected virtual bool isAdjustmentSettingMax
        {
            // Exact equality works because every setter in this flow clamps with Math.Min/Math.Max,
            // so the limit is reached exactly rather than approximately.
            get => option.ExposureTime.Equals(option.AutoExposureMax);
        }

        /// <summary>
        /// 調光で下限に到達したかの取得.
        /// </summary>
        private protected virtual bool isAdjustmentSettingMin
        {
            // Mirror of the upper-limit check: the above-range and saturation steps count reaching
            // the minimum exposure as failure, because there is nothing left to lower.
            get => option.ExposureTime.Equals(option.AutoExposureMin);
        }

        /// <summary>
        /// ログ出力先のフォルダパスを取得.
        /// </summary>
        private protected string logDirectoryPath
        {
            get
            {
                // Without a result file path there is no place for logs; returning an empty path
                // lets logFilePath and LogOutput skip output.
                if (string.IsNullOrEmpty(this.option.ResultFilePath))
                {
                    return string.Empty;
                }

                // The log folder is an LDAdjustment subfolder beside the result file, joined with
                // a Windows backslash separator.
                return Path.GetDirectoryName(this.option.ResultFilePath) + "\\LDAdjustment";
            }
        }

        /// <summary>
        /// ログ出力先のファイルパスを取得.
        /// </summary>
        private protected string logFilePath
        {
            get
            {
                // Passes the empty-path case on, so callers need only one check.
                if (string.IsNullOrEmpty(this.logDirectoryPath))
                {
                    return string.Empty;
                }

                // The name carries the run's start date as yyyyMMdd, so runs that start on the
                // same day append to one file; LogOutput reads this path before it resets
                // startDateTime to DateTime.MinValue.
                return this.logDirectoryPath + $"\\{this.startDateTime:yyyyMMdd}_LDAdjustment.csv";
            }
        }

        /// <summary>
        /// 現在のLD電流値を取得.
        /// </summary>
        /// <remarks>LD未接続の場合は0.</remarks>
        private ushort ldPower
        {
            get
            {
                // Starting at 0 means a flow with no LD connected logs a power of 0 instead of the
                // option's channel value.
                ushort power = 0;
                if (this.option.LdConnected)
                {
                    // Angle cameras read Ld1Power; every other value of cameraType reads Ld2Power.
                    power = this.cameraType == CameraType.Angle ? this.option.Ld1Power : this.option.Ld2Power;
                }

                return power;
            }
        }

        /// <summary>
        /// 調光処理の実行時に発生するイベント.
        /// </summary>
        internal event EventHandler? AdjustingEvent;

        /// <summary>
        /// プロセスの終了時に発生するイベント.
        /// </summary>
        internal event EventHandler? EndAdjustmentEvent;

        /// <summary>
        /// プロセスのエラー時に発生するイベント.
        /// </summary>
        internal event EventHandler? ErrorAdjustmentEvent;

        /// <summary>
        /// ログ出力の排他制御用オブジェクトです.
        /// </summary>
        private static object lockObject = new object();

        /// <summary>
        /// 高精度LD調光フローインスタンスを返却.
        /// </summary>
        /// <param name="option">データ測定処理に関するオプション.</param>
        public LdAdjustmentFlowBase(MeasurementOptionBase option)
        {
            this.option = option;
            // Captured before any derived constructor runs SetInitialSetting, so FailedProcess can
            // put the exposure back to the value in force before the flow started.
            this.beforeExposureTime = option.ExposureTime;
            // Pattern match on the runtime type of the option; an option of none of these types
            // leaves cameraType at its enum default.
            switch (option)
            {
                case AngleOption:
                    this.cameraType = CameraType.Angle;
                    break;
                case ProfileOption:
                    this.cameraType = CameraType.Profile;
                    break;
                case Options.Displacement.DisplacementOption:
                    this.cameraType = CameraType.Displacement;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 取得したピクセルピークに応じてLD調光を実行.
        /// </summary>
        /// <param name="pixelPeak">取得したピクセルピーク.</param>
        /// <param name="frameNumber">カメラフレーム数.</param>
        /// <param name="frameRate">カメラフレーム速度.</param>
        /// <returns>処理を行った場合→true.</returns>
        public bool ExecuteAdjustment(ushort pixelPeak, int frameNumber, double frameRate)
        {
            try
            {
                // The target band is rebuilt from the option on every call, so a change to the
                // target value or range takes effect on the next frame.
                this.initialize();
                // The shared log record is reset and refilled with the current settings and this
                // frame's data even on frames the wait below skips; only the two handlers add it
                // to the list.
                this.initializeAdjustmentLog(pixelPeak, frameNumber, frameRate);
                // Only the first call of a run sets the start time. It stays fixed until LogOutput
                // resets it, which keeps all records of the run in one dated file.
                this.startDateTime = this.startDateTime == DateTime.MinValue ? DateTime.Now : this.startDateTime;

                // 露光時間が経過するまでは次の調光を行わない.
                double waitTime = this.option.ExposureTime;
                // After a processed frame the stopwatch is restarted, and frames that arrive
                // before one exposure time in milliseconds has passed are skipped, so a new
                // setting shows in the image before it is judged. For example, with a 5 ms
                // exposure a frame at 3 ms returns early. While the stopwatch is stopped no frame
                // is skipped, which is why the first frame of a new flow is handled at once.
                if (this.stopwatch.ElapsedMilliseconds < waitTime && this.stopwatch.IsRunning)
                {
                    // A skipped frame still reports true, so callers cannot tell a skip from a
                    // real step.
                    return true;
                }

                // The band is inclusive: a peak equal to its minimum or maximum counts as in
                // range.
                if (pixelPeak < this.targetRange.Minimum || this.targetRange.Maximum < pixelPeak)
                {
                    // Out-of-range frames change the settings; a saturated peak is also handled
                    // inside this branch.
                    this.PixelPeakWithoutRange(pixelPeak, frameNumber, frameRate);
                    // The restart begins the wait for the new setting to take effect before the
                    // next frame is judged.
                    this.stopwatch.Restart();
                }
                else
                {
                    // In-range frames run down the convergence countdown and may raise the end
                    // event.
                    this.PixelPeakWithinRange(pixelPeak, frameNumber, frameRate);
                    this.stopwatch.Restart();
                }

                // Every path that gets this far returns true.
                return true;
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace; the catch adds no handling
                // of its own.
                throw;
            }
        }

        /// <summary>
        /// 初期露光値と初期LD電流値の設定.
        /// </summary>
        /// <remarks>派生クラスで実装.</remarks>
        protected virtual void SetInitialSetting()
        {
            // The initial exposure from the option is applied and then clamped into
            // [AutoExposureMin, AutoExposureMax]; for example, an initial 0.05 with limits 0.1 and
            // 10 becomes 0.1, and 20 becomes 10.
            option.ExposureTime = option.AutoExposureInitial;
            option.ExposureTime = Math.Min(Math.Max(option.ExposureTime, option.AutoExposureMin), option.AutoExposureMax);
        }

        /// <summary>
        /// ピクセルピークが輝度の最大値未満だった場合、適正値に近づくようにLD調光.
        /// </summary>
        /// <param name="pixelPeak">取得したピクセルピーク.</param>
        /// <returns>調光を行った結果.</returns>
        /// <remarks>派生クラスで実装.</remarks>
        protected virtual AdjustmentResultType LightAdjustment(ushort pixelPeak)
        {
            // Only called for peaks outside the band and below saturation, so the else branch
            // means the peak is above the band.
            if (pixelPeak < this.targetRange.Minimum)
            {
                // Already at the longest exposure, so the image cannot be brightened further; the
                // step fails without raising AdjustingEvent.
                if (this.isAdjustmentSettingMax)
                {
                    return AdjustmentResultType.Failed;
                }

                // The event fires before the option changes. The new exposure is current times
                // target over peak, capped here at the maximum, while AdjustmentExposureTime has
                // already applied the minimum.
                this.OnAdjusting();

                // 露光値
                this.option.ExposureTime = Math.Min(this.AdjustmentExposureTime(pixelPeak), option.AutoExposureMax);
                // The Exposure flag records which setting moved; in this flow only the Succeed and
                // Failed bits are tested.
                return AdjustmentResultType.Succeed | AdjustmentResultType.Exposure;
            }
            else
            {
                // Above the band with exposure already at its minimum, there is nothing left to
                // shorten.
                if (this.isAdjustmentSettingMin)
                {
                    return AdjustmentResultType.Failed;
                }

                // Scaling by target over peak shortens the exposure, e.g. 4 ms with target 2000
                // and peak 3000 gives about 2.667 ms, rounded and then floored at the minimum.
                this.OnAdjusting();

                // 露光値
                this.option.ExposureTime = Math.Max(this.AdjustmentExposureTime(pixelPeak), option.AutoExposureMin);
                return AdjustmentResultType.Succeed | AdjustmentResultType.Exposure;
            }
        }

        /// <summary>
        /// ピクセルピークが表示値段階数の最大値だった場合の調光処理.
        /// </summary>
        /// <returns>調光を行った結果.</returns>
        /// <remarks>派生クラスで実装.</remarks>
        protected virtual AdjustmentResultType SaturationLightAdjustment()
        {
            // A saturated peak gives no usable brightness measure, so instead of proportional
            // scaling the exposure is simply halved; the step fails once the minimum is reached.
            if (this.isAdjustmentSettingMin)
            {
                return AdjustmentResultType.Failed;
            }

            this.OnAdjusting();

            // 露光値は常に減少させる
            this.option.ExposureTime = Math.Max(this.option.ExposureTime / this.adjustmentRatio, option.AutoExposureMin);
            // A saturation step returns Succeed without the Exposure flag, and the halved value is
            // not rounded here, e.g. 5 ms becomes 2.5 ms.
            return AdjustmentResultType.Succeed;
        }

        /// <summary>
        /// 輝度が適正範囲外の時の処理.
        /// </summary>
        /// <param name="pixelPeak">取得したピクセルピーク.</param>
        /// <param name="frameNumber">カメラフレーム数.</param>
        /// <param name="frameRate">カメラフレーム速度.</param>
        /// <remarks>LD電流値の調光はやらない.</remarks>
        protected virtual void PixelPeakWithoutRange(ushort pixelPeak, int frameNumber, double frameRate)
        {
            // Starts as Failed and is overwritten by whichever of the two branches runs.
            var adjustmentResult = AdjustmentResultType.Failed;
            // saturationLuminance is 4094, so a peak of 4094 or more counts as saturated. A lower
            // peak gets the proportional step and clears the consecutive-saturation counter. A
            // saturated frame increments that counter, capped at convergenceCount, which is 4.
            if (pixelPeak < saturationLuminance)
            {
                // 最大輝度値未満の場合, 適正値に近づくように調光
                adjustmentResult = this.LightAdjustment(pixelPeak);

                // 露光オーバー回数をリセットする
                continuousSaturationLightAdjust = 0;
            }
            else
            {
                // 最大輝度値の場合, 表示値の段階を減らすように露光値を変化
                adjustmentResult = this.SaturationLightAdjustment();

                // 連続露光オーバー回数をカウント
                this.continuousSaturationLightAdjust = Math.Min(++this.continuousSaturationLightAdjust, convergenceCount);
            }

            // ログ出力データの更新
            this.addAdjustmentLog(adjustmentResult, this.option.ExposureTime, ldPower);

            // 失敗時の処理
            if ((adjustmentResult & AdjustmentResultType.Failed) == AdjustmentResultType.Failed)
            {
                // A failed step skips the countdown reset and the step counter, so judgementCount
                // keeps its previous value.
                this.FailedProcess();
                return;
            }

            // 成功時の処理
            this.judgementCount = convergenceCount;
            // Success re-arms the convergence countdown at 4 just above, so four in-range frames
            // must follow before the end event. The step counter also feeds processingFrames for
            // the log line.
            ++this.adjustmentCount;
            this.processingFrames = this.adjustmentCount;

            // 露光値の限界に到達した時の為, 調光を強制停止
            if (this.adjustmentCount == adjustmentMaxCount)
            {
                // adjustmentCount is reset only by an in-range frame and failed steps do not raise
                // it, so this fires after 50 successful steps with no in-range frame between them.
                // The equality test fires on the 50th step only.
                this.FailedProcess();
            }
        }

        /// <summary>
        /// <see cref="AdjustingEvent"/>.
        /// </summary>
        protected void OnAdjusting()
        {
            // Raised before the settings change, so subscribers still see the old values in the
            // option.
            this.AdjustingEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// <see cref="EndAdjustmentEvent"/>.
        /// </summary>
        protected void OnEndAdjustment()
        {
            EndAdjustmentEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// <see cref="ErrorAdjustmentEvent"/>.
        /// </summary>
        protected void OnErrorAdjustment()
        {
            // Raised by FailedProcess, both for a failed step and when the 50-step limit is hit.
            ErrorAdjustmentEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 輝度が適正範囲内の時の処理.
        /// </summary>
        protected void PixelPeakWithinRange(ushort pixelPeak, int frameNumber, double frameRate)
        {
            // The record is logged as succeeded with the exposure unchanged, since nothing is
            // adjusted on an in-range frame.
            this.addAdjustmentLog(AdjustmentResultType.Succeed, option.ExposureTime, ldPower);
            // Any in-range frame clears the step counter, so the 50-step limit counts only steps
            // since the last in-range frame.
            this.adjustmentCount = 0;

            // 判定回数ゼロだった場合, 測定フローに切り替え
            if (this.judgementCount == 0)
            {
                // A countdown already at zero ends at once, for example when the first processed
                // frame is already in range. While it stays at zero, every further in-range frame
                // raises the end event again.
                this.stopwatch.Stop();
                this.OnEndAdjustment();
            }
            // 判定回数を減らし, ゼロになったら終了.
            else
            {
                // Trace: after an adjustment the count is 4, and in-range frames take it to 3, 2,
                // 1 and 0, so the fourth one raises the end event.
                this.judgementCount--;
                if (this.judgementCount == 0)
                {
                    this.stopwatch.Stop();
                    this.OnEndAdjustment();
                }
            }
        }

        /// <summary>
        /// 調光ログをファイルに出力.
        /// </summary>
        public void LogOutput(LdAdjustmentStatus ldAdjustmentStatus)
        {
            // ファイル出力先フォルダが設定されていない場合, 処理を終了.
            if (string.IsNullOrEmpty(this.option.ResultFilePath))
            {
                // With no result file path nothing is written, and the accumulated records are
                // kept rather than cleared.
                return;
            }

            // ログ出力先のフォルダが存在しない場合, フォルダを生成.
            if (!Directory.Exists(this.logDirectoryPath))
            {
                // Directory.CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(this.logDirectoryPath);
            }

            // The path is taken now, while startDateTime still holds the run's start, because it
            // is reset at the end of this method.
            string fileName = this.logFilePath;

            // 最後のログを取得して、判定結果を更新
            if (this.logs != null && this.logs.Count > 0)
            {
                // LdAdjustmentLog is a struct, so indexing the list gives a copy; the status is
                // set on that copy and stored back, otherwise the change would be lost.
                var lastLog = this.logs[this.logs.Count - 1];
                lastLog.LdAdjustmentStatus = ldAdjustmentStatus; // カスタム判定結果を最終当たりに設定
                this.logs[this.logs.Count - 1] = lastLog;
            }

            // ログ出力
            var logLines = this.logs.Select(log => log.ToString()).ToArray();
            // Each record becomes one CSV line, in the column order the header below lists.
            string logText = string.Join(Environment.NewLine, logLines);

            // ファイルが無い場合はヘッダー出力
            if (!File.Exists(fileName))
            {
                // The header is added only when the file does not yet exist, so appended runs
                // share one header. Its 26 columns must stay in step with
                // LdAdjustmentLog.ToString.
                var firstLine = "CameraType,DateTime,ProcessingTime[ms],Status,TargetValue,TargetRange,"
                   + "AutoLdPowerInitial,AutoLdPowerMin,AutoLdPowerMax,"
                   + "AutoExposureInitial[ms],AutoExposureMin[ms],AutoExposureMax[ms],"
                   + "Denoising,Threshold,"
                   + "PixelPeak,CurrenteExposureTime[ms],NextExposureTime[ms],CurrentLDPower,NextLDPower,ProcessingFrames,"
                   + "FrameNumber,FrameRate[fps],"
                   + "Reflectivity[%],a0[ms],a,Exception";
                logText = string.Join(Environment.NewLine, new[] { firstLine, logText });
            }

            // ファイルを開いて追加書き込み
            _ = Task.Run(() =>
            {
                // The write runs on a thread-pool task that is not awaited, so this method returns
                // before the file is written. The static lock keeps writes from all flow instances
                // from interleaving in the file.
                lock (lockObject)
                {
                    // append: true adds to an existing file and creates the file if it is missing.
                    using (StreamWriter writer = new StreamWriter(fileName, append: true, System.Text.Encoding.UTF8))
                    {
                        writer.WriteLine(logText);
                    }
                }
            });

            // Clearing the start time and the records ends the run, and the next ExecuteAdjustment
            // starts a new one. The task already holds its own text, so clearing the list does not
            // affect the write.
            this.startDateTime = DateTime.MinValue;
            this.logs.Clear();
        }

        /// <summary>
        /// 引数の日付とカメラフレーム数から, ログ出力を行うための文字列を返却.
        /// </summary>
        /// <param name="ldAdjustmentStatus">調光の状態.</param>
        /// <returns>ログ出力用の文字列.</returns>
        protected virtual string CreateLogLine(LdAdjustmentStatus ldAdjustmentStatus)
        {
            // Elapsed time since the run started. The pair of dashes fills the before and after LD
            // power slots, since this flow changes only the exposure.
            TimeSpan diff = DateTime.Now - startDateTime;
            return $"{this.cameraType}"
                + $",{startDateTime},{diff.TotalMilliseconds}"
                + $",{ldAdjustmentStatus}"
                + $",{this.beforeExposureTime},{option.ExposureTime}"
                + $",-,-"
                + $",{processingFrames}"
                + $",";
        }

        /// <summary>
        /// 次回調光時の露光値の調整設定.
        /// </summary>
        protected double AdjustmentExposureTime(ushort pixelPeak)
        {
            // Works in double so the ratio below is not integer division.
            double pixelPeakWork = pixelPeak;
            // A peak of 0 is treated as 1 so the division stays finite; a black image then
            // multiplies the exposure by the whole target value.
            if (pixelPeakWork == 0)
            {
                pixelPeakWork = 1;
            }

            // Proportional step that treats brightness as linear in exposure: new = current ×
            // target / peak, e.g. 4 ms with target 2000 and peak 1000 gives 8 ms.
            double exposureTime = this.option.ExposureTime * (this.option.LdAdjustmentTargetValue / pixelPeakWork);
            // Only the lower limit is applied here; callers cap at the maximum themselves.
            if (exposureTime < option.AutoExposureMin)
            {
                exposureTime = option.AutoExposureMin;
            }

            // The result is rounded to the decimal places configured for ExposureTime, so exposure
            // stays at the precision the option uses.
            return roundExposureTime(exposureTime);
        }

        /// <summary>
        /// 調光を失敗したときの処理.
        /// </summary>
        protected virtual void FailedProcess()
        {
            // The error event is raised first in every case, including when the 50-step limit is
            // reached.
            this.OnErrorAdjustment();

            // 自動調光は継続するため, 終了処理は行なわない.
            if (this.option.TriggerLdAdjustment != TriggerLdAdjustment.Auto)
            {
                // For non-automatic triggering the run stops and the exposure returns to the value
                // captured in the constructor. In Auto mode the current exposure stays and
                // adjustment continues on later frames.
                this.stopwatch.Stop();
                this.option.ExposureTime = this.beforeExposureTime;
            }
        }

        /// <summary>
        /// 調光処理を始める時に必要なデータの初期化.
        /// </summary>
        private protected virtual void initialize()
        {
            // 適正判定対象データ範囲の設定.
            this.targetRange.Minimum = (ushort)((option.LdAdjustmentTargetValue - option.LdAdjustmentTargetRange) >= targetRangeMinimum ? option.LdAdjustmentTargetValue - option.LdAdjustmentTargetRange : targetRangeMinimum);
            // Together with the minimum set just above, the band is target ± range clamped to
            // 0..4094. The sum and difference are computed as int, so a negative difference is
            // caught before the cast. For example, target 2000 with range 300 gives 1700..2300,
            // target 200 with range 300 gives 0..500, and target 4000 with range 300 gives
            // 3700..4094.
            this.targetRange.Maximum = (ushort)((option.LdAdjustmentTargetValue + option.LdAdjustmentTargetRange) <= targetRangeMaximum ? option.LdAdjustmentTargetValue + option.LdAdjustmentTargetRange : targetRangeMaximum);
        }

        /// <summary>
        /// 調光ログの初期化.
        /// </summary>
        /// <param name="pixelPeak">測定したピクセルピーク.</param>
        /// <param name="frameNumber">撮影したフレーム数.</param>
        /// <param name="frameRate">撮影したフレームレート.</param>
        private protected virtual void initializeAdjustmentLog(ushort pixelPeak, int frameNumber, double frameRate)
        {
            // The same record field is reused every frame. Clear resets it so values from an
            // earlier frame, such as the LD model fields only the derived flow sets, do not carry
            // into this one.
            this.adjustmentLog.Clear();
            this.adjustmentLog.CameraType = this.cameraType;
            this.adjustmentLog.TargetValue = this.option.LdAdjustmentTargetValue;
            this.adjustmentLog.TargetRange = this.option.LdAdjustmentTargetRange;
            this.adjustmentLog.AutoLdPowerInitial = this.option.AutoLdPowerInitial;
            this.adjustmentLog.AutoLdPowerMin = this.option.AutoLdPowerMin;
            this.adjustmentLog.AutoLdPowerMax = this.option.AutoLdPowerMax;
            this.adjustmentLog.AutoExposureTimeInitial = this.option.AutoExposureInitial;
            this.adjustmentLog.AutoExposureTimeMin = this.option.AutoExposureMin;
            this.adjustmentLog.AutoExposureTimeMax = this.option.AutoExposureMax;
            this.adjustmentLog.DenoisingEnabled = this.option.DenoisingEnabled;
            this.adjustmentLog.DenoisingThreshold = this.option.DenoisingThreshold;
            // Peak, current exposure and current LD power are the values before any adjustment;
            // addAdjustmentLog fills in the next values.
            this.adjustmentLog.PixelPeak = pixelPeak;
            this.adjustmentLog.CurrentExposureTime = this.option.ExposureTime;
            this.adjustmentLog.CurrentLdPower = this.ldPower;
            this.adjustmentLog.FrameNumber = frameNumber;
            this.adjustmentLog.FrameRate = frameRate;
        }

        /// <summary>
        /// ログ出力用データの追加.
        /// </summary>
        /// <param name="adjustmentResult">調光の実施結果.</param>
        /// <param name="afterExposureTime">調光処理後の露光値.</param>
        /// <param name="afterLdPower">調光処理後のLD電流値.</param>
        private void addAdjustmentLog(AdjustmentResultType adjustmentResult, double afterExposureTime, int afterLdPower)
        {
            // ProcessingTime is measured from the first record still in the list, so the first
            // record of a run shows about zero, and clearing the list restarts this timing.
            var startTime = this.logs.Count > 0 ? this.logs[0].TimeStamp : DateTime.Now;
            this.adjustmentLog.TimeStamp = DateTime.Now;
            this.adjustmentLog.ProcessingTime = DateTime.Now - startTime;
            // Any result with the Succeed bit is logged as EndAdjust; a Failed result is logged as
            // Adjusting.
            this.adjustmentLog.LdAdjustmentStatus = adjustmentResult.HasFlag(AdjustmentResultType.Succeed) ? LdAdjustmentStatus.EndAdjust : LdAdjustmentStatus.Adjusting;
            this.adjustmentLog.NectExposureTime = afterExposureTime;
            this.adjustmentLog.NextLdPower = afterLdPower;
            // adjustmentCount still holds its value from before the increment, so the first step
            // after an in-range frame is logged as frame 1.
            this.adjustmentLog.ProcessingFrame = this.adjustmentCount + 1;
            // Adding a struct stores a copy, so the single adjustmentLog field can be cleared and
            // reused on the next frame without changing logged entries.
            this.logs.Add(this.adjustmentLog);
        }

        /// <summary>
        /// 回避できない小数の処理と任意の小数点以下の桁数を制限.
        /// </summary>
        private protected double roundExposureTime(double exposureTime)
        {
            double result = exposureTime;
            int decimalPlaces;
            // If OptionsUtilities.DecimalPlaces has no entry for ExposureTime, the value is
            // returned unrounded.
            if (OptionsUtilities.DecimalPlaces.TryGetValue(nameof(MeasurementOptionBase.ExposureTime), out decimalPlaces))
            {
                // Math.Round with no mode uses banker's rounding, so an exact midpoint goes to the
                // even digit; for example, 2.25 to one place gives 2.2.
                result = Math.Round(exposureTime, decimalPlaces);
            }

            return result;
        }

        /// <summary>
        /// 測定処理セットアップに関するデータをログとして記録する為の構造体です.
        /// </summary>
        protected private struct LdAdjustmentLog
        {
            /// <summary>
            /// インスタンスの初期化を行います.
            /// </summary>
            public LdAdjustmentLog()
            {
                // Runs for new LdAdjustmentLog(). NaN marks the three model fields as unset, and
                // ToString prints them as a dash; default(LdAdjustmentLog) skips this constructor
                // and leaves zeros and a null message.
                this.CameraType = CameraType.None;
                this.TimeStamp = DateTime.MinValue;
                this.ProcessingTime = TimeSpan.Zero;
                this.LdAdjustmentStatus = LdAdjustmentStatus.EndAdjust;
                this.TargetValue = 0;
                this.TargetRange = 0;
                this.AutoLdPowerInitial = 0;
                this.AutoLdPowerMax = 0;
                this.AutoLdPowerMin = 0;
                this.AutoExposureTimeInitial = 0;
                this.AutoExposureTimeMax = 0;
                this.AutoExposureTimeMin = 0;
                this.DenoisingEnabled = false;
                this.DenoisingThreshold = 0;
                this.PixelPeak = 0;
                this.CurrentExposureTime = 0;
                this.NectExposureTime = 0;
                this.CurrentLdPower = 0;
                this.NextLdPower = 0;
                this.ProcessingFrame = 0;
                this.FrameNumber = 0;
                this.FrameRate = 0;
                this.Reflectivity = double.NaN;
                this.Alpha0 = double.NaN;
                this.Gain = double.NaN;
                this.ExceptionMessage = string.Empty;
            }

            /// <summary>
            /// 撮影カメラタイプを取得または設定します.
            /// </summary>
            public CameraType CameraType { get; set; }

            /// <summary>
            /// 測定処理セットアップ開始日時を取得または設定します.
            /// </summary>
            public DateTime TimeStamp { get; set; }

            /// <summary>
            /// 測定処理セットアップ処理時間を取得または設定します.
            /// </summary>
            public TimeSpan ProcessingTime { get; set; }

            /// <summary>
            /// 測定処理セットアップ状態を取得または設定します.
            /// </summary>
            public LdAdjustmentStatus LdAdjustmentStatus { get; set; }

            /// <summary>
            /// ピクセルピークの目標値を取得または設定します.
            /// </summary>
            public ushort TargetValue { get; set; }

            /// <summary>
            /// 自動調整時の判定範囲（±）を取得または設定します.
            /// </summary>
            public ushort TargetRange { get; set; }

            /// <summary>
            /// 自動LD光量調整の初期値を取得または設定します.
            /// </summary>
            public ushort AutoLdPowerInitial { get; set; }

            /// <summary>
            /// 自動調整時のLD光量の最小値を取得または設定します.
            /// </summary>
            public ushort AutoLdPowerMin { get; set; }

            /// <summary>
            /// 自動調整時のLD光量の最大値を取得または設定します.
            /// </summary>
            public ushort AutoLdPowerMax { get; set; }

            /// <summary>
            /// 露光時間の初期値を取得または設定します.
            /// </summary>
            public double AutoExposureTimeInitial { get; set; }

            /// <summary>
            /// 露光時間の最小値を取得または設定します.
            /// </summary>
            public double AutoExposureTimeMin { get; set; }

            /// <summary>
            /// 露光時間の最大値を取得または設定します.
            /// </summary>
            public double AutoExposureTimeMax { get; set; }

            /// <summary>
            /// ノイズ除去を有効にするかどうかを取得または設定します.
            /// </summary>
            public bool DenoisingEnabled { get; set; }

            /// <summary>
            /// ノイズ除去を行うメディアンブラー処理の閾値を取得または設定します.
            /// </summary>
            public int DenoisingThreshold { get; set; }

            /// <summary>
            /// ピクセルピークを取得または設定します.
            /// </summary>
            public ushort PixelPeak { get; set; }

            /// <summary>
            /// 現在の露光時間を取得または設定します.
            /// </summary>
            public double CurrentExposureTime { get; set; }

            /// <summary>
            /// LD光量調整による次回の露光時間を取得または設定します.
            /// </summary>
            public double NectExposureTime { get; set; }

            /// <summary>
            /// 現在のLD光量を取得または設定します.
            /// </summary>
            public int CurrentLdPower { get; set; }

            /// <summary>
            /// LD光量調整による次回のLD光量を取得または設定します.
            /// </summary>
            public int NextLdPower { get; set; }

            /// <summary>
            /// LD光量調整の処理回数を取得または設定します.
            /// </summary>
            public int ProcessingFrame { get; set; }

            /// <summary>
            /// フレーム番号を取得または設定します.
            /// </summary>
            public int FrameNumber { get; set; }

            /// <summary>
            /// フレームレートを取得または設定します.
            /// </summary>
            public double FrameRate { get; set; }

            /// <summary>
            /// 反射率を取得または設定します.
            /// </summary>
            public double Reflectivity { get; set; }

            /// <summary>
            /// α0を取得または設定します.
            /// </summary>
            public double Alpha0 { get; set; }

            /// <summary>
            /// 傾きを取得または設定します.
            /// </summary>
            public double Gain { get; set; }

            /// <summary>
            /// 例外発生時のメッセージを取得または設定します.
            /// </summary>
            public string ExceptionMessage { get; set; }

            /// <summary>
            /// インスタンスが空であるか判定します.
            /// </summary>
            /// <returns>空の場合→trueを返します.</returns>
            public bool IsEmpty
            {
                // True only when every field holds a cleared value, with NaN tested through
                // double.IsNaN because NaN never equals itself.
                get => this.CameraType == CameraType.None &&
                   this.TimeStamp == DateTime.MinValue &&
                   this.ProcessingTime == TimeSpan.Zero &&
                   this.LdAdjustmentStatus == default &&
                   this.TargetValue == 0 &&
                   this.TargetRange == 0 &&
                   this.AutoLdPowerInitial == 0 &&
                   this.AutoLdPowerMax == 0 &&
                   this.AutoLdPowerMin == 0 &&
                   this.AutoExposureTimeInitial == 0 &&
                   this.AutoExposureTimeMax == 0 &&
                   this.AutoExposureTimeMin == 0 &&
                   this.DenoisingEnabled == false &&
                   this.DenoisingThreshold == 0 &&
                   this.PixelPeak == 0 &&
                   this.CurrentExposureTime == 0 &&
                   this.NectExposureTime == 0 &&
                   this.CurrentLdPower == 0 &&
                   this.NextLdPower == 0 &&
                   this.ProcessingFrame == 0 &&
                   this.FrameNumber == 0 &&
                   this.FrameRate == 0 &&
                   double.IsNaN(this.Reflectivity) &&
                   double.IsNaN(this.Alpha0) &&
                   double.IsNaN(this.Gain) &&
                   string.IsNullOrEmpty(this.ExceptionMessage);
            }

            /// <summary>
            /// 構造体の中身を空にします.
            /// </summary>
            /// <remarks>再利用のため, 変数の型に最大値が来ないように設定.</remarks>
            public void Clear()
            {
                // Sets the same values as the constructor, so a reused record looks like a fresh
                // one to ToString and IsEmpty's NaN checks.
                this.CameraType = CameraType.None;
                this.TimeStamp = DateTime.MinValue;
                this.ProcessingTime = TimeSpan.Zero;
                this.LdAdjustmentStatus = LdAdjustmentStatus.EndAdjust;
                this.TargetValue = 0;
                this.TargetRange = 0;
                this.AutoLdPowerInitial = 0;
                this.AutoLdPowerMax = 0;
                this.AutoLdPowerMin = 0;
                this.AutoExposureTimeInitial = 0;
                this.AutoExposureTimeMax = 0;
                this.AutoExposureTimeMin = 0;
                this.DenoisingEnabled = false;
                this.DenoisingThreshold = 0;
                this.PixelPeak = 0;
                this.CurrentExposureTime = 0;
                this.NectExposureTime = 0;
                this.CurrentLdPower = 0;
                this.NextLdPower = 0;
                this.ProcessingFrame = 0;
                this.FrameNumber = 0;
                this.FrameRate = 0;
                this.Reflectivity = double.NaN;
                this.Alpha0 = double.NaN;
                this.Gain = double.NaN;
                this.ExceptionMessage = string.Empty;
            }

            /// <summary>
            /// インスタンスの文字列値を返します.
            /// </summary>
            public override string ToString()
            {
                // Fields are joined with commas in the order of the LogOutput header. The NaN
                // fields are cast to object so the conditional can mix a dash string with a
                // number.
                return string.Join(
                    ","
                    , this.CameraType
                    , this.TimeStamp
                    , this.ProcessingTime
                    , this.LdAdjustmentStatus
                    , this.TargetValue
                    , this.TargetRange
                    , this.AutoLdPowerInitial
                    , this.AutoLdPowerMin
                    , this.AutoLdPowerMax
                    , this.AutoExposureTimeInitial
                    , this.AutoExposureTimeMin
                    , this.AutoExposureTimeMax
                    , this.DenoisingEnabled
                    , this.DenoisingThreshold
                    , this.PixelPeak
                    , this.CurrentExposureTime
                    , this.NectExposureTime
                    , this.CurrentLdPower
                    , this.NextLdPower
                    , this.ProcessingFrame
                    , this.FrameNumber
                    , this.FrameRate
                    , double.IsNaN(this.Reflectivity) ? "-" : (object)this.Reflectivity
                    , double.IsNaN(this.Alpha0) ? "-" : (object)this.Alpha0
                    , double.IsNaN(this.Gain) ? "-" : (object)this.Gain
                    , this.ExceptionMessage);
            }
        }
    }
}
