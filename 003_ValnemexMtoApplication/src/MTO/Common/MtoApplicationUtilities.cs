/*
 * Holds static helpers for the measurement screens. They create a real sensor chosen by serial
 * number or a simulated one, and convert between image pixels, centred view coordinates and
 * physical length or angle units. They also rotate images, points and rectangles by quarter turns,
 * clamp values, and load an 8-bit bitmap as a 12-bit frame. Helpers that touch WinForms controls
 * check InvokeRequired and, when called from a worker thread, re-run themselves on the control's
 * thread through Invoke, which blocks the caller until the UI thread finishes. With the same
 * center and calibration, the image-to-view and view-to-image conversions undo each other.
 */
using ProCo5.ProCo.Common;
using Valnemex.API.Autocollimator;
using Valnemex.API.Autocollimator.Valnemex;
using Valnemex.API.Beams;
using Valnemex.API.Beams.Valnemex;
using Valnemex.API.Library.Device;
using Valnemex.API.Library.Optics;
using Valnemex.MtoApplication.Options;
using Valnemex.Platform.Mathematics;
using Valnemex.Platform.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Valnemex.MtoApplication.MTO.Common
{
    public static class MtoApplicationUtilities
    {
        #region プロパティ

        /// <summary>
        ///  アプリケーション データ フォルダーのパスを取得します。
        /// </summary>
        public static string MtoApplicationDirectory => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), AssemblyUtilities.AssemblyCompany, AssemblyUtilities.AssemblyTitle);

        /// <summary>
        /// Hardware trigger fps range
        /// </summary>
        public static Limit<double> FrameRateRange => new(60.0, 0.01d);

        /// <summary>
        /// ノイズレベルの範囲
        /// </summary>
        public static Limit<int> NoiseLevelRange => new(4095, 0);

        /// <summary>
        /// Valnemex Colorの説明.
        /// R11 G78 B162
        /// </summary>
        public static Color ValnemexColor => Color.FromArgb(11, 78, 162);


        /// <summary>
        /// シミュレーションで起動されていることを示します。 
        /// </summary>
        public static bool IsStub { get; internal set; }

        #endregion

        /// <summary>
        /// Builds a composite of two layered picture boxes. The lower image is cloned so the
        /// displayed bitmap is never drawn into, and the upper image is painted over the clone at
        /// the origin, so its transparent parts let the lower image show. The caller owns the
        /// returned image.
        /// </summary>
        public static Image GenerateResultImage(PictureBox pictureLowerImage, PictureBox pictureUpperImage)
        {
            if (pictureLowerImage.InvokeRequired)
            {
                // Only the lower box's thread is checked; the upper box is then read on that same
                // thread.
                return (Image)pictureLowerImage.Invoke(new generateResultImageCallback(GenerateResultImage), new object[] { pictureLowerImage, pictureUpperImage });
            }

            // Both boxes must hold an image; a null Image here or in DrawImage below throws.
            Image resultImage = (Image)pictureLowerImage.Image.Clone();

            using (Graphics graphics = Graphics.FromImage(resultImage))
            {
                graphics.DrawImage(pictureUpperImage.Image, new Point(0, 0));
            }

            return resultImage;
        }

        /// <summary>
        /// With hardware, the first enumerated device whose serial number matches is created once.
        /// No devices or no match gives (null, null). In simulation only the profiler slot gets a
        /// HarpStub built with stubImageFilePath, and the driver stays null, so callers must handle
        /// a null driver.
        /// </summary>
        public static (IBeamProfiler? beamProfiler, ILdDriver? lightSourceDriver) CreateBeamProfiler(bool stubEnabled, string serialNumber, string stubImageFilePath)
        {
            IBeamProfiler? beamProfiler = null;
            ILdDriver? lightSourceDriver = null;

            if (stubEnabled == false)
            {
                // 本番
                IReadOnlyList<SensorComponents> EnumerateDevices = Harp.EnumerateDevice();

                if (EnumerateDevices.Count == 0)
                {
                    return (null, null);
                }
                else
                {
                    foreach (var sensorComponents in EnumerateDevices)
                    {
                        if (sensorComponents.SerialNumber == serialNumber)
                        {
                            // One instance goes into both slots, so profiler and light-source
                            // driver refer to the same device object.
                            var harp = createHarp(sensorComponents);
                            beamProfiler = harp;
                            lightSourceDriver = harp;
                            break;
                        }
                    }
                }
            }
            else
            {
                // シミュレーション開始
                beamProfiler = createHarpStub(serialNumber, stubImageFilePath);
            }

            return (beamProfiler, lightSourceDriver);
        }

        /// <summary>
        /// Uses the same selection rule as CreateBeamProfiler: null when no autocollimator is
        /// attached or none matches serialNumber. In simulation it returns a
        /// LaserAutocollimatorStub that ignores the serial number.
        /// </summary>
        public static IAutocollimator? CreateAutocollimator(bool stubEnabled, string serialNumber)
        {
            IAutocollimator? autocollimator = null;

            if (stubEnabled == false)
            {
                IReadOnlyList<SensorComponents> sensors = LaserAutocollimator.EnumerateDevice();

                if (sensors.Count == 0)
                {
                    return null;
                }
                else
                {
                    foreach (var sensorComponents in sensors)
                    {
                        if (sensorComponents.SerialNumber == serialNumber)
                        {
                            autocollimator = createLaserAutocollimator(sensorComponents);
                            break;
                        }
                    }
                }
            }
            else
            {
                // シミュレーション開始
                autocollimator = createLaserAutocollimatorStub();
            }

            return autocollimator;
        }

        /// <summary>
        /// 接続したBPのUSBデバイスを検索する.
        /// </summary>
        public static IReadOnlyList<SensorComponents> EnumerateDevice()
        {
            // 本番
            return Harp.EnumerateDevice();
        }

        /// <summary>
        /// Rotates the picture box's image in place. Because RotateFlip changes the Image object
        /// itself, calling this twice with Rotate90 leaves the image turned 180 degrees. Nothing
        /// happens before the control's handle exists, or for 0 and 360.
        /// </summary>
        [SupportedOSPlatform("windows")]
        public static void RotatePictureImage(PictureBox pictureBox, RotateAngle rotateAngle)
        {
            // ハンドルが作成されていないときは何もしない
            if (pictureBox.IsHandleCreated == false)
            {
                return;
            }

            if (rotateAngle == RotateAngle.Rotate0 || rotateAngle == RotateAngle.Rotate360)
            {
                return;
            }

            // Any angle outside the three cases below keeps RotateNoneFlipNone, so RotateFlip
            // leaves the image unchanged.
            RotateFlipType rotateFlipType = RotateFlipType.RotateNoneFlipNone;

            switch (rotateAngle)
            {
                case RotateAngle.Rotate90:
                    rotateFlipType = RotateFlipType.Rotate90FlipNone;
                    break;
                case RotateAngle.Rotate180:
                    rotateFlipType = RotateFlipType.Rotate180FlipNone;
                    break;
                case RotateAngle.Rotate270:
                    rotateFlipType = RotateFlipType.Rotate270FlipNone;
                    break;
            }


            // From a worker thread the rotation runs on the UI thread while the caller waits.
            if (pictureBox.InvokeRequired)
            {
                pictureBox.Invoke(
                    new MethodInvoker(() =>
                    {
                        pictureBox.Image.RotateFlip(rotateFlipType);
                    })
                );
            }
            else
            {
                pictureBox.Image.RotateFlip(rotateFlipType);
            }
        }

        /// <summary>
        /// The enum's numeric value is used as the angle in degrees, the same convention
        /// RotateRectangle relies on.
        /// </summary>
        public static PointD RotateCoordinate(PointD coordinate, RotateAngle rotateAngle)
        {
            return RotateCoordinate(coordinate, (int)rotateAngle);
        }

        /// <summary>
        /// Applies the matrix [cos sin; -sin cos], which turns a point clockwise when Y points up.
        /// For example, (1, 0) at 90 gives about (6e-17, -1), because cos 90 degrees is not exactly
        /// zero in double arithmetic. Only 0 and 360 skip the trigonometry and return an exact
        /// copy.
        /// </summary>
        public static PointD RotateCoordinate(PointD coordinate, int rotateAngle)
        {
            if (rotateAngle == 0 || rotateAngle == 360)
            {
                return new PointD(coordinate);
            }

            double angle = rotateAngle * (Math.PI / 180.0);
            double x = coordinate.X * Math.Cos(angle) + coordinate.Y * Math.Sin(angle);
            double y = -coordinate.X * Math.Sin(angle) + coordinate.Y * Math.Cos(angle);

            return new PointD(x, y);
        }

        /// <summary>
        /// Tuple form of the same rotation for a fractional angle; the shortcut needs an exact 0 or
        /// 360, so 360.0000001 goes through the trigonometry.
        /// </summary>
        public static (double x, double Y) RotateCoordinate(double coordinateX, double coordinateY, double rotateAngle)
        {
            if (rotateAngle == 0 || rotateAngle == 360)
            {
                return (coordinateX, coordinateY);
            }

            double angle = rotateAngle * (Math.PI / 180.0);
            double x = coordinateX * Math.Cos(angle) + coordinateY * Math.Sin(angle);
            double y = -coordinateX * Math.Sin(angle) + coordinateY * Math.Cos(angle);

            return (x, y);
        }

        /// <summary>
        /// Swaps width and height for quarter turns and keeps them for half and full turns: 640 by
        /// 480 at Rotate270 becomes 480 by 640. Any other enum value returns (0, 0).
        /// </summary>
        public static PointD RotateSize(PointD size, RotateAngle rotateAngle)
        {
            double x = 0;
            double y = 0;

            if (rotateAngle == RotateAngle.Rotate0 || rotateAngle == RotateAngle.Rotate180 || rotateAngle == RotateAngle.Rotate360)
            {
                x = size.X;
                y = size.Y;
            }
            else if (rotateAngle == RotateAngle.Rotate90 || rotateAngle == RotateAngle.Rotate270)
            {
                x = size.Y;
                y = size.X;
            }

            return new PointD(x, y);
        }

        /// <summary>
        /// Computes the root mean square: {3, 4} gives sqrt((9 + 16) / 2), about 3.54. An empty
        /// sequence gives 0 instead of dividing by zero. The sequence is enumerated up to three
        /// times, so a lazily built one is computed again each time.
        /// </summary>
        public static double CalculateRms(IEnumerable<double> samples)
        {
            if (samples.Count() == 0)
            {
                return 0;
            }

            double summationOfSquares = samples.Sum(x => Math.Pow(x, 2));

            return Math.Sqrt(summationOfSquares / samples.Count());
        }

        /// <summary>
        /// 画面描画上の座標に変換.
        /// </summary>
        /// <param name="imageCoordinate">画面上の座標.</param>
        /// <param name="imageCenter">画面の中心.</param>
        /// <param name="calibrationValue">キャリブレーション値.</param>
        /// <returns>画面描画上の座標.</returns>
        public static PointD ConvertToViewCoordinate(PointD imageCoordinate, PointD imageCenter, PointD calibrationValue)
        {
            // Moves the origin to imageCenter, scales each axis by its calibration value, and
            // negates Y so that up is positive. Pixel (110, 40) with center (100, 50) and
            // calibration (2, 2) becomes (20, 20).
            return new PointD((imageCoordinate.X - imageCenter.X) * calibrationValue.X, -(imageCoordinate.Y - imageCenter.Y) * calibrationValue.Y);
        }

        /// <summary>
        /// 画面描画上の座標に変換.
        /// </summary>
        /// <param name="imageCoordinate">画面上の座標.</param>
        /// <param name="imageCenter">画面の中心.</param>
        /// <param name="calibrationValue">キャリブレーション値.</param>
        /// <returns>画面描画上の座標.</returns>
        public static double ConvertToViewCoordinateX(double imageCoordinate, double imageCenter, double calibrationValue)
        {
            return (imageCoordinate - imageCenter) * calibrationValue;
        }

        /// <summary>
        /// 画面描画上の座標に変換.
        /// </summary>
        /// <param name="imageCoordinate">画面上の座標.</param>
        /// <param name="imageCenter">画面の中心.</param>
        /// <param name="calibrationValue">キャリブレーション値.</param>
        /// <returns>画面描画上の座標.</returns>
        public static double ConvertToViewCoordinateY(double imageCoordinate, double imageCenter, double calibrationValue)
        {
            return -(imageCoordinate - imageCenter) * calibrationValue;
        }

        /// <summary>
        /// 画像データ配列上の座標に変換.
        /// </summary>
        /// <param name="viewCoordinate">View上の座標.</param>
        /// <param name="imageCenter">画面の中心.</param>
        /// <returns>画像データ配列上の座標.</returns>
        public static PointD ConvertToImageCoordinate(PointD viewCoordinate, PointD imageCenter)
        {
            // Inverse of the view conversion without scaling, so view units must already be
            // pixels: view (10, 10) with center (100, 50) gives (110, 40).
            return new PointD(viewCoordinate.X + imageCenter.X, -viewCoordinate.Y + imageCenter.Y);
        }

        /// <summary>
        /// 画像データ配列上の座標に変換.
        /// </summary>
        /// <param name="viewCoordinate">View上の座標.</param>
        /// <param name="imageCenter">画面の中心.</param>
        /// <param name="calibrationValue">キャリブレーション値.</param>
        /// <returns>画像データ配列上の座標.</returns>
        public static PointD ConvertToImageCoordinate(PointD viewCoordinate, PointD imageCenter, PointD calibrationValue)
        {
            // Exact inverse of ConvertToViewCoordinate: view (20, 20), center (100, 50) and
            // calibration (2, 2) give back (110, 40). A zero calibration component yields infinity
            // or NaN, not an exception.
            return new PointD(viewCoordinate.X / calibrationValue.X + imageCenter.X, viewCoordinate.Y / calibrationValue.Y * -1 + imageCenter.Y);
        }

        /// <summary>
        /// 画像データ配列上の座標に変換.
        /// </summary>
        /// <param name="viewCoordinate">View上の座標.</param>
        /// <param name="imageCenter">画面の中心.</param>
        /// <param name="calibrationValue">キャリブレーション値.</param>
        /// <returns>画像データ配列上の座標.</returns>
        public static double ConvertToImageCoordinateX(double viewCoordinate, double imageCenter, double calibrationValue)
        {
            return viewCoordinate / calibrationValue + imageCenter;
        }

        /// <summary>
        /// 画像データ配列上の座標に変換.
        /// </summary>
        /// <param name="viewCoordinate">View上の座標.</param>
        /// <param name="imageCenter">画面の中心.</param>
        /// <param name="calibrationValue">キャリブレーション値.</param>
        /// <returns>画像データ配列上の座標.</returns>
        public static double ConvertToImageCoordinateY(double viewCoordinate, double imageCenter, double calibrationValue)
        {
            return viewCoordinate / calibrationValue * -1 + imageCenter;
        }

        /// <summary>
        /// Turns a length into pixels, with calibration in micrometres per pixel: 50 um at 2.5
        /// gives 20 pixels. Millimetres go through Unit.MiliToMicro first. Any other unit counts as
        /// pixels already and is returned unchanged.
        /// </summary>
        public static double ConvertUnitLengthToPix(double length, LengthUnit lengthUnit, double calibration)
        {
            if (lengthUnit == LengthUnit.Millimeter)
            {
                return Unit.MiliToMicro(length) / calibration;
            }
            else if (lengthUnit == LengthUnit.Micrometer)
            {
                return length / calibration;
            }
            else
            {
                return length;
            }
        }

        /// <summary>
        /// Degrees and milliradians become pixels with calibration in degrees per pixel;
        /// milliradians are divided by 1000 into radians and converted with Unit.ToDegree.
        /// DegMinSec throws NotImplementedException, and any other unit is returned unchanged.
        /// </summary>
        public static double ConvertUnitAngleToPix(double angle, AngleUnit angleUnit, double calibration)
        {
            if (angleUnit == AngleUnit.Degree)
            {
                return angle / calibration;
            }
            else if (angleUnit == AngleUnit.DegMinSec)
            {
                throw new NotImplementedException();
            }
            else if (angleUnit == AngleUnit.Milliradian)
            {
                return Unit.ToDegree(angle / 1000.0) / calibration;
            }
            else
            {
                return angle;
            }
        }

        /// <summary>
        /// Reverse of ConvertUnitLengthToPix: 20 pixels at calibration 2.5 give 50 um, and
        /// Unit.MicroToMili turns that into millimetres when asked.
        /// </summary>
        public static double ConvertUnitPixToLength(double pix, LengthUnit lengthUnit, double calibration)
        {
            if (lengthUnit == LengthUnit.Millimeter)
            {
                return Unit.MicroToMili(pix * calibration);
            }
            else if (lengthUnit == LengthUnit.Micrometer)
            {
                return pix * calibration;
            }
            else
            {
                return pix;
            }
        }

        /// <summary>
        /// Reverse of ConvertUnitAngleToPix. DegMinSec is not singled out here; it falls to the
        /// last branch and gets degrees, like the Degree case.
        /// </summary>
        public static double ConvertUnitPixToAngle(double pix, AngleUnit angleUnit, double calibration)
        {
            if (angleUnit == AngleUnit.Degree)
            {
                return pix * calibration;
            }
            else if (angleUnit == AngleUnit.Milliradian)
            {
                return Unit.ToRadian(pix * calibration) * 1000.0;
            }
            else
            {
                return pix * calibration;
            }
        }

        /// <summary>
        /// Maps a rectangle to its place after a quarter-turn rotation, using the same matrix as
        /// RotateCoordinate. Rectangle is a struct passed by value, so changing X and Y below does
        /// not touch the caller's copy. Worked case at Rotate90: (10, 20, 4, 6) shifts to (12, 17),
        /// rotates to (17, -12), swaps to 6 by 4, and is corrected to (14, -10, 6, 4).
        /// </summary>
        public static Rectangle RotateRectangle(Rectangle rectangle, RotateAngle rotateAngle)
        {
            if (rotateAngle == RotateAngle.Rotate0 || rotateAngle == RotateAngle.Rotate360)
            {
                return rectangle;
            }

            // 画像を回転したときにエリアの位置がずれてしまうことがあるため以下の変換を行う
            // 回転姿勢の変更を実施する前に以下で座標変換を行う (rotateDegree=回転させたい角度)

            // ① ※画像の左上座標は(0,0)、右下座標は(width, height)で考えている
            //   エリアの中心で座標変換 (x座標=x + width/2, y座標= y - height/2)

            int harfWidth = rectangle.Width / 2;
            // Both halves use integer division, so an odd size of 5 contributes 2, both in this
            // shift and in the correction below.
            int harfHeight = rectangle.Height / 2;
            rectangle.X = rectangle.X + harfWidth;
            rectangle.Y = rectangle.Y - harfHeight;

            double angle = (int)rotateAngle * (Math.PI / 180.0);
            // Rounding to five decimals removes residues such as 6e-17 from cos 90 degrees.
            // Without it, a result like 16.9999999999 would be truncated to 16 by the int cast
            // below.
            double rectangleX = Math.Round(rectangle.X * Math.Cos(angle) + rectangle.Y * Math.Sin(angle), 5);
            double rectangleY = Math.Round(-rectangle.X * Math.Sin(angle) + rectangle.Y * Math.Cos(angle), 5);

            Rectangle displayRectangle = new Rectangle((int)rectangleX, (int)rectangleY, rectangle.Width, rectangle.Height);

            if (rotateAngle == RotateAngle.Rotate90 || rotateAngle == RotateAngle.Rotate270)
            {
                displayRectangle.Width = rectangle.Height;
                displayRectangle.Height = rectangle.Width;
            }

            // 回転されたときの座標の補正
            if (rotateAngle == RotateAngle.Rotate90)
            {
                // Quarter turns correct X with the half height and Y with the half width, to match
                // the swapped dimensions.
                displayRectangle.X = displayRectangle.X - harfHeight;
                displayRectangle.Y = displayRectangle.Y + harfWidth;
            }
            else if (rotateAngle == RotateAngle.Rotate180)
            {
                displayRectangle.X = displayRectangle.X - harfWidth;
                displayRectangle.Y = displayRectangle.Y + harfHeight;
            }
            else if (rotateAngle == RotateAngle.Rotate270)
            {
                displayRectangle.X = displayRectangle.X - harfHeight;
                displayRectangle.Y = displayRectangle.Y + harfWidth;
            }

            return displayRectangle;
        }

        /// <summary>
        /// Floating-point twin of the integer overload: the halves are exact, so odd sizes keep
        /// their half unit, and the rounded coordinates are cast to float, not truncated to int.
        /// </summary>
        public static RectangleF RotateRectangle(RectangleF rectangle, RotateAngle rotateAngle)
        {
            if (rotateAngle == RotateAngle.Rotate0 || rotateAngle == RotateAngle.Rotate360)
            {
                return rectangle;
            }

            // 画像を回転したときにエリアの位置がずれてしまうことがあるため以下の変換を行う
            // 回転姿勢の変更を実施する前に以下で座標変換を行う (rotateDegree=回転させたい角度)

            // ① ※画像の左上座標は(0,0)、右下座標は(width, height)で考えている
            //   エリアの中心で座標変換 (x座標=x + width/2, y座標= y - height/2)

            float harfWidth = rectangle.Width / 2f;
            float harfHeight = rectangle.Height / 2f;
            rectangle.X = rectangle.X + harfWidth;
            rectangle.Y = rectangle.Y - harfHeight;

            double angle = (int)rotateAngle * (Math.PI / 180.0);
            double rectangleX = Math.Round(rectangle.X * Math.Cos(angle) + rectangle.Y * Math.Sin(angle), 5);
            double rectangleY = Math.Round(-rectangle.X * Math.Sin(angle) + rectangle.Y * Math.Cos(angle), 5);

            RectangleF displayRectangle = new RectangleF((float)rectangleX, (float)rectangleY, rectangle.Width, rectangle.Height);

            if (rotateAngle == RotateAngle.Rotate90 || rotateAngle == RotateAngle.Rotate270)
            {
                displayRectangle.Width = rectangle.Height;
                displayRectangle.Height = rectangle.Width;
            }

            // 回転されたときの座標の補正
            if (rotateAngle == RotateAngle.Rotate90)
            {
                displayRectangle.X = displayRectangle.X - harfHeight;
                displayRectangle.Y = displayRectangle.Y + harfWidth;
            }
            else if (rotateAngle == RotateAngle.Rotate180)
            {
                displayRectangle.X = displayRectangle.X - harfWidth;
                displayRectangle.Y = displayRectangle.Y + harfHeight;
            }
            else if (rotateAngle == RotateAngle.Rotate270)
            {
                displayRectangle.X = displayRectangle.X - harfHeight;
                displayRectangle.Y = displayRectangle.Y + harfWidth;
            }

            return displayRectangle;
        }

        /// <summary>
        /// Places a fixed 40 by 40 square just outside baseRectangle, in the direction given by
        /// angle in degrees. Angles start from +X, and positive angles move toward larger Top
        /// values. The square's center is the base center plus (half width + 20, half height + 20)
        /// times (cosine, sine). For example, base (0, 0, 100, 60) at 0 degrees gives (100, 10, 40,
        /// 40): flush with the right edge and vertically centred. The square itself is not rotated,
        /// and the int casts truncate toward zero.
        /// </summary>
        public static Rectangle RotateRectangle(Rectangle baseRectangle, double angle)
        {
            double rad = angle * Math.PI / 180;
            int markSizeWithMargin = 40;

            var rotatedWidth = markSizeWithMargin;
            var rotatedHeight = markSizeWithMargin;

            var rotatedLeft = (int)(baseRectangle.Left + baseRectangle.Width / 2.0 + (baseRectangle.Width / 2.0 + markSizeWithMargin / 2.0) * Math.Cos(rad) - markSizeWithMargin / 2.0);
            var rotatedTop = (int)(baseRectangle.Top + baseRectangle.Height / 2.0 + (baseRectangle.Height / 2.0 + markSizeWithMargin / 2.0) * Math.Sin(rad) - markSizeWithMargin / 2.0);

            return new Rectangle(rotatedLeft, rotatedTop, rotatedWidth, rotatedHeight);
        }

        /// <summary>
        /// Clamps by checking Maximum first, then Minimum; NaN fails both comparisons and is
        /// returned unchanged.
        /// </summary>
        public static double LimitToRange(this double value, Limit<double> range)
        {
            if (value > range.Maximum)
            {
                return range.Maximum;
            }
            else if (value < range.Minimum)
            {
                return range.Minimum;
            }
            else
            {
                return value;
            }
        }

        public static int LimitToRange(this int value, Limit<int> range)
        {
            if (value > range.Maximum)
            {
                return range.Maximum;
            }
            else if (value < range.Minimum)
            {
                return range.Minimum;
            }
            else
            {
                return value;
            }
        }

        public static ushort LimitToRange(this ushort value, Limit<ushort> range)
        {
            if (value > range.Maximum)
            {
                return range.Maximum;
            }
            else if (value < range.Minimum)
            {
                return range.Minimum;
            }
            else
            {
                return value;
            }
        }

