using System.Security.Cryptography;
using System.Text;

namespace Valnemex.MtoApplication.Authentication.Cryptography
{
    /// <summary>
    /// ハッシュ値の計算
    /// </summary>
    /// <remarks>
    /// SHA-512 gives the 64-byte check code of an authentication file and the hash that the RSA
    /// signatures are made over.
    /// </remarks>
    public static class HashData
    {
        /// <summary>
        /// ハッシュアルゴリズム名
        /// </summary>
        public static string AlgorithmName => "SHA512";

        /// <summary>
        /// 文字列のハッシュ値を取得する
        /// </summary>
        /// <param name="message">文字列(UTF-8で符号化する)</param>
        /// <returns>ハッシュ値</returns>
        public static byte[] GetHash(string message)
        {
            return GetHash(Encoding.UTF8.GetBytes(message));
        }

        /// <summary>
        /// バイナリ値のハッシュ値を取得する
        /// </summary>
        /// <param name="values">バイナリ値</param>
        /// <returns>ハッシュ値</returns>
        public static byte[] GetHash(byte[] values)
        {
            using (var sha = SHA512.Create())
            {
                return sha.ComputeHash(values);
            }
        }
    }
}
