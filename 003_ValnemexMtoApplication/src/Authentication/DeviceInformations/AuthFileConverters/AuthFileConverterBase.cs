/*
 * Lays out authentication file values in a flat byte sequence, where each field is an
 * OffsetInformation giving its start and length. Writers pad a List<byte> with zeros up to the end
 * of a field, then copy the value's bytes into it, cutting or zero-filling to the field length.
 * Readers cut the field out of a byte array, zero-pad it to the size the target type needs, and
 * convert it with BitConverter. Short fields or fields past the end of the array therefore yield
 * zeros rather than exceptions. Composite readers for dates, points and sizes add a record's start
 * offset to each field's relative offset before reading.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Valnemex.MtoApplication.Authentication.DeviceInformations.AuthFileConverters
{
    /// <summary>
    /// 認証ファイル変換処理の基底クラス
    /// </summary>
    internal class AuthFileConverterBase
    {
        /// <summary>
        /// 認証ファイルバージョン
        /// </summary>
        public static Version AuthFileVersion { get;  } = 
            new Version(0, 0, 0);

        /// <summary>
        /// 認証ファイル情報を暗号化したバイナリ情報に変換する
        /// </summary>
        /// <param name="auth">認証ファイル情報</param>
        /// <param name="rsa">RSA暗号化</param>
        /// <returns></returns>
        public static byte[] ToBinary(AuthFileInformation auth, Valnemex.MtoApplication.Authentication.Cryptography.RSACryption rsa)
        {
            return null;
        }

        /// <summary>
        /// 認証ファイルバイナリ情報を復号化して認証ファイルオブジェクトに変換する
        /// </summary>
        /// <param name="auth">認証ファイル情報</param>
        /// <param name="binaryValues">認証ファイル情報バイナリ情報</param>
        public static void FromBinary(AuthFileInformation auth, byte[] binaryValues)
        {
            
        }

        /// <summary>
        /// データを位置情報
        /// </summary>
        private protected struct OffsetInformation
        {
            /// <summary>
            /// Offset and Length are byte counts into the sequence, and a field covers the bytes
            /// from Offset up to but not including Offset + Length.
            /// </summary>
            public OffsetInformation(int offset, int length)
            {
                this.Offset = offset;
                this.Length = length;
            }

            /// <summary>
            /// 位置
            /// </summary>
            public int Offset { get; set; }

            /// <summary>
            /// 長さ
            /// </summary>
            public int Length { get; set; }

            /// <summary>
            /// Returns a new value with the offset shifted and the length kept, turning a position
            /// relative to a record into an absolute one; for example (2, 2) with startOffset 100
            /// gives (102, 2), and the struct itself is left unchanged.
            /// </summary>
            public OffsetInformation GetOffset(int startOffset)
            {
                var offset = new OffsetInformation(startOffset + this.Offset, this.Length);
                return offset;
            }
        }

        #region メソッド(Set,バイナリ値)

        /// <summary>
        /// バイナリ列を指定したオフセットで空白値を設定します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="length">長さ</param>
        private protected static void setBlank(List<byte> binaryValues, long length)
        {
            // Grows the list with zero bytes until it has at least length entries; a list already
            // that long or longer is left as it is, so nothing is ever removed.
            while (binaryValues.Count < length)
            {
                binaryValues.Add(0);
            }
        }

        /// <summary>
        /// バイナリ列を指定したオフセットで空白値を設定します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="offset">オフセット/長さ</param>
        private protected static void setBlank(List<byte> binaryValues, OffsetInformation offset)
        {
            // Works like the length overload, with the end of the field, Offset + Length, as the
            // target; for a field (10, 4) the list ends up at least 14 bytes long.
            while (binaryValues.Count < offset.Offset + offset.Length)
            {
                binaryValues.Add(0);
            }
        }

        /// <summary>
        /// バイナリ列ににバイナリ値を指定したオフセットで設定します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="byteValues">値</param>
        /// <param name="offset">オフセット/長さ</param>
        private protected static void setBinaryValue(List<byte> binaryValues, byte[] byteValues, OffsetInformation offset)
        {
            // Only as many bytes as fit in the field are copied, so a value longer than the field
            // is cut off at its end; an 8-byte long written into a 4-byte field keeps only its
            // first four bytes.
            var len = Math.Min(byteValues.Length, offset.Length);
            // Fills the list with zeros up to the end of the field so the bytes are written in
            // place starting at offset.Offset.
            setBlank(binaryValues, offset);

            for (var i = 0; i < len; i++)
            {
                binaryValues[offset.Offset + i] = byteValues[i];
            }

            // Bytes between the end of the value and the end of the field are cleared, because
            // setBlank only zeroes newly added entries and these positions may still hold earlier
            // data; when the value is at least as long as the field, this loop does not run.
            for (var i = byteValues.Length; i < offset.Length; i++)
            {
                binaryValues[offset.Offset + i] = 0;
            }
        }

        /// <summary>
        /// バイナリ列ににバイナリ値を指定したオフセットで設定します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="value">値</param>
        /// <param name="offset">オフセット/長さ</param>
        private protected static void setBinaryValue(List<byte> binaryValues, byte value, OffsetInformation offset)
        {
            // The byte goes into the first position of the field, and the shared overload zeroes
            // the rest of the field.
            setBinaryValue(binaryValues, new byte[] { value }, offset);
        }

        /// <summary>
        /// バイナリ列ににバイナリ値を指定したオフセットで設定します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="value">値</param>
        /// <param name="offset">オフセット/長さ</param>
        private protected static void setBinaryValue(List<byte> binaryValues, ushort value, OffsetInformation offset)
        {
            // BitConverter gives the bytes in the platform's byte order, the same order toUInt16
            // reads them back in; on a little-endian machine 258 becomes 02 01.
            byte[] byteValues = BitConverter.GetBytes(value);
            setBinaryValue(binaryValues, byteValues, offset);
        }

        /// <summary>
        /// バイナリ列ににバイナリ値を指定したオフセットで設定します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="value">値</param>
        /// <param name="offset">オフセット/長さ</param>
        private protected static void setBinaryValue(List<byte> binaryValues, int value, OffsetInformation offset)
        {
            // Four bytes are produced, and in a field shorter than four only the leading ones are
            // kept, which on a little-endian machine are the low-order bytes.
            byte[] byteValues = BitConverter.GetBytes(value);
            setBinaryValue(binaryValues, byteValues, offset);
        }

        /// <summary>
        /// バイナリ列ににバイナリ値を指定したオフセットで設定します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="value">値</param>
        /// <param name="offset">オフセット/長さ</param>
        private protected  static void setBinaryValue(List<byte> binaryValues, long value, OffsetInformation offset)
        {
            byte[] byteValues = BitConverter.GetBytes(value);
            setBinaryValue(binaryValues, byteValues, offset);
        }

        /// <summary>
        /// バイナリ列ににバイナリ値を指定したオフセットで設定します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="value">値</param>
        /// <param name="offset">オフセット/長さ</param>
        private protected static void setBinaryValue(List<byte> binaryValues, ulong value, OffsetInformation offset)
        {
            byte[] byteValues = BitConverter.GetBytes(value);
            setBinaryValue(binaryValues, byteValues, offset);
        }

        /// <summary>
        /// バイナリ列ににバイナリ値を指定したオフセットで設定します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="value">値</param>
        /// <param name="offset">オフセット/長さ</param>
        private protected static void setBinaryValue(List<byte> binaryValues, double value, OffsetInformation offset)
        {
            byte[] byteValues = BitConverter.GetBytes(value);
            setBinaryValue(binaryValues, byteValues, offset);
        }

        /// <summary>
        /// バイナリ列ににバイナリ値を指定したオフセットで設定します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="value">値</param>
        /// <param name="offset">オフセット/長さ</param>
        private protected static void setBinaryValue(List<byte> binaryValues, string value, OffsetInformation offset)
        {
            // Encoding.ASCII replaces any character outside ASCII with '?', so such text does not
            // come back unchanged.
            byte[] byteValues = Encoding.ASCII.GetBytes(value);
            if (byteValues.Length < offset.Length)
            {
                // The zero padding lets toString find the end of a shorter string by trimming
                // trailing NUL characters; a string longer than the field is cut to the field
                // length by the overload called below.
                Array.Resize(ref byteValues, offset.Length);
            }

            setBinaryValue(binaryValues, byteValues, offset);
        }

        #endregion

        #region メソッド(Get,バイナリ値)

        /// <summary>
        /// バイナリ列から指定したオフセットの値を取得します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="offset">オフセット/長さ</param>
        /// <returns></returns>
        private protected static byte[] takeValues(byte[] binaryValues, OffsetInformation offset)
        {
            // Skip and Take do not throw for a field that runs past the end of the array; they
            // return only the bytes that exist, or an empty array when Offset lies beyond the end.
            var buf = binaryValues.Skip(offset.Offset).Take(offset.Length).ToArray();
            return buf;
        }

        /// <summary>
        /// バイナリ列から指定したオフセットの値を取得します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="offset">オフセット/長さ</param>
        /// <param name="length">戻り値長さ</param>
        /// <returns></returns>
        private protected  static byte[] takeValues(byte[] binaryValues, OffsetInformation offset, int length)
        {
            // Reads the field like the overload above, then zero-pads it to at least length bytes
            // so the BitConverter call that follows has enough input; a field longer than length
            // is returned whole, and the converter uses only its first bytes.
            var buf = binaryValues.Skip(offset.Offset).Take(offset.Length).ToArray();
            if (buf.Length < length)
            {
                Array.Resize(ref buf, length);
            }
            return buf;
        }

        /// <summary>
        /// バイナリ列から指定したオフセットの列挙型の値を取得します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="offset">オフセット/長さ</param>
        /// <returns></returns>
        private protected  static T toEnum<T>(byte[] binaryValues, OffsetInformation offset) where T : struct, Enum
        {
            // The field is padded to two bytes and its first two bytes are read as an Int16, so a
            // one-byte field holding 5 gives 5, and bytes after the second are ignored.
            byte[] values = takeValues(binaryValues, offset);
            if (values.Length < 2)
            {
                Array.Resize(ref values, 2);
            }

            var value = BitConverter.ToInt16(values, 0);

            // The number is parsed as text; Enum.TryParse accepts a numeric string even when no
            // member has that value, so such a number is returned as it is, and default(T) comes
            // back only when the parse fails.
            if (Enum.TryParse(value.ToString(), out T outValue))
            {
                return outValue;
            }

            return default(T);
        }

        /// <summary>
        /// バイナリ列から指定したオフセットの値を取得します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="offset">オフセット/長さ</param>
        /// <returns></returns>
        private protected  static double toDouble(byte[] binaryValues, OffsetInformation offset)
        {
            // A double needs eight bytes; a shorter field, or one cut off by the end of the array,
            // is zero-padded before conversion.
            byte[] buf = takeValues(binaryValues, offset,8);
            var value = BitConverter.ToDouble(buf, 0);

            return value;
        }

        /// <summary>
        /// バイナリ列から指定したオフセットの値を取得します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="offset">オフセット/長さ</param>
        /// <returns></returns>
        private protected  static short toInt16(byte[] binaryValues, OffsetInformation offset)
        {
            // A field shorter than two bytes is zero-padded, so a field lying wholly past the end
            // of the array reads as 0.
            byte[] buf = takeValues(binaryValues, offset, 2);
            var value = BitConverter.ToInt16(buf, 0);

            return value;
        }

        /// <summary>
        /// バイナリ列から指定したオフセットの値を取得します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="offset">オフセット/長さ</param>
        /// <returns></returns>
        private protected static ushort toUInt16(byte[] binaryValues, OffsetInformation offset)
        {
            byte[] buf = takeValues(binaryValues, offset, 2);
            var value = BitConverter.ToUInt16(buf, 0);

            return value;
        }


        /// <summary>
        /// バイナリ列から指定したオフセットの値を取得します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="offset">オフセット/長さ</param>
        /// <returns></returns>
        private protected  static int toInt32(byte[] binaryValues, OffsetInformation offset)
        {
            // Needs four bytes; a missing or short field is zero-padded in the same way as the
            // 16-bit readers.
            byte[] buf = takeValues(binaryValues, offset, 4);
            var value = BitConverter.ToInt32(buf, 0);

            return value;
        }

        /// <summary>
        /// バイナリ列から指定したオフセットの値を取得します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="offset">オフセット/長さ</param>
        /// <returns></returns>
        private protected  static uint toUInt32(byte[] binaryValues, OffsetInformation offset)
        {
            byte[] buf = takeValues(binaryValues, offset, 4);
            var value = BitConverter.ToUInt32(buf, 0);

            return value;
        }

        /// <summary>
        /// バイナリ列から指定したオフセットの値を取得します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="offset">オフセット/長さ</param>
        /// <returns></returns>
        private protected  static long toInt64(byte[] binaryValues, OffsetInformation offset)
        {
            // Needs eight bytes; bytes beyond the eighth in a longer field are ignored.
            byte[] buf = takeValues(binaryValues, offset, 8);
            var value = BitConverter.ToInt64(buf, 0);

            return value;
        }

        /// <summary>
        /// バイナリ列から指定したオフセットの値を取得します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="offset">オフセット/長さ</param>
        /// <returns></returns>
        private protected  static ulong toUInt64(byte[] binaryValues, OffsetInformation offset)
        {
            byte[] buf = takeValues(binaryValues, offset, 8);
            var value = BitConverter.ToUInt64(buf, 0);

            return value;
        }

        /// <summary>
        /// バイナリ列から指定したオフセットの値を取得します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="offset">オフセット/長さ</param>
        /// <returns></returns>
        private protected  static string toString(byte[] binaryValues, OffsetInformation offset)
        {
            // The whole field is decoded without padding, and trailing NUL characters left by the
            // string writer are removed, while NULs inside the text are kept.
            var buf = takeValues(binaryValues, offset);
            var value = Encoding.ASCII.GetString(buf);

            return value.TrimEnd('\0');
        }
        #endregion

        #region メソッド(Get,バイナリ値(構造体))

        /// <summary>
        /// バイナリ列から指定したオフセットの値を取得します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="offset">オフセット/長さ</param>
        /// <returns></returns>
        private protected  static DateTime toDateTime(byte[] binaryValues, int startOffset,
            OffsetInformation offsetYear, OffsetInformation offsetMonth, OffsetInformation offsetDay,
            OffsetInformation offsetHour, OffsetInformation offsetMinute, OffsetInformation offsetSecond)
        {
            // Each part is an unsigned 16-bit value read at startOffset plus the part's own
            // relative offset, so the same six offsets can describe a date stored anywhere in the
            // sequence.
            var year = toUInt16(binaryValues, offsetYear.GetOffset(startOffset));
            var month = toUInt16(binaryValues, offsetMonth.GetOffset(startOffset));
            var day = toUInt16(binaryValues, offsetDay.GetOffset(startOffset));
            var hour = toUInt16(binaryValues, offsetHour.GetOffset(startOffset));
            var minute = toUInt16(binaryValues, offsetMinute.GetOffset(startOffset));
            var second = toUInt16(binaryValues, offsetSecond.GetOffset(startOffset));

            // The text is parsed year first with the invariant calendar, whatever the system
            // culture. Out-of-range parts, such as month 13 or hour 25, fail to parse and yield
            // DateTime.MinValue instead of throwing.
            if (!DateTime.TryParseExact($"{year}/{month}/{day} {hour}:{minute}:{second}", "y/M/d H:m:s",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateTime))
            {
                dateTime = DateTime.MinValue;
            }

            return dateTime;
        }

        /// <summary>
        /// バイナリ列から指定したオフセットの値を取得します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="offset">オフセット/長さ</param>
        /// <returns></returns>
        private protected static Point toPoint(byte[] binaryValues, int startOffset,
            OffsetInformation offsetX, OffsetInformation offsetY)
        {
            // Coordinates are signed 16-bit values, so each is limited to -32768 through 32767
            // even though Point holds ints.
            var x = toInt16(binaryValues, offsetX.GetOffset(startOffset));
            var y = toInt16(binaryValues, offsetY.GetOffset(startOffset));

            var point = new Point(x, y);

            return point;
        }

        /// <summary>
        /// バイナリ列から指定したオフセットの値を取得します
        /// </summary>
        /// <param name="binaryValues">バイナリ値配列</param>
        /// <param name="offset">オフセット/長さ</param>
        /// <returns></returns>
        private protected static Size toSize(byte[] binaryValues, int startOffset,
            OffsetInformation offsetWidth, OffsetInformation offsetHeight)
        {
            // Width and height are read as signed 16-bit values, so a stored value of 0xFFFF gives
            // -1 rather than 65535.
            var width = toInt16(binaryValues, offsetWidth.GetOffset(startOffset));
            var height = toInt16(binaryValues, offsetHeight.GetOffset(startOffset));

            var size = new Size(width, height);

            return size;
        }
        #endregion
    }
}
