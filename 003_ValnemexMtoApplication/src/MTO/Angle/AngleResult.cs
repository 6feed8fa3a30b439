/*
 * Holds one finished angle measurement for display or output: raw and rounded angles, divergence
 * values, judgement strings, the unit and its text, labeling data and the working distance, all
 * fixed at construction. Both constructors build three AngleConverter instances from the rounded
 * angle's X, Y and Distance. The DegMinSec properties format those converters or return their
 * total seconds. Label raw data is copied into a new array, so later changes to the caller's array
 * do not reach this object.
 */
using System;
using System.Drawing;
using Valnemex.MtoApplication.Options;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.MTO.Angle
{
    /// <summary>
    /// 計測結果(角度)。
    /// </summary>
    public class AngleResult : ResultBase
    {
        /// <summary>
        /// Converters for the rounded angle's X, Y and Distance. They are set only in the
        /// constructors and back the DegMinSec properties.
        /// </summary>
        private AngleConverter converterAngleX;

        private AngleConverter converterAngleY;

        private AngleConverter converterAngleDistance;

        /// <summary>
        /// 各プロパティを初期化し、 <seealso cref="AngleResult"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="rawAngle">角度。</param>
        /// <param name="angle">丸めた後の角度。</param>
        /// <param name="divergenceDiameter">ダイバージェンスの直径[μm]。</param>
        /// <param name="divergenceDiameterX">X方向のダイバージェンスの直径[μm]。</param>
        /// <param name="divergenceDiameterY">Y方向のダイバージェンスの直径[μm]。</param>
        /// <param name="divergenceD86">ダイバージェンスのD86[μm]。</param>
        /// <param name="ellipticity">楕円率。</param>
        /// <param name="orientation">方向。</param>
        /// <param name="totalCount">トータルカウント数。</param>
        /// <param name="peak">ピーク値。</param>
        /// <param name="autoApertureArea">AutoAperture幅、1/e2以外の場合は幅となる。</param>
        /// <param name="labelingArea">ラベリング幅。</param>
        /// <param name="angleJudgement">判定。</param>
        /// <param name="divergenceJudgement">ダイバージェンスの判定。</param>
        /// <param name="ellipticityJudgement">楕円率の判定。</param>
        /// <param name="orientationJudgement">方向性の判定。</param>
        /// <param name="peakJudgement">ピークの判定。</param>
        /// <param name="angleUnit">角度の単位。</param>
        /// <param name="labelCircumscribed">スポットの最小外接矩形。</param>
        /// <param name="labelArea">ラベリング結果の面積。</param>
        /// <param name="labelRawData">数値化結果。</param>
        /// <param name="workingDistance">ワーキングディスタンス。</param>
        public AngleResult(
            PointD rawAngle,
            PointD angle,
            double divergenceDiameter,
            double divergenceDiameterX,
            double divergenceDiameterY,
            double divergenceD86,
            double ellipticity,
            double orientation,
            double totalCount,
            double peak,
            Rectangle autoApertureArea,
            Rectangle labelingArea,
            string angleJudgement,
            string divergenceJudgement,
            string ellipticityJudgement,
            string orientationJudgement,
            string peakJudgement,
            AngleUnit angleUnit,
            Rectangle? labelCircumscribed,
            int? labelArea,
            ushort[] labelRawData,
            ushort workingDistance)
        {
            RawAngle = rawAngle;
            Angle = angle;
            DivergenceDiameter = divergenceDiameter;
            DivergenceDiameterX = divergenceDiameterX;
            DivergenceDiameterY = divergenceDiameterY;
            DivergenceD86 = divergenceD86;
            Ellipticity = ellipticity;
            Orientation = orientation;
            TotalCount = totalCount;
            Peak = peak;
            AutoApertureArea = autoApertureArea;
            LabelingArea = labelingArea;
            AngleJudgement = angleJudgement;
            DivergenceJudgement = divergenceJudgement;
            EllipticityJudgement = ellipticityJudgement;
            OrientationJudgement = orientationJudgement;
            PeakJudgement = peakJudgement;

            // The unit text is derived from the unit right here, so the two properties always
            // match.
            AngleUnit = angleUnit;
            AngleUnitText = OptionsUtilities.GetAngleUnitText(angleUnit);

            WorkingDistance = workingDistance;

            // The converters are built from the rounded angle, not from RawAngle, so the
            // degree-minute-second output follows the rounded values.
            converterAngleX = new AngleConverter(angle.X);
            converterAngleY = new AngleConverter(angle.Y);
            converterAngleDistance = new AngleConverter(angle.Distance);

            LabelCircumscribed = labelCircumscribed;
            LabelArea = labelArea;
            WorkingDistance = workingDistance;
            // A null array stays null. Otherwise a new array of the same length receives an
            // element-by-element copy.
            if (labelRawData != null)
            {
                LabelRawData = new ushort[labelRawData.Length];
                Array.Copy(labelRawData, LabelRawData, labelRawData.Length);
            }
            else
            {
                LabelRawData = null;
            }
        }

        /// <summary>
        /// コピーを行い、 <seealso cref="AngleResult"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="angleResult">角度計測の結果。</param>
        public AngleResult(AngleResult angleResult)
            : base(angleResult)
        {
            // With a null source, the base copy runs and construction then stops. Every property
            // keeps its default and the converters stay unset, so the DegMinSec string properties
            // return null.
            if (angleResult == null)
            {
                return;
            }

            RawAngle = new PointD(angleResult.RawAngle);
            Angle = new PointD(angleResult.Angle);
            DivergenceDiameter = angleResult.DivergenceDiameter;
            DivergenceDiameterX = angleResult.DivergenceDiameterX;
            DivergenceDiameterY = angleResult.DivergenceDiameterY;
            DivergenceD86 = angleResult.DivergenceD86;
            AngleJudgement = angleResult.AngleJudgement;

            AngleUnit = angleResult.AngleUnit;
            // The unit text is recomputed from the source's unit instead of being read from the
            // source.
            AngleUnitText = OptionsUtilities.GetAngleUnitText(angleResult.AngleUnit);

            WorkingDistance = angleResult.WorkingDistance;

            // Fresh converters are built from the source's rounded angle, just as in the other
            // constructor.
            converterAngleX = new AngleConverter(angleResult.Angle.X);
            converterAngleY = new AngleConverter(angleResult.Angle.Y);
            converterAngleDistance = new AngleConverter(angleResult.Angle.Distance);

            LabelCircumscribed = angleResult.LabelCircumscribed;
            LabelArea = angleResult.LabelArea;
            WorkingDistance = angleResult.WorkingDistance;
            // The label data gets its own copy here as well, so the two instances do not share one
            // array.
            if (angleResult.LabelRawData != null)
            {
                LabelRawData = new ushort[angleResult.LabelRawData.Length];
                Array.Copy(angleResult.LabelRawData, LabelRawData, angleResult.LabelRawData.Length);
            }
            else
            {
                LabelRawData = null;
            }
        }

        /// <summary>
        /// 角度。
        /// </summary>
        public PointD RawAngle { get; }

        /// <summary>
        /// 丸めた後の角度。
        /// </summary>
        public PointD Angle { get; }

        /// <summary>
        /// ダイバージェンスの直径。
        /// </summary>
        public double DivergenceDiameter { get; }

        /// <summary>
        /// X方向のダイバージェンスの直径[μm]。
        /// </summary>
        public double DivergenceDiameterX { get; }

        /// <summary>
        /// Y方向のダイバージェンスの直径[μm]。
        /// </summary>
        public double DivergenceDiameterY { get; }

        /// <summary>
        /// ダイバージェンスのD86。
        /// </summary>
        public double DivergenceD86 { get; }

        /// <summary>
        /// 判定。
        /// </summary>
        public string AngleJudgement { get; }

        /// <summary>
        /// 角度の単位。
        /// </summary>
        public AngleUnit AngleUnit { get; }

        /// <summary>
        /// 角度の単位 "°′″"表記。
        /// </summary>
        public string AngleUnitText { get; }

        /// <summary>
        /// X角度の度分秒。
        /// </summary>
        public string DegMinSecAngleX
        {
            // The null-conditional operator yields null when no converter was created, as after a
            // copy from a null source.
            get { return converterAngleX?.ToString(); }
        }

        /// <summary>
        /// Y角度の度分秒。
        /// </summary>
        public string DegMinSecAngleY
        {
            get { return converterAngleY?.ToString(); }
        }

        /// <summary>
        /// Distance角度の度分秒。
        /// </summary>
        public string DegMinSecAngleDistance
        {
            get { return converterAngleDistance?.ToString(); }
        }

        /// <summary>
        /// X角度の度分秒[合計秒]。
        /// </summary>
        public double DegMinSecTotalAngleX
        {
            // Reads the converter without a null check, so the instance must come from a
            // constructor path that created the converters.
            get { return converterAngleX.ToTotalSecond(); }
        }

        /// <summary>
        /// Y角度の度分秒[合計秒]。
        /// </summary>
        public double DegMinSecTotalAngleY
        {
            get { return converterAngleY.ToTotalSecond(); }
        }

        /// <summary>
        /// Distance角度の度分秒[合計秒]。
        /// </summary>
        public double DegMinSecTotalAngleDistance
        {
            get { return converterAngleDistance.ToTotalSecond(); }
        }
        /// <summary>
        /// スポットの最小外接矩形
        /// </summary>
        public Rectangle? LabelCircumscribed { get; }
        /// <summary>
        /// ラベリング結果の面積
        /// </summary>
        public int? LabelArea { get; }
        /// <summary>
        /// 数値化結果
        /// </summary>
        public ushort[] LabelRawData { get; }
        /// <summary>
        /// ワーキングディスタンス
        /// </summary>
        public ushort WorkingDistance { get; }
    }
}
