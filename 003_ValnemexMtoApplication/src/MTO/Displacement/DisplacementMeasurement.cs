/*
 * Turns beam-profiler output into displacement measurement results. For each new result the image
 * is optionally denoised and masked, the spots are capped in number and ordered, and each spot's
 * centroid, total count and peak are collected in parallel and passed through a moving average
 * before the NewResult event fires. Each raw frame goes out through the NewFrame event after an
 * optional LD adjustment. The constructor requires a DisplacementOption and takes the working
 * distance, displacement range and displacement calibration coefficients from the option code and
 * device information. Displacements and angles are exchanged through SharedData, which
 * InitializeSharedData must create first; until then updates do nothing and lookups return false.
 */
using Valnemex.API.Library;
using Valnemex.API.Library.ImageProcessing;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.Options;
using Valnemex.MtoApplication.Options.Displacement;
using Valnemex.MtoApplication.MTO.MtoEventArgs;
using Valnemex.Platform.Mathematics;
using Valnemex.Platform.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using DeviceCalibration = Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration;
using System.Drawing;
using System.Collections.Concurrent;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.API.Library.Optics;
using Valnemex.API.Beams;

namespace Valnemex.MtoApplication.MTO.Displacement
{
    public class DisplacementMeasurement : MeasurementBase
    {
        private SensorType sensorType;
        private DisplacementOption displacementOption;
        private ushort standardWorkingDistance;
        private uint displacementLimit;
        /// <summary>
        /// Passed as the fallback argument to GetDisplacementRange when the constructor sets
        /// displacementLimit.
        /// </summary>
        private static ushort limitForUndefineOptionCode => 20;
        /// <summary>
        /// Passed as the fallback argument to GetWorkingDistance when the constructor sets
        /// standardWorkingDistance.
        /// </summary>
        private static ushort workingDistanceForUndefineOptionCode => 100;
        /// <summary>
        /// Displacement-type calibration coefficients kept by initializePolynomialCoefficient;
        /// widthMargin is nonzero only when this list has entries.
        /// </summary>
        private List<DeviceCalibration.CoefficientInformation> polynomialCoefficients;

