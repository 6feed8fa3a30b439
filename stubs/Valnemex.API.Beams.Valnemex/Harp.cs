// Stand-in for the maker's Valnemex.API.Beams.Valnemex library (not available): the driver of the maker's beam profiler
// camera with its built-in LD driver. No such device can be connected here: EnumerateDevice finds none, and an instance
// cannot open.
using System;
using System.Collections.Generic;
using System.Drawing;
using Valnemex.API.Library.Device;
using Valnemex.API.Library.Optics;
using Valnemex.Platform.Types;

namespace Valnemex.API.Beams.Valnemex
{
    /// <summary>
    /// ビームプロファイラ (実機、LDドライバ内蔵)。この環境では接続されたデバイスがありません。
    /// </summary>
    public class Harp : IBeamProfiler, ILdDriver
    {
        private readonly BeamContainer beamContainer = new BeamContainer();

        public Harp(SensorComponents device)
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

        /// <summary>
        /// 適応キャリブレーションを行います。この環境では接続できるデバイスがないため例外になります。
        /// </summary>
        public void AdaptiveCalibration()
        {
            throw new InvalidOperationException("The beam profiler is not open.");
        }

        #region IBeamProfiler

        public BeamContainer this[int index] => this.beamContainer;
        public CentroidMethod AutoApertureCalculationType { get; set; }
        public bool AutoApertureEnabled { get; set; }
        public int BaselineInterval { get; set; }
        public CentroidMethod CentroidType { get; set; }
        public BeamwidthType EnableDiameter { get; set; }
        public int HoughThreshold { get; set; }
        public bool ImageProcessingMode { get; set; }
        public bool IsCalibrated => false;
        public bool IsMeasuring => false;
        public bool IsOpened => false;
        public bool Orientation { get; set; }
        public OrientationMethod OrientationCalculateType { get; set; }
        public List<Rectangle> RoiList { get; } = new List<Rectangle>();
        public ApertureShape RoiShape => ApertureShape.Rectangle;

        public event EventHandler<int>? NewFrame;
        public event EventHandler<int>? PreNewResult;
        public event EventHandler<int>? NewResult;
        public event EventHandler<string>? ExceptionOccurred;

        /// <summary>デバイスに接続します。この環境では接続できるデバイスがないため例外になります。</summary>
        public void Open()
        {
            throw new InvalidOperationException($"The beam profiler '{this.Device.SerialNumber}' is not connected.");
        }

        public void Close()
        {
        }

        public void Start()
        {
            throw new InvalidOperationException("The beam profiler is not open.");
        }

        public void Stop()
        {
        }

        public void TakeSnapshot()
        {
            throw new InvalidOperationException("The beam profiler is not open.");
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

        #region ILdDriver

        public bool IsLdConnected => false;
        public bool Ld1OutputEnable { get; set; }
        public bool Ld2OutputEnable { get; set; }
        public LdDriverTriggerMode LdDriverTriggerMode { get; set; }
        public ushort LdDriverTriggerPeriod { get; set; }

        #endregion
    }
}
