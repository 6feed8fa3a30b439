using Valnemex.MtoApplication.MTO.Common.Attributes;

namespace Valnemex.MtoApplication.MTO.Displacement
{
    public partial class PanelDisplacementView
    {
        /// <summary>
        /// Columns of the multi-spot result grid. The values are the column indices, in display order.
        /// </summary>
        private enum ResultColumnType
        {
            [EnumText("No."), Width(40)]
            SpotNumber = 0,
            [EnumText("Displacement"), Width(90)]
            Displacement = 1,
            [EnumText("Centroid X"), Width(80)]
            CentroidX = 2,
            [EnumText("Centroid Y"), Width(80)]
            CentroidY = 3,
            [EnumText("Centroid D"), Width(80)]
            CentroidD = 4,
            [EnumText("Total Count"), Width(90)]
            TotalCount = 5,
            [EnumText("Peak"), Width(70)]
            Peak = 6,
        }
    }
}
