namespace Valnemex.MtoApplication.Authentication.Cryptography
{
    /// <summary>
    /// RSA鍵の種別
    /// </summary>
    public enum KeyType
    {
        /// <summary>
        /// 公開鍵
        /// </summary>
        Public,

        /// <summary>
        /// 秘密鍵
        /// </summary>
        Private,
    }
}
