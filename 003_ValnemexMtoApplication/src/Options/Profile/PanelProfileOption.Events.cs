/*
 * Updates the profile measurement options panel when units, rotation, diameter type, orientation
 * or judgement switches change. Length values are held in mm in ProfileOption and converted to and
 * from the chosen display unit by the bindings built in addBindingLengthUnit;
 * updateLengthUnitControls then rescales the inputs and re-reads those bindings. The update
 * methods that can be called from another thread move themselves to the UI thread with Invoke
 * before touching controls. Zero set shifts the stored origin offset by the latest measured
 * centroid.
 */
using System;
using System.Windows.Forms;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.Common.Attributes;
using Valnemex.MtoApplication.MTO.Profile;
using Valnemex.MtoApplication.Options.Common;
using Valnemex.Platform.Mathematics;

namespace Valnemex.MtoApplication.Options.Profile
{
    /// <summary>
    /// プロファイル計測項目の設定用パネル (単位・判定・表示の更新)
    /// </summary>
    public partial class PanelProfileOption : PanelMeasurementOptionBase
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is null when none were created,
            // hence the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 最新の計測結果の重心を原点オフセットに加える。結果がない、または重心が求まっていなければ何もしない。
        /// </summary>
        private protected override void executeZeroSet()
        {
            // Anything that is not a ProfileResult, or no result at all, ends up as null and is
            // treated as no result.
            var result = latestViewResult?.GetResult() as ProfileResult;
            // A NaN in either coordinate leaves both offsets unchanged instead of shifting only
            // one axis.
            if (result?.BeamCentroid == null || double.IsNaN(result.BeamCentroid.X) || double.IsNaN(result.BeamCentroid.Y))
            {
                return;
            }

            // 結果は計測時の表示単位、オフセットは mm で持つ
            var isMicrometer = result.LengthUnit == "um";
            var x = isMicrometer ? result.BeamCentroid.X.MicroToMili() : result.BeamCentroid.X;
            var y = isMicrometer ? result.BeamCentroid.Y.MicroToMili() : result.BeamCentroid.Y;

            // The centroid is added to the existing offset rather than replacing it; e.g. an
            // offset of 0.5 mm and a centroid of 120 um give 0.5 + 0.12 = 0.62 mm.
            profileOption.OriginOffsetX = x + profileOption.OriginOffsetX;
            profileOption.OriginOffsetY = y + profileOption.OriginOffsetY;
        }

        /// <summary>
        /// 長さの設定値 (mm で保持) を表示単位で入力するバインドを追加する。
        /// </summary>
        private void addBindingLengthUnit(NumericUpDown numeric, ProfileOption option, string dataMember)
        {
            // The Parse and Format handlers below are attached to the binding that AddBinding
            // returns.
            var binding = AddBinding(numeric, option, dataMember);
            binding.Parse += (sender, e) =>
            {
                // 例: 250.0 um → 0.25 mm
                var value = (double)(decimal)e.Value;
                e.Value = option.LengthUnit == LengthUnit.Micrometer ? value.MicroToMili() : value;
            };
            binding.Format += (sender, e) =>
            {
                // Values that are not double are passed through unconverted.
                if (e.Value is not double value) return;
                if (option.LengthUnit == LengthUnit.Micrometer)
                {
                    value = value.MiliToMicro();
                }
                // 表示単位での入力範囲に収める
                e.Value = Math.Max(numeric.Minimum, Math.Min(numeric.Maximum, (decimal)value));
            };
        }

