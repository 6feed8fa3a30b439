/*
 * Lists the angle view's multi-spot result grid columns. Each member's value is a column index,
 * and its attributes give the header text and the column width.
 */
using Valnemex.MtoApplication.MTO.Common.Attributes;

namespace Valnemex.MtoApplication.MTO.Angle;

public partial class PanelAngleView
{
    /// <summary>
    /// Columns of the multi-spot result grid. The values are the column indices, in display order.
    /// </summary>
    private enum ResultColumnType
    {
        /// <summary>
        /// EnumText supplies the column header and Width the column width. A new column needs both
        /// attributes and the next free index.
        /// </summary>
        [EnumText("No."), Width(40)]
        SpotNumber = 0,
        [EnumText("Angle X"), Width(80)]
        AngleX = 1,
        [EnumText("Angle Y"), Width(80)]
        AngleY = 2,
        [EnumText("Angle D"), Width(80)]
        AngleD = 3,
        [EnumText("Divergence D4Sigma"), Width(90)]
        DivergenceD4Sigma = 4,
        [EnumText("Divergence D4Sigma X"), Width(90)]
        DivergenceD4SigmaX = 5,
        [EnumText("Divergence D4Sigma Y"), Width(90)]
        DivergenceD4SigmaY = 6,
        [EnumText("Divergence D86"), Width(90)]
        DivergenceD86 = 7,
        [EnumText("Ellipticity"), Width(80)]
        Ellipticity = 8,
        [EnumText("Orientation"), Width(80)]
        Orientation = 9,
        [EnumText("Total Count"), Width(90)]
        TotalCount = 10,
        [EnumText("Peak"), Width(70)]
        Peak = 11,
    }
}
