namespace Valnemex.MtoApplication.Options.Angle;

partial class PanelAngleOption
{
	#region コンポーネント デザイナーで生成されたコード

	/// <summary> 
	/// デザイナー サポートに必要なメソッドです。
	/// このメソッドの内容をコード エディターで変更しないでください。
	/// </summary>
	private void InitializeComponent()
	{
		this.groupCameraSettings = new System.Windows.Forms.GroupBox();
		this.tableCameraSettings = new System.Windows.Forms.TableLayoutPanel();
		this.checkBoxTriggerMode = new System.Windows.Forms.CheckBox();
		this.numericFrameRate = new System.Windows.Forms.NumericUpDown();
		this.numericExposureTime = new System.Windows.Forms.NumericUpDown();
		this.labelUnitRotation = new System.Windows.Forms.Label();
		this.labelUnitFrameRate = new System.Windows.Forms.Label();
		this.comboRotation = new System.Windows.Forms.ComboBox();
		this.labelTitleRotation = new System.Windows.Forms.Label();
		this.labelTitleExposureTime = new System.Windows.Forms.Label();
		this.labelUnitExposureTime = new System.Windows.Forms.Label();
		this.labelTitleFrameRate = new System.Windows.Forms.Label();
		this.labelTitleMirroring = new System.Windows.Forms.Label();
		this.checkMirroringHorizontal = new System.Windows.Forms.CheckBox();
		this.checkMirroringVertical = new System.Windows.Forms.CheckBox();
		this.groupCalibrationValue = new System.Windows.Forms.GroupBox();
		this.tableCalibrationValue = new System.Windows.Forms.TableLayoutPanel();
		this.labelTitleCalibrationAngleX = new System.Windows.Forms.Label();
		this.labelCalibrationAngleY = new System.Windows.Forms.Label();
		this.labelTitleCalibrationX = new System.Windows.Forms.Label();
		this.labelTitleCalibrationY = new System.Windows.Forms.Label();
		this.numericCalibrationAngleX = new System.Windows.Forms.NumericUpDown();
		this.numericCalibrationAngleY = new System.Windows.Forms.NumericUpDown();
		this.numericCalibrationX = new System.Windows.Forms.NumericUpDown();
		this.numericCalibrationY = new System.Windows.Forms.NumericUpDown();
		this.labelUnitCalibrationAngleX = new System.Windows.Forms.Label();
		this.labelUnitCalibrationAngleY = new System.Windows.Forms.Label();
		this.labelUnitCalibrationX = new System.Windows.Forms.Label();
		this.labelUnitCalibrationY = new System.Windows.Forms.Label();
		this.groupOriginOffset = new System.Windows.Forms.GroupBox();
		this.tableOriginOffset = new System.Windows.Forms.TableLayoutPanel();
		this.tableOriginOffsetAngle = new Valnemex.MtoApplication.MTO.UserControls.DoubleBufferingTableLayoutPanel();
		this.labelTitleOriginOffsetAngleX = new System.Windows.Forms.Label();
		this.labelTitleOriginOffsetAngleY = new System.Windows.Forms.Label();
		this.numericOriginOffsetAngleX = new System.Windows.Forms.NumericUpDown();
		this.numericOriginOffsetAngleY = new System.Windows.Forms.NumericUpDown();
		this.labelUnitOriginManualX = new System.Windows.Forms.Label();
		this.labelUnitOriginManualY = new System.Windows.Forms.Label();
		this.tableOriginOffsetDegMinSec = new Valnemex.MtoApplication.MTO.UserControls.DoubleBufferingTableLayoutPanel();
		this.labelOriginOffsetDegMinSecY = new System.Windows.Forms.Label();
		this.labelOriginOffsetDegMinSecX = new System.Windows.Forms.Label();
		this.numericOriginOffsetSecY = new System.Windows.Forms.NumericUpDown();
		this.numericOriginOffsetSecX = new System.Windows.Forms.NumericUpDown();
		this.labelTitleOriginOffsetDegMinSecX = new System.Windows.Forms.Label();
		this.labelTitleOriginOffsetDegMinSecY = new System.Windows.Forms.Label();
		this.labelUnitOriginOffsetDegMinSecX = new System.Windows.Forms.Label();
		this.labelUnitOriginOffsetDegMinSecY = new System.Windows.Forms.Label();
		this.tableOriginOffsetMilliRadian = new Valnemex.MtoApplication.MTO.UserControls.DoubleBufferingTableLayoutPanel();
		this.labelTitleOriginOffsetMilliRadianX = new System.Windows.Forms.Label();
		this.labelTitleOriginOffsetMilliRadianY = new System.Windows.Forms.Label();
		this.numericOriginOffsetMilliRadianX = new System.Windows.Forms.NumericUpDown();
		this.numericOriginOffsetMilliRadianY = new System.Windows.Forms.NumericUpDown();
		this.labelUnitOriginOffsetMilliRadianX = new System.Windows.Forms.Label();
		this.labelUnitOriginOffsetMilliRadianY = new System.Windows.Forms.Label();
		this.buttonOriginZeroSet = new System.Windows.Forms.Button();
		this.groupJudgementSettings = new System.Windows.Forms.GroupBox();
		this.tableJudgement = new System.Windows.Forms.TableLayoutPanel();
		this.tableAngleJudgement = new Valnemex.MtoApplication.MTO.UserControls.DoubleBufferingTableLayoutPanel();
		this.checkAngleJudgement = new System.Windows.Forms.CheckBox();
		this.labelUnitAngleJudgement = new System.Windows.Forms.Label();
		this.numericAngleJudgement = new System.Windows.Forms.NumericUpDown();
		this.tableJudgementSettings = new Valnemex.MtoApplication.MTO.UserControls.DoubleBufferingTableLayoutPanel();
		this.labelUnitOrientationJudgementRange = new System.Windows.Forms.Label();
		this.labelUnitOrientationJudgement = new System.Windows.Forms.Label();
		this.numericOrientationJudgementRange = new System.Windows.Forms.NumericUpDown();
		this.labelOrientationJudgementRange = new System.Windows.Forms.Label();
		this.numericOrientationJudgement = new System.Windows.Forms.NumericUpDown();
		this.checkOrientationJudgement = new System.Windows.Forms.CheckBox();
		this.labelUnitPeakJudgement = new System.Windows.Forms.Label();
		this.labelTitleRadiusType = new System.Windows.Forms.Label();
		this.comboRadiusType = new System.Windows.Forms.ComboBox();
		this.labelUnitEllipticityJudgement = new System.Windows.Forms.Label();
		this.numericEllipticityJudgement = new System.Windows.Forms.NumericUpDown();
		this.numericPeakJudgement = new System.Windows.Forms.NumericUpDown();
		this.checkEllipticityJudgement = new System.Windows.Forms.CheckBox();
		this.checkPeakJudgement = new System.Windows.Forms.CheckBox();
		this.checkDivergenceJudgement = new System.Windows.Forms.CheckBox();
		this.numericDivergenceJudgement = new System.Windows.Forms.NumericUpDown();
		this.labelUnitDivergenceJudgement = new System.Windows.Forms.Label();
		this.tableMilliRadianJudgement = new Valnemex.MtoApplication.MTO.UserControls.DoubleBufferingTableLayoutPanel();
		this.checkMilliRadianJudgement = new System.Windows.Forms.CheckBox();
		this.labelUnitMilliRadianJudgement = new System.Windows.Forms.Label();
		this.numericMilliRadianJudgement = new System.Windows.Forms.NumericUpDown();
		this.tableDegMinSecJudgement = new Valnemex.MtoApplication.MTO.UserControls.DoubleBufferingTableLayoutPanel();
		this.labelAngleJudgementDegMinSecX = new System.Windows.Forms.Label();
		this.labelUnitSecJudgement = new System.Windows.Forms.Label();
		this.checkDegMinSecJudgement = new System.Windows.Forms.CheckBox();
		this.numericSecJudgement = new System.Windows.Forms.NumericUpDown();
		this.groupLogFile = new System.Windows.Forms.GroupBox();
		this.tableLogFile = new System.Windows.Forms.TableLayoutPanel();
		this.comboFormatType = new System.Windows.Forms.ComboBox();
		this.comboColorType = new System.Windows.Forms.ComboBox();
		this.checkRawOutput = new System.Windows.Forms.CheckBox();
		this.textResultFilePath = new System.Windows.Forms.TextBox();
		this.checkImageOutput = new System.Windows.Forms.CheckBox();
		this.buttonSelectResultFilePath = new System.Windows.Forms.Button();
		this.groupCrossSection = new System.Windows.Forms.GroupBox();
		this.tableCrossSection = new System.Windows.Forms.TableLayoutPanel();
		this.labelCrossSection = new System.Windows.Forms.Label();
		this.comboCrossSection = new System.Windows.Forms.ComboBox();
		this.graoupMovingAverage = new System.Windows.Forms.GroupBox();
		this.tableMovingAverage = new System.Windows.Forms.TableLayoutPanel();
		this.checkMovingAverage = new System.Windows.Forms.CheckBox();
		this.numericMovingAverage = new System.Windows.Forms.NumericUpDown();
		this.labelUnitMovingAverage = new System.Windows.Forms.Label();
		this.groupImageProcessing = new System.Windows.Forms.GroupBox();
		this.tableImageProcessing = new System.Windows.Forms.TableLayoutPanel();
		this.labelUnitNoiseLevel = new System.Windows.Forms.Label();
		this.numericNoiseLevel = new System.Windows.Forms.NumericUpDown();
		this.labelTitleNoiseLevel = new System.Windows.Forms.Label();
		this.groupAutoAperture = new System.Windows.Forms.GroupBox();
		this.tableAutoAperture = new System.Windows.Forms.TableLayoutPanel();
		this.checkAutoApertureEnabled = new System.Windows.Forms.CheckBox();
		this.comboAutoApertureMethod = new System.Windows.Forms.ComboBox();
		this.labelTitleAutoAperture = new System.Windows.Forms.Label();
		this.groupRoi = new System.Windows.Forms.GroupBox();
		this.tableRoi = new System.Windows.Forms.TableLayoutPanel();
		this.labelTitleRoiHeight = new System.Windows.Forms.Label();
		this.numericRoiHeight = new System.Windows.Forms.NumericUpDown();
		this.numericRoiWidth = new System.Windows.Forms.NumericUpDown();
		this.numericRoiY = new System.Windows.Forms.NumericUpDown();
		this.numericRoiX = new System.Windows.Forms.NumericUpDown();
		this.labelTitleRoiWidth = new System.Windows.Forms.Label();
		this.labelUnitRoiHeight = new System.Windows.Forms.Label();
		this.labelUnitRoiWidth = new System.Windows.Forms.Label();
		this.labelUnitRoiY = new System.Windows.Forms.Label();
		this.labelTitleRoiY = new System.Windows.Forms.Label();
		this.checkRoiEnabled = new System.Windows.Forms.CheckBox();
		this.labelTitleRoiX = new System.Windows.Forms.Label();
		this.labelUnitRoiX = new System.Windows.Forms.Label();
		this.groupAngleType = new System.Windows.Forms.GroupBox();
		this.tableAngleType = new System.Windows.Forms.TableLayoutPanel();
		this.labelTitleAngleType = new System.Windows.Forms.Label();
		this.comboAngleType = new System.Windows.Forms.ComboBox();
		this.groupDenoising = new System.Windows.Forms.GroupBox();
		this.tableDenoising = new System.Windows.Forms.TableLayoutPanel();
		this.checkDenoising = new System.Windows.Forms.CheckBox();
		this.numericDenoisingThreshold = new System.Windows.Forms.NumericUpDown();
		this.groupBeamCentroid = new System.Windows.Forms.GroupBox();
		this.tableBeamCentroid = new System.Windows.Forms.TableLayoutPanel();
		this.comboBeamCentroid = new System.Windows.Forms.ComboBox();
		this.labelTitleBeamCentroid = new System.Windows.Forms.Label();
		this.groupOrientation = new System.Windows.Forms.GroupBox();
		this.tableOrientation = new System.Windows.Forms.TableLayoutPanel();
		this.comboOrientationMethod = new System.Windows.Forms.ComboBox();
		this.labelOrientationMethod = new System.Windows.Forms.Label();
		this.checkOrientationEnabled = new System.Windows.Forms.CheckBox();
		this.groupAngleUnit = new System.Windows.Forms.GroupBox();
		this.tableAngleUnit = new System.Windows.Forms.TableLayoutPanel();
		this.comboAngleUnit = new System.Windows.Forms.ComboBox();
		this.groupMultiSpot = new System.Windows.Forms.GroupBox();
		this.tableMultiSpot = new System.Windows.Forms.TableLayoutPanel();
		this.labelUnitMultiSpotMinSpotArea = new System.Windows.Forms.Label();
		this.numericMultiSpotMinSpotArea = new System.Windows.Forms.NumericUpDown();
		this.labelTitleMultiSpotMinSpotArea = new System.Windows.Forms.Label();
		this.comboMultiSpotOrder = new System.Windows.Forms.ComboBox();
		this.numericMultiSpotMaxCalculateCount = new System.Windows.Forms.NumericUpDown();
		this.labelUnitMultiSpotMaxCalculateCount = new System.Windows.Forms.Label();
		this.labelTitleMultiSpotMaxCalculateCount = new System.Windows.Forms.Label();
		this.labelTitleMultiSpotOrder = new System.Windows.Forms.Label();
		this.groupBinning = new System.Windows.Forms.GroupBox();
		this.tableBinning = new System.Windows.Forms.TableLayoutPanel();
		this.checkBinningEnabled = new System.Windows.Forms.CheckBox();
		this.groupAdaptiveCal = new System.Windows.Forms.GroupBox();
		this.tableAdaptiveCal = new System.Windows.Forms.TableLayoutPanel();
		this.checkAdaptiveCalVisible = new System.Windows.Forms.CheckBox();
		this.groupWorkingDistance = new System.Windows.Forms.GroupBox();
		this.tableWorkingDistance = new System.Windows.Forms.TableLayoutPanel();
		this.numericWorkingDistance = new System.Windows.Forms.NumericUpDown();
		this.labelWorkingDistanceUnit = new System.Windows.Forms.Label();
		this.groupBoxDecimalPoints = new System.Windows.Forms.GroupBox();
		this.tableDecimalPoints = new System.Windows.Forms.TableLayoutPanel();
		this.numericDecimalPointOrientation = new System.Windows.Forms.NumericUpDown();
		this.labelDecimalPointOrientation = new System.Windows.Forms.Label();
		this.numericDecimalPointElipticity = new System.Windows.Forms.NumericUpDown();
		this.numericDecimalPointD86 = new System.Windows.Forms.NumericUpDown();
		this.numericDecimalPointD4SigmaY = new System.Windows.Forms.NumericUpDown();
		this.numericDecimalPointD4SigmaX = new System.Windows.Forms.NumericUpDown();
		this.numericDecimalPointD4Sigma = new System.Windows.Forms.NumericUpDown();
		this.numericDecimalPointAngleD = new System.Windows.Forms.NumericUpDown();
		this.numericDecimalPointAngleY = new System.Windows.Forms.NumericUpDown();
		this.labelDecimalPointD86 = new System.Windows.Forms.Label();
		this.labelDecimalPointD4SigmaX = new System.Windows.Forms.Label();
		this.labelDecimalPointAngleD = new System.Windows.Forms.Label();
		this.labelDecimalPointD4SigmaY = new System.Windows.Forms.Label();
		this.numericDecimalPointAngleX = new System.Windows.Forms.NumericUpDown();
		this.labelDecimalPointAngleX = new System.Windows.Forms.Label();
		this.labelDecimalPointD4Sigma = new System.Windows.Forms.Label();
		this.labelDecimalPointAngleY = new System.Windows.Forms.Label();
		this.labelDecimalPointElipticity = new System.Windows.Forms.Label();
		this.groupBoxImageVisible = new System.Windows.Forms.GroupBox();
		this.tableImageVisible = new System.Windows.Forms.TableLayoutPanel();
		this.checkVisibleOrientationCursor = new System.Windows.Forms.CheckBox();
		this.comboVisibleSpotType = new System.Windows.Forms.ComboBox();
		this.checkVisibleROIArea = new System.Windows.Forms.CheckBox();
		this.checkVisibleSpotArea = new System.Windows.Forms.CheckBox();
		this.checkVisibleOriginCursor = new System.Windows.Forms.CheckBox();
		this.checkVisibleMeasurementRange = new System.Windows.Forms.CheckBox();
		this.checkVisibleLabelingArea = new System.Windows.Forms.CheckBox();
		this.checkVisibleCrossSection = new System.Windows.Forms.CheckBox();
		this.checkVisibleCentroidCursor = new System.Windows.Forms.CheckBox();
		this.checkVisibleAutoAperture = new System.Windows.Forms.CheckBox();
		this.labelUnitDisplaySpotNumber = new System.Windows.Forms.Label();
		this.numericDisplaySpotNumber = new System.Windows.Forms.NumericUpDown();
		this.labelTitleDisplaySpotNumber = new System.Windows.Forms.Label();
		this.groupResultVisible = new System.Windows.Forms.GroupBox();
		this.tableResultVisible = new System.Windows.Forms.TableLayoutPanel();
		this.checkVisibleOrientation = new System.Windows.Forms.CheckBox();
		this.checkVisiblePeak = new System.Windows.Forms.CheckBox();
		this.checkVisibleTotalCount = new System.Windows.Forms.CheckBox();
		this.checkVisibleD86 = new System.Windows.Forms.CheckBox();
		this.checkVisibleEllipticity = new System.Windows.Forms.CheckBox();
		this.checkVisibleD4SigmaY = new System.Windows.Forms.CheckBox();
		this.checkVisibleD4SigmaX = new System.Windows.Forms.CheckBox();
		this.checkVisibleD4Sigma = new System.Windows.Forms.CheckBox();
		this.checkVisibleAngleY = new System.Windows.Forms.CheckBox();
		this.checkVisibleAngleD = new System.Windows.Forms.CheckBox();
		this.checkVisibleAngleX = new System.Windows.Forms.CheckBox();
		this.groupFontSize = new System.Windows.Forms.GroupBox();
		this.tableFontSize = new System.Windows.Forms.TableLayoutPanel();
		this.comboFontSizeOrientation = new System.Windows.Forms.ComboBox();
		this.labelFontSizeOrientation = new System.Windows.Forms.Label();
		this.comboFontSizePower = new System.Windows.Forms.ComboBox();
		this.comboFontSizeBeamEllipticity = new System.Windows.Forms.ComboBox();
		this.comboFontSizeBeamDivergence = new System.Windows.Forms.ComboBox();
		this.comboFontSizeAngle = new System.Windows.Forms.ComboBox();
		this.labelFontSizeBeamEllipticity = new System.Windows.Forms.Label();
		this.labelFontSizeAngle = new System.Windows.Forms.Label();
		this.labelFontSizePower = new System.Windows.Forms.Label();
		this.labelFontSizeBeamDivergence = new System.Windows.Forms.Label();
		this.groupBoxInternalLigntSource = new System.Windows.Forms.GroupBox();
		this.tableInternalLightSource = new System.Windows.Forms.TableLayoutPanel();
		this.labelLdPower = new System.Windows.Forms.Label();
		this.labelUnitLdPower = new System.Windows.Forms.Label();
		this.numericLdPower = new System.Windows.Forms.NumericUpDown();
		this.checkBoxLdOutputEnable = new System.Windows.Forms.CheckBox();
		this.groupBoxLdAdjustment = new System.Windows.Forms.GroupBox();
		this.tableLdAdjustment = new System.Windows.Forms.TableLayoutPanel();
		this.numericReflectivity = new System.Windows.Forms.NumericUpDown();
		this.labelUnitReflectivity = new System.Windows.Forms.Label();
		this.labelReflectivity = new System.Windows.Forms.Label();
		this.numericTargetValue = new System.Windows.Forms.NumericUpDown();
		this.numericRange = new System.Windows.Forms.NumericUpDown();
		this.labelTargetValue = new System.Windows.Forms.Label();
		this.labelUnitTargetValue = new System.Windows.Forms.Label();
		this.checkBoxAuto = new System.Windows.Forms.CheckBox();
		this.labelUnitRange = new System.Windows.Forms.Label();
		this.labelRange = new System.Windows.Forms.Label();
		this.buttonTune = new System.Windows.Forms.Button();
		this.groupLd1ExposureTimeRange = new System.Windows.Forms.GroupBox();
		this.tableAngleExposureTimeRange = new System.Windows.Forms.TableLayoutPanel();
		this.labelUnitAutoExposureInitial = new System.Windows.Forms.Label();
		this.numericAutoExposureInitial = new System.Windows.Forms.NumericUpDown();
		this.labelAutoExposureInitial = new System.Windows.Forms.Label();
		this.labelUnitAutoExposureMin = new System.Windows.Forms.Label();
		this.numericAutoExposureMin = new System.Windows.Forms.NumericUpDown();
		this.labelAutoExposureMin = new System.Windows.Forms.Label();
		this.labelUnitAutoExposureMax = new System.Windows.Forms.Label();
		this.numericAutoExposureMax = new System.Windows.Forms.NumericUpDown();
		this.labelAutoExposureMax = new System.Windows.Forms.Label();
		this.groupLd1PowerRange = new System.Windows.Forms.GroupBox();
		this.tableAngleLdPowerRange = new System.Windows.Forms.TableLayoutPanel();
		this.labelUnitAutoLdPowerInitial = new System.Windows.Forms.Label();
		this.numericAutoLdPowerInitial = new System.Windows.Forms.NumericUpDown();
		this.labelAutoLdPowerInitial = new System.Windows.Forms.Label();
		this.labelUnitAutoLdPowerMax = new System.Windows.Forms.Label();
		this.labelUnitAutoLdPowerMin = new System.Windows.Forms.Label();
		this.numericAutoLdPowerMin = new System.Windows.Forms.NumericUpDown();
		this.numericAutoLdPowerMax = new System.Windows.Forms.NumericUpDown();
		this.labelAutoLdPowerMin = new System.Windows.Forms.Label();
		this.labelAutoLdPowerMax = new System.Windows.Forms.Label();
		this.tabAngleOption = new System.Windows.Forms.TabControl();
		this.tabPage1 = new System.Windows.Forms.TabPage();
		this.panelMeasurement = new System.Windows.Forms.FlowLayoutPanel();
		this.groupDiameterType = new System.Windows.Forms.GroupBox();
		this.tableDiameterType = new System.Windows.Forms.TableLayoutPanel();
		this.labelTitleDiameterType = new System.Windows.Forms.Label();
		this.comboDiameterType = new System.Windows.Forms.ComboBox();
		this.groupSubstitutionOfMeasuredDisplacement = new System.Windows.Forms.GroupBox();
		this.tableSubstitutionOfMeasuredDisplacement = new System.Windows.Forms.TableLayoutPanel();
		this.labelTitleSubstitutionWorkingDistance = new System.Windows.Forms.Label();
		this.checkSubstitutionEnabled = new System.Windows.Forms.CheckBox();
		this.numericSubstitutionWorkingDistance = new System.Windows.Forms.NumericUpDown();
		this.labelUnitSubstitutionWorkingDistance = new System.Windows.Forms.Label();
		this.tabPage2 = new System.Windows.Forms.TabPage();
		this.panelDisplay = new System.Windows.Forms.FlowLayoutPanel();
		this.tabPage3 = new System.Windows.Forms.TabPage();
		this.panelLdControl = new System.Windows.Forms.FlowLayoutPanel();
		this.groupBoxCemeraSetting2 = new System.Windows.Forms.GroupBox();
		this.tableCameraSettings2 = new System.Windows.Forms.TableLayoutPanel();
		this.checkBoxTriggerMode2 = new System.Windows.Forms.CheckBox();
		this.labelUnitFrameRate2 = new System.Windows.Forms.Label();
		this.numericFrameRate2 = new System.Windows.Forms.NumericUpDown();
		this.labelTitleFrameRate2 = new System.Windows.Forms.Label();
		this.numericExposureTime2 = new System.Windows.Forms.NumericUpDown();
		this.labelTitleExposureTime2 = new System.Windows.Forms.Label();
		this.labelUnitExposureTime2 = new System.Windows.Forms.Label();
		this.groupCameraSettings.SuspendLayout();
		this.tableCameraSettings.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericFrameRate)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericExposureTime)).BeginInit();
		this.groupCalibrationValue.SuspendLayout();
		this.tableCalibrationValue.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericCalibrationAngleX)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericCalibrationAngleY)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericCalibrationX)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericCalibrationY)).BeginInit();
		this.groupOriginOffset.SuspendLayout();
		this.tableOriginOffset.SuspendLayout();
		this.tableOriginOffsetAngle.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetAngleX)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetAngleY)).BeginInit();
		this.tableOriginOffsetDegMinSec.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetSecY)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetSecX)).BeginInit();
		this.tableOriginOffsetMilliRadian.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetMilliRadianX)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetMilliRadianY)).BeginInit();
		this.groupJudgementSettings.SuspendLayout();
		this.tableJudgement.SuspendLayout();
		this.tableAngleJudgement.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericAngleJudgement)).BeginInit();
		this.tableJudgementSettings.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericOrientationJudgementRange)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericOrientationJudgement)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericEllipticityJudgement)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericPeakJudgement)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericDivergenceJudgement)).BeginInit();
		this.tableMilliRadianJudgement.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericMilliRadianJudgement)).BeginInit();
		this.tableDegMinSecJudgement.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericSecJudgement)).BeginInit();
		this.groupLogFile.SuspendLayout();
		this.tableLogFile.SuspendLayout();
		this.groupCrossSection.SuspendLayout();
		this.tableCrossSection.SuspendLayout();
		this.graoupMovingAverage.SuspendLayout();
		this.tableMovingAverage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericMovingAverage)).BeginInit();
		this.groupImageProcessing.SuspendLayout();
		this.tableImageProcessing.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericNoiseLevel)).BeginInit();
		this.groupAutoAperture.SuspendLayout();
		this.tableAutoAperture.SuspendLayout();
		this.groupRoi.SuspendLayout();
		this.tableRoi.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericRoiHeight)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericRoiWidth)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericRoiY)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericRoiX)).BeginInit();
		this.groupAngleType.SuspendLayout();
		this.tableAngleType.SuspendLayout();
		this.groupDenoising.SuspendLayout();
		this.tableDenoising.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericDenoisingThreshold)).BeginInit();
		this.groupBeamCentroid.SuspendLayout();
		this.tableBeamCentroid.SuspendLayout();
		this.groupOrientation.SuspendLayout();
		this.tableOrientation.SuspendLayout();
		this.groupAngleUnit.SuspendLayout();
		this.tableAngleUnit.SuspendLayout();
		this.groupMultiSpot.SuspendLayout();
		this.tableMultiSpot.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericMultiSpotMinSpotArea)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericMultiSpotMaxCalculateCount)).BeginInit();
		this.groupBinning.SuspendLayout();
		this.tableBinning.SuspendLayout();
		this.groupAdaptiveCal.SuspendLayout();
		this.tableAdaptiveCal.SuspendLayout();
		this.groupWorkingDistance.SuspendLayout();
		this.tableWorkingDistance.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericWorkingDistance)).BeginInit();
		this.groupBoxDecimalPoints.SuspendLayout();
		this.tableDecimalPoints.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointOrientation)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointElipticity)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointD86)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointD4SigmaY)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointD4SigmaX)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointD4Sigma)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointAngleD)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointAngleY)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointAngleX)).BeginInit();
		this.groupBoxImageVisible.SuspendLayout();
		this.tableImageVisible.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericDisplaySpotNumber)).BeginInit();
		this.groupResultVisible.SuspendLayout();
		this.tableResultVisible.SuspendLayout();
		this.groupFontSize.SuspendLayout();
		this.tableFontSize.SuspendLayout();
		this.groupBoxInternalLigntSource.SuspendLayout();
		this.tableInternalLightSource.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericLdPower)).BeginInit();
		this.groupBoxLdAdjustment.SuspendLayout();
		this.tableLdAdjustment.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericReflectivity)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericTargetValue)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericRange)).BeginInit();
		this.groupLd1ExposureTimeRange.SuspendLayout();
		this.tableAngleExposureTimeRange.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericAutoExposureInitial)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericAutoExposureMin)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericAutoExposureMax)).BeginInit();
		this.groupLd1PowerRange.SuspendLayout();
		this.tableAngleLdPowerRange.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericAutoLdPowerInitial)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericAutoLdPowerMin)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericAutoLdPowerMax)).BeginInit();
		this.tabAngleOption.SuspendLayout();
		this.tabPage1.SuspendLayout();
		this.panelMeasurement.SuspendLayout();
		this.groupDiameterType.SuspendLayout();
		this.tableDiameterType.SuspendLayout();
		this.groupSubstitutionOfMeasuredDisplacement.SuspendLayout();
		this.tableSubstitutionOfMeasuredDisplacement.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericSubstitutionWorkingDistance)).BeginInit();
		this.tabPage2.SuspendLayout();
		this.panelDisplay.SuspendLayout();
		this.tabPage3.SuspendLayout();
		this.panelLdControl.SuspendLayout();
		this.groupBoxCemeraSetting2.SuspendLayout();
		this.tableCameraSettings2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericFrameRate2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericExposureTime2)).BeginInit();
		this.SuspendLayout();
		// 
		// groupCameraSettings
		// 
		this.groupCameraSettings.Controls.Add(this.tableCameraSettings);
		this.groupCameraSettings.Location = new System.Drawing.Point(3, 3);
		this.groupCameraSettings.Name = "groupCameraSettings";
		this.groupCameraSettings.Size = new System.Drawing.Size(286, 195);
		this.groupCameraSettings.TabIndex = 0;
		this.groupCameraSettings.TabStop = false;
		this.groupCameraSettings.Text = "Camera Settings";
		// 
		// tableCameraSettings
		// 
		this.tableCameraSettings.ColumnCount = 3;
		this.tableCameraSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
		this.tableCameraSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableCameraSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableCameraSettings.Controls.Add(this.checkBoxTriggerMode, 0, 6);
		this.tableCameraSettings.Controls.Add(this.numericFrameRate, 1, 2);
		this.tableCameraSettings.Controls.Add(this.numericExposureTime, 1, 1);
		this.tableCameraSettings.Controls.Add(this.labelUnitRotation, 2, 3);
		this.tableCameraSettings.Controls.Add(this.labelUnitFrameRate, 2, 2);
		this.tableCameraSettings.Controls.Add(this.comboRotation, 1, 3);
		this.tableCameraSettings.Controls.Add(this.labelTitleRotation, 0, 3);
		this.tableCameraSettings.Controls.Add(this.labelTitleExposureTime, 0, 1);
		this.tableCameraSettings.Controls.Add(this.labelUnitExposureTime, 2, 1);
		this.tableCameraSettings.Controls.Add(this.labelTitleFrameRate, 0, 2);
		this.tableCameraSettings.Controls.Add(this.labelTitleMirroring, 0, 4);
		this.tableCameraSettings.Controls.Add(this.checkMirroringHorizontal, 1, 4);
		this.tableCameraSettings.Controls.Add(this.checkMirroringVertical, 1, 5);
		this.tableCameraSettings.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tableCameraSettings.Location = new System.Drawing.Point(3, 20);
		this.tableCameraSettings.Name = "tableCameraSettings";
		this.tableCameraSettings.RowCount = 7;
		this.tableCameraSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableCameraSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableCameraSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableCameraSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableCameraSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableCameraSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableCameraSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableCameraSettings.Size = new System.Drawing.Size(280, 172);
		this.tableCameraSettings.TabIndex = 0;
		// 
		// checkBoxTriggerMode
		// 
		this.checkBoxTriggerMode.AutoSize = true;
		this.checkBoxTriggerMode.Dock = System.Windows.Forms.DockStyle.Fill;
		this.checkBoxTriggerMode.Location = new System.Drawing.Point(3, 148);
		this.checkBoxTriggerMode.Name = "checkBoxTriggerMode";
		this.checkBoxTriggerMode.Size = new System.Drawing.Size(114, 21);
		this.checkBoxTriggerMode.TabIndex = 12;
		this.checkBoxTriggerMode.Text = "Trigger Mode";
		this.checkBoxTriggerMode.UseVisualStyleBackColor = true;
		// 
		// numericFrameRate
		// 
		this.numericFrameRate.DecimalPlaces = 3;
		this.numericFrameRate.Dock = System.Windows.Forms.DockStyle.Fill;
		this.numericFrameRate.Location = new System.Drawing.Point(123, 33);
		this.numericFrameRate.Minimum = new decimal(new int[] {1,0,0,65536});
		this.numericFrameRate.Name = "numericFrameRate";
		this.numericFrameRate.Size = new System.Drawing.Size(110, 24);
		this.numericFrameRate.TabIndex = 4;
		this.numericFrameRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.numericFrameRate.Value = new decimal(new int[] {1,0,0,65536});
		// 
		// numericExposureTime
		// 
		this.numericExposureTime.DecimalPlaces = 3;
		this.numericExposureTime.Dock = System.Windows.Forms.DockStyle.Fill;
		this.numericExposureTime.Increment = new decimal(new int[] {1,0,0,65536});
		this.numericExposureTime.Location = new System.Drawing.Point(123, 3);
		this.numericExposureTime.Maximum = new decimal(new int[] {2000,0,0,0});
		this.numericExposureTime.Minimum = new decimal(new int[] {27,0,0,196608});
		this.numericExposureTime.Name = "numericExposureTime";
		this.numericExposureTime.Size = new System.Drawing.Size(110, 24);
		this.numericExposureTime.TabIndex = 1;
		this.numericExposureTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.numericExposureTime.Value = new decimal(new int[] {27,0,0,196608});
		// 
		// labelUnitRotation
		// 
		this.labelUnitRotation.AutoSize = true;
		this.labelUnitRotation.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelUnitRotation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelUnitRotation.Location = new System.Drawing.Point(239, 63);
		this.labelUnitRotation.Margin = new System.Windows.Forms.Padding(3);
		this.labelUnitRotation.Name = "labelUnitRotation";
		this.labelUnitRotation.Size = new System.Drawing.Size(44, 25);
		this.labelUnitRotation.TabIndex = 8;
		this.labelUnitRotation.Text = "[deg]";
		this.labelUnitRotation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// labelUnitFrameRate
		// 
		this.labelUnitFrameRate.AutoSize = true;
		this.labelUnitFrameRate.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelUnitFrameRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelUnitFrameRate.Location = new System.Drawing.Point(239, 33);
		this.labelUnitFrameRate.Margin = new System.Windows.Forms.Padding(3);
		this.labelUnitFrameRate.Name = "labelUnitFrameRate";
		this.labelUnitFrameRate.Size = new System.Drawing.Size(44, 24);
		this.labelUnitFrameRate.TabIndex = 5;
		this.labelUnitFrameRate.Text = "[fps]";
		this.labelUnitFrameRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// comboRotation
		// 
		this.comboRotation.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.comboRotation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboRotation.FormattingEnabled = true;
		this.comboRotation.Location = new System.Drawing.Point(123, 63);
		this.comboRotation.Name = "comboRotation";
		this.comboRotation.Size = new System.Drawing.Size(56, 25);
		this.comboRotation.TabIndex = 7;
		// 
		// labelTitleRotation
		// 
		this.labelTitleRotation.AutoSize = true;
		this.labelTitleRotation.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelTitleRotation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelTitleRotation.Location = new System.Drawing.Point(3, 63);
		this.labelTitleRotation.Margin = new System.Windows.Forms.Padding(3);
		this.labelTitleRotation.Name = "labelTitleRotation";
		this.labelTitleRotation.Size = new System.Drawing.Size(114, 25);
		this.labelTitleRotation.TabIndex = 6;
		this.labelTitleRotation.Text = "Rotation";
		this.labelTitleRotation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// labelTitleExposureTime
		// 
		this.labelTitleExposureTime.AutoSize = true;
		this.labelTitleExposureTime.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelTitleExposureTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelTitleExposureTime.Location = new System.Drawing.Point(3, 3);
		this.labelTitleExposureTime.Margin = new System.Windows.Forms.Padding(3);
		this.labelTitleExposureTime.Name = "labelTitleExposureTime";
		this.labelTitleExposureTime.Size = new System.Drawing.Size(114, 24);
		this.labelTitleExposureTime.TabIndex = 0;
		this.labelTitleExposureTime.Text = "Exposure Time";
		this.labelTitleExposureTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// labelUnitExposureTime
		// 
		this.labelUnitExposureTime.AutoSize = true;
		this.labelUnitExposureTime.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelUnitExposureTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelUnitExposureTime.Location = new System.Drawing.Point(239, 3);
		this.labelUnitExposureTime.Margin = new System.Windows.Forms.Padding(3);
		this.labelUnitExposureTime.Name = "labelUnitExposureTime";
		this.labelUnitExposureTime.Size = new System.Drawing.Size(44, 24);
		this.labelUnitExposureTime.TabIndex = 2;
		this.labelUnitExposureTime.Text = "[ms]";
		this.labelUnitExposureTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// labelTitleFrameRate
		// 
		this.labelTitleFrameRate.AutoSize = true;
		this.labelTitleFrameRate.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelTitleFrameRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelTitleFrameRate.Location = new System.Drawing.Point(3, 33);
		this.labelTitleFrameRate.Margin = new System.Windows.Forms.Padding(3);
		this.labelTitleFrameRate.Name = "labelTitleFrameRate";
		this.labelTitleFrameRate.Size = new System.Drawing.Size(114, 24);
		this.labelTitleFrameRate.TabIndex = 3;
		this.labelTitleFrameRate.Text = "Frame Rate";
		this.labelTitleFrameRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// labelTitleMirroring
		// 
		this.labelTitleMirroring.AutoSize = true;
		this.labelTitleMirroring.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelTitleMirroring.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelTitleMirroring.Location = new System.Drawing.Point(3, 94);
		this.labelTitleMirroring.Margin = new System.Windows.Forms.Padding(3);
		this.labelTitleMirroring.Name = "labelTitleMirroring";
		this.labelTitleMirroring.Size = new System.Drawing.Size(114, 21);
		this.labelTitleMirroring.TabIndex = 9;
		this.labelTitleMirroring.Text = "Mirroring";
		this.labelTitleMirroring.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// checkMirroringHorizontal
		// 
		this.checkMirroringHorizontal.AutoSize = true;
		this.checkMirroringHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
		this.checkMirroringHorizontal.Location = new System.Drawing.Point(123, 94);
		this.checkMirroringHorizontal.Name = "checkMirroringHorizontal";
		this.checkMirroringHorizontal.Size = new System.Drawing.Size(110, 21);
		this.checkMirroringHorizontal.TabIndex = 10;
		this.checkMirroringHorizontal.Text = "Horizontal";
		this.checkMirroringHorizontal.UseVisualStyleBackColor = true;
		// 
		// checkMirroringVertical
		// 
		this.checkMirroringVertical.AutoSize = true;
		this.checkMirroringVertical.Dock = System.Windows.Forms.DockStyle.Fill;
		this.checkMirroringVertical.Location = new System.Drawing.Point(123, 121);
		this.checkMirroringVertical.Name = "checkMirroringVertical";
		this.checkMirroringVertical.Size = new System.Drawing.Size(110, 21);
		this.checkMirroringVertical.TabIndex = 11;
		this.checkMirroringVertical.Text = "Vertical";
		this.checkMirroringVertical.UseVisualStyleBackColor = true;
		// 
		// groupCalibrationValue
		// 
		this.groupCalibrationValue.Controls.Add(this.tableCalibrationValue);
		this.groupCalibrationValue.Location = new System.Drawing.Point(3, 204);
		this.groupCalibrationValue.Name = "groupCalibrationValue";
		this.groupCalibrationValue.Size = new System.Drawing.Size(286, 148);
		this.groupCalibrationValue.TabIndex = 1;
		this.groupCalibrationValue.TabStop = false;
		this.groupCalibrationValue.Text = "Calibration Value";
		// 
		// tableCalibrationValue
		// 
		this.tableCalibrationValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
		this.tableCalibrationValue.ColumnCount = 3;
		this.tableCalibrationValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableCalibrationValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableCalibrationValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableCalibrationValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
		this.tableCalibrationValue.Controls.Add(this.labelTitleCalibrationAngleX, 0, 0);
		this.tableCalibrationValue.Controls.Add(this.labelCalibrationAngleY, 0, 1);
		this.tableCalibrationValue.Controls.Add(this.labelTitleCalibrationX, 0, 2);
		this.tableCalibrationValue.Controls.Add(this.labelTitleCalibrationY, 0, 3);
		this.tableCalibrationValue.Controls.Add(this.numericCalibrationAngleX, 1, 0);
		this.tableCalibrationValue.Controls.Add(this.numericCalibrationAngleY, 1, 1);
		this.tableCalibrationValue.Controls.Add(this.numericCalibrationX, 1, 2);
		this.tableCalibrationValue.Controls.Add(this.numericCalibrationY, 1, 3);
		this.tableCalibrationValue.Controls.Add(this.labelUnitCalibrationAngleX, 2, 0);
		this.tableCalibrationValue.Controls.Add(this.labelUnitCalibrationAngleY, 2, 1);
		this.tableCalibrationValue.Controls.Add(this.labelUnitCalibrationX, 2, 2);
		this.tableCalibrationValue.Controls.Add(this.labelUnitCalibrationY, 2, 3);
		this.tableCalibrationValue.Location = new System.Drawing.Point(6, 22);
		this.tableCalibrationValue.Name = "tableCalibrationValue";
		this.tableCalibrationValue.RowCount = 4;
		this.tableCalibrationValue.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableCalibrationValue.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableCalibrationValue.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableCalibrationValue.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableCalibrationValue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableCalibrationValue.Size = new System.Drawing.Size(274, 120);
		this.tableCalibrationValue.TabIndex = 0;
		// 
		// labelTitleCalibrationAngleX
		// 
		this.labelTitleCalibrationAngleX.AutoSize = true;
		this.labelTitleCalibrationAngleX.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelTitleCalibrationAngleX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelTitleCalibrationAngleX.Location = new System.Drawing.Point(3, 3);
		this.labelTitleCalibrationAngleX.Margin = new System.Windows.Forms.Padding(3);
		this.labelTitleCalibrationAngleX.Name = "labelTitleCalibrationAngleX";
		this.labelTitleCalibrationAngleX.Size = new System.Drawing.Size(57, 24);
		this.labelTitleCalibrationAngleX.TabIndex = 0;
		this.labelTitleCalibrationAngleX.Text = "Angle X";
		this.labelTitleCalibrationAngleX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// labelCalibrationAngleY
		// 
		this.labelCalibrationAngleY.AutoSize = true;
		this.labelCalibrationAngleY.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelCalibrationAngleY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelCalibrationAngleY.Location = new System.Drawing.Point(3, 33);
		this.labelCalibrationAngleY.Margin = new System.Windows.Forms.Padding(3);
		this.labelCalibrationAngleY.Name = "labelCalibrationAngleY";
		this.labelCalibrationAngleY.Size = new System.Drawing.Size(57, 24);
		this.labelCalibrationAngleY.TabIndex = 3;
		this.labelCalibrationAngleY.Text = "Angle Y";
		this.labelCalibrationAngleY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// labelTitleCalibrationX
		// 
		this.labelTitleCalibrationX.AutoSize = true;
		this.labelTitleCalibrationX.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelTitleCalibrationX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelTitleCalibrationX.Location = new System.Drawing.Point(3, 63);
		this.labelTitleCalibrationX.Margin = new System.Windows.Forms.Padding(3);
		this.labelTitleCalibrationX.Name = "labelTitleCalibrationX";
		this.labelTitleCalibrationX.Size = new System.Drawing.Size(57, 24);
		this.labelTitleCalibrationX.TabIndex = 6;
		this.labelTitleCalibrationX.Text = "X";
		this.labelTitleCalibrationX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// labelTitleCalibrationY
		// 
		this.labelTitleCalibrationY.AutoSize = true;
		this.labelTitleCalibrationY.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelTitleCalibrationY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelTitleCalibrationY.Location = new System.Drawing.Point(3, 93);
		this.labelTitleCalibrationY.Margin = new System.Windows.Forms.Padding(3);
		this.labelTitleCalibrationY.Name = "labelTitleCalibrationY";
		this.labelTitleCalibrationY.Size = new System.Drawing.Size(57, 24);
		this.labelTitleCalibrationY.TabIndex = 9;
		this.labelTitleCalibrationY.Text = "Y";
		this.labelTitleCalibrationY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// numericCalibrationAngleX
		// 
		this.numericCalibrationAngleX.DecimalPlaces = 4;
		this.numericCalibrationAngleX.Dock = System.Windows.Forms.DockStyle.Fill;
		this.numericCalibrationAngleX.Location = new System.Drawing.Point(66, 3);
		this.numericCalibrationAngleX.Maximum = new decimal(new int[] {34,0,0,65536});
		this.numericCalibrationAngleX.Minimum = new decimal(new int[] {1,0,0,262144});
		this.numericCalibrationAngleX.Name = "numericCalibrationAngleX";
		this.numericCalibrationAngleX.Size = new System.Drawing.Size(110, 24);
		this.numericCalibrationAngleX.TabIndex = 1;
		this.numericCalibrationAngleX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.numericCalibrationAngleX.Value = new decimal(new int[] {1,0,0,262144});
		// 
		// numericCalibrationAngleY
		// 
		this.numericCalibrationAngleY.DecimalPlaces = 4;
		this.numericCalibrationAngleY.Dock = System.Windows.Forms.DockStyle.Fill;
		this.numericCalibrationAngleY.Location = new System.Drawing.Point(66, 33);
		this.numericCalibrationAngleY.Maximum = new decimal(new int[] {34,0,0,65536});
		this.numericCalibrationAngleY.Minimum = new decimal(new int[] {1,0,0,262144});
		this.numericCalibrationAngleY.Name = "numericCalibrationAngleY";
		this.numericCalibrationAngleY.Size = new System.Drawing.Size(110, 24);
		this.numericCalibrationAngleY.TabIndex = 4;
		this.numericCalibrationAngleY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.numericCalibrationAngleY.Value = new decimal(new int[] {1,0,0,262144});
		// 
		// numericCalibrationX
		// 
		this.numericCalibrationX.DecimalPlaces = 2;
		this.numericCalibrationX.Dock = System.Windows.Forms.DockStyle.Fill;
		this.numericCalibrationX.Location = new System.Drawing.Point(66, 63);
		this.numericCalibrationX.Maximum = new decimal(new int[] {2000,0,0,0});
		this.numericCalibrationX.Minimum = new decimal(new int[] {1,0,0,131072});
		this.numericCalibrationX.Name = "numericCalibrationX";
		this.numericCalibrationX.Size = new System.Drawing.Size(110, 24);
		this.numericCalibrationX.TabIndex = 7;
		this.numericCalibrationX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.numericCalibrationX.Value = new decimal(new int[] {1,0,0,131072});
		// 
		// numericCalibrationY
		// 
		this.numericCalibrationY.DecimalPlaces = 2;
		this.numericCalibrationY.Dock = System.Windows.Forms.DockStyle.Fill;
		this.numericCalibrationY.Location = new System.Drawing.Point(66, 93);
		this.numericCalibrationY.Maximum = new decimal(new int[] {2000,0,0,0});
		this.numericCalibrationY.Minimum = new decimal(new int[] {1,0,0,131072});
		this.numericCalibrationY.Name = "numericCalibrationY";
		this.numericCalibrationY.Size = new System.Drawing.Size(110, 24);
		this.numericCalibrationY.TabIndex = 10;
		this.numericCalibrationY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.numericCalibrationY.Value = new decimal(new int[] {1,0,0,131072});
		// 
		// labelUnitCalibrationAngleX
		// 
		this.labelUnitCalibrationAngleX.AutoSize = true;
		this.labelUnitCalibrationAngleX.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelUnitCalibrationAngleX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelUnitCalibrationAngleX.Location = new System.Drawing.Point(182, 3);
		this.labelUnitCalibrationAngleX.Margin = new System.Windows.Forms.Padding(3);
		this.labelUnitCalibrationAngleX.Name = "labelUnitCalibrationAngleX";
		this.labelUnitCalibrationAngleX.Size = new System.Drawing.Size(89, 24);
		this.labelUnitCalibrationAngleX.TabIndex = 2;
		this.labelUnitCalibrationAngleX.Text = "[deg/pix]";
		this.labelUnitCalibrationAngleX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// labelUnitCalibrationAngleY
		// 
		this.labelUnitCalibrationAngleY.AutoSize = true;
		this.labelUnitCalibrationAngleY.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelUnitCalibrationAngleY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelUnitCalibrationAngleY.Location = new System.Drawing.Point(182, 33);
		this.labelUnitCalibrationAngleY.Margin = new System.Windows.Forms.Padding(3);
		this.labelUnitCalibrationAngleY.Name = "labelUnitCalibrationAngleY";
		this.labelUnitCalibrationAngleY.Size = new System.Drawing.Size(89, 24);
		this.labelUnitCalibrationAngleY.TabIndex = 5;
		this.labelUnitCalibrationAngleY.Text = "[deg/pix]";
		this.labelUnitCalibrationAngleY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// labelUnitCalibrationX
		// 
		this.labelUnitCalibrationX.AutoSize = true;
		this.labelUnitCalibrationX.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelUnitCalibrationX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelUnitCalibrationX.Location = new System.Drawing.Point(182, 63);
		this.labelUnitCalibrationX.Margin = new System.Windows.Forms.Padding(3);
		this.labelUnitCalibrationX.Name = "labelUnitCalibrationX";
		this.labelUnitCalibrationX.Size = new System.Drawing.Size(89, 24);
		this.labelUnitCalibrationX.TabIndex = 8;
		InitializeComponentPart2();
		InitializeComponentPart3();
		InitializeComponentPart4();
		InitializeComponentPart5();
		InitializeComponentPart6();
	}

	#endregion
}
