/*
 * Drives a displacement view panel: it turns each camera result into per-spot displacement,
 * thickness and judgement values, then draws and logs them. Spot centroids arrive from
 * DisplacementMeasurement through UpdateAdditionalResult. generateDisplacementViewResults converts
 * each centroid to micrometres and corrects it for tilt. The correction uses polynomial and local
 * tables read from the device calibration. The results then go to the text labels, the multi-spot
 * grid, an intensity-versus-position plot and a spot-number overlay; drawing runs on worker tasks
 * and reaches the UI thread through Invoke. Shared state includes the correction tables, the
 * view-coordinate scaling set in UpdateViewImageSize and reusable plot buffers. The constructor
 * must load the coefficients before it converts the mask positions, and Initialize must run before
 * any results arrive.
 */
using TimersTimer = System.Timers.Timer;
using MethodInvoker = System.Windows.Forms.MethodInvoker;
using Valnemex.API.Autocollimator;
using Valnemex.MtoApplication.Authentication;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Authentication.RegressionCalculation;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.Common.Attributes;
using Valnemex.MtoApplication.MTO.MtoEventArgs;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.MTO.UserControls;
using Valnemex.MtoApplication.Options;
using Valnemex.MtoApplication.Options.Displacement;
using Valnemex.Platform.Mathematics;
using Valnemex.Platform.Types;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Valnemex.MtoApplication.MTO.Displacement
{
    public partial class PanelDisplacementView : PanelViewBase
    {
        /// <summary>
        /// Displacement polynomial taken from one calibration entry. Keys hold three two-character
        /// indices after an optional header, for example "010203" gives L=1, M=2, N=3. The values
        /// become a dense three-dimensional array of weights that calculatePolynomialCorrection
        /// evaluates.
        /// </summary>
        private class PolynomialCoefficient : CoefficientInformation
        {
            /// <summary>
            /// Largest L index found among the well-formed keys, so the array has DimensionL + 1
            /// slots on that axis; it stays 0 when there are no matching keys.
            /// </summary>
            public int DimensionL { get; }

            public int DimensionM { get; }

            public int DimensionN { get; }

            /// <summary>
            /// Each member's value plus one is the regex capture group for that index, so L reads
            /// group 1, M group 2 and N group 3.
            /// </summary>
            private enum DimensionType
            {
                L = 0,
                M = 1,
                N = 2,
            }

            /// <summary>
            /// Stays null when no key has the expected length, because the constructor returns
            /// before filling it.
            /// </summary>
            public double[,,] PolynomialCoefficients { get; private set; }

            /// <summary>
            /// Characters per index in a key; three indices of two characters give a six-character
            /// key without a header.
            /// </summary>
            private static int dimensionLength => 2;

            /// <summary>
            /// Matches the header followed by three two-character groups, either decimal digits or
            /// hex digits, depending on the constructor flag.
            /// </summary>
            private Regex keyRegex;

            private string keyHeader = string.Empty;

            /// <summary>
            /// keyHeader is matched literally at the start of each key; isHex switches both the
            /// digit pattern and the key format used when reading the values back.
            /// </summary>
            public PolynomialCoefficient(CoefficientInformation coefficient, string keyHeader = null, bool isHex = false) :
                base(coefficient)
            {
                // A null header is stored as empty, so the key formatting in
                // updatePolynomialCoefficient never puts "null" text into a key.
                this.keyHeader = string.IsNullOrEmpty(keyHeader) ? string.Empty : keyHeader;
                string strRule = isHex ? "[0-9a-fA-F]{2}" : "[0-9]{2}";
                // The raw parameter is interpolated here; a null header renders as nothing, which
                // gives the same pattern as an empty header.
                string strKeyRegex = $"{keyHeader}({strRule})({strRule})({strRule})";
                this.keyRegex = new Regex(strKeyRegex);

                int keyHeaderLength = string.IsNullOrEmpty(keyHeader) ? 0 : keyHeader.Length;
                // Only keys of exactly header length plus six characters count; for the
                // header-less case that is 3 * 2 + 0 = 6, and keys of any other length are
                // ignored.
                int keyLength = Enum.GetValues(typeof(DimensionType)).Length * PolynomialCoefficient.dimensionLength + keyHeaderLength;
                string[] keys = coefficient.Values.Keys.Where((string key) => { return !string.IsNullOrEmpty(key) && key.Length == keyLength; }).ToArray();
                // With no usable keys the dimensions stay 0 and PolynomialCoefficients is never
                // allocated.
                if (keys.Length == 0)
                {
                    return;
                }

                // Each dimension is the maximum index seen on its axis across all keys, so keys
                // "000002" and "010000" give L=1 and N=2, with M=0.
                this.DimensionL = keys.Max((string key) => { return this.getDimension(key, PolynomialCoefficient.DimensionType.L, isHex); });
                this.DimensionM = keys.Max((string key) => { return this.getDimension(key, PolynomialCoefficient.DimensionType.M, isHex); });
                this.DimensionN = keys.Max((string key) => { return this.getDimension(key, PolynomialCoefficient.DimensionType.N, isHex); });
                // Must run after all three dimensions are known, because they size the array.
                this.updatePolynomialCoefficient(isHex);
            }

            /// <summary>
            /// Extracts one index from a key. It returns 0 both for a key that does not match the
            /// pattern and for digits that fail to parse, so bad keys only ever lower the maximum
            /// to 0.
            /// </summary>
            private int getDimension(string key, PolynomialCoefficient.DimensionType dimensionType, bool isHex)
            {
                Match match = this.keyRegex.Match(key);
                if (!match.Success)
                {
                    return 0;
                }

                // The cast maps L, M, N to groups 1, 2, 3; group 0 would be the whole match.
                string strDimension = match.Groups[(int)(dimensionType + 1)].Value;
                // NumberStyles.None accepts plain digits only; HexNumber accepts 0-9 and a-f in
                // either case without a prefix.
                NumberStyles numStyle = (isHex) ? NumberStyles.HexNumber : NumberStyles.None;
                if (int.TryParse(strDimension, numStyle, System.Globalization.CultureInfo.CurrentCulture, out int parsedDimension))
                {
                    return parsedDimension;
                }

                return 0;
            }

            /// <summary>
            /// Rebuilds the dense weight array by formatting every index triple back into a key and
            /// looking it up. Any triple with no stored value keeps the default 0.0, so the
            /// polynomial term drops out.
            /// </summary>
            private void updatePolynomialCoefficient(bool isHex)
            {
                if (this.Values.Count == 0)
                {
                    return;
                }

                // Sizes are the maximum index plus one; for example L=1, M=0, N=2 gives a 2 x 1 x
                // 3 array of 6 weights.
                this.PolynomialCoefficients = new double[this.DimensionL + 1, this.DimensionM + 1, this.DimensionN + 1];
                for (int dimL = 0; dimL <= this.DimensionL; dimL++)
                {
                    for (int dimM = 0; dimM <= this.DimensionM; dimM++)
                    {
                        for (int dimN = 0; dimN <= this.DimensionN; dimN++)
                        {
                            // Key text must match the stored keys exactly: X2 gives uppercase hex
                            // such as "0A", and 00 gives two zero-padded decimal digits; stored
                            // keys in lowercase hex would not be found here.
                            string key = isHex ? $"{this.keyHeader}{dimL:X2}{dimM:X2}{dimN:X2}" : $"{this.keyHeader}{dimL:00}{dimM:00}{dimN:00}";
                            if (this.Values.TryGetValue(key, out double value))
                            {
                                this.PolynomialCoefficients[dimL, dimM, dimN] = value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accuracy envelope for one band of working distance: a range of working distances plus
        /// allowed tilt limits on X and Y, used by isGuaranteedAccuracyRange.
        /// </summary>
        private class GuaranteedRange
        {
            public GuaranteedRange()
            {
                this.WorkingDistanceRange = new CalculationRange();
                this.TiltX = new Limit<double>();
                this.TiltY = new Limit<double>();
            }

            /// <summary>
            /// Fills both the distance bounds with their inequality signs and the tilt minimum and
            /// maximum per axis; the signs decide whether each endpoint is included.
            /// </summary>
            public GuaranteedRange(ushort startingPoint, InequalitySignType startingSign, ushort endingPoint, InequalitySignType endingSign, double minimumTiltX, double maximumTiltX, double minimumTiltY, double maximumTiltY) : this()
            {
                this.WorkingDistanceRange.StartingPoint = startingPoint;
                this.WorkingDistanceRange.StartingSign = startingSign;
                this.WorkingDistanceRange.EndingSign = endingSign;
                this.WorkingDistanceRange.EndingPoint = endingPoint;
                this.TiltX.Minimum = minimumTiltX;
                this.TiltX.Maximum = maximumTiltX;
                this.TiltY.Minimum = minimumTiltY;
                this.TiltY.Maximum = maximumTiltY;
            }

            /// <summary>
            /// Copy constructor; builds new range and limit objects from the source's values, so
            /// later edits to one entry do not reach the other.
            /// </summary>
            internal GuaranteedRange(GuaranteedRange source) : this(
                source.WorkingDistanceRange.StartingPoint,
                source.WorkingDistanceRange.StartingSign,
                source.WorkingDistanceRange.EndingPoint,
                source.WorkingDistanceRange.EndingSign,
                source.TiltX.Minimum,
                source.TiltX.Maximum,
                source.TiltY.Minimum,
                source.TiltY.Maximum)
            {
            }

            public CalculationRange WorkingDistanceRange { get; set; }

            public Limit<double> TiltX { get; set; }

            public Limit<double> TiltY { get; set; }

            public override string ToString()
            {
                // Renders the distance range followed by both tilt windows, for example "…,
                // -1.35≦Tx≦0.95, -1.35≦Ty≦1.35".
                return $"{this.WorkingDistanceRange}, {this.TiltX.Minimum}≦Tx≦{this.TiltX.Maximum}, {this.TiltY.Minimum}≦Ty≦{this.TiltY.Maximum}";
            }
        }

        /// <summary>
        /// Option object shared with the option dialog; its PropertyChanged events drive font,
        /// visibility and mask updates in this view.
        /// </summary>
        private readonly DisplacementOption displacementOption;

        /// <summary>
        /// Set by OutputRawData and read and cleared by logOutput, so a request covers only the
        /// next logged result.
        /// </summary>
        private bool rawDataOutputFlag;

        /// <summary>
        /// Source of measurement results, angles and limits; created in the constructor and
        /// started, stopped and terminated by this view.
        /// </summary>
        private DisplacementMeasurement displacementMeasurement;

        private ViewResult resultFile;

        /// <summary>
        /// One-shot timer whose Elapsed handler sets triggerChangeWaitEvent.
        /// </summary>
        private TimersTimer timerTriggerChangeWait;

        private ManualResetEvent triggerChangeWaitEvent;

        private PointD displacementImageCenter;

        /// <summary>
        /// Unit labels that are relabelled together when the length unit changes.
        /// </summary>
        private readonly Control[] lengthUnitLabelControls;

        private Pen measurementRangePen;

        private Pen displacementPen;

        private Pen originPen;

        private Pen originCursorPen;

        private Pen maskPosPen;

        private SolidBrush maskGrayBrush;

        private bool isMaskPos1Dragging = false;

        private bool isMaskPos2Dragging = false;

        /// <summary>
        /// Displacement polynomials, one per working-distance range; a non-empty list is what turns
        /// correction on, as isApplyCorrection shows.
        /// </summary>
        private List<PolynomialCoefficient> polynomialCoefficients;

        /// <summary>
        /// Polynomial used for a first-pass estimate that decides which entry of
        /// polynomialCoefficients applies; null when the calibration has none.
        /// </summary>
        private PolynomialCoefficient tempWorkingDistanceCoefficient;

        /// <summary>
        /// Local correction entries with non-empty X, Y and Z ranges; indexes match
        /// localCorrections one to one because that list is built from this one in the same order.
        /// </summary>
        private List<CoefficientInformation> localCorrectionCoefficients;

        private List<LocalCorrection> localCorrections;

        /// <summary>
        /// Scale factors applied to the thickness formulas; both start at
        /// thicknessCoefficientDefault.
        /// </summary>
        private double coefficientForThickness2;

        private double coefficientForThickness3;

        /// <summary>
        /// Per-instance copy of the default accuracy bands, searched in order by
        /// isGuaranteedAccuracyRange.
        /// </summary>
        private List<GuaranteedRange> guaranteedAccuracyRange;

        /// <summary>
        /// Buffers for the lower plot, one slot per calibrated image column; reallocated by
        /// UpdateViewImageSize and cleared on each frame by generateDisplacementLowerImage.
        /// </summary>
        private PointF[] lowerImageData;

        private ushort[] lowerImagePeaks;

        private double[] lowerImageDisplacements;

        /// <summary>
        /// Width of the horizontal axis in view units: twice the displacement limit plus margin
        /// when correction is on, otherwise the calibrated image width in pixels.
        /// </summary>
        private int viewCoordinateRange;

        /// <summary>
        /// Half of viewCoordinateRange, added to a signed displacement to move the zero point to
        /// the middle of the plot.
        /// </summary>
        private int viewCoordinateCenterX;

        /// <summary>
        /// Extra room on each side of the displacement limit, used only when correction is on.
        /// </summary>
        private double viewCoordinateWidthMargin;

        protected override ViewType ViewType
        {
            get
            {
                return ViewType.Displacement;
            }
        }

        protected override PointD OriginOffsetOption
        {
            get
            {
                // Builds a new point from the X and Y offsets on each call, so callers cannot
                // change the option through it.
                return new PointD(this.displacementOption.OriginOffsetX, this.displacementOption.OriginOffsetY);
            }
        }

        protected override PointD ZeroDegOriginOffsetOption
        {
            get
            {
                return this.displacementOption.ZeroDegOriginOffset;
            }
        }

        protected override RotateAngle RotateAngleOption
        {
            get
            {
                return this.displacementOption.RotateAngle;
            }
        }

        protected override bool RoiEnabledOption
        {
            get
            {
                return this.displacementOption.RoiEnabled;
            }
        }

        protected override API.Library.Optics.ApertureShape RoiShapeOption
        {
            get
            {
                return this.displacementOption.RoiShape;
            }
        }

        protected override Rectangle RoiAreaOption
        {
            get
            {
                return this.displacementOption.RoiArea;
            }
        }

        protected override PointD CalibrationValueOption
        {
            get
            {
                return new PointD(this.displacementOption.CalibrationX, this.displacementOption.CalibrationY);
            }
        }

        protected override Rectangle ZeroDegRoiAreaOption
        {
            get
            {
                return this.displacementOption.ZeroDegRoiArea;
            }
        }

        protected override JudgementValue<double> PeakJudgementOption
        {
            get
            {
                // Pairs the enabled flag with its threshold; a spot is judged OK when its peak is
                // at or below this value.
                return new JudgementValue<double>(this.displacementOption.PeakJudgementEnabled, this.displacementOption.PeakJudgementValue);
            }
        }

        protected override LengthUnit LengthUnitOption
        {
            get
            {
                return this.displacementOption.LengthUnit;
            }
        }

        /// <summary>
        /// Timer period in milliseconds for timerTriggerChangeWait.
        /// </summary>
        private static int triggerChangeElapsedWaitTime
        {
            get
            {
                return 1000;
            }
        }

        /// <summary>
        /// Resolution for rounding displayed displacement and thickness in micrometres;
        /// roundByMultiple snaps values to multiples of 0.25.
        /// </summary>
        private static double displayResolution
        {
            get
            {
                return 0.25;
            }
        }

        private static double thicknessCoefficientDefault
        {
            get
            {
                return 1.0;
            }
        }

        /// <summary>
        /// Maps the option's working distance to an exit angle in radians; calculateThickness skips
        /// its work when the key is missing. A new dictionary is built on every access.
        /// </summary>
        private static Dictionary<ushort, double> exitAngles
        {
            get
            {
                return new Dictionary<ushort, double>()
                {
                    { 50, Unit.ToRadian(26) },
                    { 100, Unit.ToRadian(16) },
                };
            }
        }

        /// <summary>
        /// Accuracy bands by working distance. Every band but the last includes its lower bound and
        /// excludes its upper bound, and the last includes 60 as well. For example, 41.5 falls in
        /// [41, 42), which allows Tx from -1.35 to 1.15.
        /// </summary>
        private static List<GuaranteedRange> guaranteedAccuracyRangeDefault
        {
            get
            {
                return new List<GuaranteedRange>()
                {
                    new GuaranteedRange(40, InequalitySignType.LessThanOrEqualTo, 41, InequalitySignType.LessThan, -1.35, 0.95, -1.35, 1.35),
                    new GuaranteedRange(41, InequalitySignType.LessThanOrEqualTo, 42, InequalitySignType.LessThan, -1.35, 1.15, -1.35, 1.35),
                    new GuaranteedRange(42, InequalitySignType.LessThanOrEqualTo, 56, InequalitySignType.LessThan, -1.35, 1.35, -1.35, 1.35),
                    new GuaranteedRange(56, InequalitySignType.LessThanOrEqualTo, 57, InequalitySignType.LessThan, -1.15, 1.35, -1.35, 1.35),
                    new GuaranteedRange(57, InequalitySignType.LessThanOrEqualTo, 58, InequalitySignType.LessThan, -0.85, 1.35, -1.35, 1.35),
                    new GuaranteedRange(58, InequalitySignType.LessThanOrEqualTo, 59, InequalitySignType.LessThan, -0.55, 1.35, -1.35, 1.35),
                    new GuaranteedRange(59, InequalitySignType.LessThanOrEqualTo, 60, InequalitySignType.LessThanOrEqualTo, -0.35, 1.35, -1.35, 1.35),
                };
            }
        }

        /// <summary>
        /// Colour for a displacement inside its accuracy band; outsideGuaranteedRange paints
        /// out-of-band values red.
        /// </summary>
        private static Color withinGuaranteedRange
        {
            get
            {
                return SystemColors.ControlText;
            }
        }

        private static Color outsideGuaranteedRange
        {
            get
            {
                return Color.Red;
            }
        }

        /// <summary>
        /// The switch between the corrected and the raw coordinate systems; coordinate conversion,
        /// mask conversion and plotting all branch on it.
        /// </summary>
        private bool isApplyCorrection
        {
            get { return this.polynomialCoefficients != null && this.polynomialCoefficients.Count > 0; }
        }

        /// <summary>
        /// Size in plot units of the marker rectangle around which spot numbers are placed: 0.1
        /// wide and 1 intensity step tall.
        /// </summary>
        private static SizeF displacementRectangleSize
        {
            get
            {
                return new SizeF(0.1f, 1);
            }
        }

        private static double initialGuessRatio
        {
            get
            {
                return 8;
            }
        }

        /// <summary>
        /// calculateRawDisplacement stops once the polynomial residual falls below this value, or
        /// after maxIterationForNewtonMethod steps.
        /// </summary>
        private static double toleranceForNewtonMethod
        {
            get
            {
                return 0.0000000001;
            }
        }

        private static int maxIterationForNewtonMethod
        {
            get
            {
                return 100;
            }
        }

        /// <summary>
        /// Sets up only the controls and the result grid; displacementOption and
        /// displacementMeasurement stay null in an instance built this way.
        /// </summary>
        public PanelDisplacementView()
        {
            this.InitializeComponent();
            this.initializeMeasurementResultGrid();
            this.tempWorkingDistanceCoefficient = null;
        }

        public PanelDisplacementView(DisplacementOption displacementOption, SensorType sensorType, DeviceInformation deviceInformation, ushort waveLength, string productSerialNumber, string typeName,
                                     LatestResult latestViewResult, OptionCode optionCode) :
            base(displacementOption, sensorType, deviceInformation, waveLength, typeName, latestViewResult, optionCode)
        {
            this.InitializeComponent();
            this.initializeMeasurementResultGrid();
            // Base sizes must be recorded before option bindings and layout changes alter the
            // groups.
            this.InitializeControlSizeDefault();
            this.initializeBinding(displacementOption);

            this.displacementOption = displacementOption;
            this.sensorType = sensorType;
            // Collected once so that UpdateLengthUnitLabelControls can relabel all three units in
            // a single call.
            this.lengthUnitLabelControls = new Control[]
            {
                this.labelUnitDisplacement,
                this.labelUnitThickness2,
                this.labelUnitThickness3
            };

            // Parenting the upper picture box to the lower one at (0,0) stacks the overlay drawn
            // by drawDisplacementUpperImage on top of the plot.
            this.pictureUpperImage.Location = new Point(0, 0);
            this.pictureUpperImage.Parent = this.pictureLowerImage;

            this.rawDataOutputFlag = false;

            // The measurement has to exist before initializeCoefficient, which reads its
            // DisplacementLimit when building local corrections.
            this.displacementMeasurement = new DisplacementMeasurement(this.displacementOption, deviceInformation, productSerialNumber, typeName, optionCode, sensorType);
            this.displacementMeasurement.InitializeSharedData();

            this.resultFile = new ViewResult(productSerialNumber, this.displacementOption);

            // AutoReset false makes the timer fire once per Start; its handler sets the wait event
            // from a timer thread.
            this.timerTriggerChangeWait = new TimersTimer(PanelDisplacementView.triggerChangeElapsedWaitTime)
            {
                AutoReset = false
            };
            this.timerTriggerChangeWait.Elapsed +=
                delegate
                {
                    this.triggerChangeWaitEvent.Set();
                    this.OnSystemLogEvent("Waiting for trigger input. (Angle View)");
                };
            this.triggerChangeWaitEvent = new ManualResetEvent(false);

            // Starts as the centre of the calibrated image; UpdateAdditionalResult moves it to the
            // centre of each frame's denoised image.
            this.displacementImageCenter = new PointD(deviceInformation.LacCalibration.ImageSize.Width / 2.0, deviceInformation.LacCalibration.ImageSize.Height / 2.0);

            this.measurementRangePen = new Pen(this.OriginCursorColor, 5);

            // Two-way binding: selecting a spot in the combo box updates SelectedMultiSpotIndex as
            // soon as the property changes.
            this.comboMainSpotNumber.DataBindings.Add("SelectedIndex", this, nameof(this.SelectedMultiSpotIndex), false, DataSourceUpdateMode.OnPropertyChanged);

            this.displacementPen = new Pen(Color.Yellow, 1);
            this.originPen = new Pen(this.OriginCursorColor, 1);
            this.originCursorPen = new Pen(this.OriginCursorColor, 2);
            this.maskPosPen = new Pen(Color.FromArgb(127, Color.Cyan), 3);
            this.maskGrayBrush = new SolidBrush(Color.FromArgb(128, Color.Gray));

            this.changeViewMode();

            // Order matters: the coefficients must be loaded before convertMaskPosition, which
            // checks isApplyCorrection and may invert the polynomial.
            this.initializeCoefficient();
            this.coefficientForThickness2 = thicknessCoefficientDefault;
            this.coefficientForThickness3 = thicknessCoefficientDefault;
            // Copies each default band so that this view never shares range objects with another
            // instance.
            this.guaranteedAccuracyRange = guaranteedAccuracyRangeDefault.Select((GuaranteedRange entry) => { return new GuaranteedRange(entry); }).ToList();
            this.convertMaskPosition();

            // Routes option changes to the matching refresh; a change to the origin X offset or to
            // either mask position recomputes the mask pixel columns, because those depend on all
            // three.
            this.displacementOption.PropertyChanged +=
                delegate (object s, System.ComponentModel.PropertyChangedEventArgs e)
                {
                    switch (e.PropertyName)
                    {
                        case nameof(this.displacementOption.FontSizeDisplacement):
                            this.updateFontSizeDisplacement();
                            break;

                        case nameof(this.displacementOption.FontSizeThickness):
                            this.updateFontSizeThickness();
                            break;

                        case nameof(this.displacementOption.IsVisibleDisplacement):
                            this.updateVisibleDisplacementResult();
                            break;

                        case nameof(this.displacementOption.IsVisibleThickness):
                            this.updateVisibleThicknessResult();
                            break;

                        case nameof(this.displacementOption.OriginOffsetX):
                        case nameof(this.displacementOption.MaskPosition1):
                        case nameof(this.displacementOption.MaskPosition2):
                            this.convertMaskPosition();
                            break;
                    }
                };
        }

        /// <summary>
        /// Clears the result labels and applies the stored view mode once the control loads.
        /// </summary>
        private void PanelDisplacementView_Load( object sender, EventArgs e )
        {
            this.updateInvalidResultDisplay(double.NaN, double.NaN);
            this.changeViewMode();
        }

        /// <summary>
        /// Ctrl+Alt+click toggles between the displacement and centroid layouts without starting or
        /// stopping anything; a plain click stops or starts measurement.
        /// </summary>
        protected override void labelViewTitle_Click(object sender, EventArgs e)
        {
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control && (Control.ModifierKeys & Keys.Alt) == Keys.Alt)
            {
                this.displacementOption.IsDisplacementViewMode = !this.displacementOption.IsDisplacementViewMode;
                this.changeViewMode();
                return;
            }

            if (this.measurementEnabled)
            {
                // A failed stop or start returns before the base handler runs, so the view state
                // stays as it was.
                if (!this.displacementMeasurement.Stop())
                {
                    return;
                }

                // Clears the stored displacements after a successful stop, so a stale value is not
                // reported later.
                this.displacementMeasurement.ClearDisplacement();
            }
            else
            {
                if (!this.displacementMeasurement.Start())
                {
                    return;
                }
            }

            base.labelViewTitle_Click(sender, e);
        }

        /// <summary>
        /// In displacement mode, shows the cursor position in plot units, pans while enlarged, and
        /// moves the origin or mask lines while they are dragged. Other modes fall through to the
        /// base handler.
        /// </summary>
        protected override void PictureUpperImage_MouseMove( object sender, MouseEventArgs e )
        {
            if (!this.displacementOption.IsDisplacementViewMode)
            {
                base.PictureUpperImage_MouseMove(sender, e);
                return;
            }

            // A zero scaling rate means UpdateViewImageSize has not run yet, so the coordinate
            // conversions below have nothing to work with.
            if (this.viewImageScalingRate == 0)
            {
                return;
            }

            if (!this.IsInImageRange(e.X, e.Y))
            {
                // Leaving the image cancels every drag, so a release outside the picture cannot
                // leave a drag stuck on.
                this.isMaskPos1Dragging = false;
                this.isMaskPos2Dragging = false;
                this.isEnlargeDragging = false;
                this.IsOriginDragging = false;
                this.labelCursorPosition.Text = "X: --- Y: ---";
                this.ToolTipView.SetToolTip(this.pictureUpperImage, null);
                this.Cursor = Cursors.Default;
                return;
            }

            var defaultImageRectangle = new Rectangle(0, 0, this.viewImageSize.Width, this.viewImageSize.Height);
            Rectangle enlargedImageRectangle = this.GetEnlargedRectangle(defaultImageRectangle, this.EnlargeRate);

            // Undoes the enlargement first: the mouse position is divided by the zoom rate and
            // shifted by the visible rectangle's origin, then converted to plot units.
            double horizontalValue = this.convertDrawCoordinateToHorizontalValue(e.X / this.EnlargeRate + enlargedImageRectangle.X);
            double verticalValue = this.convertDrawCoordinateToVerticalValue(e.Y / this.EnlargeRate + enlargedImageRectangle.Y);

            // Shown X is relative to the origin line; with the origin at 1.0 mm, a cursor at 1.5
            // shows 0.500.
            double displaytHorizontalValue = horizontalValue - this.displacementOption.OriginOffsetX;
            if (this.displacementOption.LengthUnit == LengthUnit.Millimeter)
            {
                this.labelCursorPosition.Text = $"X: {displaytHorizontalValue:F3} Y: {verticalValue:F1}";
            }
            else
            {
                // Micrometre mode multiplies the millimetre value by 1000 and shows one decimal
                // place.
                this.labelCursorPosition.Text = $"X: {displaytHorizontalValue.MiliToMicro():F1} Y: {verticalValue:F1}";
            }

            if (this.IsEnlarging)
            {
                if (this.isEnlargeDragging)
                {
                    // Pan step in image units; the mouse movement is divided by both the scaling
                    // and zoom rates, and its sign moves the view opposite to the drag.
                    double addOffsetX = (this.previousDraggingPoint.X - e.X) / this.viewImageScalingRate / this.EnlargeRate;
                    double addOffsetY = (this.previousDraggingPoint.Y - e.Y) / this.viewImageScalingRate / this.EnlargeRate;
                    this.enlargeOffset.X += addOffsetX;
                    this.enlargeOffset.Y += addOffsetY;

                    this.previousDraggingPoint.XY(e.X, e.Y);
                    this.updateEnlargeOffset();
                }
                this.Cursor = Cursors.Default;
                return;
            }

            bool isOriginDraggable = this.isOriginDraggablePoint(e.X, e.Y);
            bool isMaskPos1DraggalbePoint = this.isMaskPos1DraggablePoint(e.X, e.Y);
            bool isMaskPos2DraggalbePoint = this.isMaskPos2DraggablePoint(e.X, e.Y);

            if (isMaskPos1DraggalbePoint && this.displacementOption.MaskEnabled)
            {
                this.ToolTipView.SetToolTip(this.pictureUpperImage, "POS-1");
            }
            else if (isMaskPos2DraggalbePoint && this.displacementOption.MaskEnabled)
            {
                this.ToolTipView.SetToolTip(this.pictureUpperImage, "POS-2");
            }
            else
            {
                this.ToolTipView.SetToolTip(this.pictureUpperImage, null);
            }

            // Mask positions are stored relative to the origin, so the origin-relative cursor
            // value is clamped and written.
            if (this.isMaskPos1Dragging)
            {
                this.displacementOption.MaskPosition1 = this.getDraggingPoint(displaytHorizontalValue);
            }

            if (this.isMaskPos2Dragging)
            {
                this.displacementOption.MaskPosition2 = this.getDraggingPoint(displaytHorizontalValue);
            }

            // The origin is stored as an absolute position, so it uses the value before the origin
            // is subtracted.
            if (this.IsOriginDragging)
            {
                this.displacementOption.OriginOffsetX = this.getDraggingPoint(horizontalValue);
            }

            if (this.IsOriginDragging || this.isMaskPos1Dragging || this.isMaskPos2Dragging)
            {
                this.Cursor = Cursors.SizeAll;
            }
            else if (isOriginDraggable || isMaskPos1DraggalbePoint || isMaskPos2DraggalbePoint)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Starts at most one drag per left press, checking mask 1 first, then mask 2, then the
        /// origin line, so the first line within 5 px of the cursor wins.
        /// </summary>
        protected override void PictureUpperImage_MouseDown(object sender, MouseEventArgs e)
        {
            base.PictureUpperImage_MouseDown(sender, e);

            if (!this.displacementOption.IsDisplacementViewMode)
            {
                return;
            }

            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // Clears any origin drag left over from the base handler before choosing a new target.
            this.IsOriginDragging = false;

            if (this.isMaskPos1DraggablePoint(e.X, e.Y))
            {
                this.isMaskPos1Dragging = true;
                return;
            }

            if (this.isMaskPos2DraggablePoint(e.X, e.Y))
            {
                this.isMaskPos2Dragging = true;
                return;
            }

            if (this.isOriginDraggablePoint(e.X, e.Y))
            {
                this.IsOriginDragging = true;
                return;
            }
        }

        /// <summary>
        /// Ends only the mask drags; origin dragging is left to the base handler.
        /// </summary>
        protected override void PictureUpperImage_MouseUp(object sender, MouseEventArgs e)
        {
            base.PictureUpperImage_MouseUp(sender, e);

            if (!this.displacementOption.IsDisplacementViewMode)
            {
                return;
            }

            this.isMaskPos1Dragging = false;
            this.isMaskPos2Dragging = false;
        }

        /// <summary>
        /// Draws the origin as a 2 px vertical line over the full picture height.
        /// </summary>
        protected override void DrawOriginCursor(Graphics graphics, PointD originPoint)
        {
            graphics.DrawLine(this.originCursorPen, (float)originPoint.X, 0, (float)originPoint.X, this.pictureUpperImage.Height);
        }

        /// <summary>
        /// Draws both mask lines and greys the excluded area. With POS-1 left of POS-2, the areas
        /// outside the pair are greyed; otherwise the span between them is greyed.
        /// </summary>
        protected void DrawMaskPosition(Graphics graphics)
        {
            if (!this.displacementOption.MaskEnabled)
            {
                return;
            }

            // Mask positions are relative to the origin, so the origin offset is added back before
            // converting to pixels.
            double maskPos1 = this.convertHorizontalValueToDrawCoordinate(this.displacementOption.MaskPosition1 + this.displacementOption.OriginOffsetX);
            double maskPos2 = this.convertHorizontalValueToDrawCoordinate(this.displacementOption.MaskPosition2 + this.displacementOption.OriginOffsetX);
            graphics.DrawLine(this.maskPosPen, (float)maskPos1, 0, (float)maskPos1, this.pictureUpperImage.Height);
            graphics.DrawLine(this.maskPosPen, (float)maskPos2, 0, (float)maskPos2, this.pictureUpperImage.Height);
            if (maskPos1 < maskPos2)
            {
                var leftGrayRect = new Rectangle(0, 0, (int)maskPos1, this.pictureUpperImage.Height);
                // Starts at POS-2 and uses the full picture width, which reaches past the right
                // edge.
                var rightGrayRect = new Rectangle((int)maskPos2, 0, this.pictureUpperImage.Width, this.pictureUpperImage.Height);
                graphics.FillRectangle(this.maskGrayBrush, leftGrayRect);
                graphics.FillRectangle(this.maskGrayBrush, rightGrayRect);
            }
            else
            {
                var grayRect = new Rectangle((int)maskPos2, 0, (int)(maskPos1 - maskPos2), this.pictureUpperImage.Height);
                graphics.FillRectangle(this.maskGrayBrush, grayRect);
            }
        }

        /// <summary>
        /// In displacement mode the origin line is drawn inside the overlay by
        /// drawDisplacementUpperImage, so the base dragged-cursor drawing is skipped.
        /// </summary>
        protected override void DrawDraggedOriginCursor( PointD pictureOrigin )
        {
            if (this.displacementOption.IsDisplacementViewMode)
            {
                return;
            }

            base.DrawDraggedOriginCursor(pictureOrigin);
        }

        /// <summary>
        /// Chooses the tooltip by where the mouse is over text such as "X: 0.500 Y: 120.0". Left of
        /// the middle of the "Y" it is "Displacement", right of that it is "Intensity", and past
        /// the text it is empty.
        /// </summary>
        private void labelCursorPosition_MouseMove( object sender, MouseEventArgs e )
        {
            using (Graphics g = this.labelCursorPosition.CreateGraphics())
            {
                SizeF stringSize = g.MeasureString(this.labelCursorPosition.Text, this.labelCursorPosition.Font);
                int yPosition = this.labelCursorPosition.Text.IndexOf('Y');
                if (yPosition == -1)
                {
                    return;
                }
                string cursorPositionStringX = this.labelCursorPosition.Text.Substring(0, yPosition + 1);
                SizeF sizeX = g.MeasureString(cursorPositionStringX, this.labelCursorPosition.Font);
                SizeF symbolSizeY = g.MeasureString("Y", this.labelCursorPosition.Font);
                // Split point is the width of the text up to and including "Y", minus half the
                // width of a "Y".
                float widthSplitX = sizeX.Width - symbolSizeY.Width / 2;

                if (e.X > stringSize.Width)
                {
                    this.ToolTipView.SetToolTip(this.labelCursorPosition, "");
                }
                else if (e.X < widthSplitX)
                {
                    this.ToolTipView.SetToolTip(this.labelCursorPosition, "Displacement");
                }
                else
                {
                    this.ToolTipView.SetToolTip(this.labelCursorPosition, "Intensity");
                }
            }
        }

        private protected override void FrameCounter_FrameRateChanged(object sender, double frameRate)
        {
            base.FrameCounter_FrameRateChanged(sender, frameRate);
            // Passes the measured frame rate on to the measurement object.
            this.displacementMeasurement.FrameRate = frameRate;
        }

        /// <summary>
        /// Connects to the measurement, initialises it and starts it; the result is logged, and
        /// only a timeout is caught and treated as failure.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            if (this.displacementMeasurement == null)
            {
                throw new InvalidOperationException();
            }

            this.lengthUnitLabelControls.UpdateLengthUnitLabelControls(this.displacementOption.LengthUnit);

            // Handlers are attached before Initialize so that results produced during start-up
            // reach this view.
            this.displacementMeasurement.NewResult += this.baseViewNewResult;
            this.displacementMeasurement.ExceptionOccurred += this.ExceptionOccurred;

            var initializeResult = false;
            var startResult = false;
            try
            {
                initializeResult = this.displacementMeasurement.Initialize(base.IsStub(this.displacementOption));
                if (initializeResult)
                {
                    // The view geometry must match the camera image before the first frame is
                    // drawn.
                    this.UpdateViewImageSize(this.displacementMeasurement.ImageSize);
                    startResult = this.displacementMeasurement.Start();
                }
            }
            catch (TimeoutException)
            {
                initializeResult = false;
                startResult = false;
            }

            this.OnSystemLogEvent(initializeResult && startResult ? "Displacement view initialize succeeded." : "Displacement view initialize failed. Please check the connection with Valnemex OptGauge.");
        }

        /// <summary>
        /// Stops and shuts down the measurement, then detaches the result handler so no further
        /// frames reach this view.
        /// </summary>
        public override void Terminate()
        {
            if (this.displacementMeasurement == null)
            {
                throw new InvalidOperationException();
            }

            this.displacementMeasurement.Stop();
            this.displacementMeasurement.Terminate();
            this.displacementMeasurement.NewResult -= this.baseViewNewResult;

            base.Terminate();
        }

        /// <summary>
        /// Arms a one-shot raw data dump: logOutput writes raw, ROI and labelling files on the next
        /// logged result, then clears the flag.
        /// </summary>
        public override void OutputRawData()
        {
            if (this.rawDataOutputFlag)
            {
                return;
            }
            this.rawDataOutputFlag = true;
        }

        public override bool ChangeMainSpotNumber(int spotNumber)
        {
            return this.changeMainSpotNumber(this.comboMainSpotNumber, spotNumber);
        }

        protected override void DrawAdditionalUpperImage(Graphics graphics, NewResultEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.DrawAdditionalUpperImage(graphics, e); }));
                return;
            }
        }

        /// <summary>
        /// Displacement mode replaces the base overlay with origin, mask and spot-number drawing;
        /// the selected index and intensities are not used on that path.
        /// </summary>
        protected override void DrawUpperImage(NewResultEventArgs e, ResultBase[] resultBase, int selectedIndex, ushort[] intensities)
        {
            if (this.displacementOption.IsDisplacementViewMode)
            {
                this.drawDisplacementUpperImage(resultBase, e.LabelingResults);
                return;
            }
            base.DrawUpperImage(e, resultBase, selectedIndex, intensities);
        }

        /// <summary>
        /// Per-frame entry point. It builds the view results, then runs the label update, overlay
        /// drawing and latest-result update on three tasks and waits for all of them. A pending log
        /// request is served only after the drawing finishes, so the saved picture shows this
        /// frame.
        /// </summary>
        protected override void UpdateAdditionalResult(NewResultEventArgs e, ushort[] intensities)
        {
            ImageComponent denoisedRawData = e.DenoisedRawData;
            // Recentres on the denoised frame, so pixel-to-micrometre conversions follow the
            // current image size.
            this.displacementImageCenter.XY((double)denoisedRawData.Width / 2, (double)denoisedRawData.Height / 2);

            var displacementResult = (DisplacementMeasurement.DisplacementMeasurementResult)e.BaseResult;
            DisplacementResult[] displacementViewResults = this.generateDisplacementViewResults(displacementResult, this.displacementOption, e.LabelingResults, e.LabelingData, e.RawData);

            // Selected spot index is clamped against this frame's results before the tasks run.
            var resultIndex = this.getSelectedMultiSpotIndex(this.comboMainSpotNumber, displacementViewResults);
            var tasks = new Task[3];
#pragma warning disable CS4014
            var updateDisplacementUnitTask = Task.Run(this.updateDisplacementUnit);
#pragma warning restore CS4014
            // Index 0 of CalculationResults feeds the invalid-result display and the latest result
            // when no usable spot was found, including frames where the angle could not be read.
            if (displacementViewResults.Length != 0 && displacementResult.IsSpotDetected)
            {
#pragma warning disable CS4014
                tasks[0] = Task.Run(() => { this.updateResultDisplay(displacementViewResults, resultIndex); });
                tasks[1] = Task.Run(() => { this.DrawUpperImage(e, displacementViewResults, resultIndex, intensities); });
                tasks[2] = Task.Run(() => { this.LatestViewResult.UpdateResult(displacementViewResults, resultIndex, displacementResult.CalculationResults[0]); });
#pragma warning restore CS4014
            }
            else
            {
#pragma warning disable CS4014
                tasks[0] = Task.Run(() => { this.updateInvalidResultDisplay(displacementResult.CalculationResults[0].TotalCount, displacementResult.CalculationResults[0].Peak); });
                tasks[1] = Task.Run(() => { this.DrawUpperImage(e, null, -1, intensities); });
                tasks[2] = Task.Run(() => { this.LatestViewResult.UpdateResult(null, -1, displacementResult.CalculationResults[0]); });
#pragma warning restore CS4014
            }

            // The unit-label task is awaited separately, because it is not stored in the tasks
            // array.
            Task.WaitAll(tasks);
            updateDisplacementUnitTask.Wait();

            if (this.measurementLogOutputFlag)
            {
                this.logOutput(displacementViewResults, resultIndex, e);
                this.measurementLogOutputFlag = false;
            }
        }

        protected override bool ExecuteAdaptiveCal()
        {
            return this.displacementMeasurement.ExecuteAdaptiveCal();
        }

        /// <summary>
        /// Maps a centroid in the current length unit to image pixels. It adds the origin offset in
        /// the same unit, undoes the view rotation, converts with the per-axis calibration, and
        /// then shifts to image coordinates around the view centre.
        /// </summary>
        protected override PointD ConvertCentroidResultToView(ResultBase result)
        {
            if (result == null)
            {
                return null;
            }
            var displacementResult = (DisplacementResult)result;
            double offsetX;
            double offsetY;
            if (this.displacementOption.LengthUnit == LengthUnit.Micrometer)
            {
                offsetX = this.displacementOption.OriginOffsetX.MiliToMicro();
                offsetY = this.displacementOption.OriginOffsetY.MiliToMicro();
            }
            else
            {
                offsetX = this.displacementOption.OriginOffsetX;
                offsetY = this.displacementOption.OriginOffsetY;
            }
            // Rotation uses the negated angle, so a view turned 90° maps its centroid back by -90°
            // before the pixel conversion.
            var rotatedCentroid = MtoApplicationUtilities.RotateCoordinate(new PointD(displacementResult.BeamCentroid.X + offsetX, displacementResult.BeamCentroid.Y + offsetY), -(int)this.displacementOption.RotateAngle);
            double pixX = MtoApplicationUtilities.ConvertUnitLengthToPix(rotatedCentroid.X, this.displacementOption.LengthUnit, this.displacementOption.CalibrationX);
            double pixY = MtoApplicationUtilities.ConvertUnitLengthToPix(rotatedCentroid.Y, this.displacementOption.LengthUnit, this.displacementOption.CalibrationY);

            return MtoApplicationUtilities.ConvertToImageCoordinate(new PointD(pixX, pixY), this.viewImageCenter);
        }

        protected override void UpdateOriginOffsetOption(double offsetX, double offsetY)
        {
            return;
        }

        /// <summary>
        /// Only the ROI position is stored; the ROI size is not changed here.
        /// </summary>
        protected override void UpdateRoiOption(int roiX, int roiY)
        {
            this.displacementOption.RoiAreaX = roiX;
            this.displacementOption.RoiAreaY = roiY;
        }

        /// <summary>
        /// Disposes the pens, brush, timer and wait event created in the constructor, and only when
        /// disposing with a component container present.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();

                this.timerTriggerChangeWait?.Dispose();
                this.triggerChangeWaitEvent?.Dispose();
                this.measurementRangePen?.Dispose();

                this.displacementPen?.Dispose();
                this.originPen?.Dispose();
                this.originCursorPen?.Dispose();
                this.maskPosPen?.Dispose();
                this.maskGrayBrush?.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void NotifyAdaptiveCalExecuted()
        {
            this.UpdateAdaptiveCal(this.displacementMeasurement.IsCalibrated);
        }

        /// <summary>
        /// Uses the first stored displacement when one exists, cast to ushort, which drops the
        /// fraction; otherwise the base value is used.
        /// </summary>
        protected override ushort GetWorkingDistance()
        {
            if (this.displacementMeasurement.TryGetDisplacement(0, out double displacement))
            {
                return (ushort)displacement;
            }

            return base.GetWorkingDistance();
        }

        protected override double GetMeasurementViewRange()
        {
            return 0;
        }

        protected override Bitmap GenerateLowerImage( ushort[] intensities, int width, int height, IBaseResult baseResult, int bitDepth )
        {
            if (this.displacementOption.IsDisplacementViewMode)
            {
                return this.generateDisplacementLowerImage(intensities, width, height, baseResult, bitDepth);
            }
            return base.GenerateLowerImage(intensities, width, height, baseResult, bitDepth);
        }

        /// <summary>
        /// In displacement mode, the plot is scaled to the lower picture box rather than to the
        /// camera image. The horizontal axis covers viewCoordinateRange units, and the vertical
        /// axis maps intensity 0 to 4095 onto the box height.
        /// </summary>
        protected override void UpdateViewImageSize(Size<int> imageSize)
        {
            if (this.displacementOption.IsDisplacementViewMode)
            {
                if (Size<int>.IsNullOrEmpty(imageSize))
                {
                    return;
                }

                // Margin is DisplacementLimit times WidthMarginRatio; a limit of 10 and a ratio of
                // 0.1 give 1 unit on each side.
                this.viewCoordinateWidthMargin = (this.isApplyCorrection) ? this.displacementMeasurement.DisplacementLimit * this.displacementMeasurement.WidthMarginRatio : 0;

                this.viewImageSize = new Size<int>(this.pictureLowerImage.Width, this.pictureLowerImage.Height);
                this.viewImageCenter.XY(this.pictureLowerImage.Width / 2.0, this.pictureLowerImage.Height / 2.0);
                this.viewImageScalingRate = (double)this.pictureLowerImage.Width / Math.Max(this.pictureLowerImage.Width, this.pictureLowerImage.Height);
                // With limit 10 and margin 1 the range is (int)((10 + 1) * 2) = 22, so a 440 px
                // wide box gives 20 px per unit on the next line.
                this.viewCoordinateRange = (this.isApplyCorrection) ? (int)((this.displacementMeasurement.DisplacementLimit + this.viewCoordinateWidthMargin) * 2) : this.deviceInformation.LacCalibration.ImageSize.Width;
                this.viewImageScalingSizeRate.Width = (double)this.pictureLowerImage.Width / this.viewCoordinateRange;
                this.viewImageScalingSizeRate.Height = this.pictureLowerImage.Height / 4095.0;
                this.viewImagePadding = Math.Abs(this.pictureLowerImage.Width - this.pictureLowerImage.Height) / 2.0;
                this.viewImageCoordinateLimitX = new Limit<double>(this.pictureLowerImage.Width, 0);
                this.viewImageCoordinateLimitY = new Limit<double>(this.pictureLowerImage.Height, 0);
                // Buffers are sized by the calibrated image width; generateDisplacementLowerImage
                // indexes them by frame column, so frames must not be wider.
                this.lowerImageData = new PointF[this.deviceInformation.LacCalibration.ImageSize.Width];
                this.lowerImagePeaks = new ushort[this.deviceInformation.LacCalibration.ImageSize.Width];
                this.lowerImageDisplacements = new double[this.deviceInformation.LacCalibration.ImageSize.Width];
                // With a range of 22, the centre is 11, so a displacement of 0 plots at the middle
                // of the box.
                this.viewCoordinateCenterX = (int)(this.viewCoordinateRange / 2.0);

                this.UpdateImageSizeLabel(imageSize, this.RotateAngleOption);
                return;
            }

            base.UpdateViewImageSize(imageSize);
        }

        protected override bool IsViewRange(PointD centroid)
        {
            return true;
        }

        /// <summary>
        /// In displacement mode, every point in the picture counts as inside the image, so mouse
        /// handling never treats the cursor as having left.
        /// </summary>
        protected override bool IsInImageRange( int cursorX, int cursorY )
        {
            return this.displacementOption.IsDisplacementViewMode || base.IsInImageRange(cursorX, cursorY);
        }

        protected override void InitializeControlSizeDefault()
        {
            base.InitializeControlSizeDefault();

            this.ControlSizeDefault.Add(this.groupDisplacement, this.groupDisplacement.Size);
            this.ControlSizeDefault.Add(this.groupThickness, this.groupThickness.Size);
            this.ControlSizeDefault.Add(this.groupBeamCentroid, this.groupBeamCentroid.Size);
            this.ControlSizeDefault.Add(this.groupJudgement, this.groupJudgement.Size);
            this.ControlSizeDefault.Add(this.groupMainSpot, this.groupMainSpot.Size);
        }

        /// <summary>
        /// Replaces the base spot-number font with 10 pt Arial and disposes the previous one.
        /// </summary>
        private protected override void initializeSpotNumberFormat()
        {
            base.initializeSpotNumberFormat();

            this.spotNumberFont?.Dispose();
            this.spotNumberFont = new Font("Arial", 10);
        }

        protected override void UpdateControlSize()
        {
            base.UpdateControlSize();

            this.updateResultControlSize();
        }

        protected override void UpdateControlLayout()
        {
            base.UpdateControlLayout();
        }

        /// <summary>
        /// Label font updates need a window handle; before it exists only the base sizing runs.
        /// </summary>
        protected override void UpdateFontSize()
        {
            base.UpdateFontSize();

            if (!this.IsHandleCreated)
            {
                return;
            }

            this.updateFontSizeDisplacement();
            this.updateFontSizeThickness();
        }

        protected override void UpdateVisible()
        {
            base.UpdateVisible();

            this.updateVisibleDisplacementResult();
            this.updateVisibleThicknessResult();
        }

        /// <summary>
        /// Applies the option's displacement font size to the title, value and unit labels
        /// together, so they stay matched.
        /// </summary>
        private void updateFontSizeDisplacement()
        {
            if (this.displacementOption == null)
            {
                return;
            }

            Label[] controls = new[]
            {
                this.labelTitleDisplacement,
                this.labelDisplacement,
                this.labelUnitDisplacement
            };

            // GetFontSize takes the three labels and the size option and returns the one size
            // applied to all of them.
            float fontSize = this.GetFontSize(controls, this.displacementOption.FontSizeDisplacement);

            foreach (var control in controls)
            {
                control.Font = new Font(control.Font.FontFamily, fontSize);
            }
        }

        private void updateFontSizeThickness()
        {
            if (this.displacementOption == null)
            {
                return;
            }

            Label[] controls = new[]
            {
                this.labelTitleThickness2,
                this.labelThickness2,
                this.labelUnitThickness2,
                this.labelTitleThickness3,
                this.labelThickness3,
                this.labelUnitThickness3
            };

            float fontSize = this.GetFontSize(controls, this.displacementOption.FontSizeThickness);

            foreach (var control in controls)
            {
                control.Font = new Font(control.Font.FontFamily, fontSize);
            }
        }

        private void updateFontSizeCentroid()
        {
            Label[] controls = new[]
            {
                this.labelTitleDisplacement,
                this.labelDisplacement,
                this.labelUnitDisplacement
            };

            float fontSize = this.GetFontSize(controls, FontSizeType.Medium);

            foreach (var control in controls)
            {
                control.Font = new Font(control.Font.FontFamily, fontSize);
            }
        }

        /// <summary>
        /// In displacement mode with millimetres selected, the micrometre cursor position is
        /// converted to millimetres before formatting; in every other case it is shown as given.
        /// </summary>
        private protected override void updateViewCursorPosition(PointD errorCorrecredCursorPosition)
        {
            string positionText;
            if (this.displacementOption.IsDisplacementViewMode && this.displacementOption.LengthUnit == LengthUnit.Millimeter)
            {
                PointD convertPosition = new PointD(errorCorrecredCursorPosition.X.MicroToMili(), errorCorrecredCursorPosition.Y.MicroToMili());
                positionText = this.convertCursorPositionText(convertPosition);
            }
            else
            {
                positionText = this.convertCursorPositionText(errorCorrecredCursorPosition);
            }

            this.labelCursorPosition.Text = positionText;
        }

        /// <summary>
        /// Enables or disables a control tree depth-first, children before their parent,
        /// marshalling to the UI thread when called from elsewhere.
        /// </summary>
        private void changeControlEnabled( Control.ControlCollection controls, bool enabled )
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.changeControlEnabled(controls, enabled); }));
                return;
            }

            foreach (Control control in controls)
            {
                if (control.HasChildren)
                {
                    this.changeControlEnabled(control.Controls, enabled);
                }

                control.Enabled = enabled;
            }
        }

        /// <summary>
        /// Shows the displacement and thickness groups in displacement mode, or the centroid group
        /// and colour bar otherwise. It moves the judgement group under whichever result group is
        /// shown and tints the background yellow in centroid mode.
        /// </summary>
        private void changeViewMode()
        {
            try
            {
                this.SuspendLayout();
                this.groupDisplacement.Visible = this.displacementOption.IsDisplacementViewMode && this.displacementOption.IsVisibleDisplacement;
                this.groupThickness.Visible = this.displacementOption.IsDisplacementViewMode && this.displacementOption.IsVisibleThickness;
                this.groupBeamCentroid.Visible = !this.displacementOption.IsDisplacementViewMode;
                this.pictureBoxColorBar.Visible = !this.displacementOption.IsDisplacementViewMode;

                Control detectionResult = this.displacementOption.IsDisplacementViewMode ? this.groupDisplacement : this.groupBeamCentroid;
                // Judgement group is placed at the shown group's left edge, just below it, with a
                // gap made of both groups' margins.
                this.groupJudgement.Location = new Point(detectionResult.Left, detectionResult.Bottom + detectionResult.Margin.Bottom + this.groupDisplacement.Margin.Top);

                this.BackColor = this.displacementOption.IsDisplacementViewMode ? SystemColors.Control : Color.Yellow;
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Converts the origin-relative mask positions in millimetres into camera pixel columns and
        /// stores them in the option. With correction on, each position is first mapped back to a
        /// raw displacement, so the pixel matches the uncorrected image.
        /// </summary>
        private void convertMaskPosition()
        {
            if (this.isApplyCorrection)
            {
                // Absolute position in micrometres; mask 0.2 mm with origin 1.0 mm gives 1200 µm.
                double maskPos1 = (this.displacementOption.MaskPosition1 + this.displacementOption.OriginOffsetX).MiliToMicro();
                double maskPos2 = (this.displacementOption.MaskPosition2 + this.displacementOption.OriginOffsetX).MiliToMicro();

                double maskPos1Raw = this.calculateRawDisplacement(maskPos1);
                double maskPos2Raw = this.calculateRawDisplacement(maskPos2);
                this.displacementOption.MaskPosition1Pixel = (int)Valnemex.MtoApplication.MTO.Common.MtoApplicationUtilities.ConvertToImageCoordinateX(maskPos1Raw, this.displacementImageCenter.X, this.displacementOption.CalibrationValue.X);
                this.displacementOption.MaskPosition2Pixel = (int)Valnemex.MtoApplication.MTO.Common.MtoApplicationUtilities.ConvertToImageCoordinateX(maskPos2Raw, this.displacementImageCenter.X, this.displacementOption.CalibrationValue.X);
            }
            else
            {
                double maskPos1 = (this.displacementOption.MaskPosition1 + this.displacementOption.OriginOffsetX).MiliToMicro();
                double maskPos2 = (this.displacementOption.MaskPosition2 + this.displacementOption.OriginOffsetX).MiliToMicro();

                this.displacementOption.MaskPosition1Pixel = (int)Valnemex.MtoApplication.MTO.Common.MtoApplicationUtilities.ConvertToImageCoordinateX(maskPos1, this.displacementImageCenter.X, this.displacementOption.CalibrationValue.X);
                this.displacementOption.MaskPosition2Pixel = (int)Valnemex.MtoApplication.MTO.Common.MtoApplicationUtilities.ConvertToImageCoordinateX(maskPos2, this.displacementImageCenter.X, this.displacementOption.CalibrationValue.X);
            }
        }

        /// <summary>
        /// Formats a value with four decimal places, or "-" for NaN.
        /// </summary>
        private string convertResultValueToText( double value )
        {
            if (!double.IsNaN(value))
            {
                return $"{value:F4}";
            }

            return "-";
        }

        /// <summary>
        /// Builds the displacement overlay from the origin line, the mask lines with their shading,
        /// and the spot numbers, then crops it for the current enlargement. The old picture is
        /// swapped and disposed on the UI thread.
        /// </summary>
        private void drawDisplacementUpperImage( ResultBase[] resultBase, LabelingResult[] labelingResults )
        {
            var resultImage = new Bitmap(this.pictureUpperImage.Width, this.pictureUpperImage.Height);
            // Assigned from GetCroppedBitmap below.
            Bitmap enlargedUpperImage = null;

            using (Graphics graphics = Graphics.FromImage(resultImage))
            {
                double offsetX = this.convertHorizontalValueToDrawCoordinate(this.displacementOption.OriginOffsetX);
                double offsetY = this.convertHorizontalValueToDrawCoordinate(this.displacementOption.OriginOffsetY);
                this.OriginOffsetPoint = new PointD(offsetX, offsetY);
                this.DrawOriginCursor(graphics, this.OriginOffsetPoint);
                this.DrawMaskPosition(graphics);
                this.drawSpotNumber(graphics, resultBase);

                var defaultImageRectangle = new Rectangle(0, 0, this.pictureUpperImage.Width, this.pictureUpperImage.Height);
                Rectangle enlargedImageRectangle = this.GetEnlargedRectangle(defaultImageRectangle, this.EnlargeRate);
                // The crop happens inside the using block, while resultImage is still alive;
                // resultImage is disposed only afterwards.
                enlargedUpperImage = this.GetCroppedBitmap(resultImage, enlargedImageRectangle);
            }
            resultImage.Dispose();

            // Old image is disposed in the same UI-thread call that replaces it, so the picture
            // box never shows a disposed bitmap.
            this.Invoke(new MethodInvoker(() =>
            {
                this.pictureUpperImage.Image?.Dispose();
                this.pictureUpperImage.Image = enlargedUpperImage;
            }));
        }

        /// <summary>
        /// Builds the intensity-versus-displacement plot. It finds each column's peak intensity,
        /// places it at its corrected displacement or at its column position, sorts the points by X
        /// and draws them as one polyline. Any result that is not a displacement result yields no
        /// image.
        /// </summary>
        private Bitmap generateDisplacementLowerImage(ushort[] intensities, int width, int height, IBaseResult baseResult, int bitDepth )
        {
            if (!(baseResult is DisplacementMeasurement.DisplacementMeasurementResult displacementResult))
            {
                return null;
            }

            bool isGetAngle = this.displacementMeasurement.TryGetAngle(0, out PointD angle);
            // Buffers are shared across frames and must start empty; otherwise peaks and
            // displacements from the previous frame would carry over.
            Array.Clear(this.lowerImageData, 0, this.lowerImageData.Length);
            Array.Clear(this.lowerImagePeaks, 0, this.lowerImagePeaks.Length);
            Array.Clear(this.lowerImageDisplacements, 0, this.lowerImageDisplacements.Length);

            // Each worker handles one column and writes only its own slot, so columns can be
            // processed in parallel without locking.
            Parallel.For(0, width, (int x) =>
            {
                var tempIndex = x;
                // Pixels are stored row by row, so stepping by width walks down column x; the peak
                // is the largest value in that column.
                for (int i = 0; i < height; i++)
                {
                    if (this.lowerImagePeaks[x] < intensities[tempIndex])
                    {
                        this.lowerImagePeaks[x] = intensities[tempIndex];
                    }
                    tempIndex += width;
                }
            });

            Parallel.For(0, width, (int x) =>
            {
                if (this.isApplyCorrection && isGetAngle)
                {
                    // A column counts when it or a direct neighbour has a nonzero peak, which
                    // keeps the ends of each lit segment. Edge columns have only one neighbour to
                    // check.
                    bool isValid = false;
                    if (this.lowerImagePeaks[x] != 0)
                    {
                        isValid = true;
                    }
                    else if (x == 0)
                    {
                        isValid = this.lowerImagePeaks[x + 1] != 0;
                    }
                    else if (width - 1 == x)
                    {
                        isValid = this.lowerImagePeaks[x - 1] != 0;
                    }
                    else
                    {
                        isValid = (this.lowerImagePeaks[x - 1] != 0 || this.lowerImagePeaks[x + 1] != 0);
                    }

                    if (isValid)
                    {
                        // Column pixel is converted to a micrometre offset from the image centre,
                        // corrected for the current tilt and stored in millimetres.
                        double displacement = MtoApplicationUtilities.ConvertToViewCoordinateX(x, this.displacementImageCenter.X, this.displacementOption.CalibrationValue.X);
                        if (this.calculationErrorCorrectionDisplacement(angle, displacement, out double correctedDisplacement))
                        {
                            this.lowerImageDisplacements[x] = correctedDisplacement.MicroToMili();
                        }
                    }
                }

                float indexX = 0;
                // Higher intensity plots higher; a peak of 4095 reaches the top, where y = 0.
                float indexY = (float)(this.pictureLowerImage.Height - this.lowerImagePeaks[x] * this.viewImageScalingSizeRate.Height);

                if (this.isApplyCorrection)
                {
                    // A stored 0 marks a column that was skipped or could not be corrected; such
                    // points are sent to the bottom-left corner.
                    if (this.lowerImageDisplacements[x] != 0.0)
                    {
                        // Shifts the signed displacement by the centre before scaling; with centre
                        // 11 and 20 px per unit, -1.5 plots at (−1.5 + 11) × 20 = 190 px.
                        indexX = (float)((this.lowerImageDisplacements[x] + this.viewCoordinateCenterX) * this.viewImageScalingSizeRate.Width);
                    }
                    else
                    {
                        indexX = 0;
                        indexY = this.pictureLowerImage.Height;
                    }
                }
                else
                {
                    indexX = (float)(x * this.viewImageScalingSizeRate.Width);
                }
                var intensity = new PointF(indexX, indexY);

                this.lowerImageData[x] = intensity;
            });

            var resultImage = new Bitmap(this.pictureLowerImage.Width, this.pictureLowerImage.Height);

            using (Graphics graphics = Graphics.FromImage(resultImage))
            {
                graphics.Clear(Color.Black);

                if (this.lowerImageData.Length != 0)
                {
                    // Sorting by X turns the per-column points into a polyline that runs left to
                    // right, because corrected displacements need not follow column order.
                    Array.Sort(this.lowerImageData, (PointF data1, PointF data2) => data1.X.CompareTo(data2.X));
                    graphics.DrawLines(this.displacementPen, this.lowerImageData);
                }
            }
            return resultImage;
        }

        /// <summary>
        /// Numbers the first DisplaySpotNumber spots next to their markers. Each label goes in
        /// whichever of 12 surrounding squares lies fully inside the picture and touches the least
        /// area of labels already placed.
        /// </summary>
        private void drawSpotNumber( Graphics graphics, ResultBase[] resultBase )
        {
            if (graphics == null || resultBase == null)
            {
                return;
            }

            // The visible bounds start the list, so every candidate is scored against them as well
            // as against earlier labels.
            var drawedAreaList = new List<RectangleF> { graphics.VisibleClipBounds };
            int displaySpotNumber = Math.Min(resultBase.Length, this.displacementOption.DisplaySpotNumber);
            float angle = (int)this.displacementOption.RotateAngle;

            bool isHorizontalFlip = this.displacementOption.FlipHorizontal;
            bool isVerticalFLip = this.displacementOption.FlipVertical;
            for (int i = 0; i < displaySpotNumber; i++)
            {
                // If no candidate fits inside the picture, FirstOrDefault yields an empty
                // rectangle at the origin.
                var baseRect = this.getAroundRectangles(graphics.VisibleClipBounds, resultBase[i] as DisplacementResult, isHorizontalFlip, isVerticalFLip)
                    .Where((RectangleF rect) => graphics.VisibleClipBounds.Contains(rect))
                    .OrderBy((RectangleF rect) =>
                    {
                        //Calculates the sum of the areas where other rectangles overlap
                        return drawedAreaList.Where((RectangleF drawnRect) => rect.IntersectsWith(drawnRect))
                                                .Sum((RectangleF intersectRect) => intersectRect.Width * intersectRect.Height);
                    }).FirstOrDefault();

                drawedAreaList.Add(baseRect);

                var rotatedBaseRect = MtoApplicationUtilities.RotateRectangle(baseRect, this.displacementOption.RotateAngle);

                // Rotation is applied per label and reset after drawing, so each number is drawn
                // in rotated space without affecting the next.
                graphics.RotateTransform(angle);

                RectangleF drawArea = this.calcStringDrawArea(rotatedBaseRect);
                if (this.displacementOption.RotateAngle == RotateAngle.Rotate90 ||
                    this.displacementOption.RotateAngle == RotateAngle.Rotate270)
                {
                    // For 90° and 270°, the axes are also flipped by scaling both by -1.
                    graphics.ScaleTransform(-1, -1);
                }

                graphics.DrawString((i + 1).ToString(), this.spotNumberFont, this.spotNumberBrush, drawArea, this.spotNumberStringFormat);
                graphics.ResetTransform();
            }
        }

        /// <summary>
        /// Places the spot's marker rectangle by displacement and peak, then returns twelve 40 × 40
        /// squares around it at 30° steps. The horizontal scale maps the span from
        /// -DisplacementLimit to +DisplacementLimit onto the drawing width.
        /// </summary>
        private List<RectangleF> getAroundRectangles( RectangleF visibleClipBounds, DisplacementResult displacementResult, bool flipHorizontal, bool flipVertical )
        {
            var rectangles = new List<RectangleF>();
            float widthCoefficient = visibleClipBounds.Width / ((float)this.displacementMeasurement.DisplacementLimit * 2);
            float heightCoefficient = (float)(visibleClipBounds.Height / PanelViewBase.IntensityMax);
            // Result values in micrometres are converted to millimetres, so they line up with the
            // origin offset and the limit.
            double displacement = (this.displacementOption.LengthUnit == LengthUnit.Millimeter) ?
                displacementResult.Displacement : displacementResult.Displacement.MicroToMili();

            // Adds the origin offset, because the stored displacement is relative to the origin
            // line.
            displacement += this.displacementOption.OriginOffsetX;
            var baseRectangle = new RectangleF(
                (float)((this.displacementMeasurement.DisplacementLimit + displacement) * widthCoefficient),
                (float)((PanelViewBase.IntensityMax - displacementResult.Peak) * heightCoefficient),
                displacementRectangleSize.Width * widthCoefficient,
                displacementRectangleSize.Height * heightCoefficient);

            // Create a rectangle that touches the base rectangle from each direction occurring from the base rectangle at 30 degree intervals
            int newRectangleWidth = 40;
            // Candidate label size in drawing pixels.
            int newRectangleHeight = 40;
            int angleStep = 30;
            for (int angle = 0; angle < 360; angle += angleStep)
            {
                RectangleF newRectangle = this.getCircumscribedRectangle(baseRectangle, angle, newRectangleWidth, newRectangleHeight, flipHorizontal, flipVertical);
                rectangles.Add(newRectangle);
            }
            return rectangles;
        }

        /// <summary>
        /// Returns a width × height rectangle whose centre sits at the given angle from the base
        /// centre. It is pushed out by half the sum of the two sizes on each axis, so at 0° it sits
        /// flush against the right edge. Flips mirror the offset on each axis.
        /// </summary>
        private RectangleF getCircumscribedRectangle( RectangleF baseRectangle, double angle, int width, int height, bool flipHorizontal, bool flipVertical)
        {
            var radianAngle = angle * (Math.PI / 180);

            double halfBaseWidth = baseRectangle.Width / 2;
            double halfBaseHeight = baseRectangle.Height / 2;
            double baseCenterX = baseRectangle.Left + halfBaseWidth;
            double baseCenterY = baseRectangle.Top + halfBaseHeight;

            double halfNewWidth = width / 2.0;
            double halfNewHeight = height / 2.0;

            double newCenterOffsetX = ((flipHorizontal) ? -1 : 1) * (halfBaseWidth + halfNewWidth) * Math.Cos(radianAngle);
            // Screen Y grows downward, so 90° puts the label below the marker unless it is flipped
            // vertically.
            double newCenterOffsetY = ((flipVertical) ? -1 : 1) * (halfBaseHeight + halfNewHeight) * Math.Sin(radianAngle);

            float newRectPointX = (float)(baseCenterX + newCenterOffsetX - halfNewWidth);
            float newRectPointY = (float)(baseCenterY + newCenterOffsetY - halfNewHeight);

            return new RectangleF(newRectPointX, newRectPointY, width, height);
        }

        /// <summary>
        /// Moves a label box into the space produced by the graphics rotation, using the base box
        /// turned by 180° for 90°, 180° and 270°. With no rotation the box is returned unchanged.
        /// </summary>
        private RectangleF calcStringDrawArea( RectangleF baseRectangle )
        {
            RectangleF rotatedBaseRect = Valnemex.MtoApplication.MTO.Common.MtoApplicationUtilities.RotateRectangle(baseRectangle, RotateAngle.Rotate180);
            var retRect = new RectangleF(baseRectangle.X, baseRectangle.Y, baseRectangle.Width, baseRectangle.Height);

            if (this.displacementOption.RotateAngle == RotateAngle.Rotate90)
            {
                retRect.X = rotatedBaseRect.X - baseRectangle.Width;
                retRect.Y = rotatedBaseRect.Y - baseRectangle.Height;
            }
            else if (this.displacementOption.RotateAngle == RotateAngle.Rotate180)
            {
                retRect.X = -rotatedBaseRect.X - baseRectangle.Width;
                retRect.Y = -rotatedBaseRect.Y - baseRectangle.Height;
            }
            else if (this.displacementOption.RotateAngle == RotateAngle.Rotate270)
            {
                retRect.X = rotatedBaseRect.X + baseRectangle.Width;
                retRect.Y = rotatedBaseRect.Y - baseRectangle.Height;
            }

            return retRect;
        }

        /// <summary>
        /// Builds one view result per calculation result: its centroid in micrometres, displacement
        /// corrected for tilt and relative to the origin, judgements, rounded values, and denoised
        /// labelling and raw pixel copies. It then adds the thicknesses and, while measuring in
        /// displacement mode, gives the total displacements to the measurement.
        /// </summary>
        private DisplacementResult[] generateDisplacementViewResults(DisplacementMeasurement.DisplacementMeasurementResult measurementResult, DisplacementOption displacementOption, LabelingResult[] labelingResults, ImageComponent<double>[] labelingData, ImageComponent rawData)
        {
            int startIndex = 0;
            int count = 1;
            // At least one result is always produced, even when there are no calculation results.
            if (measurementResult.CalculationResults.Length > 1)
            {
                count = measurementResult.CalculationResults.Length;
            }

            var displacementViewResults = new DisplacementResult[count - startIndex];
            var displacements = new double[count - startIndex];

            var selectedSpotIndex = this.getSelectedMultiSpotIndex(this.comboMainSpotNumber, displacementViewResults);
            // Non-short-circuit & makes both calls run, so angle and correctedAngle are both
            // filled even when the first call fails.
            bool isGetAngle = this.displacementMeasurement.TryGetAngle(0, out PointD angle)
                & this.displacementMeasurement.TryGetCorrectedAngle(0, out PointD correctedAngle);
            // Without angles the frame is treated as having no spot, so the display shows the
            // invalid state.
            measurementResult.IsSpotDetected &= isGetAngle;
            // Each spot writes only its own slots in the two arrays, so spots can be computed in
            // parallel.
            Parallel.For(startIndex, count, (int resultIndex) =>
            {
                PointD beamCentroid = MtoApplicationUtilities.ConvertToViewCoordinate(measurementResult.CalculationResults[resultIndex].BeamCentroid, this.displacementImageCenter, displacementOption.CalibrationValue);
                double totalDisplacement;
                double displacement;
                bool isCorrectable = false;
                if (isGetAngle)
                {
                    isCorrectable = this.calculationErrorCorrectionDisplacement(angle, beamCentroid.X, out double correctedDisplacement);
                    // With correction configured but unavailable for this spot, the value becomes
                    // NaN rather than falling back to the raw centroid; without correction
                    // configured, the raw centroid X is used.
                    if (this.isApplyCorrection && !isCorrectable)
                    {
                        correctedDisplacement = double.NaN;
                    }
                    totalDisplacement = correctedDisplacement;
                    // Origin offset is stored in millimetres, so it is converted to micrometres; a
                    // 1200 µm total with origin 1.0 mm gives 200 µm.
                    displacement = correctedDisplacement - displacementOption.OriginOffsetX.MiliToMicro();
                }
                else
                {
                    totalDisplacement = beamCentroid.X;
                    displacement = totalDisplacement - displacementOption.OriginOffsetX.MiliToMicro();
                }
                // Saves the total rather than the origin-relative value, in millimetres, for
                // UpdateDisplacement.
                displacements[resultIndex - startIndex] = totalDisplacement.MicroToMili();

                var displacementJudgement = this.getDisplacementJudgement(displacementOption, selectedSpotIndex, resultIndex, displacement);
                var peakJudgement = JudgementNone;
                if (displacementOption.PeakJudgementEnabled && !double.IsNaN(measurementResult.CalculationResults[resultIndex].Peak))
                {
                    peakJudgement = measurementResult.CalculationResults[resultIndex].Peak <= displacementOption.PeakJudgementValue ? PanelViewBase.JudgementOK : PanelViewBase.JudgementNG;
                }
                // OK needs angles, a successful correction and tilts inside the band for this
                // working distance; anything else is NG.
                string guaranteedAccuracyJudgement = (isGetAngle && isCorrectable && this.isGuaranteedAccuracyRange(angle.X, angle.Y, displacement)) ? PanelViewBase.JudgementOK : PanelViewBase.JudgementNG;

                // Rounds to 0.25 µm before any unit change, so the display steps are the same in
                // both units.
                var roundedDisplacement = this.roundByMultiple(displacement, displayResolution);
                if (this.displacementOption.LengthUnit == LengthUnit.Millimeter)
                {
                    displacement = displacement.MicroToMili();
                    roundedDisplacement = roundedDisplacement.MicroToMili();
                    beamCentroid.XY(beamCentroid.X.MicroToMili(), beamCentroid.Y.MicroToMili());
                }

                ushort[] denosingLabelingData = null;
                // Labelling data may have fewer entries than results; those spots get no denoised
                // pixel array.
                if (resultIndex - startIndex < labelingData.Length)
                {
                    denosingLabelingData = new ushort[labelingData[resultIndex -  startIndex].Pixels.Length];
                    for (int i = 0; i < labelingData[resultIndex - startIndex].Pixels.Length; i++)
                    {
                        // With denoising on, pixels at or below the threshold become 0; all other
                        // pixels are truncated to ushort.
                        if (displacementOption.DenoisingEnabled && labelingData[resultIndex - startIndex].Pixels[i] <= displacementOption.DenoisingThreshold)
                        {
                            denosingLabelingData[i] = 0;
                        }
                        else
                        {
                            denosingLabelingData[i] = (ushort)labelingData[resultIndex - startIndex].Pixels[i];
                        }
                    }
                }
                var rawImageData = new ushort[rawData.Width * rawData.Height];
                Buffer.BlockCopy(rawData.Pixels, 0, rawImageData, 0, rawData.Pixels.Length);
                displacementViewResults[resultIndex - startIndex] = new DisplacementResult(angle, correctedAngle, beamCentroid, displacement, roundedDisplacement, measurementResult.CalculationResults[resultIndex].TotalCount, measurementResult.CalculationResults[resultIndex].Peak,
                    displacementJudgement, peakJudgement, guaranteedAccuracyJudgement, displacementOption.LengthUnit, (resultIndex - startIndex < labelingResults.Length) ? labelingResults[resultIndex - startIndex].Circumscribed : null,
                    (resultIndex - startIndex < labelingResults.Length) ? labelingResults[resultIndex - startIndex].Area : null,
                    (resultIndex - startIndex < labelingResults.Length) && displacementOption.DenoisingEnabled ? displacementOption.DenoisingThreshold : null, 
                    denosingLabelingData, measurementResult.CalculationResults[resultIndex].BeamCentroid, new Size( rawData.Width, rawData.Height ), rawImageData);
            });

            // Thickness needs every spot's displacement, so it is computed after the parallel loop
            // finishes.
            this.calculateThickness(displacementViewResults);

            if (this.measurementEnabled && this.displacementOption.IsDisplacementViewMode)
            {
                this.displacementMeasurement.UpdateDisplacement(displacements);
            }

            return displacementViewResults;
        }

        /// <summary>
        /// Judges only the selected spot, and only when displacement judgement is enabled. The
        /// micrometre value is converted to millimetres and tested against the inclusive minimum
        /// and maximum; with limits -0.5 and 0.5, 0.5 mm is OK and 0.51 is NG.
        /// </summary>
        private string getDisplacementJudgement(DisplacementOption displacementOption, int selectedSpotIndex, int resultIndex, double displacement)
        {
            if (!displacementOption.DisplacementJudgementEnabled)
            {
                return PanelViewBase.JudgementNone;
            }

            if (selectedSpotIndex != resultIndex)
            {
                return PanelViewBase.JudgementNone;
            }

            this.LatestViewResult.GetResult();

            var upper = displacementOption.DisplacementJudgementMaximum;
            var lower = displacementOption.DisplacementJudgementMinimum;
            displacement = displacement.MicroToMili();

            if ((lower <= displacement) && (displacement <= upper))
            {
                return PanelViewBase.JudgementOK;
            }
            else
            {
                return PanelViewBase.JudgementNG;
            }
        }

        /// <summary>
        /// Clamps a dragged position to the span from -DisplacementLimit to +DisplacementLimit;
        /// with a limit of 10, a drag to -12 gives -10.
        /// </summary>
        private double getDraggingPoint(double cursorPositionX)
        {
            double draggingPoint = cursorPositionX;

            if (draggingPoint < -this.displacementMeasurement.DisplacementLimit)
            {
                return -this.displacementMeasurement.DisplacementLimit;
            }
 
            if (draggingPoint > this.displacementMeasurement.DisplacementLimit)
            {
                return this.displacementMeasurement.DisplacementLimit;
            }

            return cursorPositionX;
        }

        /// <summary>
        /// Returns the normal text colour when the spot is inside its accuracy band or has no
        /// value, and red when it is outside. This check uses the corrected angle, unlike the
        /// accuracy judgement, which uses the raw angle.
        /// </summary>
        private Color getForeColorForDisplacement( DisplacementResult displacementViewResult )
        {
            var foreColor = Valnemex.MtoApplication.MTO.Displacement.PanelDisplacementView.withinGuaranteedRange;
            if (double.IsNaN(displacementViewResult.Displacement))
            {
                return foreColor;
            }

            // Band lookup expects micrometres, so millimetre results are multiplied by 1000.
            double displacement = (this.displacementOption.LengthUnit == LengthUnit.Millimeter) ? displacementViewResult.Displacement.MiliToMicro() : displacementViewResult.Displacement;
            if (this.isGuaranteedAccuracyRange(displacementViewResult.CorrectedAngle.X, displacementViewResult.CorrectedAngle.Y, displacement))
            {
                foreColor = Valnemex.MtoApplication.MTO.Displacement.PanelDisplacementView.withinGuaranteedRange;
            }
            else
            {
                foreColor = Valnemex.MtoApplication.MTO.Displacement.PanelDisplacementView.outsideGuaranteedRange;
            }

            return foreColor;
        }

        /// <summary>
        /// Empty table with one column per ResultColumnType, named by its text, and a single blank
        /// row, used when there are no valid results.
        /// </summary>
        private DataTable getResultDataTable()
        {
            var dataTable = new DataTable();

            foreach (ResultColumnType columnType in Enum.GetValues(typeof(ResultColumnType)))
            {
                dataTable.Columns.Add(columnType.GetText());
            }

            var dataRow = dataTable.NewRow();
            dataTable.Rows.Add(dataRow);

            return dataTable;
        }

        /// <summary>
        /// Reuses the grid's current table, trims or adds rows to match the result count, and fills
        /// each row by column position: spot number, rounded displacement, centroid X, Y and
        /// distance, total count and peak.
        /// </summary>
        private DataTable getResultDataTable(DisplacementResult[] displacementViewResults)
        {
            DataTable dataTable = this.gridMeasurementResult.DataSource as DataTable;
            if (dataTable == null)
            {
                dataTable = this.getResultDataTable();
            }

            while (dataTable.Rows.Count > displacementViewResults.Length)
            {
                dataTable.Rows.RemoveAt(dataTable.Rows.Count - 1);
            }

            while (dataTable.Rows.Count < displacementViewResults.Length)
            {
                dataTable.Rows.Add();
            }

            for (int i = 0; i < displacementViewResults.Length; i++)
            {
                dataTable.Rows[i][0] = i + 1;
                // NaN shows as "-", so uncorrectable spots do not print as a number.
                dataTable.Rows[i][1] = double.IsNaN(displacementViewResults[i].DisplacementRoundedByResolution) ? "-" : $"{displacementViewResults[i].DisplacementRoundedByResolution:F4}";
                dataTable.Rows[i][2] = $"{displacementViewResults[i].BeamCentroid.X:F4}";
                dataTable.Rows[i][3] = $"{displacementViewResults[i].BeamCentroid.Y:F4}";
                dataTable.Rows[i][4] = $"{displacementViewResults[i].BeamCentroid.Distance:F4}";
                dataTable.Rows[i][5] = $"{displacementViewResults[i].TotalCount:F1}";
                dataTable.Rows[i][6] = $"{displacementViewResults[i].Peak:F1}";
            }

            return dataTable;
        }

        /// <summary>
        /// Binds the thickness group's Enabled to ThicknessEnabled; the Format handler also sets
        /// every child control, nested ones included, to the parsed value whenever the binding
        /// pushes it.
        /// </summary>
        private void initializeBinding(DisplacementOption displacementOption)
        {
            this.groupThickness.DataBindings.Add("Enabled", displacementOption, nameof(displacementOption.ThicknessEnabled), false, DataSourceUpdateMode.OnPropertyChanged).Format +=
                delegate (object sender, ConvertEventArgs e)
                {
                    if (bool.TryParse(e.Value?.ToString(), out bool result))
                    {
                        this.changeControlEnabled(this.groupThickness.Controls, result);
                    }

                    e.Value = e.Value;
                };
        }

        /// <summary>
        /// Turns on the grid's non-public DoubleBuffered property through reflection, then sets the
        /// initial table and column layout. If the property is not found, the grid is left without
        /// its data source and column setup.
        /// </summary>
        private void initializeMeasurementResultGrid()
        {
            PropertyInfo doubleBuffered = this.gridMeasurementResult.GetType().GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance);
            if (doubleBuffered == null)
            {
                return;
            }
            doubleBuffered.SetValue(this.gridMeasurementResult, true, null);

            this.gridMeasurementResult.DataSource = this.getResultDataTable();
            // Columns 2 to 4 hold the centroid values, which are shown only outside displacement
            // mode.
            this.gridMeasurementResult.Columns[2].Visible = false;
            this.gridMeasurementResult.Columns[3].Visible = false;
            this.gridMeasurementResult.Columns[4].Visible = false;
            this.setupMeasurementResultColumn();
        }

        /// <summary>
        /// Order matters: local corrections are built from both the polynomial list and the
        /// temporary working-distance coefficient.
        /// </summary>
        private void initializeCoefficient()
        {
            this.initializePolynomialCoefficient();
            this.initializeTempWorkingDistanceCoefficient();
            this.initializeLocalCorrection();
        }

        /// <summary>
        /// Takes displacement coefficients whose every key is longer than the temporary
        /// working-distance key and does not start with it. All is true for a coefficient with no
        /// keys, so such a coefficient is kept as well.
        /// </summary>
        private void initializePolynomialCoefficient()
        {
            int keyLength = DeviceCalibrationInformation.TempWorkingDistanceCoefficientKey.Length;
            this.polynomialCoefficients = this.deviceInformation.DeviceCalibration.Coefficients
                                          .Where((CoefficientInformation coefficient) =>
                                                 (coefficient.CoefficientType == CoefficientType.Displacement) && coefficient.Values.Keys.All((string key) => { return key.Length > keyLength && key.Substring(0, keyLength) != DeviceCalibrationInformation.TempWorkingDistanceCoefficientKey; }))
                                          .Select((CoefficientInformation coefficient) => { return new PolynomialCoefficient(coefficient); })
                                          .ToList();
        }

        /// <summary>
        /// Picks the first displacement coefficient whose every key starts with the temporary
        /// working-distance key and parses it using that header. No match, or a match with no
        /// values, leaves the field null.
        /// </summary>
        private void initializeTempWorkingDistanceCoefficient()
        {
            int keyLength = DeviceCalibrationInformation.TempWorkingDistanceCoefficientKey.Length;
            this.tempWorkingDistanceCoefficient = this.deviceInformation.DeviceCalibration.Coefficients
                                                  ?.Where((CoefficientInformation coefficient) =>
                                                         (coefficient.CoefficientType == CoefficientType.Displacement) && coefficient.Values.Keys.All((string key) => { return key.Length > keyLength && key.Substring(0, keyLength) == DeviceCalibrationInformation.TempWorkingDistanceCoefficientKey; }))
                                                  ?.Select((CoefficientInformation coefficient) =>
                                                           { return new PolynomialCoefficient(coefficient, DeviceCalibrationInformation.TempWorkingDistanceCoefficientKey); })
                                                 ?.FirstOrDefault();

            if (this.tempWorkingDistanceCoefficient == null || this.tempWorkingDistanceCoefficient.Values == null || this.tempWorkingDistanceCoefficient.Values.Count == 0)
            {
                this.tempWorkingDistanceCoefficient = null;
            }
        }

        /// <summary>
        /// Builds one LocalCorrection per displacement local-correction entry with non-empty
        /// ranges. Each gets the temporary and per-range polynomials, the option's working distance
        /// and the displacement limit.
        /// </summary>
        private void initializeLocalCorrection()
        { 
            this.localCorrectionCoefficients = this.deviceInformation.DeviceCalibration.Coefficients
                                               .Where((CoefficientInformation coefficient) => 
                                                      (coefficient.CoefficientType == CoefficientType.DisplacementLocalCorrection) && !coefficient.IsEmptyRanges )
                                               .ToList();

            var polynomialRanges = this.polynomialCoefficients.Select((PolynomialCoefficient coefficient) => { return coefficient.Range; }).ToList();
            var polynomialCoefficients = this.polynomialCoefficients.Select((PolynomialCoefficient coefficient) => { return coefficient.PolynomialCoefficients; }).ToList();
            this.localCorrections = this.localCorrectionCoefficients
                                    .Select((CoefficientInformation coefficient) =>
                                           { return new LocalCorrection(coefficient.LocalCorrectionData, this.tempWorkingDistanceCoefficient?.PolynomialCoefficients, this.optionCode.WorkingDistance, polynomialRanges, polynomialCoefficients, this.displacementMeasurement.DisplacementLimit); }).ToList();
        }

        /// <summary>
        /// Looks up the band that contains the working distance for this displacement. It passes
        /// when the radial tilt is within optionCode.AngleRange and both tilts are inside that
        /// band's limits. With no matching band it fails.
        /// </summary>
        private bool isGuaranteedAccuracyRange(double angleX, double angleY, double displacement)
        {
            // Working distance is the standard distance plus the displacement in millimetres; 1500
            // µm over a standard distance of 50 gives 51.5.
            var workingDistance = this.calculateWorkingDistance(displacement.MicroToMili());

            if (this.guaranteedAccuracyRange.Any((range) => { return range.WorkingDistanceRange.IsInRange(workingDistance); }))
            {
                GuaranteedRange targetRange = this.guaranteedAccuracyRange.First((range) => { return range.WorkingDistanceRange.IsInRange(workingDistance); });

                // Radial tilt is sqrt(X² + Y²); tilts of 0.6 and 0.8 give 1.0, which must not
                // exceed AngleRange.
                if (Math.Sqrt(Math.Pow(angleX, 2) + Math.Pow(angleY, 2)) <= this.optionCode.AngleRange && 
                    targetRange.TiltX.Minimum <= angleX && angleX <= targetRange.TiltX.Maximum && 
                    targetRange.TiltY.Minimum <= angleY && angleY <= targetRange.TiltY.Maximum)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Centres the headers, then for each column whose index parses as a ResultColumnType,
        /// applies that type's width if it has one, right-aligns the cells and makes them
        /// read-only.
        /// </summary>
        private void setupMeasurementResultColumn()
        {
            this.gridMeasurementResult.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            for (int i = 0; i < this.gridMeasurementResult.Columns.Count; i++)
            {
                if (Enum.TryParse(i.ToString(), out ResultColumnType columnType))
                {
                    var width = columnType.GetWidth();
                    if (width.HasValue)
                    {
                        this.gridMeasurementResult.Columns[i].Width = width.Value;
                    }

                    this.gridMeasurementResult.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.gridMeasurementResult.Columns[i].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Shows OK on green or NG on red when judgement is enabled and there is a verdict;
        /// otherwise shows "-" on the default light background.
        /// </summary>
        private void updateJudgementLabel(string displacementJudgement, DisplacementOption displacementOption)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.updateJudgementLabel(displacementJudgement, displacementOption); }));
                return;
            }

            if (displacementOption.DisplacementJudgementEnabled && displacementJudgement != PanelViewBase.JudgementNone)
            {
                this.labelDisplacementJudgement.Text = displacementJudgement;
                this.labelDisplacementJudgement.BackColor = displacementJudgement == PanelViewBase.JudgementOK ? System.Drawing.Color.LimeGreen : System.Drawing.Color.Red;
            }
            else
            {
                this.labelDisplacementJudgement.Text = "-";
                this.labelDisplacementJudgement.BackColor = System.Drawing.SystemColors.ControlLight;
            }
        }

        /// <summary>
        /// Saves the logged result with the combined plot and overlay image. When raw output is
        /// armed, it also saves raw, ROI and labelling data. The finally block always reports
        /// completion to a pending command request and clears both output flags, even after an
        /// early return.
        /// </summary>
        private void logOutput(DisplacementResult[] displacementViewResult, int resultIndex, NewResultEventArgs e)
        {
            var allResultWriteSuccess = false;
            try
            {
                if (string.IsNullOrEmpty(this.displacementOption.ResultFilePath))
                {
                    return;
                }

                if (displacementViewResult == null)
                {
                    this.OnSystemLogEvent("Displacement result output failed.");
                    return;
                }

                var resultWriteSuccess = false;
                DisplacementResult pictureDisplacementResult = null;
                // Only a detected spot with an existing index supplies a per-spot result;
                // otherwise null is passed and the file gets the frame-level data only.
                if (displacementViewResult.Length > resultIndex && e.BaseResult.IsSpotDetected )
                {
                    pictureDisplacementResult = displacementViewResult[resultIndex];
                }
                using (var outputImage = MtoApplicationUtilities.GenerateResultImage(this.pictureLowerImage, this.pictureUpperImage))
                {
                    resultWriteSuccess = this.resultFile.SaveDisplacementResult(pictureDisplacementResult, outputImage, e.BaseResult.CalculationResults[0], this.displacementOption, e.RawData, out Exception outputResultException);
                    allResultWriteSuccess = resultWriteSuccess;
                    if (resultWriteSuccess)
                    {
                        this.OnSystemLogEvent("Displacement result output succeeded. (" + this.displacementOption.ResultFilePath + ")");
                    }
                    else
                    {
                        this.OnSystemLogEvent("Displacement result output failed." + (outputResultException != null ? ", " + outputResultException.Message : String.Empty));
                    }
                }

                // Raw outputs are written only when OutputRawData armed them.
                if (this.rawDataOutputFlag)
                {
                    bool rawDataWriteSuccess = this.resultFile.SaveRawData(this.ViewType, this.displacementOption.ResultFilePath, e.DenoisedRawData, out Exception outputRawDataException);
                    if (rawDataWriteSuccess)
                    {
                        this.OnSystemLogEvent("Displacement raw data output succeeded.");
                    }
                    else
                    {
                        this.OnSystemLogEvent("Displacement raw data output failed." + (outputRawDataException != null ? ", " + outputRawDataException.Message : String.Empty));
                    }

                    if (this.resultFile.SaveRoiData(this.ViewType, this.displacementOption.ResultFilePath, e.RoiData, out Exception outputRoiDataException))
                    {
                        this.OnSystemLogEvent("Displacement roi data output succeeded.");
                    }
                    else
                    {
                        this.OnSystemLogEvent("Displacement roi data output failed." + (outputRoiDataException != null ? ", " + outputRoiDataException.Message : String.Empty));
                    }

                    // Labelling data is written only when an entry exists for resultIndex.
                    Exception outputLabelingDataException = null;
                    if (resultIndex >= 0 && resultIndex < e.LabelingData.Length && this.resultFile.SaveLabelingData(this.ViewType, this.displacementOption.ResultFilePath, e.LabelingData[resultIndex], out outputLabelingDataException))
                    {
                        this.OnSystemLogEvent("Displacement labeling data output succeeded.");
                    }
                    else
                    {
                        this.OnSystemLogEvent("Displacement labeling data output failed." + (outputLabelingDataException != null ? ", " + outputLabelingDataException.Message : String.Empty));
                    }

                    // Labelling results follow the main result file, so they are written only
                    // after it succeeded.
                    if (resultWriteSuccess)
                    {
                        if (this.resultFile.SaveLabelingResult(this.ViewType, this.displacementOption.ResultFilePath, e, out Exception outputLabelingResultException))
                        {
                            this.OnSystemLogEvent("Displacement labeling result output succeeded.");
                        }
                        else
                        {
                            this.OnSystemLogEvent("Displacement labeling result output failed." + (outputLabelingResultException != null ? ", " + outputLabelingResultException.Message : String.Empty));
                        }
                    }
                    // Overall success counts only the main result and the raw data; failures of
                    // the ROI or labelling files do not change it.
                    allResultWriteSuccess &= rawDataWriteSuccess;
                }
            }
            finally
            {
                if (this.isCommandRequest)
                {
                    this.onOutputResultLogCompleted(CameraType.Displacement, allResultWriteSuccess);
                    this.isCommandRequest = false;
                }
                this.rawDataOutputFlag = false;
                this.measurementLogOutputFlag = false;
            }
        }

        private void updateDisplacementUnit()
        {
            this.lengthUnitLabelControls.UpdateLengthUnitLabelControls(this.displacementOption.LengthUnit);
        }

        /// <summary>
        /// Shows centroid X, Y and distance divided by the per-axis calibration values, or "-" for
        /// any missing or NaN coordinate.
        /// </summary>
        private void updateBeamCentroidResultDisplay( DisplacementResult displacementViewResult )
        {
            string centroidX;
            string centroidY;
            string centroidD;
            if (displacementViewResult == null || displacementViewResult.BeamCentroid == null || double.IsNaN(displacementViewResult.BeamCentroid.X) || double.IsNaN(displacementViewResult.BeamCentroid.Y))
            {
                centroidX = "-";
                centroidY = "-";
                centroidD = "-";
            }
            else
            {
                centroidX = $"{displacementViewResult.BeamCentroid.X / this.displacementOption.CalibrationValue.X:F4}";
                centroidY = $"{displacementViewResult.BeamCentroid.Y / this.displacementOption.CalibrationValue.Y:F4}";
                centroidD = $"{displacementViewResult.BeamCentroid.Distance / this.displacementOption.CalibrationValue.Distance:F4}";
            }

            this.labelBeamCentroidX.Text = centroidX;
            this.labelBeamCentroidY.Text = centroidY;
            this.labelBeamCentroidD.Text = centroidD;
        }

        /// <summary>
        /// Sets the rounded displacement text and colours the title, value and unit labels by the
        /// accuracy band check.
        /// </summary>
        private void updateDisplacementResultDisplay( DisplacementResult displacementViewResult )
        {
            this.labelDisplacement.Text = this.convertResultValueToText(displacementViewResult.DisplacementRoundedByResolution);

            var foreColor = this.getForeColorForDisplacement(displacementViewResult);
            this.labelTitleDisplacement.ForeColor = foreColor;
            this.labelDisplacement.ForeColor = foreColor;
            this.labelUnitDisplacement.ForeColor = foreColor;
        }

        /// <summary>
        /// Thickness values come from the dictionaries that calculateThickness fills for every
        /// result.
        /// </summary>
        private void updateThicknessResultDisplay( DisplacementResult displacementViewResult )
        {
            this.labelThickness2.Text = this.convertResultValueToText(displacementViewResult.ThicknessesRoundedByResolution[ThicknessType.Thickness2]);
            this.labelThickness3.Text = this.convertResultValueToText(displacementViewResult.ThicknessesRoundedByResolution[ThicknessType.Thickness3]);
        }

        private void updateTotalPeakResultDisplay( DisplacementResult displacementViewResult )
        {
            this.DrawProfileIntensityBar(displacementViewResult.Peak);
            this.UpdatePower(displacementViewResult.TotalCount, displacementViewResult.Peak);
        }

        /// <summary>
        /// Resets every value label to "-" and the colour to normal, still shows the frame's total
        /// count and peak, and replaces the grid with an empty one-row table.
        /// </summary>
        private void updateInvalidResultDisplay(double totalCount, double peak)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.updateInvalidResultDisplay(totalCount, peak); }));
                return;
            }

            this.labelBeamCentroidX.Text = "-";
            this.labelBeamCentroidY.Text = "-";
            this.labelBeamCentroidD.Text = "-";
            this.labelDisplacement.Text = "-";
            this.labelThickness2.Text = "-";
            this.labelThickness3.Text = "-";

            var foreColor = Valnemex.MtoApplication.MTO.Displacement.PanelDisplacementView.withinGuaranteedRange;
            this.labelTitleDisplacement.ForeColor = foreColor;
            this.labelDisplacement.ForeColor = foreColor;
            this.labelUnitDisplacement.ForeColor = foreColor;

            this.UpdatePower(totalCount, peak);
            this.DrawProfileIntensityBar(peak);

            this.gridMeasurementResult.DataSource = this.getResultDataTable();
        }

        private void updateMultiSpotResult( DisplacementResult[] displacementViewResults )
        {
            this.gridMeasurementResult.DataSource = this.getResultDataTable(displacementViewResults);
            this.gridMeasurementResult.Columns[2].Visible = !this.displacementOption.IsDisplacementViewMode;
            this.gridMeasurementResult.Columns[3].Visible = !this.displacementOption.IsDisplacementViewMode;
            this.gridMeasurementResult.Columns[4].Visible = !this.displacementOption.IsDisplacementViewMode;
        }

        /// <summary>
        /// Updates the selected spot's labels, judgement and intensity bar, plus the whole
        /// multi-spot grid, on the UI thread with panel layout suspended.
        /// </summary>
        private void updateResultDisplay(DisplacementResult[] displacementViewResults, int resultIndex)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.updateResultDisplay(displacementViewResults, resultIndex); }));
                return;
            }

            this.splitView.Panel2.SuspendLayout();

            if (this.displacementOption.IsDisplacementViewMode)
            {
                // The index comes from getSelectedMultiSpotIndex, which UpdateAdditionalResult
                // calls with this same array before this method runs.
                this.updateDisplacementResultDisplay(displacementViewResults[resultIndex]);
            }
            else
            {
                this.updateBeamCentroidResultDisplay(displacementViewResults[resultIndex]);
            }

            this.updateThicknessResultDisplay(displacementViewResults[resultIndex]);
            this.updateJudgementLabel(displacementViewResults[resultIndex].DisplacementJudgement, displacementOption);
            this.updateTotalPeakResultDisplay(displacementViewResults[resultIndex]);
            this.updateMultiSpotResult(displacementViewResults);

            this.splitView.Panel2.ResumeLayout();
        }

        /// <summary>
        /// Corrects one micrometre displacement for tilt in three stages: a first pass with the
        /// temporary working-distance polynomial, the polynomial chosen by the rounded working
        /// distance, then the local correction. It returns false and leaves the value unchanged
        /// when correction is off or no polynomial covers that distance.
        /// </summary>
        private bool calculationErrorCorrectionDisplacement( PointD angleResult, double displacement, out double correctedDisplacement )
        {
            correctedDisplacement = displacement;

            if (!this.isApplyCorrection)
            {
                return false;
            }

            var displacementMili = displacement.MicroToMili();
            // With no temporary coefficient this returns the input unchanged, so the range is
            // chosen from the uncorrected displacement.
            var correctedValue = this.calculatePolynomialCorrection(this.tempWorkingDistanceCoefficient, angleResult, displacementMili);
            var workingDistance = this.calculateWorkingDistance(correctedValue);
            // Rounded to a whole distance before the range lookup; 51.4 selects the polynomial
            // whose range contains 51.
            ushort roundedWorkingDistance = (ushort)Math.Round(workingDistance);
            PolynomialCoefficient coefficient = this.polynomialCoefficients.FirstOrDefault((PolynomialCoefficient coefficient) => { return coefficient.Range.IsInRange(roundedWorkingDistance); });
            if (coefficient == null || coefficient.Values.Count == 0)
            {
                return false;
            }

            correctedValue = this.calculatePolynomialCorrection(coefficient, angleResult, displacementMili);
            var localCorrectedValue = this.calculateLocalCorrection(angleResult, displacementMili, correctedValue);
            correctedDisplacement = localCorrectedValue.MiliToMicro();

            return true;
        }

        /// <summary>
        /// Evaluates the sum of w[l,m,n] × tiltY^l × tiltX^m × d^n. For example, weights w[0,0,0] =
        /// 0.1 and w[0,0,1] = 1 turn d = 2 into 2.1. A null coefficient, or an array whose size
        /// does not match its dimensions, returns d unchanged.
        /// </summary>
        private double calculatePolynomialCorrection( PolynomialCoefficient coefficient, PointD angle, double displacement )
        {
            if (coefficient == null || coefficient.PolynomialCoefficients.Length == 0 || 
                coefficient.PolynomialCoefficients.Length != (coefficient.DimensionL + 1) * (coefficient.DimensionM + 1) * (coefficient.DimensionN + 1))
            {
                return displacement;
            }

            double correctedDisplacement = 0;
            for (int dimL = 0; dimL <= coefficient.DimensionL; dimL++)
            {
                for (int dimM = 0; dimM <= coefficient.DimensionM; dimM++)
                {
                    for (int dimN = 0; dimN <= coefficient.DimensionN; dimN++)
                    {
                        // Math.Pow(x, 0) is 1, so index 0 on an axis makes that axis drop out of
                        // the term.
                        correctedDisplacement += coefficient.PolynomialCoefficients[dimL, dimM, dimN] * Math.Pow(angle.Y, dimL) * Math.Pow(angle.X, dimM) * Math.Pow(displacement, dimN);
                    }
                }
            }
            return correctedDisplacement;
        }

        /// <summary>
        /// Picks the local table whose X, Y and Z ranges contain tilt X, tilt Y and the polynomial
        /// result. When several match, the last one in list order wins. With none matching, the
        /// polynomial result is returned unchanged.
        /// </summary>
        private double calculateLocalCorrection( PointD angle, double displacement, double correctedValue )
        {
            int usingTableIndex = -1;
            for (int i = 0; i < this.localCorrectionCoefficients.Count; i++)
            {
                if (this.localCorrectionCoefficients[i].Ranges[AxisType.X].InRange(angle.X) && 
                    this.localCorrectionCoefficients[i].Ranges[AxisType.Y].InRange(angle.Y) && 
                    this.localCorrectionCoefficients[i].Ranges[AxisType.Z].InRange(correctedValue) 
                    )
                {
                    usingTableIndex = i;
                }
            }

            if (usingTableIndex < 0 || this.localCorrectionCoefficients.Count <= usingTableIndex)
            {
                return correctedValue;
            }
            return this.localCorrections[usingTableIndex].CalculateLocalCorrection(angle.X, angle.Y, displacement, correctedValue);
        }

        /// <summary>
        /// Inverts the correction for zero tilt. Using only the weights w[0,0,n], it solves the sum
        /// of w[0,0,n] × r^n = target for the raw value r by Newton's method, starting from the
        /// target. It returns micrometres, or the input when correction is off, no polynomial
        /// covers the distance, or no root is found within 100 steps.
        /// </summary>
        private double calculateRawDisplacement( double displacement )
        {
            if (!this.isApplyCorrection)
            {
                return displacement;
            }

            var displacementMili = displacement.MicroToMili();
            var workingDistance = this.calculateWorkingDistance(displacementMili);
            var coefficient = this.polynomialCoefficients.FirstOrDefault((PolynomialCoefficient coefficient) => { return coefficient.Range.IsInRange(workingDistance); });
            if (coefficient == null || coefficient.Values.Count == 0)
            {
                return displacement;
            }

            var coefficientsCount = coefficient.PolynomialCoefficients.GetLength(2);
            var coefficients = new double[coefficientsCount];
            for (int dimN = 0; dimN < coefficientsCount; dimN++)
            {
                // The target is subtracted from the constant term, so the root of the shifted
                // polynomial is the raw value.
                coefficients[dimN] = coefficient.PolynomialCoefficients[0, 0, dimN];
                if (dimN == 0)
                {
                    coefficients[dimN] -= displacementMili;
                }
            }

            // Example: weights [0.1, 1] and a target of 2 give f(r) = r − 1.9, so one step from 2
            // lands on 1.9, where the residual is 0.
            double rawDisplacement = displacementMili;
            for (int iteration = 0; iteration < maxIterationForNewtonMethod; iteration++)
            {
                double functionValue = 0;
                double derivative = 0;
                for (int i = 0; i < coefficientsCount; i++)
                {
                    functionValue += coefficients[i] * Math.Pow(rawDisplacement, i);
                    if (i > 0)
                    {
                        derivative += i * coefficients[i] * Math.Pow(rawDisplacement, i - 1);
                    }
                }

                // Convergence is tested on the residual, not on the step size, against a tolerance
                // of 1e-10.
                if (Math.Abs(functionValue) < toleranceForNewtonMethod)
                {
                    return rawDisplacement.MiliToMicro();
                }

                rawDisplacement -= functionValue / derivative;
            }

            return displacement;
        }

        /// <summary>
        /// Derives layer thicknesses from the sorted spot displacements, scaled by the ratio of the
        /// tangents of the exit and refracted angles. Both values go to every result. Nothing is
        /// written when thickness is off, any refractive index is 0, or the working distance has no
        /// exit angle.
        /// </summary>
        private void calculateThickness(DisplacementResult[] displacementViewResults)
        {
            if (!this.displacementOption.ThicknessEnabled ||
                this.displacementOption.RefractiveIndexOfLayer1 == 0 ||
                this.displacementOption.RefractiveIndexOfLayer2 == 0 ||
                this.displacementOption.RefractiveIndexOfLayer3 == 0 ||
                !exitAngles.ContainsKey(this.optionCode.WorkingDistance) ||
                exitAngles[this.optionCode.WorkingDistance] == 0)
            {
                return;
            }

            // Sorting puts NaN first, because it compares lower than every number, so the NaN test
            // on index 0 catches any missing displacement among the smallest.
            var displacementsOrderByAsc = displacementViewResults.OrderBy((DisplacementResult result) => { return result.Displacement; })
                                                                 .Select((DisplacementResult result) => { return (this.displacementOption.LengthUnit == LengthUnit.Millimeter) ? result.Displacement.MiliToMicro() : result.Displacement; })
                                                                 .ToArray();

            foreach (ThicknessType thicknessType in Enum.GetValues(typeof(ThicknessType)))
            {
                double thickness = double.NaN;
                switch (thicknessType)
                {
                    case ThicknessType.Thickness2:
                        // Thickness 2 uses the gap between the two smallest displacements. With n1
                        // = 1, n2 = 1.5 and an exit angle of 26°, the refracted angle is about
                        // 17°, and a 100 µm gap becomes about 100 × 0.488 / 0.306 ≈ 159 µm.
                        if (DisplacementOption.NumberOfSpotsRequiredToThicknessOfLayer1to2 <= displacementViewResults.Length && !double.IsNaN(displacementsOrderByAsc[0]) && !double.IsNaN(displacementsOrderByAsc[1]))
                        {
                            var thickness2 = displacementsOrderByAsc[1] - displacementsOrderByAsc[0];
                            thickness = this.coefficientForThickness2 * thickness2 * Math.Tan(exitAngles[this.optionCode.WorkingDistance])
                                        / Math.Tan(Math.Asin(this.displacementOption.RefractiveIndexOfLayer1 / this.displacementOption.RefractiveIndexOfLayer2 * Math.Sin(exitAngles[this.optionCode.WorkingDistance])));
                        }
                        break;

                    case ThicknessType.Thickness3:
                        if (DisplacementOption.NumberOfSpotsRequiredToThicknessOfLayer2to3 <= displacementViewResults.Length && !double.IsNaN(displacementsOrderByAsc[0]) && !double.IsNaN(displacementsOrderByAsc[1]) && !double.IsNaN(displacementsOrderByAsc[2]))
                        {
                            var thickness2 = displacementsOrderByAsc[1] - displacementsOrderByAsc[0];
                            // Thickness 3 reduces to the gap between the second and third
                            // displacements, using the layer 3 index in the refraction.
                            var thickness3 = displacementsOrderByAsc[2] - displacementsOrderByAsc[0];
                            thickness = this.coefficientForThickness3 * (thickness3 - thickness2) * Math.Tan(exitAngles[this.optionCode.WorkingDistance])
                                        / Math.Tan(Math.Asin(this.displacementOption.RefractiveIndexOfLayer1 / this.displacementOption.RefractiveIndexOfLayer3 * Math.Sin(exitAngles[this.optionCode.WorkingDistance])));
                        }
                        break;
                    default:
                        throw new NotImplementedException("Calculate thickness");
                }

                // Rounded to 0.25 µm before any unit conversion; a NaN thickness stays NaN.
                var roundedThinkness = this.roundByMultiple(thickness, displayResolution);

                if (this.displacementOption.LengthUnit == LengthUnit.Millimeter)
                {
                    thickness = thickness.MicroToMili();
                    roundedThinkness = roundedThinkness.MicroToMili();
                }

                for (int index = 0; index < displacementViewResults.Length; index++)
                {
                    displacementViewResults[index].Thicknesses[thicknessType] = thickness;
                    displacementViewResults[index].ThicknessesRoundedByResolution[thicknessType] = roundedThinkness;
                }
            }
        }

        /// <summary>
        /// NaN counts as zero displacement, so a missing value gives the standard working distance
        /// itself.
        /// </summary>
        private double calculateWorkingDistance(double displacement)
        {
            if (double.IsNaN(displacement))
            {
                displacement = 0;
            }
            return this.displacementMeasurement.StandardWorkingDistance + displacement;
        }

        /// <summary>
        /// Snaps to the nearest multiple. For example, 12.3 with 0.25 gives 49.2, which rounds to
        /// 49 and becomes 12.25. Exact midpoints go to the even multiple, so 12.375 gives 12.5.
        /// </summary>
        private double roundByMultiple(double value, double multiple)
        {
            return Math.Round(value / multiple) * multiple;
        }

        /// <summary>
        /// The origin line can be grabbed only while the option dialog is visible and the cursor is
        /// shown, within 5 px on either side of the line.
        /// </summary>
        private protected override bool isOriginDraggablePoint(int pictureBoxX, int pictureBoxY)
        {
            if (!this.OptionDialogVisible || !this.displacementOption.IsVisibleOriginCursor)
            {
                return false;
            }

            var originOffsetX = this.convertHorizontalValueToDrawCoordinate(this.displacementOption.OriginOffsetX);
            if (pictureBoxX >= originOffsetX - 5 && pictureBoxX <= originOffsetX + 5)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Mask lines can be grabbed only while the dialog is visible and masking is on, within 5
        /// px of POS-1; the Y coordinate is not used.
        /// </summary>
        private bool isMaskPos1DraggablePoint(int pictureBoxX, int pictureBoxY)
        {
            if (!this.OptionDialogVisible || !this.displacementOption.MaskEnabled) 
            {
                return false;
            }

            var maskPos1 = this.convertHorizontalValueToDrawCoordinate(this.displacementOption.MaskPosition1 + this.displacementOption.OriginOffsetX);
            if (pictureBoxX >= maskPos1 - 5 && pictureBoxX <= maskPos1 + 5)
            {
                return true;
            }

            return false;
        }

        private bool isMaskPos2DraggablePoint(int pictureBoxX, int pictureBoxY)
        {
            if (!this.OptionDialogVisible || !this.displacementOption.MaskEnabled)
            {
                return false;
            }

            var maskPos2 = this.convertHorizontalValueToDrawCoordinate(this.displacementOption.MaskPosition2 + this.displacementOption.OriginOffsetX);
            if (pictureBoxX >= maskPos2 - 5 && pictureBoxX <= maskPos2 + 5)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Inverse of convertHorizontalValueToDrawCoordinate. With correction on, x / scale +
        /// centre / scale − range gives view units; with range 22, scale 20 and centre 220, x = 220
        /// gives 0. With correction off, the result is shifted by the image centre and converted to
        /// millimetres.
        /// </summary>
        private double convertDrawCoordinateToHorizontalValue( double drawCoordinateHorizontalValue )
        {
            double calculatedValue = (this.viewCoordinateRange - (drawCoordinateHorizontalValue / this.viewImageScalingSizeRate.Width) - (this.viewImageCenter.X / this.viewImageScalingSizeRate.Width)) * -1;
            if (!this.isApplyCorrection)
            {
                calculatedValue = MtoApplicationUtilities.ConvertToViewCoordinateX(calculatedValue + this.displacementImageCenter.X, this.displacementImageCenter.X, this.displacementOption.CalibrationValue.X).MicroToMili();
            }

            return calculatedValue;
        }

        /// <summary>
        /// Maps a pixel row back to intensity; the top row is IntensityMax and rows further down
        /// give lower values.
        /// </summary>
        private double convertDrawCoordinateToVerticalValue(double drawCoordinateVerticalValue)
        {
            return PanelViewBase.IntensityMax - (drawCoordinateVerticalValue / this.viewImageScalingSizeRate.Height);
        }

        /// <summary>
        /// Maps a horizontal value to a drawing X. With correction on, it uses ((limit + margin) ×
        /// 2 + h) × scale − centre; with limit 10, margin 1, scale 20 and centre 220, h = 0 lands
        /// at 220 and h = −11 at 0. With correction off, millimetres go through the camera pixel
        /// conversion.
        /// </summary>
        private double convertHorizontalValueToDrawCoordinate(double horizontalValue)
        {
            if (this.isApplyCorrection)
            {
                return ((this.displacementMeasurement.DisplacementLimit + this.viewCoordinateWidthMargin) * 2 - (horizontalValue * -1)) * this.viewImageScalingSizeRate.Width - this.viewImageCenter.X;
            }

            return MtoApplicationUtilities.ConvertToImageCoordinateX(horizontalValue.MiliToMicro(), this.displacementImageCenter.X, this.displacementOption.CalibrationValue.X) * this.viewImageScalingSizeRate.Width;
        }

        private double convertVerticalValueToDrawCoordinate(double verticalValue)
        {
            return (PanelViewBase.IntensityMax - verticalValue) * this.viewImageScalingSizeRate.Height;
        }

        /// <summary>
        /// Sets the splitter below whichever is lower, the upper picture or the judgement group,
        /// and sizes the grid to fill the rest of the panel. It does nothing until a handle exists.
        /// </summary>
        private void updateResultControlSize()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(this.updateResultControlSize));
                return;
            }

            if (!this.IsHandleCreated)
            {
                return;
            }

            this.splitResult.SplitterDistance = Math.Max(this.pictureUpperImage.Height, this.groupJudgement.Bottom + this.groupJudgement.Margin.Bottom);
            this.gridMeasurementResult.Height = this.splitResult.Panel2.Height - this.gridMeasurementResult.Top - this.gridMeasurementResult.Margin.Top - this.gridMeasurementResult.Margin.Bottom;

            this.PerformLayout();
        }

        /// <summary>
        /// The displacement group is shown only when the option asks for it and the view is in
        /// displacement mode.
        /// </summary>
        private void updateVisibleDisplacementResult()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.updateVisibleDisplacementResult(); }));
                return;
            }

            try
            {
                this.SuspendLayout();
                this.groupDisplacement.Visible = this.displacementOption.IsVisibleDisplacement && this.displacementOption.IsDisplacementViewMode;
            }
            finally
            {
                this.PerformLayout();
            }
        }

        /// <summary>
        /// The thickness group is shown only when the option asks for it and the view is in
        /// displacement mode.
        /// </summary>
        private void updateVisibleThicknessResult()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.updateVisibleThicknessResult(); }));
                return;
            }

            try
            {
                this.SuspendLayout();
                this.groupThickness.Visible = this.displacementOption.IsVisibleThickness && this.displacementOption.IsDisplacementViewMode;
            }
            finally
            {
                this.PerformLayout();
            }
        }
    }
}
