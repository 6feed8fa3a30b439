using System.Reflection;
using System.Runtime.Serialization;

namespace Valnemex.MtoApplication.Options;

/// <summary>
/// リモートコマンドの通信設定
/// </summary>
[Obfuscation(Exclude = true)]
[DataContract]
public class CommunicationOption
{
    /// <summary>シリアルポート名</summary>
    [DataMember]
    public string ComPort { get; set; } = "COM1";

    /// <summary>シリアル通信のボーレート [bps]</summary>
    [DataMember]
    public int BaudRate { get; set; } = 9600;

    /// <summary>TCP/IP の待ち受けポート</summary>
    [DataMember]
    public int TcpIpPort { get; set; } = 50000;

    /// <summary>通信方式</summary>
    [DataMember]
    public CommunicationInterface CommunicationInterface { get; set; } = CommunicationInterface.TCP_IP;
}
