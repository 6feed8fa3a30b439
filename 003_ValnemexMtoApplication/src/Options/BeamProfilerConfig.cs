/*
 * Keeps the camera and calculation settings of a beam profiler, either on their own or mirrored
 * onto an attached device. Before Attach, setters only store the value and notify. Attach pushes
 * all stored values to the device, and after that each setter that changes a value also writes it
 * through to the device. Every setter goes through setProperty, which drops unchanged values and
 * raises PropertyChanged, through the synchronization context when one is given. Defaults come
 * from setDefaults, both on construction and before deserialization.
 */
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using Valnemex.API.Beams;
using Valnemex.API.Library.Device;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.Options;

/// <summary>
/// ビームプロファイラの撮像・演算設定。<see cref="Attach"/> したビームプロファイラへ全ての値を反映し、
/// 以後は値が変わるたびにその値を反映します。変更通知は同期コンテキストがあればそのスレッドで発生します。
/// </summary>
[Obfuscation(Exclude = true)]
[DataContract]
public class BeamProfilerConfig : INotifyPropertyChanged
{
    /// <summary>
    /// This is set only by the constructor. An instance built by deserialization skips the
    /// constructor, so this stays null and that instance raises its notifications on the changing
    /// thread.
    /// </summary>
    private SynchronizationContext? synchronizationContext;
    /// <summary>
    /// Stays null until Attach is called. While it is null, setters change only the stored value.
    /// </summary>
    private IBeamProfiler? beamProfiler;

    private double exposureTime;
    private double frameRate;
    private bool orientation;
    private OrientationMethod orientationCalculateType;
    private bool autoApertureEnabled;
    private bool imageProcessingMode;
    private int denoisingThreshold;
    private int houghThreshold;
    private bool triggerMode;
    private TriggerInput triggerType;
    private int binning;
    private BinningPixelFormat binningMode;

