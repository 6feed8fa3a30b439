/*
 * Writes measurement results for one product serial number to CSV files, one row per measurement,
 * plus optional result images, raw pixel dumps, ROI and labeling CSVs that share the row's
 * sequence number. Each of the three Save*Result methods first checks that the injected option
 * matches its measurement kind. It then resolves the result path under a folder named after the
 * serial number. On first use, after the result path changes, or after a failed save, it counts
 * existing rows so numbering continues from the file. The row is formatted through a column list
 * whose per-column format strings come from the option's decimal-point settings, and side files go
 * into sibling folders derived from the result file name. SaveRawData, SaveRoiData,
 * SaveLabelingData and SaveLabelingResult reuse the number most recently assigned for a view type,
 * so they belong after the matching Save*Result call.
 */
using Valnemex.Platform.Types;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.Versioning;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Valnemex.MtoApplication.MTO.Profile;
using Valnemex.MtoApplication.MTO.Angle;
using Valnemex.MtoApplication.MTO.Displacement;
using Valnemex.MtoApplication.MTO.MtoEventArgs;
using Valnemex.MtoApplication.Options;
using Valnemex.MtoApplication.Options.Displacement;

namespace Valnemex.MtoApplication.MTO
{
    /// <summary>
    /// Keeps one running row counter per measurement kind. Only the counter matching the runtime
    /// type of the injected option ever advances, because each Save*Result returns false when the
    /// option is of another kind.
    /// </summary>
    public class ViewResult
    {
        /// <summary>
        /// Folder name inserted into every result path by getResultFilePath.
        /// </summary>
        private readonly string productSerialNumber;
        /// <summary>
        /// Its runtime type decides which Save*Result can succeed. Its ResultFilePath names the
        /// CSV, its decimal-point settings drive the column formats, and its IsRawFileOutput gates
        /// the per-result raw dump.
        /// </summary>
        private readonly MeasurementOptionBase option;

        /// <summary>
        /// Last sequence number handed out per kind; 0 until the first save of that kind. The
        /// public SaveRawData, SaveRoiData and SaveLabeling* methods read these to name their
        /// files.
        /// </summary>
        private int latestProfileDataNumber;
        private int latestAngleDataNumber;
        private int latestDisplacementDataNumber;

        /// <summary>
        /// False means the next save must recount the rows already in the CSV before assigning a
        /// number; set true once that count succeeds.
        /// </summary>
        private bool profileDataNumberAcquired;
        private bool angleDataNumberAcquired;
        private bool displacementDataNumberAcquired;

        public ViewResult(string productSerialNumber, MeasurementOptionBase option)
        {
            this.productSerialNumber = productSerialNumber;
            this.option = option;
            // Clearing the flag on a path change makes the next save number from the new file
            // instead of continuing the old one. For example, if the old file held 10 rows and the
            // new one holds 3, the next row gets 4, not 11.
            this.option.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(option.ResultFilePath))
                {
                    // Only the flag for the option's own kind is cleared, since that is the only
                    // counter this instance can advance.
                    switch (option)
                    {
                        case AngleOption _:
                            angleDataNumberAcquired = false;
                            break;
                        case ProfileOption _:
                            profileDataNumberAcquired = false;
                            break;
                        case DisplacementOption _:
                            displacementDataNumberAcquired = false;
                            break;
                    }
                }
            };

