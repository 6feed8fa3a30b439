/*
 * Builds measurements that run on the simulated profiler and writes the images they play into a
 * fresh folder under the temp path. Angle, Profile and Displacement each create options for a
 * LAC3D test device of the test image size, let the caller adjust them, and wrap them in a test
 * subclass whose StubImageFilePath returns the image path. Images and RotatedImage return that
 * path as a pattern with a {0:000} frame placeholder. Results initializes and starts a
 * measurement, collects the first results from NewResult, then terminates it and deletes the image
 * folder when the folder lies under this class's temp root.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Angle;
using Valnemex.MtoApplication.MTO.Displacement;
using Valnemex.MtoApplication.MTO.MtoEventArgs;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.MTO.Profile;
using Valnemex.MtoApplication.Options;
using Valnemex.MtoApplication.Options.Displacement;

namespace Valnemex.MtoApplication.Tests.Measurements;

/// <summary>
/// Measurements in simulation: the simulated profiler plays images that a test writes into a temporary folder
/// (the measurement's stub image path is the one member the subclasses below change; the view tests put them
/// into the views of a measurement window).
/// </summary>
internal static class Simulation
{
    /// <summary>
    /// 320 by 240, so the image centre at (160, 120) is the point the ordering tests measure
    /// distances from.
    /// </summary>
    public static readonly Size ImageSize = new Size(320, 240);

    public static readonly OptionCode Code = new OptionCode("TEST");

    /// <summary>The folder under which the tests write their images.</summary>
    private static readonly string imageFolders = Path.Combine(Path.GetTempPath(), "MeasurementTests");

    /// <summary>A camera of the test image size and 100 mm focal length.</summary>
    public static DeviceInformation Device(CameraType camera) =>
        TestAuthFiles.Create(SensorType.LAC3D, "TEST", "P-1", ImageSize, camera).Devices[0];

    public static ProfileOption ProfileOption() => new ProfileOption("T", null, Device(CameraType.Profile), Code, new LdDriverConfig());

    /// <summary>
    /// configure runs before the measurement is constructed, so the measurement starts with the
    /// adjusted options. The device is always LAC3D, while the measurement's sensor type defaults
    /// to LAC.
    /// </summary>
    public static TestAngleMeasurement Angle(string images, Action<AngleOption>? configure = null, SensorType sensorType = SensorType.LAC)
    {
        var device = Device(CameraType.Angle);
        var option = new AngleOption("T", null, device, Code);
        configure?.Invoke(option);
        return new TestAngleMeasurement(option, device, "TEST", Code, sensorType, images);
    }

    public static TestProfileMeasurement Profile(string images, Action<ProfileOption>? configure = null)
    {
        var option = ProfileOption();
        configure?.Invoke(option);
        return new TestProfileMeasurement(option, Device(CameraType.Profile), "TEST", Code, images);
    }

    public static TestDisplacementMeasurement Displacement(string images, Action<DisplacementOption>? configure = null)
    {
        var device = Device(CameraType.Displacement);
        var option = new DisplacementOption("T", null, device, Code, new LdDriverConfig());
        configure?.Invoke(option);
        // The serial P-1 is the same one Device writes into the authentication files.
        return new TestDisplacementMeasurement(option, device, "P-1", "TEST", Code, SensorType.LAC3D, images);
    }

    /// <summary>A new folder of images, one file per frame, each with its spots (x, y, σx, σy, 8-bit peak).</summary>
    public static string Images(params (double X, double Y, double SigmaX, double SigmaY, byte Peak)[][] frames)
    {
        // A new GUID folder per call keeps each test's frames apart. Files are numbered from 001,
        // so formatting the returned pattern with 1 names the first frame.
        var folder = Path.Combine(imageFolders, Guid.NewGuid().ToString());
        for (var i = 0; i < frames.Length; i++)
        {
            SpotImages.Write(Path.Combine(folder, $"Frame_{i + 1:000}.bmp"), ImageSize.Width, ImageSize.Height, frames[i]);
        }
        return Path.Combine(folder, "Frame_{0:000}.bmp");
    }

    /// <summary>One image with the given spots.</summary>
    public static string Image(params (double X, double Y, double SigmaX, double SigmaY, byte Peak)[] spots) => Images(spots);

    /// <summary>One image with a spot whose major axis turns <paramref name="degrees"/> counter-clockwise from X (view Y up).</summary>
    public static string RotatedImage(double x, double y, double sigmaMajor, double sigmaMinor, double degrees, byte peak)
    {
        // Starts from a blank frame written by Image(), then overwrites its pixels in place.
        var path = Image();
        var (cos, sin) = (Math.Cos(degrees * Math.PI / 180), Math.Sin(degrees * Math.PI / 180));
        using (var bitmap = new Bitmap(string.Format(path, 1)))
        {
            var data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.WriteOnly, bitmap.PixelFormat);
            for (var row = 0; row < bitmap.Height; row++)
            {
                // Each row is filled with one byte per pixel and copied to Scan0 + row·Stride,
                // because the stride can be wider than the row.
                var pixels = new byte[bitmap.Width];
                for (var column = 0; column < bitmap.Width; column++)
                {
                    // image rows grow downward, so the view's Y is -(row - y)
                    var major = (column - x) * cos - (row - y) * sin;
                    var minor = (column - x) * sin + (row - y) * cos;
                    // Pixel value = peak·exp(−major²/2σmajor² − minor²/2σminor²), rounded. The
                    // value equals peak at the spot's centre and falls toward 0 away from it.
                    pixels[column] = (byte)Math.Round(peak * Math.Exp(-major * major / (2 * sigmaMajor * sigmaMajor) - minor * minor / (2 * sigmaMinor * sigmaMinor)));
                }
                Marshal.Copy(pixels, 0, data.Scan0 + row * data.Stride, pixels.Length);
            }
            bitmap.UnlockBits(data);
            // The result is saved as frame 2 because a Bitmap opened from a file keeps that file
            // locked. Once the Bitmap is disposed, frame 1 is replaced by the new file.
            bitmap.Save(string.Format(path, 2), ImageFormat.Bmp);
        }
        File.Delete(string.Format(path, 1));
        File.Move(string.Format(path, 2), string.Format(path, 1));
        return path;
    }

    /// <summary>Initialize(true), Start and the first <paramref name="count"/> results, then Terminate (and the test's images go).</summary>
    /// <param name="afterResult">called with each result's index as it arrives</param>
    public static NewResultEventArgs[] Results(MeasurementBase measurement, int count = 1, Action<int>? afterResult = null)
    {
        // The array holds exactly count results. The handler ignores any results after that.
        var results = new NewResultEventArgs[count];
        var received = 0;
        var done = new TaskCompletionSource<string?>();
        // An exception message completes the wait with that message, and a null result means
        // success. Only the first completion counts.
        measurement.ExceptionOccurred += (sender, message) => done.TrySetResult(message);
        measurement.NewResult += (sender, e) =>
        {
            if (received < count)
            {
                results[received] = e;
                // The callback gets the zero-based index before the counter moves on, and runs
                // inside the NewResult handler.
                afterResult?.Invoke(received);
                if (++received == count)
                {
                    done.TrySetResult(null);
                }
            }
        };
        // If Initialize fails, the method throws before the try block, so there is nothing to
        // terminate.
        if (!measurement.Initialize(true))
        {
            throw new InvalidOperationException("The simulated profiler did not open.");
        }
        try
        {
            measurement.Start();
            // The wait grows with the number of frames: 5 s plus 2 s per result, so 11 s for 3
            // results.
            if (!done.Task.Wait(TimeSpan.FromSeconds(5 + 2 * count)))
            {
                throw new TimeoutException("No result.");
            }
            if (done.Task.Result != null)
            {
                throw new InvalidOperationException(done.Task.Result);
            }
        }
        finally
        {
            measurement.Terminate();
            // Only folders under the temp image root are removed. An empty image path, as in the
            // shared-data test, leaves everything alone.
            if (measurement.StubImageFilePath!.StartsWith(imageFolders))
            {
                Directory.Delete(Path.GetDirectoryName(measurement.StubImageFilePath), true);
            }
        }
        return results;
    }
}

/// <summary>
/// Keeps the options it was built with, so a test can change them while it runs, and returns the
/// given image pattern as the measurement's image path.
/// </summary>
internal class TestAngleMeasurement : AngleMeasurement
{
    private readonly string images;

    public TestAngleMeasurement(AngleOption option, DeviceInformation device, string typeName, OptionCode code, SensorType sensorType, string images)
        : base(option, device, typeName, code, sensorType)
    {
        this.Option = option;
        this.images = images;
    }

    public AngleOption Option { get; }

    protected internal override string StubImageFilePath => this.images;
}

internal class TestProfileMeasurement : ProfileMeasurement
{
    private readonly string images;

    public TestProfileMeasurement(ProfileOption option, DeviceInformation device, string typeName, OptionCode code, string images)
        : base(option, device, typeName, code)
    {
        this.Option = option;
        this.images = images;
    }

    public ProfileOption Option { get; }

    protected internal override string StubImageFilePath => this.images;
}

internal class TestDisplacementMeasurement : DisplacementMeasurement
{
    private readonly string images;

    public TestDisplacementMeasurement(DisplacementOption option, DeviceInformation device, string serial, string typeName, OptionCode code, SensorType sensorType, string images)
        : base(option, device, serial, typeName, code, sensorType)
    {
        this.Option = option;
        this.images = images;
    }

    public DisplacementOption Option { get; }

    protected internal override string StubImageFilePath => this.images;
}
