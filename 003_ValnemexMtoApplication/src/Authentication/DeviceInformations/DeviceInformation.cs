using System;
using Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;

namespace Valnemex.MtoApplication.Authentication.DeviceInformations
{
    /// <summary>
    /// デバイス(カメラ)情報(認証ファイルのカメラ情報1件)
    /// </summary>
    public class DeviceInformation
    {
        /// <summary>
        /// カメラ情報
        /// </summary>
        public CameraInformation Camera { get; set; } = new CameraInformation(Array.Empty<byte>());

        /// <summary>
        /// カメラ種別
        /// </summary>
        public CameraType CameraType { get; set; }

        /// <summary>
        /// 焦点距離
        /// </summary>
        public double FocalLength { get; set; }

        /// <summary>
        /// 校正値
        /// </summary>
        public double CalibrationValue { get; set; }

        /// <summary>
        /// 画像校正情報
        /// </summary>
        public LacCalibrationInformation LacCalibration { get; set; } = new LacCalibrationInformation();

        /// <summary>
        /// 補正情報
        /// </summary>
        public DeviceCalibrationInformation DeviceCalibration { get; set; } = new DeviceCalibrationInformation();

        /// <summary>
        /// 係数情報のアドレス(読み込んだ値)
        /// </summary>
        public ulong CoefficientInformationAddress { get; set; }

        /// <summary>
        /// 係数情報のサイズ(読み込んだ値)
        /// </summary>
        public ulong CoefficientInformationSize { get; set; }

        /// <summary>
        /// 係数情報の数(読み込んだ値)
        /// </summary>
        public ulong CoefficientInformatioCount { get; set; }
    }
}
