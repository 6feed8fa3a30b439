using System;
using System.Drawing;
using System.IO;
using System.Text;
using Valnemex.MtoApplication.Authentication.Cryptography;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.AuthFileConverters.Converters;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;

namespace Valnemex.MtoApplication.Tests;

/// <summary>
/// Authentication files written by the program's own writer, signed with a key pair that the tests make
/// (the program embeds no key, so none of these passes its check).
/// </summary>
internal static class TestAuthFiles
{
    private static readonly Lazy<RSACryption> rsa = new Lazy<RSACryption>(() =>
    {
        var rsa = new RSACryption();
        rsa.LoadKey(KeyType.Private, Encoding.UTF8.GetBytes(rsa.CreateKey(KeyType.Private)));
        rsa.LoadKey(KeyType.Public, Encoding.UTF8.GetBytes(rsa.CreateKey(KeyType.Public)));
        return rsa;
    });

    public static RSACryption Rsa => rsa.Value;

    /// <summary>The authentication information of a sensor, one camera of the given image size per view.</summary>
    public static AuthFileInformation Create(SensorType sensorType, string typeName, string productSerial, Size imageSize, params CameraType[] cameras)
    {
        var auth = new AuthFileInformation
        {
            SensorType = sensorType,
            TypeName = typeName,
            ProductSerialNumber = productSerial,
            WaveLength = 660,
            WorkingDistance = 100,
        };
        foreach (var camera in cameras)
        {
            var device = new DeviceInformation { CameraType = camera, FocalLength = 100, CalibrationValue = 5.5 };
            device.Camera.SerialNumber = $"{productSerial}-{camera}";
            device.LacCalibration.ImageSize = imageSize;
            device.LacCalibration.SensorSize = imageSize;
            auth.Devices.Add(device);
        }
        return auth;
    }

    public static string Write(AuthFileInformation auth, string path)
    {
        File.WriteAllBytes(path, AuthFileVer_0_1_0.ToBinary(auth, Rsa));
        return path;
    }
}
