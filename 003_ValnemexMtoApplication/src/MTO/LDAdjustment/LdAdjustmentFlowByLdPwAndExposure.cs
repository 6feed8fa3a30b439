/*
 * Extends exposure adjustment with the LD current as a second setting. Exposure moves first, and
 * only once it sits at its limit does the LD power change, by a linear step whose slope comes from
 * reflectivity, exposure and a reference gain table. The table is read once at construction from a
 * per-camera CSV beside the application, and a fixed default gain of 0.1 is used when the file is
 * missing. The limit checks, failure restore and log line are overridden so that both settings
 * count, and failure returns the LD power to the value captured before the initial settings were
 * applied.
 */
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.LDAdjustment;
using Valnemex.MtoApplication.Options;
using Valnemex.Platform.Types;
using System.Linq;

namespace Valnemex.MtoApplication.MTO.LDAdjustment
{
    /// <summary>
    /// LDパワーと露光値を調整するフロー.
    /// </summary>
    public class LdAdjustmentFlowByLdPwAndExposure : LdAdjustmentFlowBase
    {
        /// <summary>
        /// 調光前のLD電流値.
        /// </summary>
        private ushort beforeLdPower;

        /// <summary>
        /// 1ピクセル当たりの平均信号増（傾き）.
        /// </summary>
        private Dictionary<ushort, double>? referenceGain;

        /// <summary>
        /// 参照傾きデフォルト.
        /// </summary>
        private double referenceGainDefault = 0.1;

        /// <summary>
        /// POモードの調光に使うLDパワーと1ピクセル当たりの平均信号増（傾き）の列挙型.
        /// </summary>
        private enum ReferenceGainColumnType : int
        {
            /// <summary>
            /// LDパワー.
            /// </summary>
            LdPower,

            /// <summary>
            /// 1ピクセル当たりの平均信号増（傾き）.
            /// </summary>
            Gain,
        }

        /// <summary>
        /// 現在のLD電流値を取得または設定.
        /// </summary>
        private ushort currentLdPower
        {
            // Angle cameras use Ld1Power and all others Ld2Power, as the base ldPower does, but
            // without its LD-connected check, so this reads the option value even when no LD is
            // connected.
            get
            {
                return this.cameraType == CameraType.Angle
                    ? option.Ld1Power
                    : option.Ld2Power;
            }

            // The setter writes the same channel the getter reads, so a change is visible on the
            // next read.
            set
            {
                if (this.cameraType != CameraType.Angle)
                {
                    option.Ld2Power = value;
                    return;
                }

                option.Ld1Power = value;
                return;
            }
        }

        /// <summary>
        /// 参照LDパワー，傾きの記録ファイルパスを取得.
        /// </summary>
        private string referenceGainFilePath
        {
            get
            {
                // One table per camera type: LDPowerGain\{cameraType}LDPowerGain.csv under the
                // folder of the running assembly.
                return this.appDirectory
                    + $"\\LDPowerGain\\{this.cameraType}LDPowerGain.csv";
            }
        }

        /// <summary>
        /// アプリケーションのフォルダパス.
        /// </summary>
        private string? appDirectory = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// 調光で上限に到達したかの取得.
        /// </summary>
        private protected override bool isAdjustmentSettingMax
        {
            // Failure needs both settings at their maximum; while either can still move, the
            // low-peak step has somewhere to go.
            get => option.ExposureTime.Equals(option.AutoExposureMax) && this.currentLdPower.Equals(option.AutoLdPowerMax);
        }

        /// <summary>
        /// 調光で下限に到達したかの取得.
        /// </summary>
        private protected override bool isAdjustmentSettingMin
        {
            // Likewise, both settings at their minimum blocks the above-range and saturation
            // steps.
            get => option.ExposureTime.Equals(option.AutoExposureMin) && this.currentLdPower.Equals(option.AutoLdPowerMin);
        }

