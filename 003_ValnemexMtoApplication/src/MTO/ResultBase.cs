/*
 * Abstract base for a measurement result: four numeric values (ellipticity, orientation, total
 * count, peak), two areas as rectangles, and four judgement strings. The copy constructor fills a
 * new instance from an existing one; a null source leaves every property at its default.
 */
using System.Drawing;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.MTO
{
    public abstract class ResultBase
    {
        #region Constructors
        public ResultBase()
        {
        }
        /// <summary>
        /// A null source returns at once, leaving the numbers at zero, both rectangles empty and
        /// the judgement strings null. The judgement strings are assigned by reference, which
        /// shares no mutable state because .NET strings are immutable.
        /// </summary>
        public ResultBase(ResultBase resultBase)
        {
            if (resultBase is null)
            {
                return;
            }

            Ellipticity = resultBase.Ellipticity;
            Orientation = resultBase.Orientation;
            TotalCount = resultBase.TotalCount;
            Peak = resultBase.Peak;
            // Each rectangle is rebuilt from the source's X, Y, Width and Height, so it equals the
            // source's area.
            AutoApertureArea = new Rectangle(
                resultBase.AutoApertureArea.X,
                resultBase.AutoApertureArea.Y,
                resultBase.AutoApertureArea.Width,
                resultBase.AutoApertureArea.Height);
            LabelingArea = new Rectangle(
                resultBase.LabelingArea.X,
                resultBase.LabelingArea.Y,
                resultBase.LabelingArea.Width,
                resultBase.LabelingArea.Height);
            DivergenceJudgement = resultBase.DivergenceJudgement;
            EllipticityJudgement = resultBase.EllipticityJudgement;
            OrientationJudgement = resultBase.OrientationJudgement;
            PeakJudgement = resultBase.PeakJudgement;
        }
        #endregion

        #region Properties
        public double Ellipticity { get; set; }
        public double Orientation { get; set; }
        public double TotalCount { get; set; }
        public double Peak { get; set; }
        public Rectangle AutoApertureArea { get; set; }
        public Rectangle LabelingArea { get; set; }
        public string DivergenceJudgement { get; set; }
        public string EllipticityJudgement { get; set; }
        public string OrientationJudgement { get; set; }
        public string PeakJudgement { get; set; }
        #endregion
    }
}
