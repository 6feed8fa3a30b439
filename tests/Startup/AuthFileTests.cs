/*
 * Writes auth files with TestAuthFiles and reads them back with AuthFileInformation.Load. It
 * checks the header fields, the camera blocks, the calibration data and the camera signatures. It
 * also checks that a file with a flipped byte or one that is too short is refused with an
 * InvalidDataException naming the reason.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Startup;

public class AuthFileTests
{
    /// <summary>
    /// GetTempFileName creates an empty file; each test instance writes its own file over it.
    /// </summary>
    private readonly string path = Path.GetTempFileName();

    [Fact]
    public void WrittenFileIsReadBackWithItsSignatures()
    {
        var written = TestAuthFiles.Create(SensorType.LAC3D, "H720CL-13510R2-10-100A", "P-1001", new Size(320, 240), CameraType.Angle, CameraType.Displacement);
        // A coefficient with no values takes no block in the file; one with values keeps its time stamp.
        var coefficient = new CoefficientInformation { CoefficientType = CoefficientType.Displacement, TimeStamp = new DateTime(2024, 5, 3, 10, 20, 30) };
        coefficient.Values.Add("C0", 1.5);
        // The empty coefficient comes first; since it takes no block, only the stamped one is read
        // back, which Assert.Single checks.
        written.Devices[0].DeviceCalibration.Coefficients.AddRange(new[] { new CoefficientInformation(), coefficient });
        TestAuthFiles.Write(written, this.path);

        var read = AuthFileInformation.Load(this.path);

        // The type name's R2 code is expected to give a wave length of 660.
        Assert.Equal((SensorType.LAC3D, "H720CL-13510R2-10-100A", "P-1001", (ushort)660), (read.SensorType, read.TypeName, read.ProductSerialNumber, read.WaveLength));
        Assert.Equal(new List<CameraType> { CameraType.Angle, CameraType.Displacement }, read.Devices.ConvertAll(device => device.CameraType));
        Assert.Equal(new Size(320, 240), read.Devices[1].LacCalibration.ImageSize);
        Assert.Equal(5.5, read.Devices[0].CalibrationValue);
        Assert.Equal(new DateTime(2024, 5, 3, 10, 20, 30), Assert.Single(read.Devices[0].DeviceCalibration.Coefficients).TimeStamp);
        // The serial is not in the file: only its signature, which binds the block to its camera.
        Assert.True(TestAuthFiles.Rsa.Verify("P-1001-Displacement", read.Devices[1].Camera.Hash));
        Assert.False(TestAuthFiles.Rsa.Verify("P-1001-Angle", read.Devices[1].Camera.Hash));
    }

    [Fact]
    public void DamagedOrShortFilesAreRefusedWithTheReason()
    {
        TestAuthFiles.Write(TestAuthFiles.Create(SensorType.LAC, "H420CL-135R2-10-100A", "P-1002", new Size(320, 240), CameraType.Angle), this.path);
        var bytes = File.ReadAllBytes(this.path);
        // Flipping all bits of one byte inside the file must be caught and reported as damage.
        bytes[40] ^= 0xFF;
        File.WriteAllBytes(this.path, bytes);

        Assert.Contains("damaged", Assert.Throws<InvalidDataException>(() => AuthFileInformation.Load(this.path)).Message);

        // 10 zero bytes get the "too short" reason, not "damaged".
        File.WriteAllBytes(this.path, new byte[10]);
        Assert.Contains("too short", Assert.Throws<InvalidDataException>(() => AuthFileInformation.Load(this.path)).Message);
    }
}
