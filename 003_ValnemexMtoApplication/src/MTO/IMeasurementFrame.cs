using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.MTO
{
    /// <summary>
    /// 計測フレーム (カメラから受け取った1フレーム)
    /// </summary>
    public interface IMeasurementFrame
    {
        /// <summary>
        /// 生画像データ
        /// </summary>
        ImageComponent RawData { get; }
    }
}
