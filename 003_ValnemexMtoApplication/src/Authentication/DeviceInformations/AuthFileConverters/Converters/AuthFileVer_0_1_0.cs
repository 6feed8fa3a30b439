/*
 * Reads and writes a fixed-layout binary authentication file: a 176-byte device block, then for
 * each view an 816-byte camera block followed by that camera's coefficient blocks, then a 64-byte
 * check code. Four offset tables give each field's position and length inside its block, and each
 * entry is combined with the block's running start offset through GetOffset. FromBinary fills an
 * AuthFileInformation view by view, reading a camera's coefficients before the next camera, whose
 * position depends on them. ToBinary writes the same layout into a byte list, signs each camera
 * serial number with the given RSA instance, and appends a hash of everything before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valnemex.MtoApplication.Authentication.Cryptography;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Attributes;
using Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Authentication.RegressionCalculation;

#pragma warning disable S2743
#pragma warning disable S1450

namespace Valnemex.MtoApplication.Authentication.DeviceInformations.AuthFileConverters.Converters
{
	/// <summary>
	/// Abstract class that defines the new authentication file version 0.1.0.
	/// </summary>
	internal abstract class AuthFileVer_0_1_0  : AuthFileConverterBase
	{
		/// <summary>
		/// CameraInformation Types
		/// </summary>
		/// <remarks>The index corresponds to MtoAuth-v1.1.2.</remarks>
		private enum CameraInformationType
		{
			/// <summary>
			/// Values are keys into cameraOffsets, not byte positions; that table's lengths sum to
			/// 816 bytes per camera block, the first 512 of which hold CameraHash.
			/// </summary>
			CameraHash = 0,
			CameraType = 1,
			Reserved1 = 2,
			FocalLength = 3,
			CalibrationValue = 4,
			Reserved2 = 5,
			ImageOffsetX = 6,
			ImageOffsetY = 7,
			ImageWidth = 8,
			ImageHeight = 9,
			SensorWidth = 10,
			SensorHeight = 11,
			Reserved3 = 12,
			TimeStampYear = 13,
			TimeStampMonth = 14,
			TimeStampDay = 15,
			TimeStampHour = 16,
			TimeStampMinute = 17,
			TimeStampSecond = 18,
			Reserved4 = 19,
			CoefficientInformationAddress = 20,
			CoefficientInformationSize = 21,
			CoefficientInformationCount = 22,
			Reserved5 = 23
		}

		/// <summary>
		/// Coefficient Information Types
		/// </summary>
		/// <remarks>The index corresponds to MtoAuth-v1.1.2.</remarks>
		private enum CoefficientInformationType
		{
			/// <summary>
			/// Keys into coefficientOffsets, whose lengths sum to 48 bytes; CoefficientName1 and
			/// Coefficient1 describe only the first name/value pair, and any later pairs follow in
			/// 16-byte steps.
			/// </summary>
			CoefficientType = 0,
			StartingPoint = 1,
			StartingSign = 2,
			EndingPoint = 3,
			EndingSign = 4,
			TimeStampYear = 5,
			TimeStampMonth = 6,
			TimeStampDay = 7,
			TimeStampHour = 8,
			TimeStampMinute = 9,
			TimeStampSecond = 10,
			CoefficientCount = 11,
			Reserved1 = 12,
			CoefficientName1 = 13,
			Coefficient1 = 14
		}

		/// <summary>
		/// DeviceInformation Types
		/// </summary>
		/// <remarks>The index corresponds to MtoAuth-v1.1.2.</remarks>
		private enum DeviceInformationType
		{
			/// <summary>
			/// Keys into deviceOffsets; that table covers bytes 0 to 175, so the device block is
			/// 176 bytes and the first camera block starts at 176.
			/// </summary>
			AuthFileMajorVersion = 0,
			AuthFileMinorVersion = 1,
			AuthFileRevision = 2,
			Reserved1 = 3,
			DeviceMajorVersion = 4,
			DeviceMinorVersion = 5,
			DeviceRevision = 6,
			Reserved2 = 7,
			SensorType = 8,
			Reserved3 = 9,
			TypeName = 10,
			Reserved4 = 11,
			ProductSerialNumber = 12,
			Reserved5 = 13,
			WaveLength = 14,
			WorkingDistance = 15,
			Reserved6 = 16
		}

		/// <summary>
		/// CheckCode Types
		/// </summary>
		/// <remarks>The index corresponds to MtoAuth-v1.1.2.</remarks>
		private enum CheckCodeType
		{
			/// <summary>
			/// The single 64-byte check code is placed after all other data, at the end of the
			/// file.
			/// </summary>
			CheckCode = 0
		}

		/// <summary>
		/// Offsets of the device information.
		/// </summary>
		private static Dictionary<DeviceInformationType, OffsetInformation> deviceOffsets =
			new Dictionary<DeviceInformationType, OffsetInformation>
			{
				{ DeviceInformationType.AuthFileMajorVersion, new OffsetInformation(0, 2) },
				{ DeviceInformationType.AuthFileMinorVersion, new OffsetInformation(2, 2) },
				{ DeviceInformationType.AuthFileRevision, new OffsetInformation(4, 2) },
				{ DeviceInformationType.Reserved1, new OffsetInformation(6, 10) },
				{ DeviceInformationType.DeviceMajorVersion, new OffsetInformation(16, 2) },
				{ DeviceInformationType.DeviceMinorVersion, new OffsetInformation(18, 2) },
				{ DeviceInformationType.DeviceRevision, new OffsetInformation(20, 2) },
				{ DeviceInformationType.Reserved2, new OffsetInformation(22, 10) },
				{ DeviceInformationType.SensorType, new OffsetInformation(32, 2) },
				{ DeviceInformationType.Reserved3, new OffsetInformation(34, 6) },
				{ DeviceInformationType.TypeName, new OffsetInformation(40, 32) },
				{ DeviceInformationType.Reserved4, new OffsetInformation(72, 32) },
				{ DeviceInformationType.ProductSerialNumber, new OffsetInformation(104, 32) },
				{ DeviceInformationType.Reserved5, new OffsetInformation(136, 32) },
				{ DeviceInformationType.WaveLength, new OffsetInformation(168, 2) },
				{ DeviceInformationType.WorkingDistance, new OffsetInformation(170, 2) },
				{ DeviceInformationType.Reserved6, new OffsetInformation(172, 4) }
			};

		/// <summary>
		/// Offsets of the camera information.
		/// </summary>
		private static Dictionary<CameraInformationType, OffsetInformation> cameraOffsets =
			new Dictionary<CameraInformationType, OffsetInformation>
			{
				{ CameraInformationType.CameraHash, new OffsetInformation(0, 512) },
				{ CameraInformationType.CameraType, new OffsetInformation(512, 2) },
				{ CameraInformationType.Reserved1, new OffsetInformation(514, 6) },
				{ CameraInformationType.FocalLength, new OffsetInformation(520, 8) },
				{ CameraInformationType.CalibrationValue, new OffsetInformation(528, 8) },
				{ CameraInformationType.Reserved2, new OffsetInformation(536, 216) },
				{ CameraInformationType.ImageOffsetX, new OffsetInformation(752, 2) },
				{ CameraInformationType.ImageOffsetY, new OffsetInformation(754, 2) },
				{ CameraInformationType.ImageWidth, new OffsetInformation(756, 2) },
				{ CameraInformationType.ImageHeight, new OffsetInformation(758, 2) },
				{ CameraInformationType.SensorWidth, new OffsetInformation(760, 2) },
				{ CameraInformationType.SensorHeight, new OffsetInformation(762, 2) },
				{ CameraInformationType.Reserved3, new OffsetInformation(764, 4) },
				{ CameraInformationType.TimeStampYear, new OffsetInformation(768, 1) },
				{ CameraInformationType.TimeStampMonth, new OffsetInformation(769, 1) },
				{ CameraInformationType.TimeStampDay, new OffsetInformation(770, 1) },
				{ CameraInformationType.TimeStampHour, new OffsetInformation(771, 1) },
				{ CameraInformationType.TimeStampMinute, new OffsetInformation(772, 1) },
				{ CameraInformationType.TimeStampSecond, new OffsetInformation(773, 1) },
				{ CameraInformationType.Reserved4, new OffsetInformation(774, 10) },
				{ CameraInformationType.CoefficientInformationAddress, new OffsetInformation(784, 4) },
				{ CameraInformationType.CoefficientInformationSize, new OffsetInformation(788, 4) },
				{ CameraInformationType.CoefficientInformationCount, new OffsetInformation(792, 4) },
				{ CameraInformationType.Reserved5, new OffsetInformation(796, 20) }
			};

		/// <summary>
		/// Offsets of the coefficient information.
		/// </summary>
		private static Dictionary<CoefficientInformationType, OffsetInformation> coefficientOffsets =
			new Dictionary<CoefficientInformationType, OffsetInformation>
			{
				{ CoefficientInformationType.CoefficientType, new OffsetInformation(0, 1) },
				{ CoefficientInformationType.StartingPoint, new OffsetInformation(1, 2) },
				{ CoefficientInformationType.StartingSign, new OffsetInformation(3, 1) },
				{ CoefficientInformationType.EndingPoint, new OffsetInformation(4, 2) },
				{ CoefficientInformationType.EndingSign, new OffsetInformation(6, 1) },
				{ CoefficientInformationType.TimeStampYear, new OffsetInformation(7, 1) },
				{ CoefficientInformationType.TimeStampMonth, new OffsetInformation(8, 1) },
				{ CoefficientInformationType.TimeStampDay, new OffsetInformation(9, 1) },
				{ CoefficientInformationType.TimeStampHour, new OffsetInformation(10, 1) },
				{ CoefficientInformationType.TimeStampMinute, new OffsetInformation(11, 1) },
				{ CoefficientInformationType.TimeStampSecond, new OffsetInformation(12, 1) },
				{ CoefficientInformationType.CoefficientCount, new OffsetInformation(13, 8) },
				{ CoefficientInformationType.Reserved1, new OffsetInformation(21, 11) },
				{ CoefficientInformationType.CoefficientName1, new OffsetInformation(32, 8) },
				{ CoefficientInformationType.Coefficient1, new OffsetInformation(40, 8) }
			};

		/// <summary>
		/// Offsets of the check code.
		/// </summary>
		private static Dictionary<CheckCodeType, OffsetInformation> checkCodeOffsets =
			new Dictionary<CheckCodeType, OffsetInformation>
			{
				{ CheckCodeType.CheckCode, new OffsetInformation(0, 64) }
			};

	  /// <summary>
	  /// Initializes a new instance of the <see cref="AuthFileVer_0_1_0"/> class.
	  /// </summary>
	  protected AuthFileVer_0_1_0() { }
		/// <summary>
		/// Get the version of the authentication file.
		/// </summary>
		public static Version AuthFileVersion
		{
			 // A new Version is created on each read, so callers comparing it need value equality
			 // rather than reference identity.
			 get
			 {
				return new Version(0, 1, 0);
			 }
		}

		/// <summary>
		/// Get the name length of the coefficient information.
		/// </summary>
		public static int CoefficientNameLength
		{
			get
			{
				// With the current table this returns 8, the name slot length; 0 is returned only
				// if the name entry is missing from the table.
				if (coefficientOffsets.ContainsKey(CoefficientInformationType.CoefficientName1))
				{
					return coefficientOffsets[CoefficientInformationType.CoefficientName1].Length;
				}

				return 0;
			}
		}

		#region Convert from binary

		/// <summary>
		/// Convert binary value to authentication file information.
		/// </summary>
		/// <param name="auth">Authentication file information.</param>
		/// <param name="binaryValues">Binary value.</param>
		public static void FromBinary(AuthFileInformation auth, byte[] binaryValues)
		{
			// Offset check
			var deviceOffset = deviceOffsets.Sum(LINQ => LINQ.Value.Length);
			var cameraOffset = cameraOffsets.Sum(LINQ => LINQ.Value.Length);

			// Convert binary value to authentication file information.
			getDeviceInformationFromBinary(auth, binaryValues);
			// The number of camera blocks is not stored in the file; it is derived from the sensor
			// type, so getDeviceInformationFromBinary has to run first.
			var viewCount = UseDeviceExtension.GetViewCount(auth.SensorType);
			for (var i = 0; i < viewCount; i++)
			{
				// Adds a new DeviceInformation to auth.Devices and reads its camera block; index i
				// must match the device's position in that list, because offsets are summed over
				// the devices at lower indices.
				var camera = getCameraInformationFromBinary(auth, binaryValues, i);
				// Must finish before the next iteration, since the next camera's start offset
				// includes the sizes of the coefficient blocks read here.
				getCoefficientInformationFormBinary(auth, camera, binaryValues, i);
				// Uses the newest coefficient time stamp, so it has to follow the coefficient
				// read.
				updateCalibrationTimeStamp(camera.CameraType, camera.DeviceCalibration);
				// Called last for each view, once coefficients and their time stamps are in place.
				camera.DeviceCalibration.UpdatePolynomialCoefficientFromBinary();
			}
		}

		/// <summary>
		/// Set authentication file information to binary value.
		/// </summary>
		/// <param name="auth">Authentication file information.</param>
		/// <param name="rsa">RSA instance.</param>
		/// <returns>Binary value.</returns>
		public static byte[] ToBinary(AuthFileInformation auth, RSACryption rsa)
		{
			// Block sizes taken from the tables: 176 bytes for the device block and 816 for each
			// camera header.
			var deviceOffset = deviceOffsets.Sum(LINQ => LINQ.Value.Length);
			var cameraOffset = cameraOffsets.Sum(LINQ => LINQ.Value.Length);

			// Convert values to binary.
			var list = new List<byte>();
			// The device block is written from offset 0, and every camera offset below is counted
			// from its end.
			setBinaryForDeviceInformation(auth, list);
			var viewCount = UseDeviceExtension.GetViewCount(auth.SensorType);
			// Running start of the current camera block, beginning right after the device block.
			var cameraStartOffset = deviceOffset;
			for (var index = 0; index < viewCount; index++)
			{
				if (index > 0)
				{
					// Skips the previous camera header and all of its coefficient blocks. Example:
					// if view 0 has one coefficient with 3 values, view 1 starts at 176 + 816 + 80
					// = 1072.
					cameraStartOffset += getCameraInformationSize(auth.Devices[index - 1]);
				}

				// Writes this view's header at the running offset; the index is also used inside
				// to derive the stored coefficient address.
				setBinaryForCameraInformation(rsa, auth.Devices[index], index, list, cameraStartOffset);
				// Coefficient blocks start immediately after the 816-byte camera header, e.g. at
				// 176 + 816 = 992 for view 0.
				setBinaryForCoefficientInformation(auth.Devices[index], list, cameraStartOffset + cameraOffset);
			}

			// Set hash code of file information.
			var fileHash = HashData.GetHash(list.ToArray());

			// The hash covers every byte written so far and is placed at the current end of the
			// list, so the check code is the last 64 bytes and nothing may be written after this
			// step.
			setBinaryValue(list, fileHash, checkCodeOffsets[CheckCodeType.CheckCode].GetOffset(list.Count));

			// The list is copied to a new array for the caller.
			return list.ToArray();
		}

		/// <summary>
		/// Get binary data size of one coefficient.
		/// </summary>
		/// <param name="coefficient">Coefficient information.</param>
		/// <returns>Binary data size.</returns>
		private static int getCoefficientInformationSize(CoefficientInformation coefficient)
		{
			// A coefficient with no values takes no space, matching the writer, which skips such
			// coefficients.
			if (coefficient.Values.Count == 0)
			{
				return 0;
			}

			// The 48-byte base layout already includes the first name/value pair.
			var offset = coefficientOffsets.Sum(LINQ => LINQ.Value.Length);
			if (coefficient.Values.Count > 1)
			{
				// Each further pair adds 16 bytes, an 8-byte name plus an 8-byte value. Example: 3
				// values give 48 + 16 × 2 = 80 bytes.
				offset += (1 + 0x0F) * (coefficient.Values.Count - 1);
			}

			return offset;
		}

		/// <summary>
		/// Get binary data size of camera information.
		/// </summary>
		/// <param name="device">Device information.</param>
		/// <returns>Binary data size.</returns>
		private static int getCameraInformationSize(DeviceInformation device)
		{
			// Header size plus each coefficient block's size; used when writing and, while
			// reading, to locate later cameras.
			var size = cameraOffsets.Sum(offset => offset.Value.Length);
			foreach (var coefficient in device.DeviceCalibration.Coefficients)
			{
				size += getCoefficientInformationSize(coefficient);
			}

			return size;
		}

		/// <summary>
		/// Get offset values for camera information.
		/// </summary>
		/// <param name="auth">Authentication file information.</param>
		/// <param name="deviceIndex">Device information index</param>
		/// <returns>Offset value.</returns>
		private static int getCameraOffset(AuthFileInformation auth, int deviceIndex)
		{
			// Example: for deviceIndex 2 with no coefficients on views 0 and 1 the result is 176 +
			// 816 + 816 = 1808. Devices at lower indices must already hold their coefficients, or
			// the offset comes out too small.
			var offset = deviceOffsets.Sum(LINQ => LINQ.Value.Length);
			for (var index = 0; index < deviceIndex; index++)
			{
				offset += getCameraInformationSize(auth.Devices[index]);
			}

			return offset;
		}

		/// <summary>
		/// Get total size of information.
		/// </summary>
		/// <param name="auth">Authentication file information.</param>
		/// <returns>Binary data size.</returns>
		private static int getTotalSize(AuthFileInformation auth)
		{
			// Counts the device block, one camera header per view and the check code; coefficient
			// bytes are not part of this total.
			var viewCount = UseDeviceExtension.GetViewCount(auth.SensorType);
			var deviceOffset = deviceOffsets.Sum(LINQ => LINQ.Value.Length);
			var cameraOffset = cameraOffsets.Sum(LINQ => LINQ.Value.Length);
			var coefficientOffset = coefficientOffsets.Sum(LINQ => LINQ.Value.Length);
			var checkOffset = checkCodeOffsets.Sum(LINQ => LINQ.Value.Length);
			// Example: two views give 176 + 816 × 2 + 64 = 1872.
			var totalOffset = deviceOffset;
			for (var index = 0; index < viewCount; index++)
			{
				totalOffset += cameraOffset;
			}

			totalOffset += checkOffset;
			return totalOffset;
		}

		/// <summary>
		/// Convert binary data information to device information.
		/// </summary>
		/// <param name="auth">Authentication file information.</param>
		/// <param name="binaryValues">Binary data.</param>
		private static void getDeviceInformationFromBinary(AuthFileInformation auth, byte[] binaryValues)
		{
			// Only these five device fields are read back; the version fields that
			// setBinaryForDeviceInformation writes are not parsed here.
			auth.SensorType = toEnum<SensorType>(binaryValues, deviceOffsets[DeviceInformationType.SensorType]);

			// Both strings come from fixed 32-byte slots, at 40 and at 104.
			auth.TypeName = toString(binaryValues, deviceOffsets[DeviceInformationType.TypeName]);
			auth.ProductSerialNumber = toString(
				binaryValues,
				deviceOffsets[DeviceInformationType.ProductSerialNumber]);
			auth.WaveLength = toUInt16(binaryValues, deviceOffsets[DeviceInformationType.WaveLength]);
			auth.WorkingDistance = toUInt16(binaryValues, deviceOffsets[DeviceInformationType.WorkingDistance]);
		}

		/// <summary>
		/// Convert binary data information to camera information.
		/// </summary>
		/// <param name="auth">Authentication file information.</param>
		/// <param name="binaryValues">Binary data.</param>
		/// <param name="deviceIndex">Device information index.</param>
		/// <returns>Camera information.</returns>
		private static DeviceInformation getCameraInformationFromBinary(
			AuthFileInformation auth,
			byte[] binaryValues,
			int deviceIndex)
		{
			// The device is added to auth.Devices before its offset is computed; getCameraOffset
			// reads only indices below deviceIndex, so the new entry does not count toward its own
			// offset.
			var device = new DeviceInformation();
			auth.Devices.Add(device);
			var offset = getCameraOffset(auth, deviceIndex);

			// The raw 512 bytes are passed to CameraInformation; the writer fills this field with
			// an RSA signature of the camera serial number.
			var cameraHash = takeValues(
				binaryValues,
				cameraOffsets[CameraInformationType.CameraHash].GetOffset(offset));
			device.Camera = new CameraInformation(cameraHash);

			device.CameraType = toEnum<CameraType>(
				binaryValues,
				cameraOffsets[CameraInformationType.CameraType].GetOffset(offset));
			device.FocalLength = toDouble(
				binaryValues,
				cameraOffsets[CameraInformationType.FocalLength].GetOffset(offset));
			device.CalibrationValue = toDouble(
				binaryValues,
				cameraOffsets[CameraInformationType.CalibrationValue].GetOffset(offset));

			// Image offset, image size and sensor size are each built from two 2-byte fields at
			// consecutive block positions 752 to 763.
			device.LacCalibration.ImageOffset = toPoint(
				binaryValues,
				offset,
				cameraOffsets[CameraInformationType.ImageOffsetX],
				cameraOffsets[CameraInformationType.ImageOffsetY]);

			device.LacCalibration.ImageSize = toSize(
				binaryValues,
				offset,
				cameraOffsets[CameraInformationType.ImageWidth],
				cameraOffsets[CameraInformationType.ImageHeight]);

			device.LacCalibration.SensorSize = toSize(
				binaryValues,
				offset,
				cameraOffsets[CameraInformationType.SensorWidth],
				cameraOffsets[CameraInformationType.SensorHeight]);

			// The six one-byte fields at block positions 768 to 773 go into LacCalibration here,
			// while the writer fills those bytes from
			// DeviceCalibration.PolynomialCorrectionTimeStamp.
			device.LacCalibration.CalibrationTimeStamp = toDateTime(
				binaryValues,
				offset,
				cameraOffsets[CameraInformationType.TimeStampYear],
				cameraOffsets[CameraInformationType.TimeStampMonth],
				cameraOffsets[CameraInformationType.TimeStampDay],
				cameraOffsets[CameraInformationType.TimeStampHour],
				cameraOffsets[CameraInformationType.TimeStampMinute],
				cameraOffsets[CameraInformationType.TimeStampSecond]);
			// Address, size and count decide whether coefficient blocks are read at all; a zero in
			// any of them means none.
			device.CoefficientInformationAddress = toUInt64(
				binaryValues,
				cameraOffsets[CameraInformationType.CoefficientInformationAddress].GetOffset(offset));
			device.CoefficientInformationSize = toUInt64(
				binaryValues,
				cameraOffsets[CameraInformationType.CoefficientInformationSize].GetOffset(offset));
			device.CoefficientInformatioCount = toUInt64(
				binaryValues,
				cameraOffsets[CameraInformationType.CoefficientInformationCount].GetOffset(offset));

			return device;
		}

		/// <summary>
		/// Convert binary data information to coefficient information.
		/// </summary>
		/// <param name="auth">Authentication file information.</param>
		/// <param name="device">Device information.</param>
		/// <param name="binaryValues">Binary data.</param>
		/// <param name="deviceIndex">Device information index.</param>
		private static void getCoefficientInformationFormBinary(
			AuthFileInformation auth,
			DeviceInformation device,
			byte[] binaryValues,
			int deviceIndex)
		{
			// Nothing is read when the header reports no coefficients;
			// UpdateDisplacementLocalCorrection is then not called either.
			if (device.CoefficientInformationAddress == 0 ||
				 device.CoefficientInformationSize == 0 ||
				 device.CoefficientInformatioCount == 0)
			{
				return;
			}

			var cameraOffset = cameraOffsets.Sum(LINQ => LINQ.Value.Length);
			// This view's coefficient blocks start right after its camera header. The stored
			// address is only tested for zero above; the position is recomputed from block sizes.
			var offset = getCameraOffset(auth, deviceIndex) + cameraOffset;
			// Rejects a declared size that runs past the end of the data, or a count larger than
			// the size in bytes; the ulong casts keep the sum from overflowing int.
			if ((ulong)offset + device.CoefficientInformationSize > (ulong)binaryValues.Length ||
				 device.CoefficientInformatioCount > device.CoefficientInformationSize)
			{
				throw new ArgumentOutOfRangeException(nameof(binaryValues));
			}

			// The count read from the header decides how many blocks are parsed, one
			// CoefficientInformation each.
			for (var i = 0; i < (int)device.CoefficientInformatioCount; i++)
			{
				if (i > 0)
				{
					// Steps past the previous block using the size of what was just parsed, so
					// each block is located from the one before it.
					offset += getCoefficientInformationSize(device.DeviceCalibration.Coefficients[i - 1]);
				}

				var coefficient = new CoefficientInformation();
				// Added before its fields are filled, because the next iteration reads its size
				// from this list.
				device.DeviceCalibration.Coefficients.Add(coefficient);

				coefficient.CoefficientType = toEnum<CoefficientType>(
					binaryValues,
					coefficientOffsets[CoefficientInformationType.CoefficientType].GetOffset(offset));
				coefficient.Range.StartingPoint = toUInt16(
					binaryValues,
					coefficientOffsets[CoefficientInformationType.StartingPoint].GetOffset(offset));
				coefficient.Range.StartingSign = toEnum<InequalitySignType>(
					binaryValues,
					coefficientOffsets[CoefficientInformationType.StartingSign].GetOffset(offset));
				coefficient.Range.EndingPoint = toUInt16(
					binaryValues,
					coefficientOffsets[CoefficientInformationType.EndingPoint].GetOffset(offset));
				coefficient.Range.EndingSign = toEnum<InequalitySignType>(
					binaryValues,
					coefficientOffsets[CoefficientInformationType.EndingSign].GetOffset(offset));

				// The year field is the 8-bit value written as Year % 100. A time stamp that does not
				// parse gives DateTime.MinValue, the coefficient's default.
				coefficient.TimeStamp = toDateTime(
					binaryValues,
					offset,
					coefficientOffsets[CoefficientInformationType.TimeStampYear],
					coefficientOffsets[CoefficientInformationType.TimeStampMonth],
					coefficientOffsets[CoefficientInformationType.TimeStampDay],
					coefficientOffsets[CoefficientInformationType.TimeStampHour],
					coefficientOffsets[CoefficientInformationType.TimeStampMinute],
					coefficientOffsets[CoefficientInformationType.TimeStampSecond]);

				// The 8-byte count field is narrowed to uint.
				var count = (uint)toUInt64(
					binaryValues,
					coefficientOffsets[CoefficientInformationType.CoefficientCount].GetOffset(offset));

				// The first pair sits at fixed positions inside the block: name at 32, value at
				// 40.
				var nameStartOffset = coefficientOffsets[CoefficientInformationType.CoefficientName1].Offset;
				var nameLength = coefficientOffsets[CoefficientInformationType.CoefficientName1].Length;
				var valueStartOffset = coefficientOffsets[CoefficientInformationType.Coefficient1].Offset;
				var valueLength = coefficientOffsets[CoefficientInformationType.Coefficient1].Length;

				// Each pair advances 16 bytes; after the first, the name moves to 48 and the value
				// to 56, matching getCoefficientInformationSize.
				for (uint index = 0; index < count; index++)
				{
					var nameInformation = new OffsetInformation(nameStartOffset, nameLength);
					var valueInformation = new OffsetInformation(valueStartOffset, valueLength);
					var name = toString(binaryValues, nameInformation.GetOffset(offset));
					var value = toDouble(binaryValues, valueInformation.GetOffset(offset));

					// Pairs are stored under their names in the order they appear in the file.
					coefficient.Values.Add(name, value);
					nameStartOffset = valueStartOffset + valueLength;
					valueStartOffset = nameStartOffset + nameLength;
				}
			}

			// Runs once, after every coefficient of this device has been read.
			device.DeviceCalibration.UpdateDisplacementLocalCorrection();
		}
		#endregion

		#region Convert from authentication file information

		/// <summary>
		/// Set device information to the binary data.
		/// </summary>
		/// <param name="auth">Authentication file information.</param>
		/// <param name="binaryValues">Binary data.</param>
		private static void setBinaryForDeviceInformation(AuthFileInformation auth, List<byte> binaryValues)
		{
			// Major, minor and revision of the file version each go into a 2-byte slot at 0, 2 and
			// 4.
			setBinaryValue(
				binaryValues,
				auth.AuthFileVersion.Major,
				deviceOffsets[DeviceInformationType.AuthFileMajorVersion]);
			setBinaryValue(
				binaryValues,
				auth.AuthFileVersion.Minor,
				deviceOffsets[DeviceInformationType.AuthFileMinorVersion]);
			setBinaryValue(
				binaryValues,
				auth.AuthFileVersion.Revision,
				deviceOffsets[DeviceInformationType.AuthFileRevision]);

			// The device version takes three 2-byte slots at 16, 18 and 20.
			setBinaryValue(
				binaryValues,
				auth.DeviceVersion.Major,
				deviceOffsets[DeviceInformationType.DeviceMajorVersion]);
			setBinaryValue(
				binaryValues,
				auth.DeviceVersion.Minor,
				deviceOffsets[DeviceInformationType.DeviceMinorVersion]);
			setBinaryValue(
				binaryValues,
				auth.DeviceVersion.Revision,
				deviceOffsets[DeviceInformationType.DeviceRevision]);

			// The enum is narrowed to ushort to fit its 2-byte slot, the same width toEnum reads
			// back.
			setBinaryValue(
				binaryValues,
				(ushort)auth.SensorType,
				deviceOffsets[DeviceInformationType.SensorType]);

			// Strings go into fixed 32-byte slots, at 40 here and at 104 for the serial number.
			setBinaryValue(
				binaryValues,
				auth.TypeName,
				deviceOffsets[DeviceInformationType.TypeName]);
			setBinaryValue(
				binaryValues,
				auth.ProductSerialNumber,
				deviceOffsets[DeviceInformationType.ProductSerialNumber]);
			// Wave length and working distance take 2 bytes each at 168 and 170.
			setBinaryValue(
				binaryValues,
				auth.WaveLength,
				deviceOffsets[DeviceInformationType.WaveLength]);
			setBinaryValue(
				binaryValues,
				auth.WorkingDistance,
				deviceOffsets[DeviceInformationType.WorkingDistance]);

			// setBlank is given the final reserved slot, bytes 172 to 175 of the device block.
			setBlank(binaryValues, deviceOffsets[DeviceInformationType.Reserved6]);
		}

		/// <summary>
		/// Set camera information to the binary data.
		/// </summary>
		/// <param name="rsa">RSA instance.</param>
		/// <param name="device">Device information.</param>
		/// <param name="deviceIndex">Device information index.</param>
		/// <param name="binaryValues">Binary data.</param>
		/// <param name="startOffset">Start offset.</param>
		private static void setBinaryForCameraInformation(
			RSACryption rsa,
			DeviceInformation device,
			int deviceIndex,
			List<byte> binaryValues,
			int startOffset)
		{
			// The camera serial number is signed with the supplied RSA instance, and the signature
			// is stored in the 512-byte CameraHash field at the start of the block.
			var hash = rsa.CreateSignature(device.Camera.SerialNumber);

			setBinaryValue(binaryValues, hash, cameraOffsets[CameraInformationType.CameraHash].GetOffset(startOffset));

			// The enum is narrowed to ushort for its 2-byte slot.
			setBinaryValue(
				binaryValues,
				(ushort)device.CameraType,
				cameraOffsets[CameraInformationType.CameraType].GetOffset(startOffset));
			// Focal length and calibration value take 8 bytes each at block positions 520 and 528.
			setBinaryValue(
				binaryValues,
				device.FocalLength,
				cameraOffsets[CameraInformationType.FocalLength].GetOffset(startOffset));
			setBinaryValue(
				binaryValues,
				device.CalibrationValue,
				cameraOffsets[CameraInformationType.CalibrationValue].GetOffset(startOffset));

			// Image offset, image size and sensor size are split into 2-byte fields at positions
			// 752 to 763.
			setBinaryValue(
				binaryValues,
				device.LacCalibration.ImageOffset.X,
				cameraOffsets[CameraInformationType.ImageOffsetX].GetOffset(startOffset));
			setBinaryValue(
				binaryValues,
				device.LacCalibration.ImageOffset.Y,
				cameraOffsets[CameraInformationType.ImageOffsetY].GetOffset(startOffset));
			setBinaryValue(
				binaryValues,
				device.LacCalibration.ImageSize.Width,
				cameraOffsets[CameraInformationType.ImageWidth].GetOffset(startOffset));
			setBinaryValue(
				binaryValues,
				device.LacCalibration.ImageSize.Height,
				cameraOffsets[CameraInformationType.ImageHeight].GetOffset(startOffset));
			setBinaryValue(
				binaryValues,
				device.LacCalibration.SensorSize.Width,
				cameraOffsets[CameraInformationType.SensorWidth].GetOffset(startOffset));
			setBinaryValue(
				binaryValues,
				device.LacCalibration.SensorSize.Height,
				cameraOffsets[CameraInformationType.SensorHeight].GetOffset(startOffset));

			// Year % 100 keeps the last two digits so the year fits its one-byte field; the header
			// time stamp comes from the polynomial correction.
			setBinaryValue(
				binaryValues,
				device.DeviceCalibration.PolynomialCorrectionTimeStamp.Year % 100,
				cameraOffsets[CameraInformationType.TimeStampYear].GetOffset(startOffset));
			setBinaryValue(
				binaryValues,
				device.DeviceCalibration.PolynomialCorrectionTimeStamp.Month,
				cameraOffsets[CameraInformationType.TimeStampMonth].GetOffset(startOffset));
			setBinaryValue(
				binaryValues,
				device.DeviceCalibration.PolynomialCorrectionTimeStamp.Day,
				cameraOffsets[CameraInformationType.TimeStampDay].GetOffset(startOffset));
			setBinaryValue(
				binaryValues,
				device.DeviceCalibration.PolynomialCorrectionTimeStamp.Hour,
				cameraOffsets[CameraInformationType.TimeStampHour].GetOffset(startOffset));
			setBinaryValue(
				binaryValues,
				device.DeviceCalibration.PolynomialCorrectionTimeStamp.Minute,
				cameraOffsets[CameraInformationType.TimeStampMinute].GetOffset(startOffset));
			setBinaryValue(
				binaryValues,
				device.DeviceCalibration.PolynomialCorrectionTimeStamp.Second,
				cameraOffsets[CameraInformationType.TimeStampSecond].GetOffset(startOffset));
			// setBlank is given Reserved4, the 10 bytes between the time stamp and the coefficient
			// fields.
			setBlank(binaryValues, cameraOffsets[CameraInformationType.Reserved4].GetOffset(startOffset));

			// With no coefficients all three fields are written as zero, which the reader takes to
			// mean there are no coefficient blocks.
			if (device.DeviceCalibration.Coefficients.Count == 0)
			{
				setBinaryValue(
					binaryValues,
					(ulong)0L,
					cameraOffsets[CameraInformationType.CoefficientInformationAddress].GetOffset(startOffset));
				setBinaryValue(
					binaryValues,
					(ulong)0L,
					cameraOffsets[CameraInformationType.CoefficientInformationSize].GetOffset(startOffset));
				setBinaryValue(
					binaryValues,
					(ulong)0L,
					cameraOffsets[CameraInformationType.CoefficientInformationCount].GetOffset(startOffset));

				setBlank(binaryValues, cameraOffsets[CameraInformationType.Reserved5].GetOffset(startOffset));

				return;
			}

			var deviceOffset = deviceOffsets.Sum(LINQ => LINQ.Value.Length);
			var cameraOffset = cameraOffsets.Sum(LINQ => LINQ.Value.Length);
			// Example: for deviceIndex 0 this gives 176 + 816 × 1 = 992; the reader checks this
			// value only for zero.
			var coefficentAddress = deviceOffset + (cameraOffset * (deviceIndex + 1));
			// Total bytes of this view's coefficient blocks, using the same size function as the
			// reader's offset math; coefficients without values add 0.
			var coefficientSize = (decimal)device.DeviceCalibration.Coefficients.Sum(coefficient =>
				getCoefficientInformationSize(coefficient));
			// The count leaves out coefficients with no values, because the writer emits no
			// bytes for them. The reader reads this many blocks.
			var coefficentCount = (decimal)device.DeviceCalibration.Coefficients.Count(coefficient =>
				coefficient.Values.Count > 0);
			// Address, size and count take block positions 784, 788 and 792, followed by the
			// Reserved5 slot.
			setBinaryValue(
				binaryValues,
				(ulong)coefficentAddress,
				cameraOffsets[CameraInformationType.CoefficientInformationAddress].GetOffset(startOffset));
			setBinaryValue(
				binaryValues,
				(ulong)coefficientSize,
				cameraOffsets[CameraInformationType.CoefficientInformationSize].GetOffset(startOffset));
			setBinaryValue(
				binaryValues,
				(ulong)coefficentCount,
				cameraOffsets[CameraInformationType.CoefficientInformationCount].GetOffset(startOffset));
			setBlank(
				binaryValues,
				cameraOffsets[CameraInformationType.Reserved5].GetOffset(startOffset));
		}

		/// <summary>
		/// Set coefficient information to the binary data.
		/// </summary>
		/// <param name="device">Device information.</param>
		/// <param name="binaryValues">Binary data.</param>
		/// <param name="startOffset">Start offset.</param>
		private static void setBinaryForCoefficientInformation(
			DeviceInformation device,
			List<byte> binaryValues,
			int startOffset)
		{
			// Blocks are written in list order, and the reader rebuilds them in the order they
			// appear in the file.
			foreach (var coefficient in device.DeviceCalibration.Coefficients)
			{
				// Coefficients without values get no block and do not move startOffset.
				if (coefficient.Values.Count == 0)
				{
					continue;
				}

				// The type and both inequality signs are narrowed to byte for their one-byte
				// fields.
				setBinaryValue(binaryValues,
					(byte)coefficient.CoefficientType,
					coefficientOffsets[CoefficientInformationType.CoefficientType].GetOffset(startOffset));
				setBinaryValue(binaryValues,
					coefficient.Range.StartingPoint,
					coefficientOffsets[CoefficientInformationType.StartingPoint].GetOffset(startOffset));
				setBinaryValue(binaryValues,
					(byte)coefficient.Range.StartingSign,
					coefficientOffsets[CoefficientInformationType.StartingSign].GetOffset(startOffset));
				setBinaryValue(binaryValues,
					coefficient.Range.EndingPoint,
					coefficientOffsets[CoefficientInformationType.EndingPoint].GetOffset(startOffset));
				setBinaryValue(binaryValues,
					(byte)coefficient.Range.EndingSign,
					coefficientOffsets[CoefficientInformationType.EndingSign].GetOffset(startOffset));
				// Only the last two digits of the year are kept, so it fits the one-byte field.
				setBinaryValue(binaryValues,
					(byte)(coefficient.TimeStamp.Year % 100),
					coefficientOffsets[CoefficientInformationType.TimeStampYear].GetOffset(startOffset));
				setBinaryValue(binaryValues,
					(byte)coefficient.TimeStamp.Month,
					coefficientOffsets[CoefficientInformationType.TimeStampMonth].GetOffset(startOffset));
				setBinaryValue(binaryValues,
					(byte)coefficient.TimeStamp.Day,
					coefficientOffsets[CoefficientInformationType.TimeStampDay].GetOffset(startOffset));
				setBinaryValue(binaryValues,
					(byte)coefficient.TimeStamp.Hour,
					coefficientOffsets[CoefficientInformationType.TimeStampHour].GetOffset(startOffset));
				setBinaryValue(binaryValues,
					(byte)coefficient.TimeStamp.Minute,
					coefficientOffsets[CoefficientInformationType.TimeStampMinute].GetOffset(startOffset));
				setBinaryValue(binaryValues,
					(byte)coefficient.TimeStamp.Second,
					coefficientOffsets[CoefficientInformationType.TimeStampSecond].GetOffset(startOffset));
				// Values.Count goes into the 8-byte count field, which the reader narrows to uint.
				setBinaryValue(binaryValues,
					(ulong)coefficient.Values.Count,
					coefficientOffsets[CoefficientInformationType.CoefficientCount].GetOffset(startOffset));
				setBlank(binaryValues,
					coefficientOffsets[CoefficientInformationType.Reserved1].GetOffset(startOffset));

				// The first pair's positions come from the table, name at 32 and value at 40
				// inside the block.
				var nameStartOffset = coefficientOffsets[CoefficientInformationType.CoefficientName1].Offset;
				var nameLength = coefficientOffsets[CoefficientInformationType.CoefficientName1].Length;
				var valueStartOffset = coefficientOffsets[CoefficientInformationType.Coefficient1].Offset;
				var valueLength = coefficientOffsets[CoefficientInformationType.Coefficient1].Length;

				// Pairs are written in the enumeration order of Values.Keys, and the reader adds
				// them back in file order.
				foreach (var name in coefficient.Values.Keys)
				{
					var nameInformation = new OffsetInformation(nameStartOffset, nameLength);
					var valueInformation = new OffsetInformation(valueStartOffset, valueLength);
					setBinaryValue(binaryValues, name, nameInformation.GetOffset(startOffset));
					setBinaryValue(binaryValues, coefficient.Values[name], valueInformation.GetOffset(startOffset));

					// The same 16-byte step as the reader: the next name follows this value and
					// the next value follows that name.
					nameStartOffset = valueStartOffset + valueLength;
					valueStartOffset = nameStartOffset + nameLength;
				}

				// Moves startOffset to the next block by this block's size, e.g. 80 bytes for 3
				// values.
				startOffset += getCoefficientInformationSize(coefficient);
			}
		}

		/// <summary>
		/// Update the calibration time stamps from camera type and device calibration
		/// </summary>
		/// <param name="cameraType">Camera type</param>
		/// <param name="calibration">Device calibration</param>
		private static void updateCalibrationTimeStamp(CameraType cameraType, DeviceCalibrationInformation calibration)
		{
			// Max throws on an empty sequence, so a device without coefficients keeps its existing
			// time stamps.
			if (calibration.Coefficients.Count == 0)
			{
				return;
			}

			// The newest time stamp among all coefficients of this device is used.
			var timestamp = calibration.Coefficients.Max(coefficient => coefficient.TimeStamp);

			// Camera types not listed below leave all time stamps unchanged.
			switch (cameraType)
			{
				// Both telecentric types set the polynomial and rotate correction time stamps to
				// the same value.
				case CameraType.TelecentricY:
				case CameraType.TelecentricZX:
					calibration.PolynomialCorrectionTimeStamp = timestamp;
					calibration.RotateCorrectionTimeStamp = timestamp;
					break;
				// A displacement camera updates only its displacement correction time stamp.
				case CameraType.Displacement:
					calibration.DisplacementCorrectionTimeStamp = timestamp;
					break;
			}
		}
		#endregion
	}
}