        /// <summary>
        /// 長さの単位に合わせて、単位ラベル・桁数・入力範囲と表示値を更新する。
        /// </summary>
        private void updateLengthUnitControls(LengthUnit lengthUnit)
        {
            // mm は 4 桁 (0.0001 刻み)、um は 1 桁 (0.1 刻み)
            var decimalPlaces = lengthUnit == LengthUnit.Millimeter ? 4 : 1;
            // new decimal(1, 0, 0, false, 4) is 0.0001 and the one with scale 1 is 0.1.
            var increment = lengthUnit == LengthUnit.Millimeter ? new decimal(1, 0, 0, false, 4) : new decimal(1, 0, 0, false, 1);
            // Ranges are defined in mm, so um multiplies them by 1000; e.g. a limit of 10 mm
            // becomes 10000.
            var scale = lengthUnit == LengthUnit.Micrometer ? 1000m : 1m;

            foreach (var numeric in uniqueOperationUnitControls)
            {
                // 原点オフセットは設定の範囲、判定値は 0 から上限まで (mm)
                var isOriginOffset = numeric == numericOriginOffsetX || numeric == numericOriginOffsetY;
                var minimum = (isOriginOffset ? (decimal)profileOption.OriginOffsetMinimum : 0m) * scale;
                var maximum = (isOriginOffset ? (decimal)profileOption.OriginOffsetMaximum : numericLengthLimit) * scale;

                numeric.DecimalPlaces = decimalPlaces;
                numeric.Increment = increment;

                // 範囲を広げてから新しい単位の値を読み直し、その後で範囲を合わせる。
                // 先に狭めると、前の単位の値が範囲に収められて設定値に書き戻されるため。
                numeric.Maximum = Math.Max(numeric.Maximum, maximum);
                numeric.Minimum = Math.Min(numeric.Minimum, minimum);
                // Controls without a Value binding, or whose binding is not active yet, skip the
                // re-read.
                var binding = numeric.DataBindings[nameof(NumericUpDown.Value)];
                if (binding?.IsBinding == true) binding.ReadValue();
                numeric.Minimum = minimum;
                numeric.Maximum = maximum;
            }

            MtoApplicationUtilities.UpdateLengthUnitLabelControls(unitLabelControls, lengthUnit);
        }

        /// <summary>
        /// 回転角に合わせて、左右・上下反転のチェックボックスのバインドを作り直す。
        /// </summary>
        private void resetMirroringBindings(ProfileOption profileOption)
        {
            // 360° は扱わないので今のバインドのまま
            if (profileOption.RotateAngle == RotateAngle.Rotate360)
            {
                return;
            }

            // WinForms refuses two bindings on the same property of a control, so both boxes are
            // cleared before the new ones are added.
            checkMirroringHorizontal.DataBindings.Clear();
            checkMirroringVertical.DataBindings.Clear();
            if (profileOption.RotateAngle == RotateAngle.Rotate0 || profileOption.RotateAngle == RotateAngle.Rotate180)
            {
                checkMirroringHorizontal.DataBindings.Add("Checked", profileOption, nameof(profileOption.FlipHorizontal), false, DataSourceUpdateMode.OnPropertyChanged);
                checkMirroringVertical.DataBindings.Add("Checked", profileOption, nameof(profileOption.FlipVertical), false, DataSourceUpdateMode.OnPropertyChanged);
            }
            else if (profileOption.RotateAngle == RotateAngle.Rotate90 || profileOption.RotateAngle == RotateAngle.Rotate270)
            {
                // 縦横が入れ替わるので、画面の左右反転はカメラの上下反転になる
                checkMirroringHorizontal.DataBindings.Add("Checked", profileOption, nameof(profileOption.FlipVertical), false, DataSourceUpdateMode.OnPropertyChanged);
                checkMirroringVertical.DataBindings.Add("Checked", profileOption, nameof(profileOption.FlipHorizontal), false, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        /// <summary>
        /// 直径の種類とビーム向きの有無に合わせて、直径の見出しを更新する。
        /// </summary>
        private void updateDiameterTitle()
        {
            // Invoke blocks until the call has run on the UI thread, and the return stops the body
            // from also running on the calling thread.
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)updateDiameterTitle);
                return;
            }

            // A diameter type without display text falls back to its enum name.
            var title = profileOption.DiameterType.GetText() ?? profileOption.DiameterType.ToString();

            // ビーム向きを求める場合は長軸・短軸 (M, m)、求めない場合は X, Y
            var orientationEnabled = profileOption.BeamProfilerConfig.Orientation;
            var x = orientationEnabled ? "M" : "X";
            var y = orientationEnabled ? "m" : "Y";

            // The D4Sigma labels and check boxes show whichever diameter type is chosen; e.g. with
            // orientation on, the second one reads the title followed by " M".
            labelDecimalPointD4Sigma.Text = title;
            labelDecimalPointD4SigmaX.Text = title + " " + x;
            labelDecimalPointD4SigmaY.Text = title + " " + y;

            checkVisibleD4Sigma.Text = title;
            checkVisibleD4SigmaX.Text = title + " " + x;
            checkVisibleD4SigmaY.Text = title + " " + y;
        }