        /// <summary>
        /// フロー.
        /// </summary>
        /// <param name="option">オプション.</param>
        public LdAdjustmentFlowByLdPwAndExposure(MeasurementOptionBase option)
            : base(option)
        {
            // Read after the base constructor has set cameraType and before SetInitialSetting
            // overwrites the LD power, so it holds the pre-flow value that FailedProcess restores.
            this.beforeLdPower = this.cameraType == CameraType.Angle ? option.Ld1Power : option.Ld2Power;
            this.SetInitialSetting();
            // The gain table is loaded once here, so edits to the file take effect only for a new
            // flow.
            this.readReferenceGain();
        }

        /// <summary>
        /// 初期露光値とLD電流値の設定.
        /// </summary>
        protected override void SetInitialSetting()
        {
            base.SetInitialSetting();
            // Same clamp as for exposure, e.g. an initial 500 with limits 50 and 300 becomes 300.
            this.currentLdPower = option.AutoLdPowerInitial;
            this.currentLdPower = Math.Min(Math.Max(this.currentLdPower, option.AutoLdPowerMin), option.AutoLdPowerMax);
        }

        /// <summary>
        /// ピクセルピークを適正範囲値に近づくように調整処理.
        /// </summary>
        /// <param name="pixelPeak">調光前に取得したピクセルピーク.</param>
        /// <returns>調整処理の結果.</returns>
        protected override AdjustmentResultType LightAdjustment(ushort pixelPeak)
        {
            AdjustmentResultType adjustmentResultType;
            if (pixelPeak < this.targetRange.Minimum)
            {
                // ピクセルピークが範囲値下限を下回っていた場合.
                if (this.isAdjustmentSettingMax)
                {
                    // 露光値，LD電流値.
                    return AdjustmentResultType.Failed;
                }

                this.OnAdjusting();

                // Exposure is raised first while it is below its maximum. LD power moves only once
                // exposure has reached the cap; for example, with a 10 ms maximum, a dark frame at
                // 10 ms raises the LD power instead.
                if (option.ExposureTime < this.option.AutoExposureMax)
                {
                    // 露光値を調整.
                    option.ExposureTime = Math.Min(this.AdjustmentExposureTime(pixelPeak), option.AutoExposureMax);
                    adjustmentResultType = AdjustmentResultType.Succeed | AdjustmentResultType.Exposure;
                }
                else
                {
                    // LD電流値を調整.
                    this.currentLdPower = Math.Min(this.adjustmentLDPower(pixelPeak), option.AutoLdPowerMax);
                    // The LD power is capped at the maximum here, because adjustmentLDPower
                    // applies only the minimum.
                    adjustmentResultType = AdjustmentResultType.Succeed | AdjustmentResultType.LdPower;
                }
            }
            else
            {
                // ピクセルピークが範囲値上限を上回っていた場合.
                if (this.isAdjustmentSettingMin)
                {
                    return AdjustmentResultType.Failed;
                }

                this.OnAdjusting();

                // Going down, exposure is lowered first, and the LD power moves only once exposure
                // sits at the minimum.
                if (option.AutoExposureMin < option.ExposureTime)
                {
                    // 露光値を調整.
                    option.ExposureTime = Math.Max(this.AdjustmentExposureTime(pixelPeak), option.AutoExposureMin);
                    adjustmentResultType = AdjustmentResultType.Succeed | AdjustmentResultType.Exposure;
                }
                else
                {
                    // LD電流値を調整.
                    this.currentLdPower = Math.Max(this.adjustmentLDPower(pixelPeak), option.AutoLdPowerMin);
                    adjustmentResultType = AdjustmentResultType.Succeed | AdjustmentResultType.LdPower;
                }
            }

            return adjustmentResultType;
        }

