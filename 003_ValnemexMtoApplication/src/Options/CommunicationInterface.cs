namespace Valnemex.MtoApplication.Options;

/// <summary>
/// リモートコマンドの通信方式
/// </summary>
public enum CommunicationInterface
{
    TCP_IP,
    COM,
}
