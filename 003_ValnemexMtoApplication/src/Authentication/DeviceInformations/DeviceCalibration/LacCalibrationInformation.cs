using System;
using System.Drawing;

namespace Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration
{
    /// <summary>
    /// カメラの画像校正情報
    /// </summary>
    public class LacCalibrationInformation
    {
        /// <summary>
        /// 画像オフセット
        /// </summary>
        public Point ImageOffset { get; set; }

        /// <summary>
        /// 画像サイズ
        /// </summary>
        public Size ImageSize { get; set; }

        /// <summary>
        /// センサーサイズ
        /// </summary>
        public Size SensorSize { get; set; }

        /// <summary>
        /// 校正日時
        /// </summary>
        public DateTime CalibrationTimeStamp { get; set; }
    }
}
