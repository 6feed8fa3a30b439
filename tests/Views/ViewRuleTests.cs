/*
 * Checks the rules behind the measurement views in two ways. The window tests build one simulated
 * window through ViewHost, play a single spot image into a view, set options before Start, and
 * pump the window until frames are shown; each option change then waits one more frame before the
 * labels are read. The result-log tests skip the window: they build options from TestAuthFiles and
 * call ViewResult directly, writing under a per-test temporary folder. The expected values assume
 * the played spot lies 40 pixels from the origin on each axis, times the view's calibration per
 * pixel. The "Views" collection keeps these tests from running alongside the other window tests.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Angle;
using Valnemex.MtoApplication.MTO.Profile;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.Options;
using Valnemex.Platform.Types;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Views;

/// <summary>The rules the views rest on: judgements, units, and the rows and files of the result log.</summary>
[Collection("Views")]
public class ViewRuleTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own folder; only the
    /// ViewResult tests write into it.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), "ViewRuleTests", Guid.NewGuid().ToString("N"));

    /// <summary>
    /// Deletes the per-test folder; the window tests never create it, which is why its existence is
    /// checked first.
    /// </summary>
    public void Dispose()
    {
        if (Directory.Exists(this.folder))
        {
            Directory.Delete(this.folder, true);
        }
    }

    [Fact]
    public void TheAngleIsJudgedByItsDistanceAgainstALimitInDegreesWhateverTheUnitShown()
    {
        using var host = new ViewHost(SensorType.LAC, ViewJobTests.Lac, CameraType.Angle);
        var option = host.Options.AngleOption;
        host.PlayImages(CameraType.Angle, ViewJobTests.Spot);
        // The spot's angular distance from the origin. For example, calibrations of 0.01 on both
        // axes give sqrt(0.4² + 0.4²) ≈ 0.5657, so the 1.2× limit is 0.6788 (OK) and the 0.8×
        // limit is 0.4525 (NG).
        var distance = Math.Sqrt(Math.Pow(40 * option.CalibrationAngleX, 2) + Math.Pow(40 * option.CalibrationAngleY, 2));
        option.AngleJudgementEnabled = true;
        option.AngleJudgementValue = Math.Round(distance * 1.2, 4);
        // The judgement options are set before the window loads, so the first frames are already
        // judged against the 1.2× limit.
        host.Start();
        var view = host.Angle;
        // Two frames are awaited so that the judged result comes from a frame taken after loading.
        host.WaitFrames(view, 2);
        Assert.Equal("OK", ViewHost.Text(view, "labelAngleJudgement"));
        Assert.Equal(Color.LimeGreen, ViewHost.Control<Label>(view, "labelAngleJudgement").BackColor);

        option.AngleJudgementValue = Math.Round(distance * 0.8, 4);
        // The 0.8× limit is only applied from the next frame on, so one more frame is awaited
        // before reading the label.
        host.WaitFrames(view, 1);
        Assert.Equal("NG", ViewHost.Text(view, "labelAngleJudgement"));
        Assert.Equal(Color.Red, ViewHost.Control<Label>(view, "labelAngleJudgement").BackColor);

        // In milliradians the angles are 1000·π/180 times the degrees; the limit stays in degrees.
        option.AngleUnit = AngleUnit.Milliradian;
        host.WaitFrames(view, 1);
        // With a calibration of 0.01, the 0.4° on the X axis becomes 0.4·1000·π/180 ≈ 6.981 mrad;
        // the comparison is to two decimals.
        Assert.Equal(40 * option.CalibrationAngleX * 1000 * Math.PI / 180, ViewHost.Number(view, "labelAngleX"), 2);
        // The judgement is still NG after the unit change, and switches back to OK with the 1.2×
        // degree limit, so the limit is not converted to milliradians.
        Assert.Equal("NG", ViewHost.Text(view, "labelAngleJudgement"));
        option.AngleJudgementValue = Math.Round(distance * 1.2, 4);
        host.WaitFrames(view, 1);
        Assert.Equal("OK", ViewHost.Text(view, "labelAngleJudgement"));
    }

    [Fact]
    public void TheProfileCentroidIsShownInMillimetresOrMicrometresAndJudgedByOneLimitInMillimetres()
    {
        using var host = new ViewHost(SensorType.ProCo, ViewJobTests.ProCo, CameraType.Profile, CameraType.Angle);
        var option = host.Options.ProfileOption;
        host.PlayImages(CameraType.Profile, ViewJobTests.Spot);
        // The expected centroid in millimetres is 40 pixels times CalibrationX, divided by 1000.
        var x = 40 * option.CalibrationX / 1000;
        var distance = Math.Sqrt(Math.Pow(x, 2) + Math.Pow(40 * option.CalibrationY / 1000, 2));
        option.CentroidJudgementEnabled = true;
        option.CentroidJudgementValue = Math.Round(distance * 1.2, 4);
        host.Start();
        var view = host.Profile;
        host.WaitFrames(view, 2);
        // The default unit is checked first, because the expected numbers below are in
        // millimetres.
        Assert.Equal(LengthUnit.Millimeter, option.LengthUnit);
        Assert.Equal(x, ViewHost.Number(view, "labelCentroidX"), 3);
        Assert.Equal("[mm]", ViewHost.Text(view, "labelUnitCentroidX"));
        Assert.Equal("OK", ViewHost.Text(view, "labelCentroidJudgement"));

        option.LengthUnit = LengthUnit.Micrometer;
        host.WaitFrames(view, 1);
        // In micrometres the same centroid is 1000 times the millimetre value; it is compared to
        // whole units.
        Assert.Equal(x * 1000, ViewHost.Number(view, "labelCentroidX"), 0);
        Assert.Equal("[um]", ViewHost.Text(view, "labelUnitCentroidX"));
        // The 1.2× limit, which is in millimetres, still judges OK after the unit change, so the
        // judgement ignores the unit shown.
        Assert.Equal("OK", ViewHost.Text(view, "labelCentroidJudgement"));

        option.CentroidJudgementValue = Math.Round(distance * 0.8, 4);
        host.WaitFrames(view, 1);
        Assert.Equal("NG", ViewHost.Text(view, "labelCentroidJudgement"));
    }

    [Fact]
    public void TheCursorOverTheImageShowsItsPositionInTheUnitOfTheView()
    {
        using var host = new ViewHost(SensorType.LAC, ViewJobTests.Lac, CameraType.Angle);
        var option = host.Options.AngleOption;
        host.PlayImages(CameraType.Angle, ViewJobTests.Spot);
        host.Start();
        var view = host.Angle;
        host.WaitFrames(view, 1);

        // The 320 x 240 image lies on a 320-pixel square, 40 pixels down; the picture shows the square scaled.
        var picture = ViewHost.Control<PictureBox>(view, "pictureUpperImage");
        // Display pixels per square pixel; the picture's height is not used, because the square
        // scales evenly on both axes.
        var scale = picture.Width / 320.0;
        var move = typeof(PanelViewBase).GetMethod("PictureUpperImage_MouseMove", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!;
        // Square point (200, 120) is image point (200, 80), after the 40-pixel band above the
        // image is removed. From the 320 × 240 image's centre at (160, 120), that is 40 right and
        // 40 up, which is why both expected values are 40 times the calibration.
        move.Invoke(view, new object[] { picture, new MouseEventArgs(MouseButtons.None, 0, (int)Math.Round(200 * scale), (int)Math.Round((80 + 40) * scale), 0) });

        var text = ViewHost.Text(view, "labelCursorPosition");
        var values = text.Replace("X:", "").Replace("Y:", "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(value => double.Parse(value, CultureInfo.CurrentCulture)).ToArray();
        // The tolerance is one display pixel expressed in image pixels (1/scale), times the
        // calibration, plus a small margin for rounding.
        Assert.Equal(40 * option.CalibrationAngleX, values[0], 1 / scale * option.CalibrationAngleX + 1e-4);
        Assert.Equal(40 * option.CalibrationAngleY, values[1], 1 / scale * option.CalibrationAngleY + 1e-4);

        // At y = 2 the cursor is in the band above the image, so no position is shown.
        move.Invoke(view, new object[] { picture, new MouseEventArgs(MouseButtons.None, 0, picture.Width / 2, 2, 0) });
        Assert.Equal("X: --- Y: ---", ViewHost.Text(view, "labelCursorPosition"));
    }

    [Fact]
    public void ADraggedOriginStaysWhereItIsDroppedForEachAngleType()
    {
        using var host = new ViewHost(SensorType.LAC, ViewJobTests.Lac, CameraType.Angle);
        var view = host.Angle;
        var flags = BindingFlags.Instance | BindingFlags.NonPublic;
        // Half the canvas side is taken as the centre of the square canvas the origin is dragged
        // on.
        var center = (int)typeof(PanelViewBase).GetProperty("canvasSide", flags)!.GetValue(view) / 2d;
        foreach (var angleType in new[] { AngleType.Tilt, AngleType.Beam })
        {
            // The origin is dropped 20 pixels right of and 10 above the centre; for a beam angle it is kept doubled.
            host.Options.AngleOption.AngleType = angleType;
            // A left-button drag is simulated by setting the drag state and the drop point
            // directly, then raising the mouse-up handler; the handler is given no sender.
            typeof(PanelViewBase).GetProperty("IsOriginDragging", flags)!.SetValue(view, true);
            typeof(PanelViewBase).GetField("draggingOrigin", flags)!.SetValue(view, new PointD(center + 20, center - 10));
            typeof(PanelViewBase).GetMethod("PictureUpperImage_MouseUp", flags)!.Invoke(view, new object[] { null!, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });

            var origin = (PointD)typeof(PanelViewBase).GetProperty("OriginOffsetOption", flags)!.GetValue(view);
            // The drop at centre + 20 and centre − 10 reads back as (20, 10), so Y counts upward.
            // Rounding to six decimals absorbs the floating-point error in the beam angle's
            // halving and doubling.
            Assert.Equal((20.0, 10.0), (Math.Round(origin.X, 6), Math.Round(origin.Y, 6)));
        }
    }

    [Fact]
    public void APeakAboveItsLimitIsShownRedAndLoggedNG()
    {
        using var host = new ViewHost(SensorType.LAC, ViewJobTests.Lac, CameraType.Angle);
        var option = host.Options.AngleOption;
        option.ResultFilePath = Path.Combine(host.ResultFolder, "Peak.csv");
        option.PeakJudgementEnabled = true;
        // The test expects the played spot's measured peak to lie above 3000 but not above 3200,
        // so these two limits give NG and then OK.
        option.PeakJudgementValue = 3000;
        host.PlayImages(CameraType.Angle, ViewJobTests.Spot);
        host.Start();
        var view = host.Angle;
        host.WaitFrames(view, 2);
        Assert.Equal(Color.Red, ViewHost.Control<Label>(view, "labelPeak").ForeColor);
        // Writes one row without the images; the success line in the system log shows that the
        // write has finished.
        view.OutputMeasurementLog(false);
        Assert.True(host.PumpUntil(() => host.Log.Any(line => line.StartsWith("Angle result output succeeded."))));

        option.PeakJudgementValue = 3200;
        host.WaitFrames(view, 1);
        Assert.Equal(SystemColors.ControlText, ViewHost.Control<Label>(view, "labelPeak").ForeColor);
        view.OutputMeasurementLog(false);
        Assert.True(host.PumpUntil(() => host.Log.Count(line => line.StartsWith("Angle result output succeeded.")) == 2));

        // The row file lands in a folder named after the serial, inside the folder of the
        // configured path; Skip(1) drops the header, and column 16 is the peak judgement.
        var rows = File.ReadAllLines(Path.Combine(host.ResultFolder, host.Serial, "Peak.csv")).Skip(1).Select(line => line.Split(',')).ToArray();
        Assert.Equal(new[] { "NG", "OK" }, rows.Select(row => row[16]));
    }

    [Fact]
    public void ResultRowsAreNumberedOnFromTheRowsAlreadyInTheFileAndNameTheirImages()
    {
        var (option, result) = this.angleResult("S-1");
        option.IsImageFileOutput = true;
        option.ResultFilePath = Path.Combine(this.folder, "Angle.csv");
        var file = Path.Combine(this.folder, "S-1", "Angle.csv");
        Directory.CreateDirectory(Path.GetDirectoryName(file)!);
        // A header and two numbered rows already exist, so the next rows must be numbered 3 and 4.
        File.WriteAllLines(file, new[] { "header", "1,a", "2,b" });

        var viewResult = new ViewResult("S-1", option);
        using var image = new Bitmap(8, 8);
        // The same result is saved twice; each save appends one row and one image named after the
        // row's number.
        Assert.True(viewResult.SaveAngleResult(result, image, new AngleMeasurement.CalculationResult(), option, null, out var exception), exception?.Message);
        Assert.True(viewResult.SaveAngleResult(result, image, new AngleMeasurement.CalculationResult(), option, null, out exception), exception?.Message);

        var lines = File.ReadAllLines(file);
        Assert.Equal(new[] { "3", "4" }, lines.Skip(3).Select(line => line.Split(',')[0]));
        // the angles with the option's decimals, the unit and the judgements as given
        var row = lines[3].Split(',');
        // The third value matches the distance sqrt(0.12345² + 0.5²) ≈ 0.5150; all three values
        // use four decimals.
        Assert.Equal(new[] { "0.1235", "-0.5000", "0.5150" }, row.Skip(3).Take(3));
        Assert.Equal(new[] { "OK", "-", "-", "NG", "Degree" }, row.Skip(13).Take(5));
        Assert.True(File.Exists(Path.Combine(this.folder, "S-1", "Angle_Images", "Image_3.png")));
        Assert.True(File.Exists(Path.Combine(this.folder, "S-1", "Angle_Images", "Image_4.png")));
    }

    [Fact]
    public void ADateInTheResultFileNameIsCarriedIntoTheNamesOfItsSideFilesAndTheSerialFolderIsNotNestedTwice()
    {
        var (option, result) = this.angleResult("S-2");
        option.IsImageFileOutput = true;
        option.ImageFormatType = ImageFormatType.Bmp;
        // already in the serial's folder
        option.ResultFilePath = Path.Combine(this.folder, "S-2", "Run_01-02-2024.csv");
        var viewResult = new ViewResult("S-2", option);
        using var image = new Bitmap(8, 8);
        // A 2 × 2 image at 12 bits, two little-endian bytes per pixel: the pairs (1,0), (2,0),
        // (3,0), (4,0) are pixel values 1 to 4, which the raw file writes as two rows.
        var raw = new ImageComponent { Width = 2, Height = 2, BitDepth = 12, Pixels = new byte[] { 1, 0, 2, 0, 3, 0, 4, 0 } };
        Assert.True(viewResult.SaveAngleResult(result, image, new AngleMeasurement.CalculationResult(), option, null, out _));
        Assert.True(viewResult.SaveRawData(ViewType.Angle, option.ResultFilePath, raw, out _));
        Assert.True(viewResult.SaveRoiData(ViewType.Angle, option.ResultFilePath, raw, out _));

        var serialFolder = Path.Combine(this.folder, "S-2");
        Assert.True(File.Exists(Path.Combine(serialFolder, "Run_01-02-2024.csv")));
        Assert.False(Directory.Exists(Path.Combine(serialFolder, "S-2")));
        // The side files are named after the stem before the date, with the date part of the name
        // moved into each file's name ahead of the row number.
        Assert.True(File.Exists(Path.Combine(serialFolder, "Run_Images", "Image_01-02-2024_1.bmp")));
        Assert.Equal(new[] { "1,2", "3,4" }, File.ReadAllLines(Path.Combine(serialFolder, "Run_CalculationResults", "Raws", "Raw_01-02-2024_1.csv")));
        Assert.True(File.Exists(Path.Combine(serialFolder, "Run_CalculationResults", "Rois", "Roi_01-02-2024_1.csv")));
    }

    [Fact]
    public void WithoutASpotTheRowKeepsItsColumnsWithDashesAndJudgesOnlyThePeak()
    {
        var auth = TestAuthFiles.Create(SensorType.ProCo, ViewJobTests.ProCo, "S-3", ViewHost.ImageSize, CameraType.Profile, CameraType.Angle);
        var option = new ProfileOption("T", null, auth.Devices[0], new OptionCode(ViewJobTests.ProCo), new LdDriverConfig());
        option.ResultFilePath = Path.Combine(this.folder, "Profile.csv");
        option.PeakJudgementEnabled = true;
        option.PeakJudgementValue = 100;
        var viewResult = new ViewResult("S-3", option);
        // There is no spot and no image, only counts: a peak of 150 over the limit of 100 gives
        // NG.
        var calculation = new ProfileMeasurement.CalculationResult { TotalCount = 5000, Peak = 150 };
        Assert.True(viewResult.SaveProfileResult(null, null, calculation, option, null, out _));

        var row = File.ReadAllLines(Path.Combine(this.folder, "S-3", "Profile.csv"))[1].Split(',');
        // The row still has all 23 columns, so rows without a spot line up with the others.
        Assert.Equal(23, row.Length);
        Assert.All(row.Skip(3).Take(8), value => Assert.Equal("-", value));
        // The peak judgement reads NG, while the spot-based judgements stay "-".
        Assert.Equal(new[] { "5000.0", "150.0", "-", "-", "-", "NG", "mm" }, row.Skip(11).Take(7));
    }

    [Fact]
    public void TheCursorOnTheDisplacementOriginLineReadsZero()
    {
        using var host = new ViewHost(SensorType.LAC3D, ViewJobTests.Lac3d, CameraType.Angle, CameraType.Displacement);
        var option = host.Options.DisplacementOption;
        // The offset moves the origin, so zero must be read at the drawn origin line rather than
        // at the image's centre.
        option.OriginOffsetX = 0.05;
        host.PlayImages(CameraType.Angle, ViewJobTests.Spot);
        // A single frame with one spot, given as X, Y, the two sigmas and the peak.
        host.PlayImages(CameraType.Displacement, new[] { (180.0, 120.0, 3.0, 3.0, (byte)200) });
        host.Start();
        var view = host.Displacement;
        host.WaitFrames(view, 2);

        // The cursor on the drawn origin line reads 0 mm from the origin (within a pixel), not the offset.
        var picture = ViewHost.Control<PictureBox>(view, "pictureUpperImage");
        // The origin point is read in picture coordinates, so its X can be used directly as the
        // cursor's X.
        var origin = (PointD)typeof(PanelViewBase).GetProperty("OriginOffsetPoint", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.GetValue(view);
        var move = view.GetType().GetMethod("PictureUpperImage_MouseMove", BindingFlags.Instance | BindingFlags.NonPublic)!;
        move.Invoke(view, new object[] { picture, new MouseEventArgs(MouseButtons.None, 0, (int)Math.Round(origin.X), picture.Height / 2, 0) });
        // Split(' ')[1] takes the X value that follows "X:".
        var x = double.Parse(ViewHost.Text(view, "labelCursorPosition").Split(' ')[1], CultureInfo.CurrentCulture);
        Assert.Equal(0, x, 0.01);
    }

    /// <summary>The options of an angle view and a result of one spot, as the view hands them to the result log.</summary>
    private (AngleOption Option, AngleResult Result) angleResult(string serial)
    {
        // Each serial gets its own authentication information and an angle option with default
        // settings; the results are written under that serial's folder.
        var auth = TestAuthFiles.Create(SensorType.LAC, ViewJobTests.Lac, serial, ViewHost.ImageSize, CameraType.Angle);
        var option = new AngleOption("T", null, auth.Devices[0], new OptionCode(ViewJobTests.Lac));
        var angle = new PointD(0.12345, -0.5);
        // The result carries the angles (0.12345, -0.5) and the judgement strings that the row
        // file must copy as they are.
        var result = new AngleResult(new PointD(angle), angle, 0.4, 0.4, 0.4, 0.41, double.NaN, double.NaN, 1000, 3200, Rectangle.Empty, Rectangle.Empty,
            "OK", "-", "-", "-", "NG", AngleUnit.Degree, null, null, null, 100);
        return (option, result);
    }
}
