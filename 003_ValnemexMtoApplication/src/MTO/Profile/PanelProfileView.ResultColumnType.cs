/*
 * Defines the columns of the multi-spot result list. Each member's numeric value is the column's
 * index and so its display order, which means the values must stay contiguous from 0. The
 * attributes give each column its header text and its width.
 */
using Valnemex.MtoApplication.MTO.Common.Attributes;

namespace Valnemex.MtoApplication.MTO.Profile
{
    public partial class PanelProfileView
    {
        /// <summary>
        /// 複数スポット結果一覧の列。値は列のインデックス (表示順)。
        /// </summary>
        private enum ResultColumnType
        {
            /// <summary>
            /// Most data columns are 80 wide. No. is narrower at 40, Total Count is wider at 90 and
            /// Peak is 70.
            /// </summary>
            [EnumText("No."), Width(40)]
            SpotNumber = 0,
            [EnumText("Centroid X"), Width(80)]
            CentroidX = 1,
            [EnumText("Centroid Y"), Width(80)]
            CentroidY = 2,
            [EnumText("Centroid D"), Width(80)]
            CentroidD = 3,
            [EnumText("D4Sigma"), Width(80)]
            D4Sigma = 4,
            [EnumText("D4Sigma X"), Width(80)]
            D4SigmaX = 5,
            [EnumText("D4Sigma Y"), Width(80)]
            D4SigmaY = 6,
            [EnumText("D86"), Width(80)]
            D86 = 7,
            [EnumText("Ellipticity"), Width(80)]
            Ellipticity = 8,
            [EnumText("Orientation"), Width(80)]
            Orientation = 9,
            [EnumText("Line X"), Width(80)]
            LinePositionX = 10,
            [EnumText("Line Y"), Width(80)]
            LinePositionY = 11,
            [EnumText("Total Count"), Width(90)]
            TotalCount = 12,
            [EnumText("Peak"), Width(70)]
            Peak = 13,
        }
    }
}
