using System;

namespace Valnemex.MtoApplication.Authentication.DeviceInformations
{
    /// <summary>
    /// カメラ情報
    /// </summary>
    public class CameraInformation
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="hash">カメラのシリアル番号のRSA署名</param>
        public CameraInformation(byte[] hash)
        {
            this.Hash = hash;
        }

        /// <summary>
        /// カメラのシリアル番号のRSA署名(認証ファイルに記録される)
        /// </summary>
        public byte[] Hash { get; }

        /// <summary>
        /// カメラのシリアル番号
        /// </summary>
        /// <remarks>
        /// The file holds only the signature. When a file is read this stays empty until the
        /// signature is verified against a connected camera; a file is written from it.
        /// </remarks>
        public string SerialNumber { get; set; } = string.Empty;
    }
}
