using System.Reflection;
using System.Runtime.Serialization;

namespace Valnemex.MtoApplication.Options;

/// <summary>
/// システム設定。いまのところ項目はありません。
/// </summary>
[Obfuscation(Exclude = true)]
[DataContract]
public class SystemOption
{
}