#pragma warning disable CA1416

        /// <summary>
        /// Loads an 8-bit indexed bitmap file as a 12-bit ImageContainer with the given frame
        /// number; any other pixel format throws ArgumentException.
        /// </summary>
        [SupportedOSPlatform("windows")]
        public static ImageContainer GenerateImageContainerFromFile(string imageFilePath, int frameNumber)
        {
            Bitmap bitmap = (Bitmap)Bitmap.FromFile(imageFilePath);
            if (bitmap.PixelFormat != PixelFormat.Format8bppIndexed)
            {
                throw new ArgumentException($"This format is not supported. ({bitmap.PixelFormat})");
            }

            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadOnly, bitmap.PixelFormat);

            // Copies row by row because each locked row spans Stride bytes, and GDI+ pads rows to
            // a multiple of four. A 642-pixel row has a 644-byte stride, and the padding is left
            // out here.
            byte[] filePixels = new byte[bitmap.Width * bitmap.Height];
            for (int row = 0; row < bitmap.Height; row++)
            {
                // The bytes are palette indices, copied as they are without looking up palette
                // colours.
                Marshal.Copy(data.Scan0 + row * data.Stride, filePixels, row * bitmap.Width, bitmap.Width);
            }
            bitmap.UnlockBits(data);

            ushort[] convertedPixels = new ushort[bitmap.Width * bitmap.Height];
            byte[] pixels = new byte[bitmap.Width * bitmap.Height * sizeof(ushort)];
            // Each iteration writes only its own index, so the parallel loop needs no locking.
            Parallel.For(0, filePixels.Length, (i) =>
            {
                // Shifting left by 4 scales 8-bit values to 12-bit (200 becomes 3200). 255 maps to
                // 0xFFF rather than 4080, so full white reaches the top of the 12-bit range.
                if (filePixels[i] < 0xFF)
                {
                    convertedPixels[i] = (ushort)(filePixels[i] << 4);
                }
                else
                {
                    convertedPixels[i] = 0xFFF;
                }
            });
            // Each ushort becomes two bytes in the machine's byte order, so Pixels holds twice as
            // many bytes as there are pixels.
            System.Buffer.BlockCopy(convertedPixels, 0, pixels, 0, pixels.Length);

            // Id is empty and Timestamp comes from the current local time; height, width and bit
            // depth appear in both the container and its RawData.
            ImageContainer imageContainer = new ImageContainer()
            {
                Id = string.Empty,
                Timestamp = new TimeSpan(DateTime.Now.Ticks),
                FrameNumber = frameNumber,
                Height = bitmap.Height,
                Width = bitmap.Width,
                BitDepth = 12,
                RawData = new ImageComponent()
                {
                    BitDepth = 12,
                    Height = bitmap.Height,
                    Width = bitmap.Width,
                    Pixels = pixels,
                },
            };

            return imageContainer;
        }

        /// <summary>
        /// Sets every label that already has a window handle to "[mm]" or "[um]". Any other unit
        /// throws InvalidEnumArgumentException before any label changes.
        /// </summary>
        public static void UpdateLengthUnitLabelControls(this Control[] labelControls, LengthUnit lengthUnit)
        {
            string lengthUnitText;

            switch (lengthUnit)
            {
                case LengthUnit.Millimeter:
                    lengthUnitText = "[mm]";
                    break;
                case LengthUnit.Micrometer:
                    lengthUnitText = "[um]";
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }

            foreach (var labelControl in labelControls)
            {
                if (labelControl.IsHandleCreated == false)
                {
                    continue;
                }
                updateText(labelControl, lengthUnitText);
            }
        }

        /// <summary>
        /// Built once when the class is initialized, so later changes in what OptionsUtilities
        /// returns are not picked up.
        /// </summary>
        static Dictionary<AngleUnit, string> angleUnitTexts = new()
        {
            { AngleUnit.Degree, OptionsUtilities.GetAngleUnitText(AngleUnit.Degree) },
            { AngleUnit.DegMinSec, OptionsUtilities.GetAngleUnitText(AngleUnit.DegMinSec) },
            { AngleUnit.Milliradian, OptionsUtilities.GetAngleUnitText(AngleUnit.Milliradian) },
        };

        public static void UpdateAngleUnitLabelControls(Control[] labelControls, AngleUnit angleUnit)
        {
            string angleUnitText = string.Empty;

            // Brackets are added only to a found, non-empty text. On a miss, TryGetValue sets
            // angleUnitText to null, and that null, like an empty text, is passed on without
            // brackets.
            if (angleUnitTexts.TryGetValue(angleUnit, out angleUnitText) == true && string.IsNullOrEmpty(angleUnitText) == false)
            {
                angleUnitText = $"[{angleUnitText}]";
            }

            foreach (var labelControl in labelControls)
            {
                if (labelControl.IsHandleCreated == false)
                {
                    continue;
                }
                updateText(labelControl, angleUnitText);
            }
        }

        /// <summary>
        /// Shows the exception's ToString text, which includes its type, message and stack trace.
        /// </summary>
        public static void ShowExceptionMessage(Exception ex)
        {
            ShowErrorMessage(ex.ToString());
        }

        public static void ShowExceptionMessage(Control owner, Exception ex)
        {
            ShowErrorMessage(owner, ex.ToString());
        }

        public static void ShowErrorMessage(string message)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// On a worker thread this re-runs itself on the owner's UI thread and returns, so the box
        /// is modal to owner and the caller blocks until it closes.
        /// </summary>
        public static void ShowErrorMessage(Control owner, string message)
        {
            if (owner.InvokeRequired)
            {
                owner.Invoke(
                    new MethodInvoker(() =>
                    {
                        ShowErrorMessage(owner, message);
                    })
                );
                return;
            }
            MessageBox.Show(owner, message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows an OK-only warning and discards the result.
        /// </summary>
        public static void ShowWarningMessage(Control owner, string message)
        {
            ShowWarningMessage(owner, message, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Returns the button the user chose; a worker-thread call goes through
        /// showWarningMessageCallback, and the DialogResult comes back out of Invoke.
        /// </summary>
        public static DialogResult ShowWarningMessage(Control owner, string message, MessageBoxButtons buttons)
        {
            if (owner.InvokeRequired)
            {
                return (DialogResult)owner.Invoke(new showWarningMessageCallback(ShowWarningMessage), new object[] { owner, message, buttons });
            }

            return MessageBox.Show(owner, message, "Warning", buttons, MessageBoxIcon.Warning);
        }

        public static void ShowWarningMessage(string message)
        {
            MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private static Harp createHarp(SensorComponents sensorComponents)
        {
            return new Harp(sensorComponents);
        }

        private static HarpStub createHarpStub(string serialNumber, string stubImageFilePath)
        {
            return new HarpStub(serialNumber)
            {
                StubImageFilePath = stubImageFilePath,
            };
        }

        private static LaserAutocollimator createLaserAutocollimator(SensorComponents sensorComponents)
        {
            // Every real autocollimator created here gets these fixed settings, including
            // automatic gain and exposure switched off and gain and black level at zero.
            return new LaserAutocollimator(sensorComponents)
            {
                CentroidType = CentroidMethod.Method2,
                AutoGain = false,
                AutoExposure = false,
                Binning = 1,
                BitDepth = 12,
                BufferSize = 1,
                TriggerMode = false,
                BlackLevel = 0.0,
                Gain = 0.0,
            };
        }

        private static LaserAutocollimatorStub createLaserAutocollimatorStub()
        {
            return new LaserAutocollimatorStub();
        }

        /// <summary>
        /// Control.Invoke takes a Delegate, not a method group, so an explicit delegate type is
        /// needed.
        /// </summary>
        private delegate Image generateResultImageCallback(PictureBox pictureLowerImage, PictureBox pictureUpperImage);

        /// <summary>
        /// The three-parameter signature selects the DialogResult-returning ShowWarningMessage
        /// overload among those with that name.
        /// </summary>
        private delegate DialogResult showWarningMessageCallback(Control owner, string message, MessageBoxButtons buttons);

        /// <summary>
        /// Sets a control's text on its own thread; when the text already matches, it returns at
        /// once and no cross-thread Invoke happens.
        /// </summary>
        private static void updateText(Control control, string text)
        {
            if (control.Text == text)
            {
                return;
            }

            if (control.InvokeRequired)
            {
                control.Invoke(
                    new MethodInvoker(() =>
                    {
                        updateText(control, text);
                    })
                );
            }
            else
            {
                control.Text = text;
            }
        }
    }
}
