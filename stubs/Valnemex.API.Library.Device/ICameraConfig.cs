// Stand-in for the maker's Valnemex.API.Library.Device library (not available): the acquisition settings of a camera.
using Valnemex.Platform.Types;

namespace Valnemex.API.Library.Device
{
    /// <summary>
    /// カメラの撮像設定
    /// </summary>
    public interface ICameraConfig
    {
        bool AutoExposure { get; set; }
        bool AutoGain { get; set; }
        int Binning { get; set; }
        BinningPixelFormat BinningMode { get; set; }
        int BitDepth { get; set; }
        double BlackLevel { get; set; }
        /// <summary>接続したデバイス</summary>
        SensorComponents Device { get; }
        /// <summary>露光時間</summary>
        double ExposureTime { get; set; }
        Limit<double> ExposureTimeRange { get; }
        bool FlipHorizontal { get; set; }
        bool FlipVertical { get; set; }
        double FrameRate { get; set; }
        Limit<double> FrameRateRange { get; }
        double Gain { get; set; }
        Limit<double> GainRange { get; }
        int ImageHeight { get; set; }
        int ImageOffsetX { get; set; }
        int ImageOffsetY { get; set; }
        int ImageWidth { get; set; }
        bool MultiMode { get; set; }
        /// <summary>センサの大きさ [pixel]</summary>
        Size<int> SensorSize { get; }
        bool TriggerMode { get; set; }
        TriggerInput TriggerType { get; set; }
    }
}
