// Stand-in for the maker's Valnemex.API.Library.Autocollimator library (not available): a tilt calibration map.
using System.Collections.Generic;
using Valnemex.API.Library.Optics;
using Valnemex.Platform.Structs.Generic;
using Valnemex.Platform.Types;

namespace Valnemex.API.Library.Autocollimator
{
    /// <summary>
    /// 傾斜校正データ。PointMap は行優先 (添字 = 行 × PointMapHorizontalCount + 列) の格子で、
    /// 各点は画像上の重心位置 (Reference) とその傾斜角 (Target) の組です。
    /// </summary>
    public class CalibrationComponent
    {
        /// <summary>校正時の重心演算手法</summary>
        public CentroidMethod CentroidType { get; set; }

        /// <summary>校正した装置の ID</summary>
        public string DeviceId { get; set; } = string.Empty;

        /// <summary>校正時の光源の位置</summary>
        public LightSourcePosition LightSource { get; set; }

        /// <summary>校正点の格子</summary>
        public List<CorrectionPair<AngleD>> PointMap { get; set; } = new List<CorrectionPair<AngleD>>();

        /// <summary>格子の横の点数</summary>
        public int PointMapHorizontalCount { get; set; }

        /// <summary>格子の縦の点数</summary>
        public int PointMapVerticalCount { get; set; }

        /// <summary>センサの大きさ [pixel]</summary>
        public Size<int> SensorSize { get; set; } = new Size<int>();

        /// <summary>校正の波長 [nm]</summary>
        public double WaveLength { get; set; }
    }
}
