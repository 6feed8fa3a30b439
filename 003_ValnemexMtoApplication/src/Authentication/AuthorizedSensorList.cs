using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;

namespace Valnemex.MtoApplication.Authentication;

/// <summary>
/// ブートマネージャーに登録された認証ファイルの一覧
/// </summary>
[Obfuscation(Exclude = true)]
[CollectionDataContract]
public class AuthorizedSensorList : List<AuthorizedSensor>
{
}

/// <summary>
/// ブートマネージャーに登録された認証ファイル
/// </summary>
[Obfuscation(Exclude = true)]
[DataContract]
public class AuthorizedSensor
{
    /// <summary>
    /// 認証ファイルのパス
    /// </summary>
    [Obfuscation(Exclude = true)]
    [DataMember]
    public string FilePath { get; set; } = string.Empty;

    /// <summary>
    /// 起動時に選択されるセンサーであることを示します。
    /// </summary>
    [Obfuscation(Exclude = true)]
    [DataMember]
    public bool IsDefault { get; set; }
}
