// Stand-in for the maker's Valnemex.API.Library.Device library (not available): the description of one connected camera.
namespace Valnemex.API.Library.Device
{
    /// <summary>
    /// 接続されたセンサ (カメラ) の情報
    /// </summary>
    public class SensorComponents
    {
        /// <summary>シリアル番号</summary>
        public string SerialNumber { get; set; } = string.Empty;

        /// <summary>カメラのメーカー名</summary>
        public string VendorName { get; set; } = string.Empty;

        /// <summary>カメラの型式名</summary>
        public string ModelName { get; set; } = string.Empty;
    }
}
