/*
 * Holds the outcome of one displacement measurement as a read-only snapshot: angles, centroid,
 * displacement and its rounded value, judgements, labeling data and raw image intensities. The
 * main constructor takes computed values, and the copy constructor duplicates an existing result.
 * Both copy the intensity arrays and the raw centroid, so later changes to the source buffers do
 * not show through. Thickness values start as NaN for every ThicknessType, and neither constructor
 * sets them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Valnemex.API.Library.Optics;
using Valnemex.MtoApplication.Options;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.MTO.Displacement
{
    /// <summary>
    /// 計測結果を保持するクラスです。
    /// </summary>
    public class DisplacementResult : ResultBase
    {
        /// <summary>
        /// rawIntensities must not be null, since its Length is read, while
        /// labelWithoutThresholdIntensities and rawCentroid may be null and then stay null. angle,
        /// correctedAngle and beamCentroid are stored as given and so are shared with the caller,
        /// unlike rawCentroid, which is copied. AutoApertureArea is always set to Rectangle.Empty
        /// here.
        /// </summary>
        public DisplacementResult(PointD angle, PointD correctedAngle, PointD beamCentroid,
            double displacement, double displacementRoundedByResolution,
            double totalCount, double peak,
            string displacementJudgement, string peakJudgement, string accuracyRangeJudgement,
            LengthUnit lengthUnit, Rectangle? labelCircumscribed, int? labelArea, int? labelThreshold,
            ushort[] labelWithoutThresholdIntensities, PointD rawCentroid, Size rawImageSize, ushort[] rawIntensities)
        {
            Angle = angle;
            CorrectedAngle = correctedAngle;
            BeamCentroid = beamCentroid;
            Displacement = displacement;
            DisplacementRoundedByResolution = displacementRoundedByResolution;

            // Each ThicknessType gets an entry holding NaN, so a lookup by any enum value finds a
            // key. The dictionaries stay writable even though the properties are get-only.
            Thicknesses = new Dictionary<ThicknessType, double>();
            ThicknessesRoundedByResolution = new Dictionary<ThicknessType, double>();
            foreach (ThicknessType thicknessType in Enum.GetValues(typeof(ThicknessType)))
            {
                Thicknesses.Add(thicknessType, double.NaN);
                ThicknessesRoundedByResolution.Add(thicknessType, double.NaN);
            }
            TotalCount = totalCount;
            Peak = peak;
            AutoApertureArea = Rectangle.Empty;
            DisplacementJudgement = displacementJudgement;
            PeakJudgement = peakJudgement;
            AccuracyRangeJudgement = accuracyRangeJudgement;
            LengthUnit = lengthUnit;
            LabelCircumscribed = labelCircumscribed;
            LabelArea = labelArea;
            LabelThreshold = labelThreshold;

            if (labelWithoutThresholdIntensities != null)
            {
                LabelWithoutThresholdIntensities = new ushort[labelWithoutThresholdIntensities.Length];
                Array.Copy(labelWithoutThresholdIntensities, LabelWithoutThresholdIntensities, labelWithoutThresholdIntensities.Length);
            }
            else
            {
                LabelWithoutThresholdIntensities = null;
            }

            if (rawCentroid != null)
            {
                RawCentroid = new PointD(rawCentroid);
            }
            else
            {
                RawCentroid = null;
            }

            RawImageSize = new Size(rawImageSize.Width, rawImageSize.Height);
            RawIntensities = new ushort[rawIntensities.Length];
            Array.Copy(rawIntensities, RawIntensities, rawIntensities.Length);
        }

        /// <summary>
        /// Deep-copies a result: points and arrays get new instances, and the thickness
        /// dictionaries are rebuilt entry by entry. With a null argument the base constructor still
        /// runs, and every property here keeps its default, including null dictionaries.
        /// </summary>
        public DisplacementResult(DisplacementResult displacementResult) : base(displacementResult)
        {
            if (displacementResult == null)
            {
                return;
            }

            Angle = displacementResult.Angle != null ? new PointD(displacementResult.Angle) : null;
            CorrectedAngle = displacementResult.CorrectedAngle != null ? new PointD(displacementResult.CorrectedAngle) : null;
            BeamCentroid = displacementResult.BeamCentroid != null ? new PointD(displacementResult.BeamCentroid) : null;
            Displacement = displacementResult.Displacement;
            DisplacementRoundedByResolution = displacementResult.DisplacementRoundedByResolution;

            Thicknesses = new Dictionary<ThicknessType, double>();
            ThicknessesRoundedByResolution = new Dictionary<ThicknessType, double>();
            // The source must hold every ThicknessType key in both dictionaries, or the indexer
            // throws KeyNotFoundException; a result built by the main constructor always does.
            foreach (ThicknessType thicknessType in Enum.GetValues(typeof(ThicknessType)))
            {
                Thicknesses[thicknessType] = displacementResult.Thicknesses[thicknessType];
                ThicknessesRoundedByResolution[thicknessType] = displacementResult.ThicknessesRoundedByResolution[thicknessType];
            }

            DisplacementJudgement = displacementResult.DisplacementJudgement;
            AccuracyRangeJudgement = displacementResult.AccuracyRangeJudgement;
            LengthUnit = displacementResult.LengthUnit;
            LabelCircumscribed = displacementResult.LabelCircumscribed;
            LabelArea = displacementResult.LabelArea;
            LabelThreshold = displacementResult.LabelThreshold;

            if (displacementResult.LabelWithoutThresholdIntensities != null)
            {
                LabelWithoutThresholdIntensities = new ushort[displacementResult.LabelWithoutThresholdIntensities.Length];
                Array.Copy(displacementResult.LabelWithoutThresholdIntensities, LabelWithoutThresholdIntensities, displacementResult.LabelWithoutThresholdIntensities.Length);
            }
            else
            {
                LabelWithoutThresholdIntensities = null;
            }

            RawCentroid = displacementResult.RawCentroid != null ? new PointD(displacementResult.RawCentroid) : null;
            RawImageSize = new Size(displacementResult.RawImageSize.Width, displacementResult.RawImageSize.Height);
            // The source's RawIntensities must be non-null; only LabelWithoutThresholdIntensities
            // is allowed to be null.
            RawIntensities = new ushort[displacementResult.RawIntensities.Length];
            Array.Copy(displacementResult.RawIntensities, RawIntensities, displacementResult.RawIntensities.Length);
        }

        public PointD Angle { get; }
        public PointD CorrectedAngle { get; }

        /// <summary>
        /// CalculatedDataの座標を取り扱えるように変更(Pointから変更)
        /// </summary>
        public PointD BeamCentroid { get; }

        /// <summary>
        /// 変位。補正済の値を返す
        /// </summary>
        public double Displacement { get; }
        /// <summary>
        /// Stored as given; no rounding is done in this class.
        /// </summary>
        public double DisplacementRoundedByResolution { get; }
        /// <summary>
        /// Keyed by ThicknessType; entries not filled in hold NaN.
        /// </summary>
        public Dictionary<ThicknessType, double> Thicknesses { get; }
        public Dictionary<ThicknessType, double> ThicknessesRoundedByResolution { get; }
        public string DisplacementJudgement { get; }
        public string AccuracyRangeJudgement { get; }
        public LengthUnit LengthUnit { get; }

        /// <summary>
        /// ラベル領域の外側四角形を取得します。
        /// </summary>
        public Rectangle? LabelCircumscribed { get; }

        /// <summary>
        /// ラベル領域の画素数を取得します。
        /// </summary>
        public int? LabelArea { get; }

        /// <summary>
        /// ラベル領域の閾値を取得します。
        /// </summary>
        public int? LabelThreshold { get; }

        /// <summary>
        /// Null when no intensities were supplied, otherwise a private copy.
        /// </summary>
        public ushort[] LabelWithoutThresholdIntensities { get; }


        public PointD RawCentroid { get; }
        /// <summary>
        /// Rebuilt from width and height. RawIntensities below is a separate copy that does not
        /// follow later changes to the source array.
        /// </summary>
        public Size RawImageSize { get; }
        public ushort[] RawIntensities { get; }
    }
}
