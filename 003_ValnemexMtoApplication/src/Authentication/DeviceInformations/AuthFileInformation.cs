using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Valnemex.MtoApplication.Authentication.Cryptography;
using Valnemex.MtoApplication.Authentication.DeviceInformations.AuthFileConverters.Converters;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;

namespace Valnemex.MtoApplication.Authentication.DeviceInformations
{
    /// <summary>
    /// 認証ファイル情報
    /// </summary>
    public class AuthFileInformation
    {
        /// <summary>
        /// 認証ファイルバージョン毎の変換処理
        /// </summary>
        private static readonly List<(Version Version, Action<AuthFileInformation, byte[]> FromBinary)> converters =
            new List<(Version Version, Action<AuthFileInformation, byte[]> FromBinary)>
            {
                (AuthFileVer_0_1_0.AuthFileVersion, AuthFileVer_0_1_0.FromBinary),
            };

        /// <summary>
        /// チェックコードの長さ(ToBinaryが末尾に付けるHashDataのSHA-512値)
        /// </summary>
        private static int checkCodeLength => 64;

        /// <summary>
        /// 認証ファイルバージョンの位置
        /// </summary>
        /// <remarks>
        /// The versions open the file as Major, Minor and Revision, 16 bits each, the way the
        /// converters write them: the file version at 0 and the device version at 16.
        /// </remarks>
        private static int authFileVersionOffset => 0;

        /// <summary>
        /// デバイスバージョンの位置
        /// </summary>
        private static int deviceVersionOffset => 16;

        /// <summary>
        /// 認証ファイルバージョン
        /// </summary>
        public Version AuthFileVersion { get; set; } = AuthFileVer_0_1_0.AuthFileVersion;

        /// <summary>
        /// デバイスバージョン
        /// </summary>
        /// <remarks>The file keeps Major, Minor and Revision; Build is not stored.</remarks>
        public Version DeviceVersion { get; set; } = new Version();

        /// <summary>
        /// センサー種別
        /// </summary>
        public SensorType SensorType { get; set; }

        /// <summary>
        /// 形式名
        /// </summary>
        public string TypeName { get; set; } = string.Empty;

        /// <summary>
        /// 製品シリアル番号
        /// </summary>
        public string ProductSerialNumber { get; set; } = string.Empty;

        /// <summary>
        /// 波長
        /// </summary>
        public ushort WaveLength { get; set; }

        /// <summary>
        /// 作動距離
        /// </summary>
        public ushort WorkingDistance { get; set; }

        /// <summary>
        /// デバイス(カメラ)情報
        /// </summary>
        public List<DeviceInformation> Devices { get; } = new List<DeviceInformation>();

        /// <summary>
        /// 認証ファイルを読み込む
        /// </summary>
        /// <remarks>
        /// The camera serial numbers stay empty: the file holds only their signatures, which the
        /// caller verifies against the connected cameras.
        /// </remarks>
        /// <param name="filePath">認証ファイルのパス</param>
        /// <returns>認証ファイル情報</returns>
        /// <exception cref="InvalidDataException">ファイルが短い、チェックコードが一致しない、未対応のバージョン、内容が矛盾している</exception>
        public static AuthFileInformation Load(string filePath)
        {
            var binaryValues = File.ReadAllBytes(filePath);

            var headerLength = deviceVersionOffset + 6;
            if (binaryValues.Length < headerLength + checkCodeLength)
            {
                throw new InvalidDataException($"The authentication file is too short ({binaryValues.Length} bytes).");
            }

            // The check code covers every byte before it.
            var bodyLength = binaryValues.Length - checkCodeLength;
            var body = new byte[bodyLength];
            Array.Copy(binaryValues, body, bodyLength);
            if (!HashData.GetHash(body).SequenceEqual(binaryValues.Skip(bodyLength)))
            {
                throw new InvalidDataException("The check code of the authentication file does not match its contents: the file is damaged.");
            }

            var fileVersion = readVersionFields(body, authFileVersionOffset);
            var converter = converters.FirstOrDefault(item => toVersionFields(item.Version) == fileVersion);
            if (converter.FromBinary == null)
            {
                throw new InvalidDataException($"The authentication file version {toVersion(fileVersion)} is not supported.");
            }

            var auth = new AuthFileInformation()
            {
                AuthFileVersion = converter.Version,
                DeviceVersion = toVersion(readVersionFields(body, deviceVersionOffset)),
            };

            try
            {
                converter.FromBinary(auth, body);
            }
            catch (ArgumentException ex)
            {
                // The converter rejects coefficient blocks that run past the end of the file and
                // repeated coefficient names.
                throw new InvalidDataException($"The contents of the authentication file are inconsistent: {ex.Message}", ex);
            }

            return auth;
        }

        /// <summary>
        /// バージョンの各値を読み込む
        /// </summary>
        private static (ushort Major, ushort Minor, short Revision) readVersionFields(byte[] binaryValues, int offset)
        {
            return (BitConverter.ToUInt16(binaryValues, offset), BitConverter.ToUInt16(binaryValues, offset + 2), BitConverter.ToInt16(binaryValues, offset + 4));
        }

        /// <summary>
        /// バージョンを書き込まれる各値にする
        /// </summary>
        private static (ushort Major, ushort Minor, short Revision) toVersionFields(Version version)
        {
            // The converters write the int parts cut to 16 bits; an undefined Revision (-1)
            // becomes 0xFFFF.
            return unchecked(((ushort)version.Major, (ushort)version.Minor, (short)version.Revision));
        }

        /// <summary>
        /// 読み込んだ各値をバージョンにする
        /// </summary>
        private static Version toVersion((ushort Major, ushort Minor, short Revision) fields)
        {
            return fields.Revision < 0 ? new Version(fields.Major, fields.Minor) : new Version(fields.Major, fields.Minor, 0, fields.Revision);
        }
    }
}
