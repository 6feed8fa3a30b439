/*
 * Displays angle-measurement results: it turns each detected spot's centroid into a tilt or beam
 * angle, corrects it for working distance, judges it against the limits in the angle options, and
 * shows the values in labels and a per-spot grid. The constructor builds the AngleMeasurement and
 * ViewResult objects and subscribes to option changes; Initialize hooks NewResult and starts
 * measuring. For each frame, UpdateAdditionalResult calls generateAngleViewResults, then updates
 * the labels, the image drawing and the latest result on three parallel tasks, and writes the
 * result files only after all of them finish. generateAngleViewResults refreshes the shared
 * targetWorkingDistance field, which GetWorkingDistance and GetMeasurementViewRange later read.
 * rawDataOutputFlag and measurementLogOutputFlag carry output requests into logOutput, which
 * clears both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.Versioning;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Valnemex.API.Beams;
using Valnemex.API.Library.Optics;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.Common.Attributes;
using Valnemex.MtoApplication.MTO.MtoEventArgs;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.Options;
using Valnemex.Platform.Mathematics;
using Valnemex.Platform.Types;
using PolynomialCorrectionType = Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration.PolynomialCorrectionType;
using MethodInvoker = System.Windows.Forms.MethodInvoker;

namespace Valnemex.MtoApplication.MTO.Angle;

public partial class PanelAngleView : PanelViewBase
{
    /// <summary>
    /// Holds every option this view reads; both constructor lambdas and the Initialize handler
    /// subscribe to its change notifications.
    /// </summary>
    private readonly AngleOption angleOption;
    private readonly string productSerialNumber;
    /// <summary>
    /// Set by OutputRawData and read and cleared by logOutput, so one request adds the raw, ROI and
    /// labeling files to the next result output only.
    /// </summary>
    private bool rawDataOutputFlag;
    /// <summary>
    /// Produces the per-frame results and keeps the angle history; it is null only when the
    /// parameterless constructor was used, and Initialize and Terminate throw in that case.
    /// </summary>
    private AngleMeasurement angleMeasurement;
    /// <summary>
    /// Writes the angle result, raw data, ROI, labeling data and labeling result files for
    /// logOutput.
    /// </summary>
    private ViewResult resultFile;
    /// <summary>
    /// One-shot timer (AutoReset is false) that, once started, signals triggerChangeWaitEvent and
    /// writes a log line when it elapses.
    /// </summary>
    private System.Timers.Timer timerTriggerChangeWait;
    private ManualResetEvent triggerChangeWaitEvent;
    /// <summary>
    /// Center of the denoised raw image, reset to half its width and height on each frame in
    /// UpdateAdditionalResult before generateAngleViewResults and drawMeasurementRange read it.
    /// </summary>
    private PointD angleImageCenter;
    /// <summary>
    /// The three angle unit labels, kept together so UpdateAngleUnitLabelControls can relabel them
    /// all when AngleUnit changes.
    /// </summary>
    private readonly Control[] unitLabelControls;
    /// <summary>
    /// Pen for the measurement range circle; the Dispose override in the designer part releases it.
    /// </summary>
    private Pen measurementRangePen;
    /// <summary>
    /// Working distance used for error and divergence correction; the constructor picks it from the
    /// options, and each frame generateAngleViewResults overwrites it through getWorkingDistance,
    /// which can leave it at 0 when no valid distance is found.
    /// </summary>
    private ushort targetWorkingDistance;

    /// <summary>
    /// Builds only the controls and the result grid; angleOption stays null, which is why the
    /// font-size helpers check it before use.
    /// </summary>
    public PanelAngleView()
    {
        InitializeComponent();
        initializeMeasurementResultGrid();
    }

    /// <summary>
    /// The order matters: the designer controls must exist before the grid is set up and before
    /// InitializeControlSizeDefault records their sizes, and angleOption must be assigned before
    /// the text updates read it.
    /// </summary>
    public PanelAngleView(AngleOption angleOption, SensorType sensorType, DeviceInformation deviceInformation, ushort waveLength, string productSerialNumber, string typeName, LatestResult latestViewResult, OptionCode optionCode)
        : base(angleOption, sensorType, deviceInformation, waveLength, typeName, latestViewResult, optionCode)
    {
        InitializeComponent();
        initializeMeasurementResultGrid();
        InitializeControlSizeDefault();

        this.angleOption = angleOption;
        this.productSerialNumber = productSerialNumber;
        // Stores the sensor type in the field that getWorkingDistance and GetMeasurementViewRange
        // switch on.
        this.sensorType = sensorType;

        updateAngleTypeText();
        updateCentroidMethodText();

        unitLabelControls = new Control[] { labelUnitAngleX, labelUnitAngleY, labelUnitAngleD };
        rawDataOutputFlag = false;
        // AngleMeasurement must exist before the handlers below run, since the ExposureTime
        // handler reads its IsCalibrated flag.
        angleMeasurement = new AngleMeasurement(angleOption, deviceInformation, typeName, optionCode, sensorType);
        resultFile = new ViewResult(productSerialNumber, this.angleOption);

        // Waits triggerChangeElapsedWaitTime (1000 ms) after a start; the Elapsed lambda reads
        // triggerChangeWaitEvent only when it fires, so creating the event on the next statement
        // is enough.
        timerTriggerChangeWait = new System.Timers.Timer(triggerChangeElapsedWaitTime) { AutoReset = false };
        timerTriggerChangeWait.Elapsed += (sender, e) =>
        {
            triggerChangeWaitEvent.Set();
            OnSystemLogEvent("Waiting for trigger input. (Angle View)");
        };
        triggerChangeWaitEvent = new ManualResetEvent(false);

        angleImageCenter = new PointD();
        // The pen takes the base view's OriginCursorColor with a width of 5.
        measurementRangePen = new Pen(OriginCursorColor, 5f);

        initializeBindings();
        // Two-way binding: choosing a spot in the combo box writes SelectedMultiSpotIndex at once,
        // and a change of that property moves the selection.
        comboMainSpotNumber.DataBindings.Add("SelectedIndex", this, "SelectedMultiSpotIndex", false, DataSourceUpdateMode.OnPropertyChanged);

        // Starting value only; for LAC3D with substitution enabled the substitute distance is used
        // until a measured displacement replaces it in getWorkingDistance.
        if (sensorType == SensorType.LAC3D && angleOption.SubstitutionEnabled)
        {
            targetWorkingDistance = angleOption.SubstitutionWorkingDistance;
        }
        else
        {
            targetWorkingDistance = angleOption.WorkingDistance;
        }

        // Keeps the view in step with option edits; label visibility itself follows the bindings
        // from initializeBindings, so these cases only hide or show whole groups.
        this.angleOption.PropertyChanged += (s, e) =>
        {
            switch (e.PropertyName)
            {
                case "AngleType":
                    updateAngleTypeText();
                    break;
                case "CentroidMethod":
                    updateCentroidMethodText();
                    break;
                case "FontSizeAngle":
                    updateFontSizeAngle();
                    break;
                case "FontSizeBeamDivergence":
                    updateFontSizeBeamDivergence();
                    break;
                case "FontSizeEllipticity":
                    updateFontSizeEllipticity();
                    break;
                case "FontSizeOrientation":
                    updateFontSizeOrientation();
                    break;
                case "IsVisibleAngleX":
                case "IsVisibleAngleY":
                case "IsVisibleAngleD":
                    updateVisibleAngleResult();
                    break;
                // Divergence rows change the height that matters for layout, so the split between
                // result panes is recomputed as well.
                case "IsVisibleD4Sigma":
                case "IsVisibleD4SigmaX":
                case "IsVisibleD4SigmaY":
                case "IsVisibleD86":
                    updateVisibleBeamDivergenceResult();
                    updateResultControlSize();
                    break;
                case "IsVisibleEllipticity":
                    updateVisibleEllipticityResult();
                    break;
                case "IsVisibleOrientation":
                    updateVisibleOrientationResult();
                    break;
                case "DiameterType":
                    updateDiameterTitle(this.angleOption.BeamProfilerConfig.Orientation, this.angleOption.DiameterType);
                    break;
            }
        };

        // Orientation is also handled by beamProfilerConfig_PropertyChanged once Initialize has
        // run, so updateOrientationEnable runs on both paths.
        angleOption.BeamProfilerConfig.PropertyChanged += (s, e) =>
        {
            switch (e.PropertyName)
            {
                case "ExposureTime":
                    // The adaptive calibration state is shown as calibrated only when the
                    // measurement is calibrated and the option is not a stub.
                    UpdateAdaptiveCal(angleMeasurement.IsCalibrated && !IsStub(this.angleOption));
                    break;
                case "Orientation":
                    updateOrientationEnable(this.angleOption.BeamProfilerConfig.Orientation);
                    break;
            }
        };
    }

    protected override ViewType ViewType => ViewType.Angle;

    /// <summary>
    /// The overrides below hand the base view option values; the origin offsets go through the
    /// pixel helpers so that Beam type is halved first.
    /// </summary>
    protected override PointD OriginOffsetOption => getOriginOffsetPix();

    protected override PointD ZeroDegOriginOffsetOption => getZeroDegOriginOffsetPix();

    protected override RotateAngle RotateAngleOption => angleOption.RotateAngle;

    protected override bool RoiEnabledOption => angleOption.RoiEnabled;

    protected override ApertureShape RoiShapeOption => angleOption.RoiShape;

    protected override Rectangle RoiAreaOption => angleOption.RoiArea;

    /// <summary>
    /// Degrees-to-pixel calibration for X and Y, also used directly by drawMeasurementRange and the
    /// centroid conversions.
    /// </summary>
    protected override PointD CalibrationValueOption => new PointD(angleOption.CalibrationAngleX, angleOption.CalibrationAngleY);

    protected override Rectangle ZeroDegRoiAreaOption => angleOption.ZeroDegRoiArea;

    protected override JudgementValue<double> PeakJudgementOption => new JudgementValue<double>(angleOption.PeakJudgementEnabled, angleOption.PeakJudgementValue);

    protected override AngleUnit AngleUnitOption => angleOption.AngleUnit;

    private ColumnStyle ColumnAngleUnit => tableAngle.ColumnStyles[2];

    /// <summary>
    /// Interval in milliseconds for timerTriggerChangeWait.
    /// </summary>
    private static int triggerChangeElapsedWaitTime => 1000;

    /// <summary>
    /// Maps a working distance to the diameter of the measurement range circle; the getter builds a
    /// new dictionary on each access.
    /// </summary>
    private static Dictionary<ushort, double> measurementViewRange => new Dictionary<ushort, double>
    {
        { 150, 2.7 },
        { 200, 2d },
        { 250, 1.5 },
        { 300, 1d },
    };

    /// <summary>
    /// Fallback passed to optionCode.GetWorkingDistance for ProCo sensors.
    /// </summary>
    private static ushort targetWorkingDistanceForUndefineOptionCode => 200;

    /// <summary>
    /// Added to the ProCo working distance before the measurement range lookup.
    /// </summary>
    private static ushort distanceBetweenLensAndLacForProCo => 30;

    private void PanelAngleView_Load(object sender, EventArgs e)
    {
        // Shows dashes and NaN power before the first frame arrives.
        updateInvalidResultDisplay(double.NaN, double.NaN);
    }

    /// <summary>
    /// Toggles measuring: if stopping or starting fails, the method returns before the base handler
    /// runs, so the view's state stays as it was; a successful stop also clears both angle
    /// histories.
    /// </summary>
    protected override void labelViewTitle_Click(object sender, EventArgs e)
    {
        if (measurementEnabled)
        {
            if (!angleMeasurement.Stop())
            {
                return;
            }
            angleMeasurement.ClearAngle();
            angleMeasurement.ClearCorrectedAngle();
        }
        else if (!angleMeasurement.Start())
        {
            return;
        }
        base.labelViewTitle_Click(sender, e);
    }

    /// <summary>
    /// Subscribed in Initialize; an orientation toggle switches the diameter titles between X/Y and
    /// M/m and enables or disables the ellipticity and orientation groups.
    /// </summary>
    private void beamProfilerConfig_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "Orientation")
        {
            updateDiameterTitle(angleOption.BeamProfilerConfig.Orientation, angleOption.DiameterType);
            updateEllipticityEnable(angleOption.BeamProfilerConfig.Orientation);
            updateOrientationEnable(angleOption.BeamProfilerConfig.Orientation);
        }
    }

    private protected override void FrameCounter_FrameRateChanged(object sender, double frameRate)
    {
        base.FrameCounter_FrameRateChanged(sender, frameRate);
        // Passes the frame rate on to the measurement after the base view has handled it.
        angleMeasurement.FrameRate = frameRate;
    }

    /// <summary>
    /// Order matters: controls and titles are set from the current options before NewResult is
    /// hooked, and Start runs only if Initialize succeeded.
    /// </summary>
    [SupportedOSPlatform("windows")]
    public override void Initialize()
    {
        base.Initialize();
        if (angleMeasurement == null)
        {
            throw new InvalidOperationException();
        }

        angleOption.BeamProfilerConfig.PropertyChanged += beamProfilerConfig_PropertyChanged;
        updateDiameterTitle(angleOption.BeamProfilerConfig.Orientation, angleOption.DiameterType);
        updateEllipticityEnable(angleOption.BeamProfilerConfig.Orientation);
        updateOrientationEnable(angleOption.BeamProfilerConfig.Orientation);
        MtoApplicationUtilities.UpdateAngleUnitLabelControls(unitLabelControls, angleOption.AngleUnit);

        angleMeasurement.NewResult += baseViewNewResult;
        angleMeasurement.ExceptionOccurred += ExceptionOccurred;

        bool initialized = false;
        bool started = false;
        try
        {
            // A TimeoutException from either call counts as failure; any other exception leaves
            // this method.
            initialized = angleMeasurement.Initialize(IsStub(angleOption));
            if (initialized)
            {
                UpdateViewImageSize(angleMeasurement.ImageSize);
                started = angleMeasurement.Start();
            }
        }
        catch (TimeoutException)
        {
            initialized = false;
            started = false;
        }
        OnSystemLogEvent(initialized && started ? "Angle view initialize succeeded." : "Angle view initialize failed. Please check the connection with Valnemex OptGauge.");
    }

    /// <summary>
    /// Stops the measurement before terminating it, and unhooks NewResult before the base view
    /// tears down.
    /// </summary>
    [SupportedOSPlatform("windows")]
    public override void Terminate()
    {
        if (angleMeasurement == null)
        {
            throw new InvalidOperationException();
        }
        angleMeasurement.Stop();
        angleMeasurement.Terminate();
        angleMeasurement.NewResult -= baseViewNewResult;
        base.Terminate();
    }

    /// <summary>
    /// Only marks the request; the files are written by logOutput, which runs when
    /// measurementLogOutputFlag is set, and the flag is cleared there.
    /// </summary>
    public override void OutputRawData()
    {
        if (rawDataOutputFlag)
        {
            return;
        }
        rawDataOutputFlag = true;
    }

    public override bool ChangeMainSpotNumber(int spotNumber)
    {
        return changeMainSpotNumber(comboMainSpotNumber, spotNumber);
    }

    /// <summary>
    /// Marshals to the UI thread with a blocking Invoke, then draws the range circle over the upper
    /// image.
    /// </summary>
    [SupportedOSPlatform("windows")]
    protected override void DrawAdditionalUpperImage(Graphics graphics, NewResultEventArgs e)
    {
        if (InvokeRequired)
        {
            Invoke(new MethodInvoker(() => DrawAdditionalUpperImage(graphics, e)));
            return;
        }
        drawMeasurementRange(graphics);
    }

    /// <summary>
    /// Runs per frame: the unit labels update in parallel with the result work, and the image
    /// center must be refreshed before generateAngleViewResults converts centroids.
    /// </summary>
    [SupportedOSPlatform("windows")]
    protected override void UpdateAdditionalResult(NewResultEventArgs e, ushort[] intensities)
    {
        Task angleUnitTask = Task.Run(() => updateAngleUnit());

        var rawData = e.DenoisedRawData;
        angleImageCenter.XY(rawData.Width / 2d, rawData.Height / 2d);

        var angleResult = (AngleMeasurement.AngleMeasurementResult)e.BaseResult;
        AngleResult[] angleViewResults = generateAngleViewResults(angleResult, angleOption, e.LabelingResults, e.LabelingData);
        // Index of the spot chosen in the combo box, used for the labels, drawing and logging.
        int resultIndex = getSelectedMultiSpotIndex(comboMainSpotNumber, angleViewResults);

        var tasks = new Task[3];
        // A result needs at least one spot and IsSpotDetected, which generateAngleViewResults has
        // already cleared if the working distance was invalid; otherwise the invalid display uses
        // the first calculation result's totals.
        if (angleViewResults.Length != 0 && angleResult.IsSpotDetected)
        {
            tasks[0] = Task.Run(() => updateResultDisplay(angleViewResults, resultIndex));
            tasks[1] = Task.Run(() => DrawUpperImage(e, angleViewResults, resultIndex, intensities));
            tasks[2] = Task.Run(() => LatestViewResult.UpdateResult(angleViewResults, resultIndex, angleResult.CalculationResults[0]));
        }
        else
        {
            tasks[0] = Task.Run(() => updateInvalidResultDisplay(angleResult.CalculationResults[0].TotalCount, angleResult.CalculationResults[0].Peak));
            tasks[1] = Task.Run(() => DrawUpperImage(e, null, -1, intensities));
            tasks[2] = Task.Run(() => LatestViewResult.UpdateResult(null, -1, angleResult.CalculationResults[0]));
        }

        // Both waits must finish before logging, so saved images and data come from this frame's
        // drawing and results.
        angleUnitTask.Wait();
        Task.WaitAll(tasks);

        // logOutput clears both flags in its finally block too; this reset repeats that.
        if (measurementLogOutputFlag)
        {
            logOutput(angleViewResults, resultIndex, e);
            measurementLogOutputFlag = false;
        }
    }

    protected override bool ExecuteAdaptiveCal()
    {
        return angleMeasurement.ExecuteAdaptiveCal();
    }

    /// <summary>
    /// Reverses the angle pipeline for drawing: adds back the origin offset (halved for Beam),
    /// converts milliradian to degrees, rotates by the negative RotateAngle, then converts degrees
    /// to pixels around viewImageCenter. Example: a milliradian RawAngle.X of 17.4533 becomes 1.0
    /// degree; with Beam type and OriginOffsetX 0.4 the offset is 0.2, giving 1.2 degrees before
    /// rotation.
    /// </summary>
    protected override PointD ConvertCentroidResultToView(ResultBase result)
    {
        if (result == null)
        {
            return null;
        }

        var angleResult = (AngleResult)result;
        double offsetX = angleOption.OriginOffsetX;
        double offsetY = angleOption.OriginOffsetY;
        if (angleOption.AngleType == AngleType.Beam)
        {
            offsetX /= 2d;
            offsetY /= 2d;
        }

        double angleX;
        double angleY;
        if (angleResult.AngleUnit == AngleUnit.Milliradian)
        {
            double degreeX = Unit.ToDegree(angleResult.RawAngle.X / 1000d);
            double degreeY = Unit.ToDegree(angleResult.RawAngle.Y / 1000d);
            angleX = degreeX + offsetX;
            angleY = degreeY + offsetY;
        }
        else
        {
            angleX = angleResult.RawAngle.X + offsetX;
            angleY = angleResult.RawAngle.Y + offsetY;
        }

        PointD rotated = MtoApplicationUtilities.RotateCoordinate(new PointD(angleX, angleY), -(int)angleOption.RotateAngle);
        double pixX = MtoApplicationUtilities.ConvertUnitAngleToPix(rotated.X, AngleUnit.Degree, angleOption.CalibrationAngleX);
        double pixY = MtoApplicationUtilities.ConvertUnitAngleToPix(rotated.Y, AngleUnit.Degree, angleOption.CalibrationAngleY);
        return MtoApplicationUtilities.ConvertToImageCoordinate(new PointD(pixX, pixY), viewImageCenter);
    }

    protected override void UpdateOriginOffsetOption(double offsetX, double offsetY)
    {
        // The pixel offset is converted back to degrees. It is doubled here for Beam type,
        // because getOriginOffsetPix halves it when reading.
        double angleX = MtoApplicationUtilities.ConvertUnitPixToAngle(offsetX, AngleUnit.Degree, angleOption.CalibrationAngleX);
        double angleY = MtoApplicationUtilities.ConvertUnitPixToAngle(offsetY, AngleUnit.Degree, angleOption.CalibrationAngleY);
        if (angleOption.AngleType == AngleType.Beam)
        {
            angleX *= 2d;
            angleY *= 2d;
        }
        // Offsets are stored in degrees whatever AngleUnit is selected.
        angleOption.OriginOffsetX = angleX;
        angleOption.OriginOffsetY = angleY;
    }

    /// <summary>
    /// Moves only the ROI position; its size is left unchanged.
    /// </summary>
    protected override void UpdateRoiOption(int roiX, int roiY)
    {
        angleOption.RoiAreaX = roiX;
        angleOption.RoiAreaY = roiY;
    }

    protected override void NotifyAdaptiveCalExecuted()
    {
        UpdateAdaptiveCal(angleMeasurement.IsCalibrated);
    }

    /// <summary>
    /// Records the designer sizes of the result groups, so it must run after InitializeComponent.
    /// </summary>
    protected override void InitializeControlSizeDefault()
    {
        base.InitializeControlSizeDefault();
        ControlSizeDefault.Add(groupAngle, groupAngle.Size);
        ControlSizeDefault.Add(groupBeamDivergence, groupBeamDivergence.Size);
        ControlSizeDefault.Add(groupEllipticity, groupEllipticity.Size);
        ControlSizeDefault.Add(groupOrientation, groupOrientation.Size);
        ControlSizeDefault.Add(groupJudgement, groupJudgement.Size);
        ControlSizeDefault.Add(groupMainSpot, groupMainSpot.Size);
    }

    protected override void UpdateControlSize()
    {
        base.UpdateControlSize();
        updateResultControlSize();
    }

    /// <summary>
    /// Keeps the centroid method label right-aligned in the angle group after the base layout;
    /// skipped until the window handle exists.
    /// </summary>
    protected override void UpdateControlLayout()
    {
        base.UpdateControlLayout();
        if (!IsHandleCreated)
        {
            return;
        }
        labelCentroidMethod.Left = groupAngle.Right - labelCentroidMethod.Width - labelCentroidMethod.Margin.Right;
    }

    /// <summary>
    /// The cursor position arrives in degrees and is doubled in place for Beam type, so the
    /// caller's object changes. Example: 0.5 degree in Beam type becomes 1.0 degree, shown as
    /// 17.4533 in milliradian mode.
    /// </summary>
    private protected override void updateViewCursorPosition(PointD errorCorrecredCursorPosition)
    {
        string text;
        if (angleOption.AngleType == AngleType.Beam)
        {
            errorCorrecredCursorPosition.XY(errorCorrecredCursorPosition.X * 2d, errorCorrecredCursorPosition.Y * 2d);
        }

        switch (angleOption.AngleUnit)
        {
            case AngleUnit.DegMinSec:
                var converterX = new AngleConverter(errorCorrecredCursorPosition.X);
                var converterY = new AngleConverter(errorCorrecredCursorPosition.Y);
                text = $"X: {converterX} Y: {converterY}";
                break;
            case AngleUnit.Milliradian:
                var milliradian = new PointD(Unit.ToRadian(errorCorrecredCursorPosition.X) * 1000d, Unit.ToRadian(errorCorrecredCursorPosition.Y) * 1000d);
                text = convertCursorPositionText(milliradian);
                break;
            default:
                text = convertCursorPositionText(errorCorrecredCursorPosition);
                break;
        }
        labelCursorPosition.Text = text;
    }

    /// <summary>
    /// Builds one AngleResult per calculation result, spot by spot, in parallel: view coordinates,
    /// working-distance correction, rotation and origin offset, unit conversion, the four
    /// judgements and the spot pixels. Each iteration writes only its own slot in the three arrays,
    /// so no locking is needed.
    /// </summary>
    private AngleResult[] generateAngleViewResults(AngleMeasurement.AngleMeasurementResult measurementResult, AngleOption angleOption, LabelingResult[] labelingResults, ImageComponent<double>[] labelingData)
    {
        int startIndex = 0;
        int resultCount = 1;
        if (measurementResult.CalculationResults.Length > 1)
        {
            resultCount = measurementResult.CalculationResults.Length;
        }

        // Writes the shared field directly; an invalid distance clears IsSpotDetected, which sends
        // the caller to the invalid display.
        bool workingDistanceValid = getWorkingDistance(true, out targetWorkingDistance);
        measurementResult.IsSpotDetected &= workingDistanceValid;

        var angleViewResults = new AngleResult[resultCount - startIndex];
        var rotateAngles = new PointD[resultCount - startIndex];
        var offsetCorrectedAngles = new PointD[resultCount - startIndex];

        Parallel.For(startIndex, resultCount, resultIndex =>
        {
            int index = resultIndex - startIndex;

            PointD viewCentroid = MtoApplicationUtilities.ConvertToViewCoordinate(offsetFlipImageCentroid(measurementResult.CalculationResults[resultIndex].BeamCentroid), angleImageCenter, new PointD(angleOption.CalibrationAngleX, angleOption.CalibrationAngleY));
            // The correction divides the divergence values in CalculationResults by ref, so the
            // copy on the next line must come after it to carry the corrected values.
            PointD correctedCentroid = calculateErrorCorrection(targetWorkingDistance, viewCentroid, ref measurementResult.CalculationResults[resultIndex]);
            AngleMeasurement.CalculationResult calculationResult = measurementResult.CalculationResults[resultIndex];

            // The stored offset is halved for Beam type, matching getOriginOffsetPix and
            // UpdateOriginOffsetOption.
            double offsetX = angleOption.OriginOffsetX;
            double offsetY = angleOption.OriginOffsetY;
            if (angleOption.AngleType == AngleType.Beam)
            {
                offsetX /= 2d;
                offsetY /= 2d;
            }

            // angle comes from the uncorrected centroid, correctedAngle from the corrected one;
            // both are rotated before the offset is subtracted.
            PointD rotatedAngle = MtoApplicationUtilities.RotateCoordinate(viewCentroid, angleOption.RotateAngle);
            PointD angle = new PointD(rotatedAngle.X - offsetX, rotatedAngle.Y - offsetY);
            PointD rotatedCorrectedAngle = MtoApplicationUtilities.RotateCoordinate(correctedCentroid, angleOption.RotateAngle);
            PointD correctedAngle = new PointD(rotatedCorrectedAngle.X - offsetX, rotatedCorrectedAngle.Y - offsetY);
            // Only the corrected values are doubled for Beam type; angle keeps the undoubled
            // value.
            if (angleOption.AngleType == AngleType.Beam)
            {
                rotatedCorrectedAngle.XY(rotatedCorrectedAngle.X * 2d, rotatedCorrectedAngle.Y * 2d);
                correctedAngle.XY(correctedAngle.X * 2d, correctedAngle.Y * 2d);
            }
            // The history arrays are filled before the milliradian conversion, so they are always
            // in degrees.
            rotateAngles[index] = new PointD(rotatedCorrectedAngle);
            offsetCorrectedAngles[index] = new PointD(correctedAngle);

            // Since the conversion is linear, ToRadian(x * 1000) equals ToRadian(x) * 1000; for
            // example 1 degree gives 17.4533 milliradian.
            if (angleOption.AngleUnit == AngleUnit.Milliradian)
            {
                angle.XY(Unit.ToRadian(angle.X * 1000d), Unit.ToRadian(angle.Y * 1000d));
                correctedAngle.XY(Unit.ToRadian(correctedAngle.X * 1000d), Unit.ToRadian(correctedAngle.Y * 1000d));
            }

            // Divergence X and Y are rotated with the same RotateAngle as the angles.
            PointD divergenceDiameter = MtoApplicationUtilities.RotateSize(new PointD(calculationResult.DivergenceDiameterX, calculationResult.DivergenceDiameterY), angleOption.RotateAngle);

            // Orientation stays NaN unless the beam profiler computes it, which also blocks the
            // orientation judgement.
            double orientation = double.NaN;
            if (angleOption.BeamProfilerConfig.Orientation)
            {
                orientation = calculationResult.Orientation;
            }

            // The angle judgement uses the corrected distance; the threshold is stored in degrees
            // and converted when milliradian is shown, e.g. 0.1 degree becomes 1.7453, and a
            // distance of 1.5 is OK.
            string angleJudgement = JudgementNone;
            if (angleOption.AngleJudgementEnabled && !double.IsNaN(correctedAngle.Distance))
            {
                double judgementValue = angleOption.AngleJudgementValue;
                if (angleOption.AngleUnit == AngleUnit.Milliradian)
                {
                    judgementValue = Unit.ToRadian(angleOption.AngleJudgementValue) * 1000d;
                }
                angleJudgement = correctedAngle.Distance <= judgementValue ? JudgementOK : JudgementNG;
            }

            // D4Sigma and Gaussian both judge the overall divergence diameter; any other width
            // type throws inside the parallel loop, which surfaces as an AggregateException. NaN
            // leaves the judgement at none.
            string divergenceJudgement = JudgementNone;
            if (angleOption.DivergenceJudgementEnabled)
            {
                double divergence;
                switch (angleOption.BeamRadiusType)
                {
                    case BeamwidthType.D4Sigma:
                    case BeamwidthType.Gaussian:
                        divergence = calculationResult.DivergenceDiameter;
                        break;
                    case BeamwidthType.D86:
                        divergence = calculationResult.DivergenceD86;
                        break;
                    default:
                        throw new NotSupportedException();
                }
                if (!double.IsNaN(divergence))
                {
                    divergenceJudgement = divergence <= angleOption.DivergenceJudgementValue ? JudgementOK : JudgementNG;
                }
            }

            string ellipticityJudgement = JudgementNone;
            if (angleOption.BeamProfilerConfig.Orientation && angleOption.EllipticityJudgementEnabled && !double.IsNaN(calculationResult.Ellipticity))
            {
                // Ellipticity passes when it is at least the threshold, unlike the other checks,
                // which pass at or below theirs.
                ellipticityJudgement = calculationResult.Ellipticity >= angleOption.EllipticityJudgementValue ? JudgementOK : JudgementNG;
            }

            string orientationJudgement = JudgementNone;
            if (angleOption.BeamProfilerConfig.Orientation && angleOption.OrientationJudgementEnabled && !double.IsNaN(orientation))
            {
                orientationJudgement = angleOption.OrientationJudgement.IsInRange(orientation) ? JudgementOK : JudgementNG;
            }

            string peakJudgement = JudgementNone;
            if (angleOption.PeakJudgementEnabled && !double.IsNaN(calculationResult.Peak))
            {
                peakJudgement = calculationResult.Peak <= angleOption.PeakJudgementValue ? JudgementOK : JudgementNG;
            }

            // Copies the spot's pixels as ushort, truncating fractions; with denoising on and a
            // threshold of 10, 9.7 and 10 become 0 while 12.6 becomes 12.
            ushort[] spotIntensities = null;
            if (index < labelingData.Length)
            {
                var pixels = labelingData[index].Pixels;
                spotIntensities = new ushort[pixels.Length];
                for (int i = 0; i < pixels.Length; i++)
                {
                    if (angleOption.DenoisingEnabled && pixels[i] <= angleOption.DenoisingThreshold)
                    {
                        spotIntensities[i] = 0;
                    }
                    else
                    {
                        spotIntensities[i] = (ushort)pixels[i];
                    }
                }
            }

            // Spots without a labeling result get null area and bounding box.
            Rectangle? circumscribed = index < labelingResults.Length ? labelingResults[index].Circumscribed : null;
            int? area = index < labelingResults.Length ? labelingResults[index].Area : null;

            angleViewResults[index] = new AngleResult(
                angle,
                correctedAngle,
                calculationResult.DivergenceDiameter,
                divergenceDiameter.X,
                divergenceDiameter.Y,
                calculationResult.DivergenceD86,
                calculationResult.Ellipticity,
                orientation,
                calculationResult.TotalCount,
                calculationResult.Peak,
                calculationResult.AutoApertureArea,
                calculationResult.LabelingArea,
                angleJudgement,
                divergenceJudgement,
                ellipticityJudgement,
                orientationJudgement,
                peakJudgement,
                angleOption.AngleUnit,
                circumscribed,
                area,
                spotIntensities,
                targetWorkingDistance);
        });

        // The angle history grows only while measuring, and only after every spot has been
        // computed.
        if (measurementEnabled)
        {
            angleMeasurement.UpdateAngle(rotateAngles);
            angleMeasurement.UpdateCorrectedAngle(offsetCorrectedAngles);
        }
        return angleViewResults;
    }

    /// <summary>
    /// Converts the stored degree offset to pixels, halving it first for Beam type; e.g. 0.4 degree
    /// becomes 0.2 degree before calibration.
    /// </summary>
    private PointD getOriginOffsetPix()
    {
        double offsetX = angleOption.OriginOffsetX;
        double offsetY = angleOption.OriginOffsetY;
        if (angleOption.AngleType == AngleType.Beam)
        {
            offsetX /= 2d;
            offsetY /= 2d;
        }
        double pixX = MtoApplicationUtilities.ConvertUnitAngleToPix(offsetX, AngleUnit.Degree, angleOption.CalibrationAngleX);
        double pixY = MtoApplicationUtilities.ConvertUnitAngleToPix(offsetY, AngleUnit.Degree, angleOption.CalibrationAngleY);
        return new PointD(pixX, pixY);
    }

    /// <summary>
    /// Same conversion as getOriginOffsetPix, applied to the zero-degree origin offset.
    /// </summary>
    private PointD getZeroDegOriginOffsetPix()
    {
        double offsetX = angleOption.ZeroDegOriginOffset.X;
        double offsetY = angleOption.ZeroDegOriginOffset.Y;
        if (angleOption.AngleType == AngleType.Beam)
        {
            offsetX /= 2d;
            offsetY /= 2d;
        }
        double pixX = MtoApplicationUtilities.ConvertUnitAngleToPix(offsetX, AngleUnit.Degree, angleOption.CalibrationAngleX);
        double pixY = MtoApplicationUtilities.ConvertUnitAngleToPix(offsetY, AngleUnit.Degree, angleOption.CalibrationAngleY);
        return new PointD(pixX, pixY);
    }

    /// <summary>
    /// One column per ResultColumnType value, headed by its text, plus one blank row so the grid
    /// shows an empty line.
    /// </summary>
    private DataTable getResultDataTable()
    {
        var table = new DataTable();
        foreach (ResultColumnType columnType in Enum.GetValues(typeof(ResultColumnType)))
        {
            table.Columns.Add(EnumToText.GetText(columnType));
        }
        DataRow row = table.NewRow();
        table.Rows.Add(row);
        return table;
    }

    /// <summary>
    /// Reuses the bound table if there is one, trims or extends its rows to the spot count, e.g. 3
    /// spots on a 1-row table add two rows, then fills the cells by column position 0 to 11.
    /// </summary>
    private DataTable getResultDataTable(AngleResult[] angleViewResults)
    {
        var table = gridMeasurementResult.DataSource as DataTable ?? getResultDataTable();

        while (angleViewResults.Length < table.Rows.Count)
        {
            table.Rows.RemoveAt(table.Rows.Count - 1);
        }
        while (table.Rows.Count < angleViewResults.Length)
        {
            table.Rows.Add();
        }

        for (int i = 0; i < angleViewResults.Length; i++)
        {
            AngleResult result = angleViewResults[i];
            // The spot number shown is 1-based.
            table.Rows[i][0] = i + 1;
            if (angleOption.AngleUnit != AngleUnit.DegMinSec)
            {
                table.Rows[i][1] = $"{result.Angle.X:F4}";
                table.Rows[i][2] = $"{result.Angle.Y:F4}";
                table.Rows[i][3] = $"{result.Angle.Distance:F4}";
            }
            else
            {
                table.Rows[i][1] = result.DegMinSecAngleX ?? "";
                table.Rows[i][2] = result.DegMinSecAngleY ?? "";
                table.Rows[i][3] = result.DegMinSecAngleDistance ?? "";
            }
            table.Rows[i][4] = $"{result.DivergenceDiameter:F4}";
            table.Rows[i][5] = $"{result.DivergenceDiameterX:F4}";
            table.Rows[i][6] = $"{result.DivergenceDiameterY:F4}";
            table.Rows[i][7] = $"{result.DivergenceD86:F4}";
            // Ellipticity and orientation show a dash when orientation is off or the value is NaN.
            table.Rows[i][8] = angleOption.BeamProfilerConfig.Orientation && !double.IsNaN(result.Ellipticity) ? $"{result.Ellipticity:F4}" : "-";
            table.Rows[i][9] = angleOption.BeamProfilerConfig.Orientation && !double.IsNaN(result.Orientation) ? $"{result.Orientation:F4}" : "-";
            table.Rows[i][10] = $"{result.TotalCount:F1}";
            table.Rows[i][11] = $"{result.Peak:F1}";
        }
        return table;
    }

    /// <summary>
    /// Each result row's title, value and unit labels follow one visibility flag of the options;
    /// OnPropertyChanged pushes changes at once.
    /// </summary>
    private void initializeBindings()
    {
        labelTitleAngleX.DataBindings.Add("Visible", angleOption, "IsVisibleAngleX", false, DataSourceUpdateMode.OnPropertyChanged);
        labelAngleX.DataBindings.Add("Visible", angleOption, "IsVisibleAngleX", false, DataSourceUpdateMode.OnPropertyChanged);
        labelUnitAngleX.DataBindings.Add("Visible", angleOption, "IsVisibleAngleX", false, DataSourceUpdateMode.OnPropertyChanged);
        labelTitleAngleY.DataBindings.Add("Visible", angleOption, "IsVisibleAngleY", false, DataSourceUpdateMode.OnPropertyChanged);
        labelAngleY.DataBindings.Add("Visible", angleOption, "IsVisibleAngleY", false, DataSourceUpdateMode.OnPropertyChanged);
        labelUnitAngleY.DataBindings.Add("Visible", angleOption, "IsVisibleAngleY", false, DataSourceUpdateMode.OnPropertyChanged);
        labelTitleAngleD.DataBindings.Add("Visible", angleOption, "IsVisibleAngleD", false, DataSourceUpdateMode.OnPropertyChanged);
        labelAngleD.DataBindings.Add("Visible", angleOption, "IsVisibleAngleD", false, DataSourceUpdateMode.OnPropertyChanged);
        labelUnitAngleD.DataBindings.Add("Visible", angleOption, "IsVisibleAngleD", false, DataSourceUpdateMode.OnPropertyChanged);
        labelTitleD4Sigma.DataBindings.Add("Visible", angleOption, "IsVisibleD4Sigma", false, DataSourceUpdateMode.OnPropertyChanged);
        labelD4Sigma.DataBindings.Add("Visible", angleOption, "IsVisibleD4Sigma", false, DataSourceUpdateMode.OnPropertyChanged);
        labelUnitD4Sigma.DataBindings.Add("Visible", angleOption, "IsVisibleD4Sigma", false, DataSourceUpdateMode.OnPropertyChanged);
        labelTitleD4SigmaX.DataBindings.Add("Visible", angleOption, "IsVisibleD4SigmaX", false, DataSourceUpdateMode.OnPropertyChanged);
        labelD4SigmaX.DataBindings.Add("Visible", angleOption, "IsVisibleD4SigmaX", false, DataSourceUpdateMode.OnPropertyChanged);
        labelUnitD4SigmaX.DataBindings.Add("Visible", angleOption, "IsVisibleD4SigmaX", false, DataSourceUpdateMode.OnPropertyChanged);
        labelTitleD4SigmaY.DataBindings.Add("Visible", angleOption, "IsVisibleD4SigmaY", false, DataSourceUpdateMode.OnPropertyChanged);
        labelD4SigmaY.DataBindings.Add("Visible", angleOption, "IsVisibleD4SigmaY", false, DataSourceUpdateMode.OnPropertyChanged);
        labelUnitD4SigmaY.DataBindings.Add("Visible", angleOption, "IsVisibleD4SigmaY", false, DataSourceUpdateMode.OnPropertyChanged);
        labelTitleD86.DataBindings.Add("Visible", angleOption, "IsVisibleD86", false, DataSourceUpdateMode.OnPropertyChanged);
        labelD86.DataBindings.Add("Visible", angleOption, "IsVisibleD86", false, DataSourceUpdateMode.OnPropertyChanged);
        labelUnitD86.DataBindings.Add("Visible", angleOption, "IsVisibleD86", false, DataSourceUpdateMode.OnPropertyChanged);
        labelTitleEllipticity.DataBindings.Add("Visible", angleOption, "IsVisibleEllipticity", false, DataSourceUpdateMode.OnPropertyChanged);
        labelEllipticity.DataBindings.Add("Visible", angleOption, "IsVisibleEllipticity", false, DataSourceUpdateMode.OnPropertyChanged);
        labelTitleOrientation.DataBindings.Add("Visible", angleOption, "IsVisibleOrientation", false, DataSourceUpdateMode.OnPropertyChanged);
        labelOrientation.DataBindings.Add("Visible", angleOption, "IsVisibleOrientation", false, DataSourceUpdateMode.OnPropertyChanged);
        labelUnitOrientation.DataBindings.Add("Visible", angleOption, "IsVisibleOrientation", false, DataSourceUpdateMode.OnPropertyChanged);
    }

    /// <summary>
    /// DoubleBuffered is not public on DataGridView, so it is set through reflection; if it cannot
    /// be found the method returns before the data source and columns are set up.
    /// </summary>
    private void initializeMeasurementResultGrid()
    {
        PropertyInfo doubleBufferedProperty = gridMeasurementResult.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
        if (doubleBufferedProperty == null)
        {
            return;
        }
        doubleBufferedProperty.SetValue(gridMeasurementResult, true, null);
        gridMeasurementResult.DataSource = getResultDataTable();
        setupMeasurementResultColumn();
    }

    /// <summary>
    /// Columns were created one per enum value in order, so index i parses to its ResultColumnType;
    /// each gets its attribute width when one is defined, right alignment and read-only cells.
    /// </summary>
    private void setupMeasurementResultColumn()
    {
        gridMeasurementResult.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        for (int i = 0; i < gridMeasurementResult.Columns.Count; i++)
        {
            if (Enum.TryParse<ResultColumnType>(i.ToString(), out ResultColumnType columnType))
            {
                int? width = WidthAttributeExtension.GetWidth(columnType);
                if (width.HasValue)
                {
                    gridMeasurementResult.Columns[i].Width = width.Value;
                }
                gridMeasurementResult.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridMeasurementResult.Columns[i].ReadOnly = true;
            }
        }
    }

    /// <summary>
    /// Marshals to the UI thread, then sets each judgement label from its result text and whether
    /// that judgement is enabled.
    /// </summary>
    private void updateJudgementLabel(string angleJuegement, string divergenceJudgement, string elliptcityJudgement, string orientationJudgement, AngleOption angleOption)
    {
        if (InvokeRequired)
        {
            Invoke(new MethodInvoker(() => updateJudgementLabel(angleJuegement, divergenceJudgement, elliptcityJudgement, orientationJudgement, angleOption)));
            return;
        }
        updateJudgementLabel(labelAngleJudgement, angleOption.AngleJudgementEnabled, angleJuegement);
        updateJudgementLabel(labelDivergenceJudgement, angleOption.DivergenceJudgementEnabled, divergenceJudgement);
        updateJudgementLabel(labelEllipticityJudgement, angleOption.EllipticityJudgementEnabled, elliptcityJudgement);
        updateJudgementLabel(labelOrientationJudgement, angleOption.OrientationJudgementEnabled, orientationJudgement);
    }

    /// <summary>
    /// With orientation on the axes are major and minor (M and m), otherwise X and Y; e.g. diameter
    /// text T with orientation gives "T M" and the grid header "Divergence T M". Grid columns 4 to
    /// 6 are renamed to match.
    /// </summary>
    private void updateDiameterTitle(bool orientationEnabled, DiameterType diameterType)
    {
        if (InvokeRequired)
        {
            Invoke(new MethodInvoker(() => updateDiameterTitle(orientationEnabled, diameterType)));
            return;
        }
        string diameterText = EnumToText.GetText(diameterType);
        string majorAxis = orientationEnabled ? "M" : "X";
        string minorAxis = orientationEnabled ? "m" : "Y";
        labelTitleD4Sigma.Text = diameterText;
        labelTitleD4SigmaX.Text = diameterText + " " + majorAxis;
        labelTitleD4SigmaY.Text = diameterText + " " + minorAxis;
        gridMeasurementResult.Columns[4].HeaderText = "Divergence " + diameterText;
        gridMeasurementResult.Columns[5].HeaderText = "Divergence " + diameterText + " " + majorAxis;
        gridMeasurementResult.Columns[6].HeaderText = "Divergence " + diameterText + " " + minorAxis;
    }

    private void updateEllipticityEnable(bool orientationEnabled)
    {
        if (InvokeRequired)
        {
            Invoke(new MethodInvoker(() => updateEllipticityEnable(orientationEnabled)));
            return;
        }
        groupEllipticity.Enabled = orientationEnabled;
    }

    private void updateOrientationEnable(bool orientationEnabled)
    {
        if (InvokeRequired)
        {
            Invoke(new MethodInvoker(() => updateOrientationEnable(orientationEnabled)));
            return;
        }
        groupOrientation.Enabled = orientationEnabled;
    }

    /// <summary>
    /// Any type other than Tilt is titled as Beam; no Invoke, so it must be called on the UI
    /// thread.
    /// </summary>
    private void updateAngleTypeText()
    {
        groupAngle.Text = angleOption.AngleType == AngleType.Tilt ? "Tilt Angle" : "Beam Angle";
        labelTitleAngleJudgement.Text = angleOption.AngleType == AngleType.Tilt ? "Tilt Angle (D)" : "Beam Angle (D)";
    }

    /// <summary>
    /// After changing the text the label is right-aligned: with group width 250, right margin 3 and
    /// label width 112 its left edge is 135.
    /// </summary>
    private void updateCentroidMethodText()
    {
        if (InvokeRequired)
        {
            Invoke(new MethodInvoker(() => updateCentroidMethodText()));
            return;
        }
        (Color color, string text) = GetCentroidMethodText(angleOption.CentroidMethod);
        labelCentroidMethod.ForeColor = color;
        labelCentroidMethod.Text = text;
        labelCentroidMethod.Location = new Point(groupAngle.Width - labelCentroidMethod.Margin.Right - labelCentroidMethod.Size.Width, labelCentroidMethod.Location.Y);
    }

    /// <summary>
    /// The range is a diameter in degrees around the image center, with Y up: a range of 2 gives
    /// corners (-1, 1) and (1, -1), converted to image pixels for the ellipse. Nothing is drawn
    /// when hidden or when the range is 0.
    /// </summary>
    private void drawMeasurementRange(Graphics graphics)
    {
        if (!angleOption.IsVisibleMeasurementRange)
        {
            return;
        }
        double range = GetMeasurementViewRange();
        if (range == 0d)
        {
            return;
        }
        var upperLeft = new PointD(-(range / 2d), range / 2d);
        var lowerRight = new PointD(range / 2d, -(range / 2d));
        var calibration = new PointD(angleOption.CalibrationAngleX, angleOption.CalibrationAngleY);
        PointD imageUpperLeft = MtoApplicationUtilities.ConvertToImageCoordinate(upperLeft, angleImageCenter, calibration);
        PointD imageLowerRight = MtoApplicationUtilities.ConvertToImageCoordinate(lowerRight, angleImageCenter, calibration);
        graphics.DrawEllipse(measurementRangePen, (float)imageUpperLeft.X, (float)imageUpperLeft.Y, (float)(imageLowerRight.X - imageUpperLeft.X), (float)(imageLowerRight.Y - imageUpperLeft.Y));
    }

    /// <summary>
    /// Writes the result file and, if requested, the raw, ROI and labeling files. Early returns
    /// still run the finally block, which reports completion to a command request and clears both
    /// output flags.
    /// </summary>
    private void logOutput(AngleResult[] angleViewResult, int resultIndex, NewResultEventArgs e)
    {
        bool succeeded = false;
        try
        {
            if (string.IsNullOrEmpty(angleOption.ResultFilePath))
            {
                return;
            }
            if (angleViewResult == null || e.LabelingResults.Length <= resultIndex)
            {
                OnSystemLogEvent("Angle result output failed.");
                return;
            }

            bool resultSaved;
            // A spot beyond the result list or an undetected spot is saved as a null result, with
            // the first calculation result as context.
            AngleResult result = angleViewResult.Length > resultIndex && e.BaseResult.IsSpotDetected ? angleViewResult[resultIndex] : null;
            // The composed image is disposed once the result file has been written.
            using (Image resultImage = MtoApplicationUtilities.GenerateResultImage(pictureLowerImage, pictureUpperImage))
            {
                resultSaved = resultFile.SaveAngleResult(result, resultImage, e.BaseResult.CalculationResults[0], angleOption, e.RawData, out Exception resultException);
                succeeded = resultSaved;
                if (resultSaved)
                {
                    OnSystemLogEvent("Angle result output succeeded. (" + angleOption.ResultFilePath + ")");
                }
                else
                {
                    OnSystemLogEvent("Angle result output failed." + (resultException != null ? ", " + resultException.Message : ""));
                }
            }

            if (rawDataOutputFlag)
            {
                bool rawDataSaved = resultFile.SaveRawData(ViewType, angleOption.ResultFilePath, e.DenoisedRawData, out Exception rawDataException);
                if (rawDataSaved)
                {
                    OnSystemLogEvent("Angle raw data output succeeded.");
                }
                else
                {
                    OnSystemLogEvent("Angle raw data output failed." + (rawDataException != null ? ", " + rawDataException.Message : ""));
                }

                if (resultFile.SaveRoiData(ViewType, angleOption.ResultFilePath, e.RoiData, out Exception roiException))
                {
                    OnSystemLogEvent("Angle roi data output succeeded.");
                }
                else
                {
                    OnSystemLogEvent("Angle roi data output failed." + (roiException != null ? ", " + roiException.Message : ""));
                }

                if (resultFile.SaveLabelingData(ViewType, angleOption.ResultFilePath, e.LabelingData[resultIndex], out Exception labelingDataException))
                {
                    OnSystemLogEvent("Angle labeling data output succeeded.");
                }
                else
                {
                    OnSystemLogEvent("Angle labeling data output failed." + (labelingDataException != null ? ", " + labelingDataException.Message : ""));
                }

                // The labeling result is written only when the main result file was saved.
                if (resultSaved)
                {
                    if (resultFile.SaveLabelingResult(ViewType, angleOption.ResultFilePath, e, out Exception labelingResultException))
                    {
                        OnSystemLogEvent("Angle labeling result output succeeded.");
                    }
                    else
                    {
                        OnSystemLogEvent("Angle labeling result output failed." + (labelingResultException != null ? ", " + labelingResultException.Message : ""));
                    }
                }
                // Overall success combines the result file and the raw data file; ROI and labeling
                // outcomes are only logged.
                succeeded &= rawDataSaved;
            }
        }
        finally
        {
            if (isCommandRequest)
            {
                onOutputResultLogCompleted(CameraType.Angle, succeeded);
                isCommandRequest = false;
            }
            rawDataOutputFlag = false;
            measurementLogOutputFlag = false;
        }
    }

    private void updateAngleUnit()
    {
        MtoApplicationUtilities.UpdateAngleUnitLabelControls(unitLabelControls, angleOption.AngleUnit);
    }

    /// <summary>
    /// NaN shows as a dash; DegMinSec mode uses the preformatted strings from the result instead of
    /// four decimals.
    /// </summary>
    private void updateAngleResultDisplay(AngleResult angleViewResult)
    {
        if (angleOption.AngleUnit != AngleUnit.DegMinSec)
        {
            labelAngleX.Text = double.IsNaN(angleViewResult.Angle.X) ? "-" : $"{angleViewResult.Angle.X:F4}";
            labelAngleY.Text = double.IsNaN(angleViewResult.Angle.Y) ? "-" : $"{angleViewResult.Angle.Y:F4}";
            labelAngleD.Text = double.IsNaN(angleViewResult.Angle.Distance) ? "-" : $"{angleViewResult.Angle.Distance:F4}";
            return;
        }
        labelAngleX.Text = double.IsNaN(angleViewResult.Angle.X) ? "-" : angleViewResult.DegMinSecAngleX;
        labelAngleY.Text = double.IsNaN(angleViewResult.Angle.Y) ? "-" : angleViewResult.DegMinSecAngleY;
        labelAngleD.Text = double.IsNaN(angleViewResult.Angle.Distance) ? "-" : angleViewResult.DegMinSecAngleDistance;
    }

    private void updateDivergenceResultDisplay(AngleResult angleViewResult)
    {
        labelD4Sigma.Text = double.IsNaN(angleViewResult.DivergenceDiameter) ? "-" : $"{angleViewResult.DivergenceDiameter:F4}";
        labelD4SigmaX.Text = double.IsNaN(angleViewResult.DivergenceDiameterX) ? "-" : $"{angleViewResult.DivergenceDiameterX:F4}";
        labelD4SigmaY.Text = double.IsNaN(angleViewResult.DivergenceDiameterY) ? "-" : $"{angleViewResult.DivergenceDiameterY:F4}";
        labelD86.Text = double.IsNaN(angleViewResult.DivergenceD86) ? "-" : $"{angleViewResult.DivergenceD86:F4}";
    }

    /// <summary>
    /// Ellipticity is meaningful only with orientation on; otherwise a dash is shown.
    /// </summary>
    private void updateEllipticityResultDisplay(AngleResult angleViewResult)
    {
        if (angleOption.BeamProfilerConfig.Orientation && !double.IsNaN(angleViewResult.Ellipticity))
        {
            labelEllipticity.Text = $"{angleViewResult.Ellipticity:F4}";
            return;
        }
        labelEllipticity.Text = "-";
    }

    private void updateOrientationResultDisplay(AngleResult angleViewResult)
    {
        if (angleOption.BeamProfilerConfig.Orientation && !double.IsNaN(angleViewResult.Orientation))
        {
            labelOrientation.Text = $"{angleViewResult.Orientation:F4}";
            return;
        }
        labelOrientation.Text = "-";
    }

    /// <summary>
    /// Peak drives the intensity bar, and total and peak feed the power group.
    /// </summary>
    private void updateTotalPeakResultDisplay(AngleResult angleViewResult)
    {
        DrawProfileIntensityBar(angleViewResult.Peak);
        UpdatePower(angleViewResult.TotalCount, angleViewResult.Peak);
    }

    /// <summary>
    /// Marshals to the UI thread, dashes every value, still updates power and intensity bar from
    /// the given totals, and replaces the grid with one blank row; judgement labels are left as
    /// they were.
    /// </summary>
    private void updateInvalidResultDisplay(double totalCount, double peak)
    {
        if (InvokeRequired)
        {
            Invoke(new MethodInvoker(() => updateInvalidResultDisplay(totalCount, peak)));
            return;
        }
        labelAngleX.Text = "-";
        labelAngleY.Text = "-";
        labelAngleD.Text = "-";
        labelD4Sigma.Text = "-";
        labelD4SigmaX.Text = "-";
        labelD4SigmaY.Text = "-";
        labelD86.Text = "-";
        labelEllipticity.Text = "-";
        labelOrientation.Text = "-";
        UpdatePower(totalCount, peak);
        DrawProfileIntensityBar(peak);
        gridMeasurementResult.DataSource = getResultDataTable();
    }

    private void updateMultiSpotResult(AngleResult[] angleViewResults)
    {
        gridMeasurementResult.DataSource = getResultDataTable(angleViewResults);
    }

    /// <summary>
    /// Marshals to the UI thread; layout of the result pane is suspended while all labels and the
    /// grid change, and resultIndex must point into angleViewResults.
    /// </summary>
    private void updateResultDisplay(AngleResult[] angleViewResults, int resultIndex)
    {
        if (InvokeRequired)
        {
            Invoke(new MethodInvoker(() => updateResultDisplay(angleViewResults, resultIndex)));
            return;
        }
        splitView.Panel2.SuspendLayout();
        AngleResult result = angleViewResults[resultIndex];
        updateAngleResultDisplay(result);
        updateDivergenceResultDisplay(result);
        updateEllipticityResultDisplay(result);
        updateOrientationResultDisplay(result);
        updateTotalPeakResultDisplay(result);
        updateJudgementLabel(result.AngleJudgement, result.DivergenceJudgement, result.EllipticityJudgement, result.OrientationJudgement, angleOption);
        updateMultiSpotResult(angleViewResults);
        splitView.Panel2.ResumeLayout();
    }

    /// <summary>
    /// The base class corrects the centroid; the divergence values are then corrected by ref, so
    /// the caller's calculation result changes too.
    /// </summary>
    private PointD calculateErrorCorrection(ushort workingDistance, PointD centroid, ref AngleMeasurement.CalculationResult result)
    {
        PointD corrected = base.calculateErrorCorrection(workingDistance, centroid);
        calculateDivergenceCorrection(workingDistance, ref result);
        return corrected;
    }

    /// <summary>
    /// Rounds up to a multiple of 10 to look up the coefficients: 143 becomes 150 and 150 stays
    /// 150. A present, non-zero E divides all four divergences, e.g. 2.5 / 1.25 = 2.0; otherwise
    /// they are left unchanged.
    /// </summary>
    private void calculateDivergenceCorrection(ushort workingDistance, ref AngleMeasurement.CalculationResult result)
    {
        ushort roundedDistance = (ushort)(Math.Ceiling(workingDistance / 10d) * 10d);
        if (deviceInformation.DeviceCalibration.PolynomialCoefficients.TryGetValue(roundedDistance, out var coefficients))
        {
            double? coefficientE = coefficients[PolynomialCorrectionType.E];
            if (coefficientE.HasValue && coefficientE.Value != 0d)
            {
                double divisor = coefficientE.Value;
                result.DivergenceDiameter /= divisor;
                result.DivergenceDiameterX /= divisor;
                result.DivergenceDiameterY /= divisor;
                result.DivergenceD86 /= divisor;
            }
        }
    }

    /// <summary>
    /// Returns the distance without the validity flag, using the stored value for LAC3D.
    /// </summary>
    protected override ushort GetWorkingDistance()
    {
        getWorkingDistance(false, out ushort workingDistance);
        return workingDistance;
    }

    /// <summary>
    /// LAC uses the option distance and ProCo the option code's (fallback 200). For LAC3D shared
    /// data, spot 0's measured displacement is used when it lies within the option's minimum and
    /// maximum, truncated, e.g. 187.9 becomes 187; otherwise the substitute, or false with 0. Other
    /// sensors throw.
    /// </summary>
    private bool getWorkingDistance(bool isSharedData, out ushort workingDistance)
    {
        workingDistance = 0;
        switch (sensorType)
        {
            case SensorType.LAC:
                workingDistance = angleOption.WorkingDistance;
                return true;
            case SensorType.ProCo:
                workingDistance = optionCode.GetWorkingDistance(targetWorkingDistanceForUndefineOptionCode);
                return true;
            case SensorType.LAC3D:
                if (isSharedData)
                {
                    if (angleMeasurement.TryGetDisplacement(0, out double displacement))
                    {
                        if (displacement < AngleOption.WorkingDistanceMinimum || AngleOption.WorkingDistanceMaximum < displacement)
                        {
                            return false;
                        }
                        workingDistance = (ushort)displacement;
                        return true;
                    }
                    if (angleOption.SubstitutionEnabled)
                    {
                        workingDistance = angleOption.SubstitutionWorkingDistance;
                        return true;
                    }
                    return false;
                }
                workingDistance = targetWorkingDistance;
                return true;
            default:
                throw new NotSupportedException();
        }
    }

    /// <summary>
    /// ProCo adds 30 to its distance. The result is the value of the first key, in the dictionary's
    /// enumeration order, that is not below the distance; visiting 150, 200, 250, 300, a ProCo
    /// distance of 170 becomes 200 and gives 2.0, and anything over 300 gives 0.
    /// </summary>
    protected override double GetMeasurementViewRange()
    {
        ushort distance;
        if (sensorType == SensorType.ProCo)
        {
            distance = (ushort)(optionCode.GetWorkingDistance(targetWorkingDistanceForUndefineOptionCode) + distanceBetweenLensAndLacForProCo);
        }
        else
        {
            distance = targetWorkingDistance;
        }

        double range = 0d;
        foreach (ushort key in measurementViewRange.Keys)
        {
            if (distance <= key)
            {
                range = measurementViewRange[key];
                break;
            }
        }
        return range;
    }

    /// <summary>
    /// Skipped until the handle exists; each group then gets the size GetFontSize picks for its
    /// labels.
    /// </summary>
    protected override void UpdateFontSize()
    {
        base.UpdateFontSize();
        if (!IsHandleCreated)
        {
            return;
        }
        updateFontSizeAngle();
        updateFontSizeBeamDivergence();
        updateFontSizeEllipticity();
        updateFontSizeOrientation();
    }

    private void updateFontSizeAngle()
    {
        // angleOption is null when the parameterless constructor was used.
        if (angleOption == null)
        {
            return;
        }
        var labels = new Label[] { labelTitleAngleX, labelAngleX, labelUnitAngleX, labelTitleAngleY, labelAngleY, labelUnitAngleY, labelTitleAngleD, labelAngleD, labelUnitAngleD };
        float fontSize = GetFontSize(labels, angleOption.FontSizeAngle);
        foreach (Label label in labels)
        {
            // Each label gets a new Font in its current family at the computed size.
            label.Font = new Font(label.Font.FontFamily, fontSize);
        }
    }

    private void updateFontSizeBeamDivergence()
    {
        if (angleOption == null)
        {
            return;
        }
        var labels = new Label[] { labelTitleD4Sigma, labelD4Sigma, labelUnitD4Sigma, labelTitleD4SigmaX, labelD4SigmaX, labelUnitD4SigmaX, labelTitleD4SigmaY, labelD4SigmaY, labelUnitD4SigmaY, labelTitleD86, labelD86, labelUnitD86 };
        float fontSize = GetFontSize(labels, angleOption.FontSizeBeamDivergence);
        foreach (Label label in labels)
        {
            label.Font = new Font(label.Font.FontFamily, fontSize);
        }
    }

    private void updateFontSizeEllipticity()
    {
        if (angleOption == null)
        {
            return;
        }
        var labels = new Label[] { labelTitleEllipticity, labelEllipticity };
        float fontSize = GetFontSize(labels, angleOption.FontSizeEllipticity);
        foreach (Label label in labels)
        {
            label.Font = new Font(label.Font.FontFamily, fontSize);
        }
    }

    private void updateFontSizeOrientation()
    {
        if (angleOption == null)
        {
            return;
        }
        var labels = new Label[] { labelTitleOrientation, labelOrientation, labelUnitOrientation };
        float fontSize = GetFontSize(labels, angleOption.FontSizeOrientation);
        foreach (Label label in labels)
        {
            label.Font = new Font(label.Font.FontFamily, fontSize);
        }
    }

    protected override void UpdateVisible()
    {
        updateVisibleAngleResult();
        updateVisibleBeamDivergenceResult();
        updateVisibleEllipticityResult();
        updateVisibleOrientationResult();
    }

    /// <summary>
    /// The group shows while any one of its three rows is visible.
    /// </summary>
    private void updateVisibleAngleResult()
    {
        groupAngle.Visible = angleOption.IsVisibleAngleX || angleOption.IsVisibleAngleY || angleOption.IsVisibleAngleD;
        PerformLayout();
    }

    private void updateVisibleBeamDivergenceResult()
    {
        groupBeamDivergence.Visible = angleOption.IsVisibleD4Sigma || angleOption.IsVisibleD4SigmaX || angleOption.IsVisibleD4SigmaY || angleOption.IsVisibleD86;
        PerformLayout();
    }

    /// <summary>
    /// The upper result pane is made tall enough for the upper image and the judgement group,
    /// whichever is larger; the grid then fills what is left of the lower pane. Example: a lower
    /// pane of 178 with grid top 61 and margins 3 and 3 gives a grid height of 111.
    /// </summary>
    private void updateResultControlSize()
    {
        if (InvokeRequired)
        {
            Invoke(new MethodInvoker(() => updateResultControlSize()));
            return;
        }
        if (!IsHandleCreated)
        {
            return;
        }
        splitResult.SplitterDistance = Math.Max(pictureUpperImage.Height, groupJudgement.Bottom + groupJudgement.Margin.Bottom);
        gridMeasurementResult.Height = splitResult.Panel2.Height - gridMeasurementResult.Top - gridMeasurementResult.Margin.Top - gridMeasurementResult.Margin.Bottom;
        PerformLayout();
    }

    private void updateVisibleEllipticityResult()
    {
        groupEllipticity.Visible = angleOption.IsVisibleEllipticity;
        PerformLayout();
    }

    private void updateVisibleOrientationResult()
    {
        groupOrientation.Visible = angleOption.IsVisibleOrientation;
        PerformLayout();
    }
}
