/*
 * Holds the remote-command connection settings, with defaults of COM1 at 9600 bps for serial and
 * port 50000 for TCP/IP, TCP/IP being the active interface. All four properties are data-contract
 * members. Each setter raises PropertyChanged with its own name, but only when the value really
 * changes.
 */
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Valnemex.MtoApplication.Options;

/// <summary>
/// リモートコマンドの通信設定。値が変わると PropertyChanged が発生します。
/// </summary>
[Obfuscation(Exclude = true)]
[DataContract]
public class CommunicationOption : INotifyPropertyChanged
{
    private string comPort = "COM1";
    private int baudRate = 9600;
    private int tcpIpPort = 50000;
    private CommunicationInterface communicationInterface = CommunicationInterface.TCP_IP;

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>シリアルポート名</summary>
    [DataMember]
    public string ComPort
    {
        get => this.comPort;
        // The string comparison is ordinal and case-sensitive, so "com1" counts as a change from
        // "COM1".
        set { if (this.comPort == value) return; this.comPort = value; this.OnPropertyChanged(); }
    }

    /// <summary>シリアル通信のボーレート [bps]</summary>
    [DataMember]
    public int BaudRate
    {
        get => this.baudRate;
        set { if (this.baudRate == value) return; this.baudRate = value; this.OnPropertyChanged(); }
    }

    /// <summary>TCP/IP の待ち受けポート</summary>
    [DataMember]
    public int TcpIpPort
    {
        get => this.tcpIpPort;
        set { if (this.tcpIpPort == value) return; this.tcpIpPort = value; this.OnPropertyChanged(); }
    }

    /// <summary>通信方式</summary>
    [DataMember]
    public CommunicationInterface CommunicationInterface
    {
        get => this.communicationInterface;
        set { if (this.communicationInterface == value) return; this.communicationInterface = value; this.OnPropertyChanged(); }
    }

    /// <summary>
    /// 変更を通知します。
    /// </summary>
    protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
    {
        // CallerMemberName fills in the calling property's name; with no subscribers nothing is
        // raised.
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