    /// <summary>
    /// 既定値で初期化します。
    /// </summary>
    /// <param name="synchronizationContext">変更通知を発生させる同期コンテキスト。null なら変更したスレッドで発生します</param>
    public BeamProfilerConfig(SynchronizationContext? synchronizationContext)
    {
        this.synchronizationContext = synchronizationContext;
        this.setDefaults();
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>露光時間 [ms]</summary>
    [DataMember]
    public double ExposureTime
    {
        get => this.exposureTime;
        // The device is written only when setProperty reports a real change, so setting the same
        // value again sends nothing to the camera.
        set { if (this.setProperty(ref this.exposureTime, value) && this.beamProfiler != null) this.beamProfiler.ExposureTime = value; }
    }

    /// <summary>フレームレート [fps]</summary>
    [DataMember]
    public double FrameRate
    {
        get => this.frameRate;
        set { if (this.setProperty(ref this.frameRate, value) && this.beamProfiler != null) this.beamProfiler.FrameRate = value; }
    }

    /// <summary>方位角を演算し、ビーム幅を主軸に沿って求めるか</summary>
    [DataMember]
    public bool Orientation
    {
        get => this.orientation;
        set { if (this.setProperty(ref this.orientation, value) && this.beamProfiler != null) this.beamProfiler.Orientation = value; }
    }

    /// <summary>方位角の演算手法</summary>
    [DataMember]
    public OrientationMethod OrientationCalculateType
    {
        get => this.orientationCalculateType;
        set { if (this.setProperty(ref this.orientationCalculateType, value) && this.beamProfiler != null) this.beamProfiler.OrientationCalculateType = value; }
    }

    /// <summary>オートアパーチャを使うか</summary>
    [DataMember]
    public bool AutoApertureEnabled
    {
        get => this.autoApertureEnabled;
        set { if (this.setProperty(ref this.autoApertureEnabled, value) && this.beamProfiler != null) this.beamProfiler.AutoApertureEnabled = value; }
    }

    /// <summary>ライン位置の検出 (画像処理モード) を行うか</summary>
    [DataMember]
    public bool ImageProcessingMode
    {
        get => this.imageProcessingMode;
        set { if (this.setProperty(ref this.imageProcessingMode, value) && this.beamProfiler != null) this.beamProfiler.ImageProcessingMode = value; }
    }

    /// <summary>画像処理モードのノイズ除去しきい値 (ビームプロファイラへは送りません)</summary>
    [DataMember]
    public int DenoisingThreshold
    {
        get => this.denoisingThreshold;
        // This value is only stored and notified; Attach and this setter never send it to the
        // device.
        set => this.setProperty(ref this.denoisingThreshold, value);
    }

    /// <summary>ライン検出 (ハフ変換) の投票数のしきい値</summary>
    [DataMember]
    public int HoughThreshold
    {
        get => this.houghThreshold;
        set { if (this.setProperty(ref this.houghThreshold, value) && this.beamProfiler != null) this.beamProfiler.HoughThreshold = value; }
    }

    /// <summary>トリガーモードで撮像するか</summary>
    [DataMember]
    public bool TriggerMode
    {
        get => this.triggerMode;
        set { if (this.setProperty(ref this.triggerMode, value) && this.beamProfiler != null) this.beamProfiler.TriggerMode = value; }
    }

    /// <summary>トリガー入力の種類</summary>
    public TriggerInput TriggerType
    {
        // TriggerType, Binning and BinningMode have no DataMember. They are therefore not saved,
        // and a loaded config gets their values from setDefaults.
        get => this.triggerType;
        set { if (this.setProperty(ref this.triggerType, value) && this.beamProfiler != null) this.beamProfiler.TriggerType = value; }
    }

    /// <summary>ビニング数</summary>
    public int Binning
    {
        get => this.binning;
        set { if (this.setProperty(ref this.binning, value) && this.beamProfiler != null) this.beamProfiler.Binning = value; }
    }

    /// <summary>ビニングの画素形式</summary>
    public BinningPixelFormat BinningMode
    {
        get => this.binningMode;
        set { if (this.setProperty(ref this.binningMode, value) && this.beamProfiler != null) this.beamProfiler.BinningMode = value; }
    }

    /// <summary>
    /// ビームプロファイラに接続し、現在の全ての値を反映します。以後の変更も反映します。
    /// </summary>
    public void Attach(IBeamProfiler beamProfiler)
    {
        // Attach replaces any earlier device and writes directly to it, so it raises no
        // PropertyChanged events. DenoisingThreshold is not sent.
        this.beamProfiler = beamProfiler;
        // Binning comes first because it changes the ranges the camera accepts for the rest.
        beamProfiler.BinningMode = this.binningMode;
        beamProfiler.Binning = this.binning;
        beamProfiler.TriggerType = this.triggerType;
        beamProfiler.TriggerMode = this.triggerMode;
        beamProfiler.ExposureTime = this.exposureTime;
        beamProfiler.FrameRate = this.frameRate;
        beamProfiler.Orientation = this.orientation;
        beamProfiler.OrientationCalculateType = this.orientationCalculateType;
        beamProfiler.AutoApertureEnabled = this.autoApertureEnabled;
        beamProfiler.ImageProcessingMode = this.imageProcessingMode;
        beamProfiler.HoughThreshold = this.houghThreshold;
    }

    /// <summary>
    /// 保存されない項目と、読み込んだファイルにない項目を既定値にします (コンストラクタは呼ばれません)。
    /// </summary>
    [OnDeserializing]
    private void onDeserializing(StreamingContext streamingContext)
    {
        // The values are set here before the file's members are read, so any member missing from
        // the file keeps its default instead of zero or false.
        this.setDefaults();
    }

    private void setDefaults()
    {
        // The defaults are 1.0 ms exposure, 10 fps, auto aperture on, Hough threshold 80, binning
        // 1 with an internal LD trigger, and everything else off or zero.
        this.exposureTime = 1.0;
        this.frameRate = 10.0;
        this.orientation = false;
        this.orientationCalculateType = OrientationMethod.IntensityBased;
        this.autoApertureEnabled = true;
        this.imageProcessingMode = false;
        this.denoisingThreshold = 0;
        this.houghThreshold = 80;
        this.triggerMode = false;
        this.triggerType = TriggerInput.Internal_LD_Trigger;
        this.binning = 1;
        this.binningMode = BinningPixelFormat.Binning;
    }

    private bool setProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
    {
        // Equals boxes both values and compares them, so this works for doubles, bools and enums
        // alike.
        if (Equals(field, value)) return false;

        field = value;
        // Send blocks until the handlers have run on the context's thread.
        if (this.synchronizationContext != null)
            this.synchronizationContext.Send(_ => this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)), null);
        else
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        // Returning true happens after the handlers have run, so listeners see the new value
        // before the calling setter writes it to the device.
        return true;
    }
}