            profileDataNumberAcquired = false;
            angleDataNumberAcquired = false;
        }

        /// <summary>
        /// Number of header lines subtracted from the line count of an existing CSV in
        /// getDataCount.
        /// </summary>
        private int headerCount => 1;

        /// <summary>
        /// Rebuilt on every access, so a change to the option's decimal-point settings shows up in
        /// the next row's formatting. Null when the option is of another kind, which the
        /// Save*Result guards rule out before use.
        /// </summary>
        private DataColumn[] profileResultHeader => createProfileResultHeader();

        private DataColumn[] angleResultHeader => createAngleResultHeader();

        private DataColumn[] displacementResultHeader => createDisplacementResultHeader();

        [SupportedOSPlatform("windows")]
        public bool SaveProfileResult(
            ProfileResult profileViewResult, 
            Image profileImage, 
            CalculationResultBase calculationResult, 
            ProfileOption profileOption, 
            ImageComponent rawData, 
            out Exception exception)
        {
            // Stays default unless an image or raw save fails; a CSV write that fails on IO or
            // access returns false with no exception set.
            exception = default;

            if (!(option is ProfileOption))
            {
                return false;
            }

            var resultFilePath = getResultFilePath(productSerialNumber, option.ResultFilePath);

            // First save for this path: a file holding a header plus 5 rows has 6 lines, so
            // dataCount is 5 and the row below gets 6. A missing file counts as 0, so numbering
            // starts at 1.
            if (!profileDataNumberAcquired)
            {
                if (!getDataCount(resultFilePath, out int dataCount))
                {
                    return false;
                }

                latestProfileDataNumber = dataCount;
                profileDataNumberAcquired = true;
            }

            // Incremented before the write, so a failed write still consumes a number. The flag
            // reset at the end makes the next call recount from the file and reuse it.
            latestProfileDataNumber++;

            List<object> outputData;
            if (profileViewResult != null)
            {
                // NaN orientation is written as "-". The string placeholder prints as-is, because
                // composite formatting ignores the column's F format for a string argument.
                var orientation = !double.IsNaN(profileViewResult.Orientation) ? (object)profileViewResult.Orientation : "-";
                // Order and count must match createProfileResultHeader exactly: writeDataToFile
                // throws ArgumentException on a count mismatch. DateTime.Now appears twice because
                // the Date and Time columns format the same kind of value differently.
                outputData = new List<object>()
                {
                    latestProfileDataNumber,
                    DateTime.Now,
                    DateTime.Now,
                    profileViewResult.BeamCentroid.X,
                    profileViewResult.BeamCentroid.Y,
                    profileViewResult.BeamCentroid.Distance,
                    convertResultValue(profileViewResult.Diameter),
                    convertResultValue(profileViewResult.DiameterXY.X),
                    convertResultValue(profileViewResult.DiameterXY.Y),
                    convertResultValue(profileViewResult.D86),
                    convertResultValue(profileViewResult.Ellipticity),
                    profileViewResult.TotalCount,
                    profileViewResult.Peak,
                    profileViewResult.CentroidJudgement,
                    profileViewResult.DiameterJudgement,
                    profileViewResult.EllipticityJudgement,
                    profileViewResult.PeakJudgement,
                    profileViewResult.LengthUnit,
                    orientation,
                    profileViewResult.OrientationJudgement,
                    convertResultValue(profileViewResult.LinePosition.X),
                    convertResultValue(profileViewResult.LinePosition.Y),
                    profileViewResult.LinePositionJudgement
                };
            }
            else
            {
                // Without a view result only the raw calculation's counts and peak are known, so
                // the peak judgement is worked out here. It stays "-" when judging is disabled or
                // the peak is NaN.
                var peakJudge = "-";
                if (profileOption.PeakJudgementEnabled && !double.IsNaN(calculationResult.Peak))
                {
                    // A peak equal to the limit passes: with a limit of 4000, a peak of 4000 gives
                    // "OK" and 4001 gives "NG".
                    peakJudge = calculationResult.Peak <= profileOption.PeakJudgementValue ? "OK" : "NG";
                }
                // Any unit other than Millimeter is written as "um".
                var unit = profileOption.LengthUnit == LengthUnit.Millimeter ? "mm" : "um";

                // Same 23 positions as the view-result row, with "-" wherever a value needs the
                // view result.
                outputData = new List<object>()
                {
                    latestProfileDataNumber,
                    DateTime.Now,
                    DateTime.Now,
                    "-",
                    "-",
                    "-",
                    "-",
                    "-",
                    "-",
                    "-",
                    "-",
                    calculationResult.TotalCount,
                    calculationResult.Peak,
                    "-",
                    "-",
                    "-",
                    peakJudge,
                    unit,
                    "-",
                    "-",
                    "-",
                    "-",
                    "-",
                };
            }

            // The CSV row goes first; images and raw data are attempted only if it succeeded. So
            // this method never writes a side file for a row that did not reach the CSV.
            var success = writeDataToFile(resultFilePath, profileResultHeader, outputData);

            if (success && profileOption.IsImageFileOutput && profileImage != null)
            {
                // The grayscale copy is a new bitmap owned and disposed here; the caller's image
                // is never modified.
                if (profileOption.ImageColorType == ImageColorType.GrayScale)
                {
                    using (var grayscaleResultImage = toGrayscale(profileImage))
                    {
                        success &= saveImageFile(profileOption, grayscaleResultImage, resultFilePath, latestProfileDataNumber, out exception);
                    }
                }
                else
                {
                    success &= saveImageFile(profileOption, profileImage, resultFilePath, latestProfileDataNumber, out exception);
                }
            }

            // Gated by the injected option rather than the profileOption argument. The file lands
            // in "<name>_Raws\Raw[_stamp]_<n>.csv" next to the CSV.
            if (success && option.IsRawFileOutput && rawData != null)
            {
                var rawResultPath = getImagePath(resultFilePath, "Raws", "Raw", latestProfileDataNumber, "csv");
                success &= saveRawData(rawResultPath, rawData, out exception);
            }

            // Forces a recount on the next save so the number follows what actually reached the
            // file.
            if (!success)
            {
                profileDataNumberAcquired = false;
            }

            return success;
        }

        [SupportedOSPlatform("windows")]
        public bool SaveAngleResult(
            AngleResult angleViewResult, 
            Image angleImage, 
            CalculationResultBase calculationResult, 
            AngleOption angleOption, 
            ImageComponent rawData, 
            out Exception exception)
        {
            exception = default;

            if(!(option is AngleOption))
            {
                return false;
            }

            var resultFilePath = getResultFilePath(productSerialNumber, option.ResultFilePath);

            if (!angleDataNumberAcquired)
            {
                if (!getDataCount(resultFilePath, out int dataCount))
                {
                    return false;
                }

                latestAngleDataNumber = dataCount;
                angleDataNumberAcquired = true;
            }

            latestAngleDataNumber++;

            List<object> outputData;
            if (angleViewResult != null)
            {
                var orientation = !double.IsNaN(angleViewResult.Orientation) ? (object)angleViewResult.Orientation : "-";
                // In degree-minute-second mode the X, Y and D columns take the DegMinSecTotal*
                // values instead of the Angle components.
                outputData = new List<object>()
                {
                    latestAngleDataNumber,
                    DateTime.Now,
                    DateTime.Now,
                    angleViewResult.AngleUnit != AngleUnit.DegMinSec ? angleViewResult.Angle.X : angleViewResult.DegMinSecTotalAngleX,
                    angleViewResult.AngleUnit != AngleUnit.DegMinSec ? angleViewResult.Angle.Y : angleViewResult.DegMinSecTotalAngleY,
                    angleViewResult.AngleUnit != AngleUnit.DegMinSec ? angleViewResult.Angle.Distance : angleViewResult.DegMinSecTotalAngleDistance,
                    angleViewResult.DivergenceDiameter,
                    angleViewResult.DivergenceDiameterX,
                    angleViewResult.DivergenceDiameterY,
                    angleViewResult.DivergenceD86,
                    angleViewResult.Ellipticity,
                    angleViewResult.TotalCount,
                    angleViewResult.Peak,
                    angleViewResult.AngleJudgement,
                    angleViewResult.DivergenceJudgement,
                    angleViewResult.EllipticityJudgement,
                    angleViewResult.PeakJudgement,
                    angleViewResult.AngleUnit,
                    orientation,
                    angleViewResult.OrientationJudgement
                };
            }
            else
            {
                // Peak judgement for the fallback row, using the same rule: a peak at or below the
                // limit is "OK".
                var peakJudge = "-";
                if (angleOption.PeakJudgementEnabled && !double.IsNaN(calculationResult.Peak))
                {
                    peakJudge = calculationResult.Peak <= angleOption.PeakJudgementValue ? "OK" : "NG";
                }

                // 20 positions; the angle unit is written with no format specifier, so the enum
                // value prints as its name.
                outputData = new List<object>()
                {
                    latestAngleDataNumber,
                    DateTime.Now,
                    DateTime.Now,
                    "-",
                    "-",
                    "-",
                    "-",
                    "-",
                    "-",
                    "-",
                    "-",
                    calculationResult.TotalCount,
                    calculationResult.Peak,
                    "-",
                    "-",
                    "-",
                    peakJudge,
                    angleOption.AngleUnit,
                    "-",
                    "-"
                };
            }

            // Side files are attempted only after the row is written.
            var success = writeDataToFile(resultFilePath, angleResultHeader, outputData);

            if (success && angleOption.IsImageFileOutput && angleImage != null)
            {
                if (angleOption.ImageColorType == ImageColorType.GrayScale)
                {
                    using (var grayscaleResultImage = toGrayscale(angleImage))
                    {
                        success &= saveImageFile(angleOption, grayscaleResultImage, resultFilePath, latestAngleDataNumber, out exception);
                    }
                }
                else
                {
                    success &= saveImageFile(angleOption, angleImage, resultFilePath, latestAngleDataNumber, out exception);
                }
            }

            // Raw output is gated by the injected option, as in the profile path.
            if (success && option.IsRawFileOutput && rawData != null)
            {
                var rawResultPath = getImagePath(resultFilePath, "Raws", "Raw", latestAngleDataNumber, "csv");
                success &= saveRawData(rawResultPath, rawData, out exception);
            }

            // A failed save forces a recount from the file next time.
            if (!success)
            {
                angleDataNumberAcquired = false;
            }

            return success;
        }

        [SupportedOSPlatform("windows")]
        public bool SaveDisplacementResult(
            DisplacementResult displacementViewResult, 
            Image displacementImage, 
            CalculationResultBase calculationResult,
            DisplacementOption displacementOption,
            ImageComponent rawData, 
            out Exception exception)
        {
            exception = default;

            if (!(option is DisplacementOption))
            {
                return false;
            }

            var resultFilePath = getResultFilePath(productSerialNumber, option.ResultFilePath);

            if (!displacementDataNumberAcquired)
            {
                if (!getDataCount(resultFilePath, out int dataCount))
                {
                    return false;
                }

                latestDisplacementDataNumber = dataCount;
                displacementDataNumberAcquired = true;
            }

            latestDisplacementDataNumber++;

            List<object> outputData;
            if (displacementViewResult != null)
            {
                // Thickness2 fills the "Layer 1-2" column and Thickness3 fills "Layer 2-3". NaN
                // values become "-" through convertResultValue.
                outputData = new List<object>()
                {
                    latestDisplacementDataNumber,
                    DateTime.Now,
                    DateTime.Now,
                    convertResultValue(displacementViewResult.DisplacementRoundedByResolution),
                    convertResultValue(displacementViewResult.ThicknessesRoundedByResolution[ThicknessType.Thickness2]),
                    convertResultValue(displacementViewResult.ThicknessesRoundedByResolution[ThicknessType.Thickness3]),
                    displacementViewResult.TotalCount,
                    displacementViewResult.Peak,
                    displacementViewResult.DisplacementJudgement,
                    displacementViewResult.PeakJudgement,
                    displacementViewResult.LengthUnit,
                };
            }
            else
            {
                // Peak judgement for the fallback row; at or below the limit is "OK".
                var peakJudge = "-";
                if (displacementOption.PeakJudgementEnabled && !double.IsNaN(calculationResult.Peak))
                {
                    peakJudge = calculationResult.Peak <= displacementOption.PeakJudgementValue ? "OK" : "NG";
                }

                // 11 positions; the unit comes from the option because no view result is
                // available.
                outputData = new List<object>()
                {
                    latestDisplacementDataNumber,
                    DateTime.Now,
                    DateTime.Now,
                    "-",
                    "-",
                    "-",
                    calculationResult.TotalCount,
                    calculationResult.Peak,
                    "-",
                    peakJudge,
                    displacementOption.LengthUnit,
                };
            }

            // Side files are written only once the row is in the CSV.
            var success = writeDataToFile(resultFilePath, displacementResultHeader, outputData);

            if (success && displacementOption.IsImageFileOutput && displacementImage != null)
            {
                if (displacementOption.ImageColorType == ImageColorType.GrayScale)
                {
                    using (var grayscaleResultImage = toGrayscale(displacementImage))
                    {
                        success &= saveImageFile(displacementOption, grayscaleResultImage, resultFilePath, latestDisplacementDataNumber, out exception);
                    }
                }
                else
                {
                    success &= saveImageFile(displacementOption, displacementImage, resultFilePath, latestDisplacementDataNumber, out exception);
                }
            }

            if (success && option.IsRawFileOutput && rawData != null)
            {
                var rawResultPath = getImagePath(resultFilePath, "Raws", "Raw", latestDisplacementDataNumber, "csv");
                success &= saveRawData(rawResultPath, rawData, out exception);
            }

            if (!success)
            {
                // Clearing the flag makes the next save recount rows from the file.
                displacementDataNumberAcquired = false;
            }

            return success;
        }

        /// <summary>
        /// Writes the raw pixels under the number last assigned for viewType, into
        /// "&lt;name&gt;_CalculationResults\Raws". This is a different folder from the
        /// "&lt;name&gt;_Raws" file that Save*Result writes. Returns the number 0 path if no save
        /// of that kind has happened yet.
        /// </summary>
        public bool SaveRawData(ViewType viewType, string resultFilePath, ImageComponent rawData, out Exception exception)
        {
            if (!getLatestDataNumber(viewType, out int dataNumber, out exception))
            {
                return false;
            }

            // The caller's path goes through the same serial-number folder rule as the Save*Result
            // methods.
            var path = getResultFilePath(productSerialNumber, resultFilePath);
            var rawResultPath = getCalculationResultPath(path, "Raws", "Raw", dataNumber, "csv");
            return saveRawData(rawResultPath, rawData, out exception);
        }

        /// <summary>
        /// Dumps a 16-bit ROI image as CSV, one line per pixel row, under the number last assigned
        /// for viewType.
        /// </summary>
        public bool SaveRoiData(ViewType viewType, string resultFilePath, ImageComponent roiData, out Exception exception)
        {
            exception = default;

            // A null or empty path, or no ROI data, returns false with no exception set.
            if (string.IsNullOrEmpty(resultFilePath) || roiData == null)
            {
                return false;
            }

            if (!getLatestDataNumber(viewType, out int dataNumber, out exception))
            {
                return false;
            }

            try
            {
                var path = getResultFilePath(productSerialNumber, resultFilePath);
                // Opened with append false, so saving twice under the same number overwrites the
                // earlier dump.
                using (var writer = new StreamWriter(getCalculationResultPath(path, "Rois", "Roi", dataNumber, "csv"), false, Encoding.Default))
                {
                    for (int h = 0; h < roiData.Height; h++)
                    {
                        var data = new UInt16[roiData.Width];

                        for (int w = 0; w < roiData.Width; w++)
                        {
                            // Two bytes per pixel, row-major: for width 640, pixel (h=1, w=2)
                            // starts at byte (640*1+2)*2 = 1284.
                            var index = (roiData.Width * h + w) * 2;
                            // BitConverter reads the pair in the platform's byte order.
                            var value = BitConverter.ToUInt16(roiData.Pixels, index);
                            data[w] = value;
                        }

                        var strLine = string.Join(",", data);
                        writer.WriteLine(strLine);
                    }
                }
                return true;
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IOException)
            {
                // Only ArgumentException and IOException are caught and reported here; any other
                // exception propagates to the caller.
                exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Writes a double-valued labeling image as CSV into
        /// "&lt;name&gt;_CalculationResults\LabelingData", overwriting any file with the same
        /// number.
        /// </summary>
        public bool SaveLabelingData(ViewType viewType, string resultFilePath, ImageComponent<double> labelingData, out Exception exception)
        {
            exception = default;

            if (string.IsNullOrEmpty(resultFilePath) || labelingData == null)
            {
                return false;
            }

            if (!getLatestDataNumber(viewType, out int dataNumber, out exception))
            {
                return false;
            }

            try
            {
                var path = getResultFilePath(productSerialNumber, resultFilePath);
                using (var writer = new StreamWriter(getCalculationResultPath(path, "LabelingData", "LabelingData", dataNumber, "csv"), false, Encoding.Default))
                {
                    for (int h = 0; h < labelingData.Height; h++)
                    {
                        var data = new double[labelingData.Width];

                        for (int w = 0; w < labelingData.Width; w++)
                        {
                            // One double per element, so the index is not scaled by a byte width
                            // as in the 16-bit dumps.
                            var index = labelingData.Width * h + w;
                            data[w] = labelingData.Pixels[index];
                        }

                        var strLine = string.Join(",", data);
                        writer.WriteLine(strLine);
                    }
                }
                return true;
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IOException)
            {
                exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Appends one line per detected object to a per-number labeling result CSV. It pairs each
        /// CalculationResults entry with the LabelingResults entry at the same index.
        /// </summary>
        public bool SaveLabelingResult(ViewType viewType, string resultFilePath, NewResultEventArgs e, out Exception exception)
        {
            exception = default;

            // An empty or missing calculation list returns false before any file is created.
            if (string.IsNullOrEmpty(resultFilePath) || e == null || e.BaseResult.CalculationResults == null || e.BaseResult.CalculationResults.Length == 0)
            {
                return false;
            }

            if (!getLatestDataNumber(viewType, out int dataNumber, out exception))
            {
                return false;
            }

            try
            {
                var path = getResultFilePath(productSerialNumber, resultFilePath);
                var outputFilePath = getCalculationResultPath(path, "LabelingResults", "LabelingResult", dataNumber, "csv");
                // Checked before opening, because the append-mode writer creates the file and it
                // would then always exist.
                var outputFileExists = File.Exists(outputFilePath);

                using (var writer = new StreamWriter(outputFilePath, true, Encoding.Default))
                {
                    if (!outputFileExists)
                    {
                        // Header line written only into a new file, so repeated calls with the
                        // same number add rows under a single header.
                        writer.WriteLine("Date,Time,Centroid.X,Centroid.Y,Area,Circumscribed.X,Circumscribed.Y,Circumscribed.Width,Circumscribed.Height");
                    }

                    // LabelingResults must hold at least as many entries as CalculationResults; an
                    // out-of-range index is not among the caught exceptions.
                    for (int i = 0; i < e.BaseResult.CalculationResults.Length; i++)
                    {
                        // Time is written to whole seconds, unlike the milliseconds in the main
                        // CSV. Fields after the time are separated by comma plus space.
                        writer.WriteLine($"{DateTime.Now.ToString("MM/dd/yyyy")},{DateTime.Now.ToString("HH:mm:ss")},{e.BaseResult.CalculationResults[i].BeamCentroid.X}, {e.BaseResult.CalculationResults[i].BeamCentroid.Y}, {e.LabelingResults[i].Area}, "
                            + $"{e.LabelingResults[i].Circumscribed.X}, {e.LabelingResults[i].Circumscribed.Y}, {e.LabelingResults[i].Circumscribed.Width}, {e.LabelingResults[i].Circumscribed.Height}");
                    }
                }
                return true;
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IOException)
            {
                exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Column captions and format strings for the profile CSV. Its order is the contract that
        /// both outputData lists in SaveProfileResult follow.
        /// </summary>
        private DataColumn[] createProfileResultHeader()
        {
            var profileOption = option as ProfileOption;

            if (profileOption == null)
            {
                return default;
            }

            // Numeric formats are "F" plus the option's decimal-point count, so a setting of 3
            // gives "F3" and 1.23456 is written as 1.235.
            return new DataColumn[]
            {
                new DataColumn("No.", ""),
                new DataColumn("Date", "MM/dd/yyyy"),
                new DataColumn("Time", "HH:mm:ss.fff"),
                new DataColumn("Centroid X [mm]/[um]", $"F{profileOption.DecimalPointCentroidX}"),
                new DataColumn("Centroid Y [mm]/[um]", $"F{profileOption.DecimalPointCentroidY}"),
                new DataColumn("Centroid D [mm]/[um]", $"F{profileOption.DecimalPointCentroidD}"),
                new DataColumn("D4Sigma/1e^2 [mm]/[um]", $"F{profileOption.DecimalPointD4Sigma}"),
                new DataColumn("D4Sigma/1e^2 X/M [mm]/[um]", $"F{profileOption.DecimalPointD4SigmaX}"),
                new DataColumn("D4Sigma/1e^2 Y/m [mm]/[um]", $"F{profileOption.DecimalPointD4SigmaY}"),
                new DataColumn("D86 [mm]/[um]", $"F{profileOption.DecimalPointD86}"),
                new DataColumn("Ellipticity", $"F{profileOption.DecimalPointEllipticity}"),
                new DataColumn("Total Count [cnts]", "F1"),
                new DataColumn("Peak [cnts]", "F1"),
                new DataColumn("Centroid Judgement", ""),
                new DataColumn("Diameter Judgement", ""),
                new DataColumn("Ellipticity Judgement", ""),
                new DataColumn("Peak Judgement", ""),
                new DataColumn("Length Unit", ""),
                new DataColumn("Orientation", $"F{profileOption.DecimalPointOrientation}"),
                new DataColumn("Orientation Judgement", ""),
                new DataColumn("Line X [mm]/[um]", $"F{profileOption.DecimalPointLinePosition}"),
                new DataColumn("Line Y [mm]/[um]", $"F{profileOption.DecimalPointLinePosition}"),
                new DataColumn("Line Position Judgement", ""),
            };
        }

        /// <summary>
        /// Angle CSV columns; the same column list serves all three angle units, with the unit
        /// named in its own column.
        /// </summary>
        private DataColumn[] createAngleResultHeader()
        {
            var angleOption = option as AngleOption;

            if (angleOption == null)
            {
                return default;
            }

            return new DataColumn[]
            {
                new DataColumn("No.", ""),
                new DataColumn("Date", "MM/dd/yyyy"),
                new DataColumn("Time", "HH:mm:ss.fff"),
                new DataColumn("Angle X [deg]/[deg-min-sec]/[mrad]", $"F{angleOption.DecimalPointAngleX}"),
                new DataColumn("Angle Y [deg]/[deg-min-sec]/[mrad]", $"F{angleOption.DecimalPointAngleY}"),
                new DataColumn("Angle D [deg]/[deg-min-sec]/[mrad]", $"F{angleOption.DecimalPointAngleD}"),
                new DataColumn("Divergence D4Sigma/1e^2 [mrad]", $"F{angleOption.DecimalPointD4Sigma}"),
                new DataColumn("Divergence D4Sigma/1e^2 X/M [mrad]", $"F{angleOption.DecimalPointD4SigmaX}"),
                new DataColumn("Divergence D4Sigma/1e^2 Y/m [mrad]", $"F{angleOption.DecimalPointD4SigmaY}"),
                new DataColumn("Divergence D86 [mrad]", $"F{angleOption.DecimalPointD86}"),
                new DataColumn("Ellipticity", $"F{angleOption.DecimalPointEllipticity}"),
                new DataColumn("Total Count [cnts]", "F1"),
                new DataColumn("Peak [cnts]", "F1"),
                new DataColumn("Angle Judgement", ""),
                new DataColumn("Divergence Judgement", ""),
                new DataColumn("Ellipticity Judgement", ""),
                new DataColumn("Peak Judgement", ""),
                new DataColumn("Angle Unit", ""),
                new DataColumn("Orientation", $"F{angleOption.DecimalPointOrientation}"),
                new DataColumn("Orientation Judgement", ""),
            };
        }

        /// <summary>
        /// Displacement CSV columns; both layer columns share one decimal-point setting.
        /// </summary>
        private DataColumn[] createDisplacementResultHeader()
        {
            var displacementOption = option as DisplacementOption;

            if (displacementOption == null)
            {
                return default;
            }

            return new DataColumn[]
            {
                new DataColumn("No.", ""),
                new DataColumn("Date", "MM/dd/yyyy"),
                new DataColumn("Time", "HH:mm:ss.fff"),
                new DataColumn("Displacement [mm]/[um]", $"F{displacementOption.DecimalPointDisplacement}"),
                new DataColumn("Layer 1-2 [mm]/[um]", $"F{displacementOption.DecimalPointThickness}"),
                new DataColumn("Layer 2-3 [mm]/[um]", $"F{displacementOption.DecimalPointThickness}"),
                new DataColumn("Total Count [cnts]", "F1"),
                new DataColumn("Peak [cnts]", "F1"),
                new DataColumn("Displacement Judgement", ""),
                new DataColumn("Peak Judgement", ""),
                new DataColumn("Displacement Unit", ""),
            };
        }

        /// <summary>
        /// Counts data rows already in the CSV, excluding the header. It returns false only for an
        /// empty path or an IO or access failure; a missing file succeeds with 0.
        /// </summary>
        private bool getDataCount(string filePath, out int dataCount)
        {
            dataCount = 0;

            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }

            if (File.Exists(filePath))
            {
                try
                {
                    var data = File.ReadAllLines(filePath);
                    // A file with fewer lines than the header, such as an empty one, counts as 0
                    // rows.
                    dataCount = data.Length >= headerCount ? data.Length - headerCount : 0;
                }
                catch (Exception ex)
                {
                    // IO and access problems become a false return; any other exception is
                    // rethrown unchanged.
                    if (ex is IOException || ex is UnauthorizedAccessException)
                    {
                        return false;
                    }
                    throw;
                }
            }

            return true;
        }

        /// <summary>
        /// Appends one formatted row, writing the caption line first when the file is empty.
        /// Returns false on an empty path or on IO or access errors.
        /// </summary>
        private bool writeDataToFile(string filePath, IEnumerable<DataColumn> dataHeader, IEnumerable<object> outputData)
        {
            // Each value needs exactly one column; a mismatch throws rather than returning false.
            if (dataHeader.Count() != outputData.Count())
            {
                throw new ArgumentException();
            }

            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }

            try
            {
                // Append mode creates a missing file, so a new file and an existing empty one both
                // reach the header branch below.
                using (StreamWriter writer = new StreamWriter(filePath, true, Encoding.Default))
                {
                    FileInfo info = new FileInfo(filePath);
                    // Measured after opening but before anything is flushed, so the length
                    // reflects only content already on disk.
                    if (info.Length == 0)
                    {
                        var strLine = string.Join(",", dataHeader.Select(header => header.Caption));
                        writer.WriteLine(strLine);
                    }

                    var format = buildDataFormat(dataHeader);
                    // Each value is formatted by its column's format, and string placeholders such
                    // as "-" pass through unchanged.
                    writer.WriteLine(string.Format(format, outputData.ToArray()));
                }
            }
            catch (Exception ex)
            {
                if (ex is IOException || ex is UnauthorizedAccessException)
                {
                    return false;
                }
                throw;
            }

            return true;
        }

        /// <summary>
        /// Builds a composite format string with one placeholder per column in column order. It
        /// assumes at least one column, since the trailing-comma removal needs a character to
        /// remove.
        /// </summary>
        private string buildDataFormat(IEnumerable<DataColumn> dataHeader)
        {
            var data = new StringBuilder();
            var count = 0;
            foreach(var header in dataHeader)
            {
                var formatted = header.Format != "" ? $":{header.Format}" : "";
                // Escaped twice because AppendFormat parses the text again. For column 1 with
                // format MM/dd/yyyy, the interpolation yields "{{1:MM/dd/yyyy}}," and AppendFormat
                // turns that into "{1:MM/dd/yyyy},".
                data.AppendFormat($"{{{{{count}{formatted}}}}},");
                count++;
            }

            // Drops the comma after the last placeholder, so {0},{1} has no trailing separator.
            data.Remove(data.Length - 1, 1);

            return data.ToString();
        }

        /// <summary>
        /// NaN becomes "-" so the CSV shows a dash instead of the formatted text for NaN.
        /// </summary>
        private object convertResultValue(double value)
        {
            return !double.IsNaN(value) ? (object)value : "-";
        }

        /// <summary>
        /// Builds
        /// "&lt;dir&gt;\&lt;name&gt;_CalculationResults\&lt;pluralSuffix&gt;\&lt;prefix&gt;[_stamp]_&lt;n&gt;.&lt;ext&gt;"
        /// from the result CSV path and creates the folder. For "D:\Out\SN1\Result.csv" with
        /// "Rois", "Roi" and 7, the result is
        /// "D:\Out\SN1\Result_CalculationResults\Rois\Roi_7.csv".
        /// </summary>
        private string getCalculationResultPath(string resultFilePath, string pluralSuffix, string singularPrefix, int latestDataNumber, string extension)
        {
            var (name, date) = getResultFilename(Path.GetFileNameWithoutExtension(resultFilePath));
            var directory = Path.GetDirectoryName(resultFilePath);
            var calcResultDir = name + "_CalculationResults";

            string nestedDir = pluralSuffix;
            // A null suffix becomes an empty segment, which Path.Combine skips, so the file sits
            // directly in the _CalculationResults folder.
            if(pluralSuffix == null)
            {
                nestedDir = "";
            }
            var fullPath = Path.Combine(directory, calcResultDir, nestedDir, $"{singularPrefix}{(string.IsNullOrEmpty(date) ? "" : "_" + date)}_{latestDataNumber}.{extension}");

            var imageDir = Path.GetDirectoryName(fullPath);
            // Creating the folder here means callers can open the returned path for writing
            // straight away.
            if (!Directory.Exists(imageDir))
            {
                Directory.CreateDirectory(imageDir);
            }

            return fullPath;
        }

        /// <summary>
        /// Like getCalculationResultPath, but the suffix names a sibling folder:
        /// "D:\Out\SN1\Result.csv" with "Images", "Image", 7 and "png" gives
        /// "D:\Out\SN1\Result_Images\Image_7.png".
        /// </summary>
        private string getImagePath(string resultFilePath, string pluralSuffix, string singularPrefix, int latestDataNumber, string extension)
        {
            var (name, date) = getResultFilename(Path.GetFileNameWithoutExtension(resultFilePath));
            var directory = Path.GetDirectoryName(resultFilePath);
            var calcResultDir = name + "_" + pluralSuffix;

            var fullPath = Path.Combine(directory, calcResultDir, $"{singularPrefix}{(string.IsNullOrEmpty(date) ? "" : "_" + date)}_{latestDataNumber}.{extension}");

            var imageDir = Path.GetDirectoryName(fullPath);
            if (!Directory.Exists(imageDir))
            {
                Directory.CreateDirectory(imageDir);
            }

            return fullPath;
        }

        /// <summary>
        /// Splits a file name into its base name and a trailing NN-NN-NNNN stamp, so side files
        /// keep the stamp while their folder uses only the base name. Without a stamp the name is
        /// returned whole and the stamp is empty.
        /// </summary>
        private (string name, string date) getResultFilename(string resultFilePath)
        {
            var filename = Path.GetFileNameWithoutExtension(resultFilePath);
            // The greedy first group makes the match take the last underscore-plus-stamp in the
            // name. The pattern is not anchored at the end, so text after the stamp is dropped
            // from both parts.
            var regex = new Regex(@"(.+)_(\d{2}\-\d{2}\-\d{4})");
            var match = regex.Match(filename);

            var name = filename;
            var date = string.Empty;
            if (match.Success)
            {
                name = match.Groups[1].Value;
                date = match.Groups[2].Value;
            }

            return (name, date);
        }

        /// <summary>
        /// Puts the result file inside a folder named after the serial number unless its parent
        /// folder already has that name. "D:\Out\Result.csv" with serial "SN1" becomes
        /// "D:\Out\SN1\Result.csv", and passing that result back in returns it unchanged.
        /// </summary>
        private string getResultFilePath(string productSerialNumber, string resultFilePath)
        {
            var resultDirectory = Path.GetDirectoryName(resultFilePath);
            var fileName = Path.GetFileName(resultFilePath);

            if (Path.GetFileName(resultDirectory) != productSerialNumber)
            {
                resultDirectory = Path.Combine(resultDirectory, productSerialNumber);
            }

            // The serial folder is created on demand so the following file writes don't fail on a
            // missing directory.
            if (!Directory.Exists(resultDirectory))
            {
                Directory.CreateDirectory(resultDirectory);
            }

            return Path.Combine(resultDirectory, fileName);
        }

        /// <summary>
        /// Looks up the number last assigned for a view type, which is 0 before any save of that
        /// kind.
        /// </summary>
        private bool getLatestDataNumber(ViewType viewType, out int latestDataNumber, out Exception exception)
        {
            latestDataNumber = 0;
            exception = null;

            switch (viewType)
            {
                case ViewType.Angle:
                    latestDataNumber = latestAngleDataNumber;
                    break;
                case ViewType.Profile:
                    latestDataNumber = latestProfileDataNumber;
                    break;
                case ViewType.Displacement:
                    latestDataNumber = latestDisplacementDataNumber;
                    break;
                // An unrecognised view type is reported through the out exception rather than
                // thrown.
                default:
                    exception = new ArgumentException();
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Uses the lower-cased enum name as the extension, so Tiff is saved as ".tiff" in
        /// "&lt;name&gt;_Images".
        /// </summary>
        private bool saveImageFile(MeasurementOptionBase option, Image saveImage, string resultFilePath, int dataNumber, out Exception exception)
        {
            var extension = option.ImageFormatType.ToString().ToLower();
            var resultPath = getImagePath(resultFilePath, "Images", "Image", dataNumber, extension);

            return saveImageFile(resultPath, saveImage, option.ImageFormatType, out exception);
        }

        /// <summary>
        /// Any exception from encoding or writing is caught and handed back rather than thrown.
        /// </summary>
        private bool saveImageFile(string resultFilePath, Image image, ImageFormatType imageFormat, out Exception exception)
        {
            exception = default;

            if (string.IsNullOrEmpty(resultFilePath) || image == null)
            {
                return false;
            }

            try
            {
                image.Save(resultFilePath, toImageFormat(imageFormat));
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same 16-bit row-per-line CSV dump as SaveRoiData, overwriting any existing file; only
        /// ArgumentException and IOException are caught.
        /// </summary>
        private bool saveRawData(string resultFilePath, ImageComponent rawData, out Exception exception)
        {
            exception = default;

            if (string.IsNullOrEmpty(resultFilePath) || rawData == null)
            {
                return false;
            }

            try
            {
                using (var writer = new StreamWriter(resultFilePath, false, Encoding.Default))
                {
                    for (int h = 0; h < rawData.Height; h++)
                    {
                        var data = new UInt16[rawData.Width];

                        for (int w = 0; w < rawData.Width; w++)
                        {
                            var index = (rawData.Width * h + w) * 2;
                            var value = BitConverter.ToUInt16(rawData.Pixels, index);
                            data[w] = value;
                        }

                        var strLine = string.Join(",", data);
                        writer.WriteLine(strLine);
                    }
                }
                return true;
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IOException)
            {
                exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Returns a new bitmap of the same size, drawn through a color matrix that puts one
        /// weighted sum of R, G and B into all three channels. The caller must dispose it.
        /// </summary>
        private Image toGrayscale(Image resultImage)
        {
            Bitmap grayscaleResultImage = new Bitmap(resultImage.Width, resultImage.Height);
            using (Graphics g = Graphics.FromImage(grayscaleResultImage))
            {
                // Rows are the input R, G, B, A and constant terms, using the standard luma
                // weights. Every output channel gets 0.299R+0.587G+0.114B, so pure red (255,0,0)
                // becomes about 76 in each channel, and alpha passes through unchanged.
                ColorMatrix colorMatrix = new ColorMatrix(
                  new float[][]
                  {
                        new float[] { 0.299f, 0.299f, 0.299f, 0, 0 },
                        new float[] { 0.587f, 0.587f, 0.587f, 0, 0 },
                        new float[] { 0.114f, 0.114f, 0.114f, 0, 0 },
                        new float[] { 0, 0, 0, 1, 0 },
                        new float[] { 0, 0, 0, 0, 1 }
                  });

                ImageAttributes attributes = new ImageAttributes();
                attributes.SetColorMatrix(colorMatrix);
                // Source and destination rectangles are the same size, so pixels map one to one
                // with no scaling.
                g.DrawImage(resultImage, new Rectangle(0, 0, resultImage.Width, resultImage.Height),
                  0, 0, resultImage.Width, resultImage.Height, GraphicsUnit.Pixel, attributes);
            }

            return grayscaleResultImage;
        }

        /// <summary>
        /// Maps the option's format choice to a GDI+ encoder.
        /// </summary>
        private ImageFormat toImageFormat(ImageFormatType formatType)
        {
            switch (formatType)
            {
                case ImageFormatType.Png:
                    return ImageFormat.Png;
                case ImageFormatType.Bmp:
                    return ImageFormat.Bmp;
                case ImageFormatType.Tiff:
                    return ImageFormat.Tiff;
                // Any other value falls back to PNG.
                default:
                    return ImageFormat.Png;
            }
        }

        /// <summary>
        /// One CSV column: the caption for the header line and a format for its values, where an
        /// empty format means no format specifier.
        /// </summary>
        private class DataColumn
        {
            public DataColumn(string caption, string format)
            {
                Caption = caption;
                Format = format;
            }

            /// <summary>
            /// Joined with commas to form the header line of a new file.
            /// </summary>
            public string Caption { get; set; }

            /// <summary>
            /// Text placed after the colon in the composite placeholder, such as "F2" or
            /// "HH:mm:ss.fff".
            /// </summary>
            public string Format { get; set; }
        }
    }
}
