// Stand-in for the maker's Valnemex.API.Autocollimator.Valnemex library (not available): the driver of the maker's laser
// autocollimator camera. No such device can be connected here: EnumerateDevice finds none, and an instance cannot open.
using System;
using System.Collections.Generic;
using System.Drawing;
using Valnemex.API.Library.Device;
using Valnemex.API.Library.Optics;
using Valnemex.Platform.Types;

namespace Valnemex.API.Autocollimator.Valnemex
{
    /// <summary>
    /// レーザーオートコリメータ (実機)。この環境では接続されたデバイスがありません。
    /// </summary>
    public class LaserAutocollimator : IAutocollimator, ICameraConfig
    {
        private readonly TiltContainer tiltContainer = new TiltContainer();

        public LaserAutocollimator(SensorComponents device)
        {
            this.Device = device;
        }

        /// <summary>
        /// 接続されたデバイスを列挙します。この環境では常に空です。
        /// </summary>
        public static IReadOnlyList<SensorComponents> EnumerateDevice()
        {
            return new List<SensorComponents>();
        }

        /// <summary>画像バッファの数</summary>
        public int BufferSize { get; set; }

        #region IAutocollimator

        public TiltContainer this[int index] => this.tiltContainer;
        public double TiltRange { get; set; }
        public int AveragingTimes { get; set; }
        public CentroidMethod CentroidType { get; set; }
        public bool InternalLightSource { get; set; }
        public TiltContainer LatestBuffer => this.tiltContainer;
        public List<Rectangle> Roi { get; set; } = new List<Rectangle>();
        public List<AngleD> Tilt { get; } = new List<AngleD>();
        public double TriggerDelay { get; set; }
        public string DeviceId => this.Device.SerialNumber;
        public bool IsOpened => false;
        public bool IsMeasuring => false;
        public int NoiseLevel { get; }

        public event EventHandler<int>? NewFrame;
        public event EventHandler<int>? NewResult;
        public event EventHandler<AngleD>? TiltUpdated;

        /// <summary>デバイスに接続します。この環境では接続できるデバイスがないため例外になります。</summary>
        public void Open()
        {
            throw new InvalidOperationException($"The laser autocollimator '{this.Device.SerialNumber}' is not connected.");
        }

        public void Close()
        {
        }

        public void Start()
        {
            throw new InvalidOperationException("The laser autocollimator is not open.");
        }

        public void Stop()
        {
        }

        public void TakeSnapshot()
        {
            throw new InvalidOperationException("The laser autocollimator is not open.");
        }

        #endregion

        #region ICameraConfig

        public bool AutoExposure { get; set; }
        public bool AutoGain { get; set; }
        public int Binning { get; set; }
        public BinningPixelFormat BinningMode { get; set; }
        public int BitDepth { get; set; }
        public double BlackLevel { get; set; }
        public SensorComponents Device { get; }
        public double ExposureTime { get; set; }
        public Limit<double> ExposureTimeRange { get; } = new Limit<double>();
        public bool FlipHorizontal { get; set; }
        public bool FlipVertical { get; set; }
        public double FrameRate { get; set; }
        public Limit<double> FrameRateRange { get; } = new Limit<double>();
        public double Gain { get; set; }
        public Limit<double> GainRange { get; } = new Limit<double>();
        public int ImageHeight { get; set; }
        public int ImageOffsetX { get; set; }
        public int ImageOffsetY { get; set; }
        public int ImageWidth { get; set; }
        public bool MultiMode { get; set; }
        public Size<int> SensorSize { get; } = new Size<int>();
        public bool TriggerMode { get; set; }
        public TriggerInput TriggerType { get; set; }

        #endregion
    }
}