        /// <summary>
        /// ピクセルピークが飽和状態 (ホワイトアウト状態) だった場合の調整処理.
        /// </summary>
        /// <returns>調整処理の結果.</returns>
        protected override AdjustmentResultType SaturationLightAdjustment()
        {
            if (this.isAdjustmentSettingMin)
            {
                return AdjustmentResultType.Failed;
            }

            this.OnAdjusting();

            // Saturation halves the exposure, rounded, until it reaches its minimum, and then
            // halves the LD power instead.
            if (option.AutoExposureMin < option.ExposureTime)
            {
                // 露光値を調整.
                double exposureTime = roundExposureTime(option.ExposureTime / this.adjustmentRatio);
                option.ExposureTime = Math.Max(exposureTime, option.AutoExposureMin);
            }
            else
            {
                // LD電流値を調整.
                this.currentLdPower = (ushort)Math.Max(this.currentLdPower / this.adjustmentRatio, (double)option.AutoLdPowerMin);
            }

            // The LD halving converts back to ushort by truncation, e.g. 301 becomes 150, and is
            // floored at AutoLdPowerMin. The result carries neither the Exposure nor the LdPower
            // flag.
            return AdjustmentResultType.Succeed;
        }

        /// <summary>
        /// ピクセルピークが適正範囲外だった場合の調整処理.
        /// </summary>
        /// <param name="pixelPeak">測定したピクセルピーク.</param>
        /// <param name="frameNumber">撮影したフレーム数.</param>
        /// <param name="frameRate">撮影したフレームレート.</param>
        protected override void PixelPeakWithoutRange(ushort pixelPeak, int frameNumber, double frameRate)
        {
            // The adjusting event fires here before any check, so on frames that go on to the base
            // step it is raised again, unless that step fails.
            this.OnAdjusting();
            // An LD power outside its limits is only snapped to the nearer limit on this frame.
            // Nothing is logged or counted, and the stopwatch restart makes the next real step
            // wait one exposure time.
            if (this.currentLdPower < option.AutoLdPowerMin)
            {
                this.currentLdPower = option.AutoLdPowerMin;
                this.stopwatch.Restart();
                return;
            }
            else if (option.AutoLdPowerMax < this.currentLdPower)
            {
                this.currentLdPower = option.AutoLdPowerMax;
                this.stopwatch.Restart();
                return;
            }

            base.PixelPeakWithoutRange(pixelPeak, frameNumber, frameRate);
        }

        /// <summary>
        /// 調光を失敗したときの処理.
        /// </summary>
        protected override void FailedProcess()
        {
            // Unlike the exposure restore in the base, which is skipped in Auto mode, the LD power
            // goes back to its pre-flow value on every failure.
            base.FailedProcess();
            this.currentLdPower = this.beforeLdPower;
        }

        /// <summary>
        /// 引数の日付とカメラフレーム数から, ログ出力を行うための文字列を返却.
        /// </summary>
        /// <param name="ldAdjustmentStatus">調光の状態.</param>
        /// <returns>ログ出力用の文字列.</returns>
        protected override string CreateLogLine(LdAdjustmentStatus ldAdjustmentStatus)
        {
            TimeSpan diff = DateTime.Now - this.startDateTime;
            // Same layout as the base line, with the before and after LD power filling the two
            // slots the base leaves as dashes.
            return $"{this.cameraType}"
                + $",{this.startDateTime},{diff.TotalMilliseconds}"
                + $",{ldAdjustmentStatus},{this.beforeExposureTime},{option.ExposureTime}"
                + $",{this.beforeLdPower},{this.currentLdPower}"
                + $",{this.processingFrames}"
                + $",";
        }