        public DisplacementMeasurement(MeasurementOptionBase displacementOption, DeviceInformation deviceInformation, string productSerialNumber, string typeName, OptionCode optionCode, SensorType sensorType) :
            base(displacementOption, deviceInformation, productSerialNumber, optionCode)
        {
            // The base constructor has already run with the option at this point. A cast to any
            // other MeasurementOptionBase subtype yields null and is rejected below, so every
            // later member can rely on displacementOption being set.
            this.displacementOption = displacementOption as DisplacementOption;

            if (this.displacementOption == null)
            {
                throw new ArgumentException(string.Empty, "displacementOption");
            }

            this.sensorType = sensorType;
            standardWorkingDistance = optionCode.GetWorkingDistance(workingDistanceForUndefineOptionCode);
            displacementLimit = optionCode.GetDisplacementRange(limitForUndefineOptionCode);

            initializePolynomialCoefficient();

            // Toggling ThicknessEnabled empties the moving-average buffer, so later averages are
            // built only from results measured after the switch. The clear holds
            // lockObjectMovingAverage so it does not interleave with other code holding that lock.
            displacementOption.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(DisplacementOption.ThicknessEnabled))
                {
                    lock (lockObjectMovingAverage)
                    {
                        averagingBuffer.Clear();
                    }
                }
            };
        }

        internal double WidthMarginRatio => 0.1;

        /// <summary>
        /// Ten percent of DisplacementLimit when any displacement coefficients were loaded,
        /// otherwise zero. With a limit of 20 this gives 2.0; with an empty coefficient list it
        /// gives 0 whatever the limit.
        /// </summary>
        private double widthMargin =>
                polynomialCoefficients != null && polynomialCoefficients.Count > 0 ? DisplacementLimit * WidthMarginRatio : 0;

        protected internal override string StubImageFilePath => System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestImages", "LAC-3D_SampeImages", "1", "Displacement_Image_{0:000}.bmp");

        public override bool IsCalibrated => beamProfiler.IsCalibrated;

        internal ushort StandardWorkingDistance
        {
            get
            {
                return standardWorkingDistance;
            }
        }

        internal uint DisplacementLimit
        {
            get
            {
                return displacementLimit;
            }
        }


        /// <summary>
        /// Builds one averaged result per profiler result. Nothing is raised when there is no spot
        /// or no raw image. Denoising swaps the working image for LabelingRawImage, and luminance
        /// is corrected using the first spot. The event carries both the profiler's raw data and
        /// the processed image. The finally block calls RemoveLabelingRoi on every exit path,
        /// including the early returns.
        /// </summary>
        protected override void BeamProfiler_NewResult(object sender, int bufferIndex)
        {
            // Returns without raising anything if option is not a DisplacementOption.
            var displacementOption = option as DisplacementOption;
            if (displacementOption == null)
            {
                return;
            }
            try
            {
                var rawImage = beamProfiler[bufferIndex].Image.RawData;
                if (beamProfiler[bufferIndex].Spots.Count == 0 || rawImage == null)
                {
                    return;
                }
                var spot = beamProfiler[bufferIndex].Spots[0];
                if (displacementOption.DenoisingEnabled)
                {
                    // Order matters here: rawImage is replaced with LabelingRawImage only after
                    // CalculateDenoisingCentroid has run for this buffer.
                    CalculateDenoisingCentroid(bufferIndex);
                    rawImage = LabelingRawImage;
                }
                var maskedRoiImage = MaskedRoiImage;

                CorrectMaxLuminance(beamProfiler, ref rawImage, ref spot);

                var spotCount = beamProfiler[bufferIndex].Spots.Count;
                // Caps the spots processed. With 5 detected spots and MultiSpotMaxCalculateCount
                // 3, only spots 0 to 2 get results and the rest are ignored.
                if (displacementOption.MultiSpotMaxCalculateCount < beamProfiler[bufferIndex].Spots.Count)
                {
                    spotCount = displacementOption.MultiSpotMaxCalculateCount;
                }

                var measurementResult = new DisplacementMeasurementResult(spotCount);
                var labelingData = new ImageComponent<double>[spotCount];
                measurementResult.IsSpotDetected = IsSpotDetected;

                // Each iteration writes only its own index in CalculationResults and labelingData,
                // so no slot is shared between threads.
                Parallel.For(0, spotCount, spotIndex =>
                {
                    var spotContainer = (SpotContainer)beamProfiler[bufferIndex].Spots[spotIndex];
                    measurementResult.CalculationResults[spotIndex] = new CalculationResult(spotContainer.Centroid, spotContainer.TotalCount, spotContainer.Peak);
                    labelingData[spotIndex] = beamProfiler[bufferIndex].Spots[spotIndex].RoiImage;
                });

                // Subscribers receive the result returned by calculateMovingAverage, not
                // measurementResult itself.
                var result = (DisplacementMeasurementResult)calculateMovingAverage(measurementResult);

                OnNewResult(this, new NewResultEventArgs(result, beamProfiler[bufferIndex].Image.RawData, rawImage, maskedRoiImage, labelingResults, labelingData));
            }
            finally
            {
                RemoveLabelingRoi();
            }
        }

        /// <summary>
        /// Frames without raw data are dropped. LD adjustment runs only when ldAdjustment is set,
        /// and it gets the frame number and FrameRate before subscribers see the frame.
        /// </summary>
        protected override void BeamProfiler_NewFrame(object sender, int bufferIndex)
        {
            var rawImage = beamProfiler[bufferIndex].Image.RawData;
            if (rawImage == null)
            {
                return;
            }

            ldAdjustment?.ExecuteLdAdjustment(rawImage, beamProfiler[bufferIndex].Image.FrameNumber, FrameRate);

            OnNewFrame(this, new NewFrameEventArgs(new DisplacementMeasurementFrame(rawImage)));
        }

        /// <summary>
        /// Returns a copy of rawData when masking is off or both mask positions are equal;
        /// otherwise it masks a full-height band between the two pixel positions.
        /// </summary>
        protected override ImageComponent CreateMaskedImage(ImageComponent rawData, Rectangle targetRoi)
        {
            var maskImage = new ImageComponent(rawData);

            var position1 = displacementOption.MaskPosition1;
            var position2 = displacementOption.MaskPosition2;

            if (!displacementOption.MaskEnabled || position1 == position2)
            {
                return maskImage;
            }

            // Which end is lower is decided from MaskPosition1/2, while the band is built from the
            // Pixel values; the flag is also passed to MaskImage. For example, Position1Pixel 300
            // and Position2Pixel 100, with position2 below position1, give a band at x = 100 with
            // width 200 spanning the image height.
            var isLowerPosition2 = position2 < position1;

            int maskWidth;

            Rectangle invisibilityArea;

            if (isLowerPosition2)
            {
                maskWidth = displacementOption.MaskPosition1Pixel - displacementOption.MaskPosition2Pixel;
                invisibilityArea = new Rectangle(displacementOption.MaskPosition2Pixel, 0, maskWidth, rawData.Height);
            }
            else
            {
                maskWidth = displacementOption.MaskPosition2Pixel - displacementOption.MaskPosition1Pixel;
                invisibilityArea = new Rectangle(displacementOption.MaskPosition1Pixel, 0, maskWidth, rawData.Height);
            }
            maskImage = ImageProcessing.MaskImage(rawData, invisibilityArea, ApertureShape.Rectangle, 0, false, isLowerPosition2);

            return maskImage;
        }

        /// <summary>
        /// ByLabelNumber keeps the base ordering. Any other order type sorts the components by
        /// centroid X relative to the origin offset.
        /// </summary>
        private protected override LabelingContainer.Stats[] SortLabelingResult(LabelingContainer labelingContainer)
        {
            if (displacementOption.MultiSpotDisplacementOrderType == DisplacementOrderType.ByLabelNumber)
            {
                return base.SortLabelingResult(labelingContainer);
            }

            // The first entry of Components is dropped and never appears in the returned array.
            var stats = labelingContainer.Components.Skip(1).ToArray();

            PointD originOffset = new PointD(displacementOption.OriginOffsetX, displacementOption.OriginOffsetY);

            Array.Sort(stats, (stats1, stats2) =>
            {
                // Null entries are placed after all non-null ones in either sort direction.
                if (stats1 == null && stats2 == null)
                {
                    return 0;
                }
                if (stats1 == null)
                {
                    return 1;
                }
                if (stats2 == null)
                {
                    return -1;
                }

                // Near sorts ascending by X and any other order type sorts descending. For
                // centroids at X = 50, 10 and 30, Near yields 10, 30, 50 and the other order
                // yields 50, 30, 10.
                return (stats1.Centroid.X- originOffset.X).CompareTo(stats2.Centroid.X-originOffset.X) * (displacementOption.MultiSpotDisplacementOrderType == DisplacementOrderType.Near ? 1 : -1);
            });

            return stats;
        }

        /// <summary>
        /// A DiameterType change does not reach the base handler; the profiler is held at
        /// D4SD_AxisAligned whatever diameter type is chosen.
        /// </summary>
        protected override void Option_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(displacementOption.DiameterType))
            {
                beamProfiler.EnableDiameter = BeamwidthType.D4SD_AxisAligned;
            }
            else
            {
                base.Option_PropertyChanged(sender, e);
            }
        }

        /// <summary>
        /// The beam width type is set only after base initialization succeeds. On failure the
        /// method returns false without touching beamProfiler.
        /// </summary>
        public override bool Initialize(bool stubEnabled = false)
        {
            bool result = base.Initialize(stubEnabled);
            if (!result)
            {
                return result;
            }

            beamProfiler.EnableDiameter = BeamwidthType.D4SD_AxisAligned;

            return result;
        }

        internal void InitializeSharedData()
        {
            // Replaces any existing SharedData with a new instance, dropping whatever the previous
            // one held.
            SharedData = new SharedData();
        }

        internal void ClearDisplacement()
        {
            SharedData?.ClearDisplacement();
        }

        /// <summary>
        /// Shifts each displacement by the standard working distance before storing it, so 1.5 with
        /// a working distance of 100 becomes 101.5. The projection runs even when SharedData is
        /// null, so a null array throws ArgumentNullException either way.
        /// </summary>
        internal void UpdateDisplacement(double[] displacements)
        {
            var values = displacements.Select(value => value + standardWorkingDistance).ToArray();
            SharedData?.UpdateDisplacement(values);
        }

        /// <summary>
        /// Succeeds only when SharedData supplies a non-null angle with neither component NaN.
        /// Otherwise only an LAC3D sensor with SubstitutionEnabled returns true, using the
        /// configured substitution angles. On a false return, angle may still hold whatever
        /// SharedData wrote, including NaN components.
        /// </summary>
        internal bool TryGetAngle(int index, out PointD angle)
        {
            angle = null;

            if (SharedData?.TryGetAngle(index, out angle) == true && angle != null
                && !(double.IsNaN(angle.X)) && !(double.IsNaN(angle.Y)))
            {
                return true;
            }
            else
            {
                if (sensorType == SensorType.LAC3D)
                {
                    if (displacementOption.SubstitutionEnabled)
                    {
                        angle = new PointD(displacementOption.SubstitutionAngleX, displacementOption.SubstitutionAngleY);

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Same rules as TryGetAngle, applied to the corrected angle with the same substitution
        /// angles as the fallback.
        /// </summary>
        internal bool TryGetCorrectedAngle(int index, out PointD correctedAngle)
        {
            correctedAngle = null;

            if (SharedData?.TryGetCorrectedAngle(index, out correctedAngle) == true && correctedAngle != null
                && !(double.IsNaN(correctedAngle.X)) && !(double.IsNaN(correctedAngle.Y)))
            {
                return true;
            }
            else
            {
                if (sensorType == SensorType.LAC3D)
                {
                    if (displacementOption.SubstitutionEnabled)
                    {
                        correctedAngle = new PointD(displacementOption.SubstitutionAngleX, displacementOption.SubstitutionAngleY);

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns false, with displacement left at 0, while SharedData is null.
        /// </summary>
        internal bool TryGetDisplacement(int index, out double displacement)
        {
            displacement = 0;

            return SharedData?.TryGetDisplacement(index, out displacement) == true;
        }

        /// <summary>
        /// Averages per spot index across the buffered results. The spot count is the largest array
        /// length in the buffer, and each index is averaged only over the entries that have it.
        /// With entries holding 3, 2 and 3 spots, index 2 is averaged over two entries and indexes
        /// 0 and 1 over three. An empty buffer returns the input unchanged.
        /// </summary>
        private protected override IBaseResult getAveragingResult(IBaseResult measurementResult)
        {
            if (averagingBuffer.Count == 0)
            {
                return measurementResult;
            }

            var spotCount = averagingBuffer.Select(buffer => buffer.CalculationResults.Length).Max();
            var result = new DisplacementMeasurementResult(spotCount) { IsSpotDetected = IsSpotDetected };

            for (int index = 0; index < spotCount; index++)
            {
                result.CalculationResults[index] = new CalculationResult();
                var averagingCount = 0;

                foreach (DisplacementMeasurementResult buffer in averagingBuffer)
                {
                    if (index < buffer.CalculationResults.Length)
                    {
                        result.CalculationResults[index].BeamCentroid.X += buffer.CalculationResults[index].BeamCentroid.X;
                        result.CalculationResults[index].BeamCentroid.Y += buffer.CalculationResults[index].BeamCentroid.Y;
                        result.CalculationResults[index].TotalCount += buffer.CalculationResults[index].TotalCount;
                        result.CalculationResults[index].Peak += buffer.CalculationResults[index].Peak;
                        // These two areas are not averaged; each index keeps the value from the
                        // last buffer entry that has it.
                        result.CalculationResults[index].AutoApertureArea = buffer.CalculationResults[index].AutoApertureArea;
                        result.CalculationResults[index].LabelingArea = buffer.CalculationResults[index].LabelingArea;
                        averagingCount++;
                    }
                }

                if (averagingCount > 0)
                {
                    // Centroid, total count and peak are divided by the number of contributing
                    // entries, and AveragingBufferCount records that number.
                    result.CalculationResults[index].BeamCentroid.XY(result.CalculationResults[index].BeamCentroid.X / averagingCount, result.CalculationResults[index].BeamCentroid.Y / averagingCount);
                    result.CalculationResults[index].TotalCount /= averagingCount;
                    result.CalculationResults[index].Peak /= averagingCount;
                    result.CalculationResults[index].AveragingBufferCount = averagingCount;
                }
            }

            return result;
        }

        /// <summary>
        /// Keeps Displacement-type coefficients whose keys are all longer than
        /// TempWorkingDistanceCoefficientKey and do not start with it. A key equal to that key or
        /// shorter excludes its coefficient. A coefficient with no keys passes, because All is true
        /// on an empty set.
        /// </summary>
        private void initializePolynomialCoefficient()
        {
            var tempWorkingDistanceKeyLength = DeviceCalibration.DeviceCalibrationInformation.TempWorkingDistanceCoefficientKey.Length;

            this.polynomialCoefficients = deviceInformation.DeviceCalibration.Coefficients.Where(coefficient => coefficient.CoefficientType == CoefficientType.Displacement
            && coefficient.Values.Keys.All(key => key.Length > tempWorkingDistanceKeyLength && key.Substring(0, tempWorkingDistanceKeyLength) != DeviceCalibration.DeviceCalibrationInformation.TempWorkingDistanceCoefficientKey)).ToList();
        }

        /// <summary>
        /// The array made in the constructor is both stored in the base CalculationResults and
        /// exposed by the hiding property, so writes through either name reach the same elements.
        /// Entries stay null until filled.
        /// </summary>
        public class DisplacementMeasurementResult : IBaseResult
        {
            private readonly CalculationResult[] calculationResults = Array.Empty<CalculationResult>();

            public DisplacementMeasurementResult(int resultLength = 1)
            {
                calculationResults = new CalculationResult[resultLength];
                base.CalculationResults = calculationResults;
            }

            public new CalculationResult[] CalculationResults
            {
                get { return calculationResults; }
            }

            /// <summary>
            /// False for an empty array, otherwise true if any entry has a NaN value. Every entry
            /// must be filled before this is read, since each one is dereferenced.
            /// </summary>
            public override bool IsContainsNaN
            {
                get
                {
                    if (CalculationResults == null || CalculationResults.Length == 0)
                    {
                        return false;
                    }
                    return CalculationResults.Any(result => result.IsContainsNaN);
                }
            }
        }

        public class CalculationResult : CalculationResultBase
        {
            public CalculationResult()
            {

            }

            /// <summary>
            /// AutoApertureArea is reset to Rectangle.Empty, and BeamCentroid keeps the reference
            /// passed in.
            /// </summary>
            public CalculationResult(PointD beamCentroid, double totalCount, double peak)
            {
                BeamCentroid = beamCentroid;
                TotalCount = totalCount;
                Peak = peak;
                AutoApertureArea = Rectangle.Empty;
            }

            public CalculationResult(CalculationResult calculationResult) : base(calculationResult)
            {

            }

            /// <summary>
            /// True when either centroid coordinate, the total count or the peak is NaN.
            /// </summary>
            public override bool IsContainsNaN
            {
                get
                {
                    return double.IsNaN(BeamCentroid.X) || double.IsNaN(BeamCentroid.Y) || double.IsNaN(TotalCount) || double.IsNaN(Peak);
                }
            }
        }

        /// <summary>
        /// Wraps one raw frame for NewFrameEventArgs.
        /// </summary>
        public class DisplacementMeasurementFrame : IMeasurementFrame
        {
            public DisplacementMeasurementFrame(ImageComponent rawData)
            {
                RawData = rawData;
            }

            public ImageComponent RawData { get; }
        }
    }
}
