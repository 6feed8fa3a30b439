/*
 * Keeps the four LD driver settings (two output enables, trigger mode and trigger period) as
 * serializable values and mirrors them onto a driver once one is attached. Before Attach, the
 * setters only store the value and raise PropertyChanged. Attach pushes all four stored values to
 * the driver, and after that every setter that really changes a value also writes it to the
 * driver. Notifications go through onPropertyChanged, which runs them on the synchronization
 * context when one was given.
 */
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using Valnemex.API.Library.Device;

namespace Valnemex.MtoApplication.Options;

/// <summary>
/// LDドライバ設定。<see cref="Attach"/> したLDドライバへ全ての値を反映し、以後は値が変わるたびに反映します。
/// 変更通知は同期コンテキストがあればそのスレッドで発生します。
/// </summary>
[Obfuscation(Exclude = true)]
[DataContract]
public class LdDriverConfig : INotifyPropertyChanged
{
    /// <summary>
    /// When null, PropertyChanged is raised on whichever thread called the setter.
    /// </summary>
    private SynchronizationContext? synchronizationContext;
    /// <summary>
    /// Null until Attach, so the settings can be edited and loaded before any driver exists; the
    /// setters skip the driver write while it is null.
    /// </summary>
    private ILdDriver? ldDriver;
    private bool ld1OutputEnable;
    private bool ld2OutputEnable;
    private LdDriverTriggerMode ldDriverTriggerMode;
    private ushort ldDriverTriggerPeriod;

    public LdDriverConfig()
    {
    }

    /// <param name="synchronizationContext">変更通知を発生させる同期コンテキスト</param>
    public LdDriverConfig(SynchronizationContext? synchronizationContext)
    {
        this.synchronizationContext = synchronizationContext;
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>接続したLDドライバにLDがつながっているか。接続前は false</summary>
    public bool IsLdConnected => this.ldDriver?.IsLdConnected ?? false;

    /// <summary>LD1 の出力を有効にするか</summary>
    [DataMember]
    public bool Ld1OutputEnable
    {
        get => this.ld1OutputEnable;
        // setProperty returns false for an unchanged value, so the driver is written only on a
        // real change, and only after listeners have already been notified.
        set { if (this.setProperty(ref this.ld1OutputEnable, value) && this.ldDriver != null) this.ldDriver.Ld1OutputEnable = value; }
    }

    /// <summary>LD2 の出力を有効にするか</summary>
    [DataMember]
    public bool Ld2OutputEnable
    {
        get => this.ld2OutputEnable;
        set { if (this.setProperty(ref this.ld2OutputEnable, value) && this.ldDriver != null) this.ldDriver.Ld2OutputEnable = value; }
    }

    /// <summary>LDの点灯トリガーモード</summary>
    [DataMember]
    public LdDriverTriggerMode LdDriverTriggerMode
    {
        get => this.ldDriverTriggerMode;
        set { if (this.setProperty(ref this.ldDriverTriggerMode, value) && this.ldDriver != null) this.ldDriver.LdDriverTriggerMode = value; }
    }

    /// <summary>LDの点灯トリガー周期 [ms]</summary>
    [DataMember]
    public ushort LdDriverTriggerPeriod
    {
        get => this.ldDriverTriggerPeriod;
        set { if (this.setProperty(ref this.ldDriverTriggerPeriod, value) && this.ldDriver != null) this.ldDriver.LdDriverTriggerPeriod = value; }
    }

    /// <summary>
    /// LDドライバに接続し、現在の全ての値を反映します。以後の変更も反映します。
    /// </summary>
    public void Attach(ILdDriver ldDriver)
    {
        // The field is set before the values are pushed, so the setters forward any later change;
        // the four values go to the driver in the order period, mode, LD1, LD2.
        this.ldDriver = ldDriver;
        ldDriver.LdDriverTriggerPeriod = this.ldDriverTriggerPeriod;
        ldDriver.LdDriverTriggerMode = this.ldDriverTriggerMode;
        ldDriver.Ld1OutputEnable = this.ld1OutputEnable;
        ldDriver.Ld2OutputEnable = this.ld2OutputEnable;
        // Only IsLdConnected is announced, because none of the stored values on this object
        // changed.
        this.onPropertyChanged(nameof(this.IsLdConnected));
    }

    private bool setProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
    {
        // Static object.Equals also handles null and compares strings and enums by value; an equal
        // value returns false with no notification.
        if (Equals(field, value)) return false;

        field = value;
        this.onPropertyChanged(propertyName);
        return true;
    }

    private void onPropertyChanged(string propertyName)
    {
        // Send blocks the setter until the handlers have run on the context's thread.
        if (this.synchronizationContext != null)
            this.synchronizationContext.Send(_ => this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)), null);
        else
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