        /// <summary>
        /// 次回調光時のLD電流値の調整設定.
        /// </summary>
        private ushort adjustmentLDPower(ushort pixelPeak)
        {
            // The reference gain is fetched here only to be logged as a0; calculationGain looks it
            // up again for the same LD power.
            double referenceGain = this.getReferenceGain();

            double gain = this.calculationGain();
            // Linear step toward the target: the LD power changes by gain × (target − peak), so a
            // peak below target raises it and one above lowers it. For example, gain 0.02, current
            // 100 and target 2000 give 120 for a peak of 1000 and 80 for a peak of 3000.
            double newLdPower =
                this.currentLdPower + gain * (this.option.LdAdjustmentTargetValue - pixelPeak);

            // Only the lower limit is applied here; LightAdjustment caps at the maximum.
            if (newLdPower < option.AutoLdPowerMin)
            {
                newLdPower = option.AutoLdPowerMin;
            }

            // The inputs of the step are stored in the shared record so the log shows how the new
            // power was derived.
            this.adjustmentLog.Reflectivity = this.option.LdAdjustmentReflectivity;
            this.adjustmentLog.Alpha0 = referenceGain;
            this.adjustmentLog.Gain = gain;

            // Math.Ceiling rounds up before the ushort cast, e.g. 119.2 becomes 120 and 79.5
            // becomes 80.
            return (ushort)Math.Ceiling(newLdPower);
        }

        /// <summary>
        /// 傾きの理論値を計算.
        /// </summary>
        private double calculationGain()
        {
            double referenceGain = this.getReferenceGain();

            // Slope = (1 / (reflectivity / 100)) × (1 / exposure) × reference gain, with
            // reflectivity taken as a percentage; for example, reflectivity 100, exposure 5 and
            // reference 0.1 give 1 × 0.2 × 0.1 = 0.02. A longer exposure or a higher reflectivity
            // gives a smaller step.
            double gain =
                (1 / (this.option.LdAdjustmentReflectivity / 100)) *
                (1 / this.option.ExposureTime) * referenceGain;

            return gain;
        }

        /// <summary>
        /// POモードの調光に使うLDパワーと1ピクセル当たりの平均信号増（傾き）ファイルの読み込み.
        /// </summary>
        private void readReferenceGain()
        {
            // A missing file leaves the table null, so getReferenceGain uses the default of 0.1; a
            // file that exists but has no parsable rows gives an empty table instead.
            if (File.Exists(this.referenceGainFilePath))
            {
                this.referenceGain = new();

                ushort tempKey;
                double tempValue;
                using (StreamReader reader = new StreamReader(this.referenceGainFilePath))
                {
                    string? line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Each line is read as power,gain. Lines with fewer than two fields or
                        // values that do not parse, such as a header row, are skipped, and extra
                        // columns are ignored; double.TryParse uses the current culture.
                        string[] str = line.Split(',');
                        if (str.Length > (int)ReferenceGainColumnType.Gain &&
                            ushort.TryParse(str[(int)ReferenceGainColumnType.LdPower], out tempKey) &&
                            double.TryParse(str[(int)ReferenceGainColumnType.Gain], out tempValue))
                        {
                            // Dictionary.Add throws ArgumentException on a repeated LD power,
                            // which aborts construction of the flow.
                            this.referenceGain.Add(tempKey, tempValue);
                        }
                    }
                }
            }
            else
            {
                this.referenceGain = null;
            }
        }

        /// <summary>
        /// POモードの調光に使うLDパワーと1ピクセル当たりの平均信号増（傾き）の取得.
        /// </summary>
        private double getReferenceGain()
        {
            // Without a table, the same default slope is used for every LD power.
            if (this.referenceGain is null)
            {
                return this.referenceGainDefault;
            }

            // This picks the smallest table key at or above the current LD power. If there is
            // none, it falls back to the largest table key.
            ushort gainKey = this.referenceGain.Keys
                .Where(key => key >= this.currentLdPower)
                .DefaultIfEmpty(this.referenceGain.Keys.DefaultIfEmpty(ushort.MaxValue).Max())
                .Min();

            // For example, with keys 100, 200 and 300, a current power of 150 uses the entry for
            // 200, 300 uses 300, and 350 falls back to 300.
            return this.referenceGain[gainKey];
        }
    }
}