        /// <summary>
        /// ビーム向きの計算方法と向きの判定のコントロールの有効・無効を更新する。
        /// </summary>
        private void updateOrientationControl()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)updateOrientationControl);
                return;
            }

            var orientationEnabled = profileOption.BeamProfilerConfig.Orientation;

            // 計算方法は 1/e² 径のときだけ選べる
            var method = orientationEnabled && profileOption.DiameterType == DiameterType.ReciprocalNapierSquared;
            labelOrientationMethod.Enabled = method;
            comboOrientationMethod.Enabled = method;

            // updateOrientationJudgementControl has no thread check of its own, so it is called
            // only once this method is on the UI thread.
            updateOrientationJudgementControl();
        }

        /// <summary>
        /// 判定のコントロールの有効・無効を更新する。ライン位置モードではライン位置の判定だけ、
        /// それ以外ではビーム径・楕円率・向きの判定 (楕円率と向きはビーム向きを求める場合だけ) を使う。
        /// </summary>
        private void updateJudgementControl()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)updateJudgementControl);
                return;
            }

            // In line position mode (true here) only the line position, centroid and peak
            // judgements can be used.
            var imageProcessingMode = profileOption.BeamProfilerConfig.ImageProcessingMode;
            var orientationEnabled = profileOption.BeamProfilerConfig.Orientation;

            var centroid = profileOption.CentroidJudgementEnabled;
            numericCentroidJudgement.Enabled = centroid;
            labelUnitCentroidJudgement.Enabled = centroid;

            // Each check box is enabled whenever its judgement is available, so it can be ticked,
            // while the value and unit controls also need it ticked.
            var diameter = !imageProcessingMode && profileOption.DiameterJudgementEnabled;
            checkDiameterJudgement.Enabled = !imageProcessingMode;
            numericDiameterJudgement.Enabled = diameter;
            labelUnitDiameterJudgement.Enabled = diameter;
            labelDiameterJudgementType.Enabled = diameter;
            comboDiameterJudgementType.Enabled = diameter;

            var ellipticityAvailable = orientationEnabled && !imageProcessingMode;
            var ellipticity = ellipticityAvailable && profileOption.EllipticityJudgementEnabled;
            checkEllipticityJudgement.Enabled = ellipticityAvailable;
            numericEllipticityJudgement.Enabled = ellipticity;
            labelUnitEllipticityJudgement.Enabled = ellipticity;

            // Orientation judgement follows the same mode and orientation conditions as
            // ellipticity, through the shared helper.
            updateOrientationJudgementControl();

            var linePosition = imageProcessingMode && profileOption.LinePositionJudgementEnabled;
            checkLinePositionJudgement.Enabled = imageProcessingMode;
            numericLinePositionJudgement.Enabled = linePosition;
            labelUnitLinePositionJudgement.Enabled = linePosition;

            // Peak, like centroid, depends only on its own switch and not on the mode or
            // orientation.
            numericPeakJudgement.Enabled = profileOption.PeakJudgementEnabled;
        }

        /// <summary>
        /// 向きの判定のコントロールの有効・無効を更新する。ビーム向きを求め、ライン位置モードでない場合に使える。
        /// </summary>
        private void updateOrientationJudgementControl()
        {
            // Reached from both update methods after they are on the UI thread; e.g. orientation
            // on and line position mode off make the check box usable, and the value, range and
            // their labels also need OrientationJudgementEnabled.
            var available = profileOption.BeamProfilerConfig.Orientation && !profileOption.BeamProfilerConfig.ImageProcessingMode;
            var range = available && profileOption.OrientationJudgementEnabled;
            checkOrientationJudgement.Enabled = available;
            numericOrientationJudgement.Enabled = range;
            labelUnitOrientationJudgement.Enabled = range;
            labelOrientationJudgementRange.Enabled = range;
            numericOrientationJudgementRange.Enabled = range;
            labelUnitOrientationJudgementRange.Enabled = range;
        }
    }
}
