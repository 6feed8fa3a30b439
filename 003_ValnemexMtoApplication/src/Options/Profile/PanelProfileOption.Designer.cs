namespace Valnemex.MtoApplication.Options.Profile
{
    public partial class PanelProfileOption : Valnemex.MtoApplication.Options.Common.PanelMeasurementOptionBase
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupCameraSetting = new System.Windows.Forms.GroupBox();
            this.tableCameraSetting = new System.Windows.Forms.TableLayoutPanel();
            this.numericFrameRate = new System.Windows.Forms.NumericUpDown();
            this.numericExposureTime = new System.Windows.Forms.NumericUpDown();
            this.labelUnitRotation = new System.Windows.Forms.Label();
            this.labelUnitFrameRate = new System.Windows.Forms.Label();
            this.comboRotation = new System.Windows.Forms.ComboBox();
            this.labelTitleRotation = new System.Windows.Forms.Label();
            this.labelTitleExposureTime = new System.Windows.Forms.Label();
            this.labelUnitExposureTime = new System.Windows.Forms.Label();
            this.labelTitleFrameRate = new System.Windows.Forms.Label();
            this.checkMirroringHorizontal = new System.Windows.Forms.CheckBox();
            this.checkMirroringVertical = new System.Windows.Forms.CheckBox();
            this.labelTitleMirroring = new System.Windows.Forms.Label();
            this.checkBoxTriggerMode = new System.Windows.Forms.CheckBox();
            this.groupCalibrationValue = new System.Windows.Forms.GroupBox();
            this.tableCalibrationValue = new System.Windows.Forms.TableLayoutPanel();
            this.numericCalibrationY = new System.Windows.Forms.NumericUpDown();
            this.numericCalibrationX = new System.Windows.Forms.NumericUpDown();
            this.labelTitleCalibrationValueX = new System.Windows.Forms.Label();
            this.labelTitleCalibrationValueY = new System.Windows.Forms.Label();
            this.labelUnitCalibrationValueX = new System.Windows.Forms.Label();
            this.labelUnitCalibrationValueY = new System.Windows.Forms.Label();
            this.groupOriginOffset = new System.Windows.Forms.GroupBox();
            this.tableOriginOffset = new System.Windows.Forms.TableLayoutPanel();
            this.labelOriginManualX = new System.Windows.Forms.Label();
            this.labelOriginManualY = new System.Windows.Forms.Label();
            this.buttonOriginZeroSet = new System.Windows.Forms.Button();
            this.numericOriginOffsetX = new System.Windows.Forms.NumericUpDown();
            this.numericOriginOffsetY = new System.Windows.Forms.NumericUpDown();
            this.labelOriginManualXUnit = new System.Windows.Forms.Label();
            this.labelOriginManualYUnit = new System.Windows.Forms.Label();
            this.groupJudgement = new System.Windows.Forms.GroupBox();
            this.tableJudgement = new System.Windows.Forms.TableLayoutPanel();
            this.labelUnitLinePositionJudgement = new System.Windows.Forms.Label();
            this.numericLinePositionJudgement = new System.Windows.Forms.NumericUpDown();
            this.checkLinePositionJudgement = new System.Windows.Forms.CheckBox();
            this.labelUnitOrientationJudgementRange = new System.Windows.Forms.Label();
            this.labelUnitOrientationJudgement = new System.Windows.Forms.Label();
            this.numericOrientationJudgementRange = new System.Windows.Forms.NumericUpDown();
            this.labelOrientationJudgementRange = new System.Windows.Forms.Label();
            this.numericOrientationJudgement = new System.Windows.Forms.NumericUpDown();
            this.checkOrientationJudgement = new System.Windows.Forms.CheckBox();
            this.labelUnitPeakJudgement = new System.Windows.Forms.Label();
            this.labelUnitEllipticityJudgement = new System.Windows.Forms.Label();
            this.numericEllipticityJudgement = new System.Windows.Forms.NumericUpDown();
            this.numericPeakJudgement = new System.Windows.Forms.NumericUpDown();
            this.checkPeakJudgement = new System.Windows.Forms.CheckBox();
            this.checkEllipticityJudgement = new System.Windows.Forms.CheckBox();
            this.labelDiameterJudgementType = new System.Windows.Forms.Label();
            this.numericCentroidJudgement = new System.Windows.Forms.NumericUpDown();
            this.numericDiameterJudgement = new System.Windows.Forms.NumericUpDown();
            this.labelUnitDiameterJudgement = new System.Windows.Forms.Label();
            this.checkCentroidJudgement = new System.Windows.Forms.CheckBox();
            this.labelUnitCentroidJudgement = new System.Windows.Forms.Label();
            this.checkDiameterJudgement = new System.Windows.Forms.CheckBox();
            this.comboDiameterJudgementType = new System.Windows.Forms.ComboBox();
            this.groupLogFile = new System.Windows.Forms.GroupBox();
            this.tableLogFile = new System.Windows.Forms.TableLayoutPanel();
            this.comboColorType = new System.Windows.Forms.ComboBox();
            this.comboFormatType = new System.Windows.Forms.ComboBox();
            this.checkRawOutput = new System.Windows.Forms.CheckBox();
            this.textResultFilePath = new System.Windows.Forms.TextBox();
            this.checkImageOutput = new System.Windows.Forms.CheckBox();
            this.buttonSelectResultFilePath = new System.Windows.Forms.Button();
            this.groupCrossSection = new System.Windows.Forms.GroupBox();
            this.tableCrossSection = new System.Windows.Forms.TableLayoutPanel();
            this.labelTitleCrossSectionPoint = new System.Windows.Forms.Label();
            this.comboCrossSection = new System.Windows.Forms.ComboBox();
            this.groupMovingAverage = new System.Windows.Forms.GroupBox();
            this.tableMovingAverage = new System.Windows.Forms.TableLayoutPanel();
            this.checkMovingAverage = new System.Windows.Forms.CheckBox();
            this.labelMovingAverageUnit = new System.Windows.Forms.Label();
            this.numericMovingAverage = new System.Windows.Forms.NumericUpDown();
            this.groupAutoAperture = new System.Windows.Forms.GroupBox();
            this.tableBeamCentroid = new System.Windows.Forms.TableLayoutPanel();
            this.checkAutoApertureEnabled = new System.Windows.Forms.CheckBox();
            this.comboAutoApertureMethod = new System.Windows.Forms.ComboBox();
            this.labelTitleBeamCentroid = new System.Windows.Forms.Label();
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
            this.groupDenoising = new System.Windows.Forms.GroupBox();
            this.tableDenoising = new System.Windows.Forms.TableLayoutPanel();
            this.checkDenoising = new System.Windows.Forms.CheckBox();
            this.numericDenoisingThreshold = new System.Windows.Forms.NumericUpDown();
            this.groupBeamCentroid = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBeamCentroid = new System.Windows.Forms.ComboBox();
            this.labelTitleBeamCentroidMethod = new System.Windows.Forms.Label();
            this.groupOrientation = new System.Windows.Forms.GroupBox();
            this.tableOrientation = new System.Windows.Forms.TableLayoutPanel();
            this.comboOrientationMethod = new System.Windows.Forms.ComboBox();
            this.labelOrientationMethod = new System.Windows.Forms.Label();
            this.checkOrientationEnabled = new System.Windows.Forms.CheckBox();
            this.groupLengthUnit = new System.Windows.Forms.GroupBox();
            this.tableLengthUnit = new System.Windows.Forms.TableLayoutPanel();
            this.comboLengthUnit = new System.Windows.Forms.ComboBox();
            this.groupMultiSpot = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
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
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkAdaptiveCalVisible = new System.Windows.Forms.CheckBox();
            this.groupBoxDecimalPoints = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.numericDecimalPointLinePosition = new System.Windows.Forms.NumericUpDown();
            this.labelDecimalPointLinePosition = new System.Windows.Forms.Label();
            this.numericDecimalPointOrientation = new System.Windows.Forms.NumericUpDown();
            this.labelDecimalPointOrientation = new System.Windows.Forms.Label();
            this.numericDecimalPointElipticity = new System.Windows.Forms.NumericUpDown();
            this.numericDecimalPointD86 = new System.Windows.Forms.NumericUpDown();
            this.numericDecimalPointD4SigmaY = new System.Windows.Forms.NumericUpDown();
            this.numericDecimalPointD4SigmaX = new System.Windows.Forms.NumericUpDown();
            this.numericDecimalPointD4Sigma = new System.Windows.Forms.NumericUpDown();
            this.numericDecimalPointCentroidD = new System.Windows.Forms.NumericUpDown();
            this.numericDecimalPointCentroidY = new System.Windows.Forms.NumericUpDown();
            this.labelDecimalPointD86 = new System.Windows.Forms.Label();
            this.labelDecimalPointD4SigmaX = new System.Windows.Forms.Label();
            this.labelDecimalPointCentroidD = new System.Windows.Forms.Label();
            this.labelDecimalPointD4SigmaY = new System.Windows.Forms.Label();
            this.numericDecimalPointCentroidX = new System.Windows.Forms.NumericUpDown();
            this.labelDecimalPointCentroidX = new System.Windows.Forms.Label();
            this.labelDecimalPointD4Sigma = new System.Windows.Forms.Label();
            this.labelDecimalPointCentroidY = new System.Windows.Forms.Label();
            this.labelDecimalPointElipticity = new System.Windows.Forms.Label();
            this.groupBoxImageVisible = new System.Windows.Forms.GroupBox();
            this.tableImageVisible = new System.Windows.Forms.TableLayoutPanel();
            this.checkVisibleLinePositionCursor = new System.Windows.Forms.CheckBox();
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
            this.checkVisibleLinePosition = new System.Windows.Forms.CheckBox();
            this.checkVisibleOrientation = new System.Windows.Forms.CheckBox();
            this.checkVisiblePeak = new System.Windows.Forms.CheckBox();
            this.checkVisibleTotalCount = new System.Windows.Forms.CheckBox();
            this.checkVisibleD86 = new System.Windows.Forms.CheckBox();
            this.checkVisibleEllipticity = new System.Windows.Forms.CheckBox();
            this.checkVisibleD4SigmaY = new System.Windows.Forms.CheckBox();
            this.checkVisibleD4SigmaX = new System.Windows.Forms.CheckBox();
            this.checkVisibleD4Sigma = new System.Windows.Forms.CheckBox();
            this.checkVisibleCentroidY = new System.Windows.Forms.CheckBox();
            this.checkVisibleCentroidD = new System.Windows.Forms.CheckBox();
            this.checkVisibleCentroidX = new System.Windows.Forms.CheckBox();
            this.groupFontSize = new System.Windows.Forms.GroupBox();
            this.tableFontSize = new System.Windows.Forms.TableLayoutPanel();
            this.comboFontSizeLinePosition = new System.Windows.Forms.ComboBox();
            this.labelFontSizeBeamLinePosition = new System.Windows.Forms.Label();
            this.comboFontSizeOrientation = new System.Windows.Forms.ComboBox();
            this.labelFontSizeBeamOrientation = new System.Windows.Forms.Label();
            this.comboFontSizePower = new System.Windows.Forms.ComboBox();
            this.comboFontSizeBeamEllipticity = new System.Windows.Forms.ComboBox();
            this.comboFontSizeBeamDiameter = new System.Windows.Forms.ComboBox();
            this.comboFontSizeBeamCentroid = new System.Windows.Forms.ComboBox();
            this.labelFontSizeBeamEllipticity = new System.Windows.Forms.Label();
            this.labelFontSizeAngle = new System.Windows.Forms.Label();
            this.labelFontSizePower = new System.Windows.Forms.Label();
            this.labelFontSizeBeamDiameter = new System.Windows.Forms.Label();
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
            this.tabProfileOption = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelMeasurement = new System.Windows.Forms.FlowLayoutPanel();
            this.groupDiameterType = new System.Windows.Forms.GroupBox();
            this.tableDiameterType = new System.Windows.Forms.TableLayoutPanel();
            this.labelTitleDiameterType = new System.Windows.Forms.Label();
            this.comboDiameterType = new System.Windows.Forms.ComboBox();
            this.groupImageProcessingMode = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.numericHoughThreshold = new System.Windows.Forms.NumericUpDown();
            this.labelTitleHoughThreshold = new System.Windows.Forms.Label();
            this.checkLinePositionEnabled = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelDisplay = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panelLdControl = new System.Windows.Forms.FlowLayoutPanel();
            this.groupCameraSetting2 = new System.Windows.Forms.GroupBox();
            this.tableCameraSettings2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxTriggerMode2 = new System.Windows.Forms.CheckBox();
            this.labelUnitFrameRate2 = new System.Windows.Forms.Label();
            this.numericFrameRate2 = new System.Windows.Forms.NumericUpDown();
            this.labelTitleFrameRate2 = new System.Windows.Forms.Label();
            this.numericExposureTime2 = new System.Windows.Forms.NumericUpDown();
            this.labelTitleExposureTime2 = new System.Windows.Forms.Label();
            this.labelUnitExposureTime2 = new System.Windows.Forms.Label();
            this.groupCameraSetting.SuspendLayout();
            this.tableCameraSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrameRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericExposureTime)).BeginInit();
            this.groupCalibrationValue.SuspendLayout();
            this.tableCalibrationValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCalibrationY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCalibrationX)).BeginInit();
            this.groupOriginOffset.SuspendLayout();
            this.tableOriginOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetY)).BeginInit();
            this.groupJudgement.SuspendLayout();
            this.tableJudgement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLinePositionJudgement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOrientationJudgementRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOrientationJudgement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEllipticityJudgement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPeakJudgement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCentroidJudgement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDiameterJudgement)).BeginInit();
            this.groupLogFile.SuspendLayout();
            this.tableLogFile.SuspendLayout();
            this.groupCrossSection.SuspendLayout();
            this.tableCrossSection.SuspendLayout();
            this.groupMovingAverage.SuspendLayout();
            this.tableMovingAverage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMovingAverage)).BeginInit();
            this.groupAutoAperture.SuspendLayout();
            this.tableBeamCentroid.SuspendLayout();
            this.groupRoi.SuspendLayout();
            this.tableRoi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericRoiHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRoiWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRoiY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRoiX)).BeginInit();
            this.groupDenoising.SuspendLayout();
            this.tableDenoising.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDenoisingThreshold)).BeginInit();
            this.groupBeamCentroid.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupOrientation.SuspendLayout();
            this.tableOrientation.SuspendLayout();
            this.groupLengthUnit.SuspendLayout();
            this.tableLengthUnit.SuspendLayout();
            this.groupMultiSpot.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMultiSpotMinSpotArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMultiSpotMaxCalculateCount)).BeginInit();
            this.groupBinning.SuspendLayout();
            this.tableBinning.SuspendLayout();
            this.groupAdaptiveCal.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBoxDecimalPoints.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointLinePosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointOrientation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointElipticity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointD86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointD4SigmaY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointD4SigmaX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointD4Sigma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointCentroidD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointCentroidY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointCentroidX)).BeginInit();
            this.groupBoxImageVisible.SuspendLayout();
            this.tableImageVisible.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDisplaySpotNumber)).BeginInit();
            this.groupResultVisible.SuspendLayout();
            this.tableResultVisible.SuspendLayout();
            this.groupFontSize.SuspendLayout();
            this.tableFontSize.SuspendLayout();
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
            this.tabProfileOption.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelMeasurement.SuspendLayout();
            this.groupDiameterType.SuspendLayout();
            this.tableDiameterType.SuspendLayout();
            this.groupImageProcessingMode.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericHoughThreshold)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panelDisplay.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panelLdControl.SuspendLayout();
            this.groupCameraSetting2.SuspendLayout();
            this.tableCameraSettings2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrameRate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericExposureTime2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupCameraSetting
            // 
            this.groupCameraSetting.Controls.Add(this.tableCameraSetting);
            this.groupCameraSetting.Location = new System.Drawing.Point(3, 3);
            this.groupCameraSetting.Name = "groupCameraSetting";
            this.groupCameraSetting.Size = new System.Drawing.Size(290, 195);
            this.groupCameraSetting.TabIndex = 0;
            this.groupCameraSetting.TabStop = false;
            this.groupCameraSetting.Text = "Camera Settings";
            // 
            // tableCameraSetting
            // 
            this.tableCameraSetting.ColumnCount = 3;
            this.tableCameraSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableCameraSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableCameraSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableCameraSetting.Controls.Add(this.numericFrameRate, 1, 2);
            this.tableCameraSetting.Controls.Add(this.numericExposureTime, 1, 1);
            this.tableCameraSetting.Controls.Add(this.labelUnitRotation, 2, 3);
            this.tableCameraSetting.Controls.Add(this.labelUnitFrameRate, 2, 2);
            this.tableCameraSetting.Controls.Add(this.comboRotation, 1, 3);
            this.tableCameraSetting.Controls.Add(this.labelTitleRotation, 0, 3);
            this.tableCameraSetting.Controls.Add(this.labelTitleExposureTime, 0, 1);
            this.tableCameraSetting.Controls.Add(this.labelUnitExposureTime, 2, 1);
            this.tableCameraSetting.Controls.Add(this.labelTitleFrameRate, 0, 2);
            this.tableCameraSetting.Controls.Add(this.checkMirroringHorizontal, 1, 4);
            this.tableCameraSetting.Controls.Add(this.checkMirroringVertical, 1, 5);
            this.tableCameraSetting.Controls.Add(this.labelTitleMirroring, 0, 4);
            this.tableCameraSetting.Controls.Add(this.checkBoxTriggerMode, 0, 6);
            this.tableCameraSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableCameraSetting.Location = new System.Drawing.Point(3, 20);
            this.tableCameraSetting.Name = "tableCameraSetting";
            this.tableCameraSetting.RowCount = 7;
            this.tableCameraSetting.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCameraSetting.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCameraSetting.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCameraSetting.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCameraSetting.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCameraSetting.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCameraSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableCameraSetting.Size = new System.Drawing.Size(284, 172);
            this.tableCameraSetting.TabIndex = 0;
            // 
            // numericFrameRate
            // 
            this.numericFrameRate.DecimalPlaces = 3;
            this.numericFrameRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericFrameRate.Location = new System.Drawing.Point(123, 33);
            this.numericFrameRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericFrameRate.Name = "numericFrameRate";
            this.numericFrameRate.Size = new System.Drawing.Size(110, 24);
            this.numericFrameRate.TabIndex = 4;
            this.numericFrameRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericFrameRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // numericExposureTime
            // 
            this.numericExposureTime.DecimalPlaces = 3;
            this.numericExposureTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericExposureTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericExposureTime.Location = new System.Drawing.Point(123, 3);
            this.numericExposureTime.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericExposureTime.Minimum = new decimal(new int[] {
            27,
            0,
            0,
            196608});
            this.numericExposureTime.Name = "numericExposureTime";
            this.numericExposureTime.Size = new System.Drawing.Size(110, 24);
            this.numericExposureTime.TabIndex = 1;
            this.numericExposureTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericExposureTime.Value = new decimal(new int[] {
            27,
            0,
            0,
            196608});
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
            // checkBoxTriggerMode
            // 
            this.checkBoxTriggerMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxTriggerMode.AutoSize = true;
            this.checkBoxTriggerMode.Location = new System.Drawing.Point(3, 148);
            this.checkBoxTriggerMode.Name = "checkBoxTriggerMode";
            this.checkBoxTriggerMode.Size = new System.Drawing.Size(110, 21);
            this.checkBoxTriggerMode.TabIndex = 12;
            this.checkBoxTriggerMode.Text = "Trigger Mode";
            this.checkBoxTriggerMode.UseVisualStyleBackColor = true;
            // 
            // groupCalibrationValue
            // 
            this.groupCalibrationValue.Controls.Add(this.tableCalibrationValue);
            this.groupCalibrationValue.Location = new System.Drawing.Point(3, 204);
            this.groupCalibrationValue.Name = "groupCalibrationValue";
            this.groupCalibrationValue.Size = new System.Drawing.Size(237, 89);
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
            this.tableCalibrationValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableCalibrationValue.Controls.Add(this.numericCalibrationY, 1, 1);
            this.tableCalibrationValue.Controls.Add(this.numericCalibrationX, 1, 0);
            this.tableCalibrationValue.Controls.Add(this.labelTitleCalibrationValueX, 0, 0);
            this.tableCalibrationValue.Controls.Add(this.labelTitleCalibrationValueY, 0, 1);
            this.tableCalibrationValue.Controls.Add(this.labelUnitCalibrationValueX, 2, 0);
            this.tableCalibrationValue.Controls.Add(this.labelUnitCalibrationValueY, 2, 1);
            this.tableCalibrationValue.Location = new System.Drawing.Point(6, 23);
            this.tableCalibrationValue.Name = "tableCalibrationValue";
            this.tableCalibrationValue.RowCount = 2;
            this.tableCalibrationValue.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCalibrationValue.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCalibrationValue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableCalibrationValue.Size = new System.Drawing.Size(225, 60);
            this.tableCalibrationValue.TabIndex = 0;
            // 
            // numericCalibrationY
            // 
            this.numericCalibrationY.DecimalPlaces = 2;
            this.numericCalibrationY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericCalibrationY.Location = new System.Drawing.Point(26, 33);
            this.numericCalibrationY.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericCalibrationY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericCalibrationY.Name = "numericCalibrationY";
            this.numericCalibrationY.Size = new System.Drawing.Size(110, 24);
            this.numericCalibrationY.TabIndex = 4;
            this.numericCalibrationY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericCalibrationY.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            // 
            // numericCalibrationX
            // 
            this.numericCalibrationX.DecimalPlaces = 2;
            this.numericCalibrationX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericCalibrationX.Location = new System.Drawing.Point(26, 3);
            this.numericCalibrationX.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericCalibrationX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericCalibrationX.Name = "numericCalibrationX";
            this.numericCalibrationX.Size = new System.Drawing.Size(110, 24);
            this.numericCalibrationX.TabIndex = 1;
            this.numericCalibrationX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericCalibrationX.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            // 
            // labelTitleCalibrationValueX
            // 
            this.labelTitleCalibrationValueX.AutoSize = true;
            this.labelTitleCalibrationValueX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleCalibrationValueX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleCalibrationValueX.Location = new System.Drawing.Point(3, 3);
            this.labelTitleCalibrationValueX.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleCalibrationValueX.Name = "labelTitleCalibrationValueX";
            this.labelTitleCalibrationValueX.Size = new System.Drawing.Size(17, 24);
            this.labelTitleCalibrationValueX.TabIndex = 0;
            this.labelTitleCalibrationValueX.Text = "X";
            this.labelTitleCalibrationValueX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleCalibrationValueY
            // 
            this.labelTitleCalibrationValueY.AutoSize = true;
            this.labelTitleCalibrationValueY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleCalibrationValueY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleCalibrationValueY.Location = new System.Drawing.Point(3, 33);
            this.labelTitleCalibrationValueY.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleCalibrationValueY.Name = "labelTitleCalibrationValueY";
            this.labelTitleCalibrationValueY.Size = new System.Drawing.Size(17, 24);
            this.labelTitleCalibrationValueY.TabIndex = 3;
            this.labelTitleCalibrationValueY.Text = "Y";
            this.labelTitleCalibrationValueY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitCalibrationValueX
            // 
            this.labelUnitCalibrationValueX.AutoSize = true;
            this.labelUnitCalibrationValueX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitCalibrationValueX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitCalibrationValueX.Location = new System.Drawing.Point(142, 3);
            this.labelUnitCalibrationValueX.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitCalibrationValueX.Name = "labelUnitCalibrationValueX";
            this.labelUnitCalibrationValueX.Size = new System.Drawing.Size(80, 24);
            this.labelUnitCalibrationValueX.TabIndex = 2;
            this.labelUnitCalibrationValueX.Text = "[um/pix]";
            this.labelUnitCalibrationValueX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitCalibrationValueY
            // 
            this.labelUnitCalibrationValueY.AutoSize = true;
            this.labelUnitCalibrationValueY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitCalibrationValueY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitCalibrationValueY.Location = new System.Drawing.Point(142, 33);
            this.labelUnitCalibrationValueY.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitCalibrationValueY.Name = "labelUnitCalibrationValueY";
            this.labelUnitCalibrationValueY.Size = new System.Drawing.Size(80, 24);
            this.labelUnitCalibrationValueY.TabIndex = 5;
            this.labelUnitCalibrationValueY.Text = "[um/pix]";
            this.labelUnitCalibrationValueY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupOriginOffset
            // 
            this.groupOriginOffset.Controls.Add(this.tableOriginOffset);
            this.groupOriginOffset.Location = new System.Drawing.Point(3, 299);
            this.groupOriginOffset.Name = "groupOriginOffset";
            this.groupOriginOffset.Size = new System.Drawing.Size(286, 122);
            this.groupOriginOffset.TabIndex = 2;
            this.groupOriginOffset.TabStop = false;
            this.groupOriginOffset.Text = "Origin Offset";
            // 
            // tableOriginOffset
            // 
            this.tableOriginOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableOriginOffset.ColumnCount = 3;
            this.tableOriginOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOriginOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOriginOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOriginOffset.Controls.Add(this.labelOriginManualX, 0, 0);
            this.tableOriginOffset.Controls.Add(this.labelOriginManualY, 0, 1);
            this.tableOriginOffset.Controls.Add(this.buttonOriginZeroSet, 0, 2);
            this.tableOriginOffset.Controls.Add(this.numericOriginOffsetX, 1, 0);
            this.tableOriginOffset.Controls.Add(this.numericOriginOffsetY, 1, 1);
            this.tableOriginOffset.Controls.Add(this.labelOriginManualXUnit, 2, 0);
            this.tableOriginOffset.Controls.Add(this.labelOriginManualYUnit, 2, 1);
            this.tableOriginOffset.Location = new System.Drawing.Point(6, 22);
            this.tableOriginOffset.Name = "tableOriginOffset";
            this.tableOriginOffset.RowCount = 3;
            this.tableOriginOffset.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOriginOffset.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOriginOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableOriginOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableOriginOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableOriginOffset.Size = new System.Drawing.Size(274, 94);
            this.tableOriginOffset.TabIndex = 0;
            // 
            // labelOriginManualX
            // 
            this.labelOriginManualX.AutoSize = true;
            this.labelOriginManualX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOriginManualX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelOriginManualX.Location = new System.Drawing.Point(3, 3);
            this.labelOriginManualX.Margin = new System.Windows.Forms.Padding(3);
            this.labelOriginManualX.Name = "labelOriginManualX";
            this.labelOriginManualX.Size = new System.Drawing.Size(17, 24);
            this.labelOriginManualX.TabIndex = 0;
            this.labelOriginManualX.Text = "X";
            this.labelOriginManualX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOriginManualY
            // 
            this.labelOriginManualY.AutoSize = true;
            this.labelOriginManualY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOriginManualY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelOriginManualY.Location = new System.Drawing.Point(3, 33);
            this.labelOriginManualY.Margin = new System.Windows.Forms.Padding(3);
            this.labelOriginManualY.Name = "labelOriginManualY";
            this.labelOriginManualY.Size = new System.Drawing.Size(17, 24);
            this.labelOriginManualY.TabIndex = 3;
            this.labelOriginManualY.Text = "Y";
            this.labelOriginManualY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonOriginZeroSet
            // 
            this.buttonOriginZeroSet.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableOriginOffset.SetColumnSpan(this.buttonOriginZeroSet, 3);
            this.buttonOriginZeroSet.Font = new System.Drawing.Font("Meiryo UI", 9.5F);
            this.buttonOriginZeroSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOriginZeroSet.Location = new System.Drawing.Point(25, 65);
            this.buttonOriginZeroSet.Margin = new System.Windows.Forms.Padding(25, 5, 3, 3);
            this.buttonOriginZeroSet.Name = "buttonOriginZeroSet";
            this.buttonOriginZeroSet.Size = new System.Drawing.Size(110, 26);
            this.buttonOriginZeroSet.TabIndex = 6;
            this.buttonOriginZeroSet.Text = "Zero Set";
            this.buttonOriginZeroSet.UseVisualStyleBackColor = true;
            this.buttonOriginZeroSet.Click += new System.EventHandler(this.buttonOriginZeroSet_Click);
            // 
            // numericOriginOffsetX
            // 
            this.numericOriginOffsetX.DecimalPlaces = 4;
            this.numericOriginOffsetX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericOriginOffsetX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numericOriginOffsetX.Location = new System.Drawing.Point(26, 3);
            this.numericOriginOffsetX.Maximum = new decimal(new int[] {
            200000,
            0,
            0,
            0});
            this.numericOriginOffsetX.Minimum = new decimal(new int[] {
            200000,
            0,
            0,
            -2147483648});
            this.numericOriginOffsetX.Name = "numericOriginOffsetX";
            this.numericOriginOffsetX.Size = new System.Drawing.Size(110, 24);
            this.numericOriginOffsetX.TabIndex = 1;
            this.numericOriginOffsetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericOriginOffsetY
            // 
            this.numericOriginOffsetY.DecimalPlaces = 4;
            this.numericOriginOffsetY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericOriginOffsetY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numericOriginOffsetY.Location = new System.Drawing.Point(26, 33);
            this.numericOriginOffsetY.Maximum = new decimal(new int[] {
            200000,
            0,
            0,
            0});
            this.numericOriginOffsetY.Minimum = new decimal(new int[] {
            200000,
            0,
            0,
            -2147483648});
            this.numericOriginOffsetY.Name = "numericOriginOffsetY";
            this.numericOriginOffsetY.Size = new System.Drawing.Size(110, 24);
            this.numericOriginOffsetY.TabIndex = 4;
            this.numericOriginOffsetY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelOriginManualXUnit
            // 
            this.labelOriginManualXUnit.AutoSize = true;
            this.labelOriginManualXUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOriginManualXUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelOriginManualXUnit.Location = new System.Drawing.Point(142, 3);
            this.labelOriginManualXUnit.Margin = new System.Windows.Forms.Padding(3);
            this.labelOriginManualXUnit.Name = "labelOriginManualXUnit";
            this.labelOriginManualXUnit.Size = new System.Drawing.Size(129, 24);
            this.labelOriginManualXUnit.TabIndex = 2;
            this.labelOriginManualXUnit.Text = "[mm]";
            this.labelOriginManualXUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOriginManualYUnit
            // 
            this.labelOriginManualYUnit.AutoSize = true;
            this.labelOriginManualYUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOriginManualYUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelOriginManualYUnit.Location = new System.Drawing.Point(142, 33);
            this.labelOriginManualYUnit.Margin = new System.Windows.Forms.Padding(3);
            this.labelOriginManualYUnit.Name = "labelOriginManualYUnit";
            this.labelOriginManualYUnit.Size = new System.Drawing.Size(129, 24);
            this.labelOriginManualYUnit.TabIndex = 5;
            this.labelOriginManualYUnit.Text = "[mm]";
            this.labelOriginManualYUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupJudgement
            // 
            this.groupJudgement.Controls.Add(this.tableJudgement);
            this.groupJudgement.Location = new System.Drawing.Point(3, 427);
            this.groupJudgement.Name = "groupJudgement";
            this.groupJudgement.Size = new System.Drawing.Size(325, 270);
            this.groupJudgement.TabIndex = 3;
            this.groupJudgement.TabStop = false;
            this.groupJudgement.Text = "Judgement";
            // 
            // tableJudgement
            // 
            this.tableJudgement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableJudgement.ColumnCount = 4;
            this.tableJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableJudgement.Controls.Add(this.labelUnitLinePositionJudgement, 3, 6);
            this.tableJudgement.Controls.Add(this.numericLinePositionJudgement, 1, 6);
            this.tableJudgement.Controls.Add(this.checkLinePositionJudgement, 0, 6);
            this.tableJudgement.Controls.Add(this.labelUnitOrientationJudgementRange, 3, 5);
            this.tableJudgement.Controls.Add(this.labelUnitOrientationJudgement, 3, 4);
            this.tableJudgement.Controls.Add(this.numericOrientationJudgementRange, 2, 5);
            this.tableJudgement.Controls.Add(this.labelOrientationJudgementRange, 1, 5);
            this.tableJudgement.Controls.Add(this.numericOrientationJudgement, 1, 4);
            this.tableJudgement.Controls.Add(this.checkOrientationJudgement, 0, 4);
            this.tableJudgement.Controls.Add(this.labelUnitPeakJudgement, 3, 7);
            this.tableJudgement.Controls.Add(this.labelUnitEllipticityJudgement, 3, 3);
            this.tableJudgement.Controls.Add(this.numericEllipticityJudgement, 1, 3);
            this.tableJudgement.Controls.Add(this.numericPeakJudgement, 1, 7);
            this.tableJudgement.Controls.Add(this.checkPeakJudgement, 0, 7);
            this.tableJudgement.Controls.Add(this.checkEllipticityJudgement, 0, 3);
            this.tableJudgement.Controls.Add(this.labelDiameterJudgementType, 0, 2);
            this.tableJudgement.Controls.Add(this.numericCentroidJudgement, 1, 0);
            this.tableJudgement.Controls.Add(this.numericDiameterJudgement, 1, 1);
            this.tableJudgement.Controls.Add(this.labelUnitDiameterJudgement, 3, 1);
            this.tableJudgement.Controls.Add(this.checkCentroidJudgement, 0, 0);
            this.tableJudgement.Controls.Add(this.labelUnitCentroidJudgement, 3, 0);
            this.tableJudgement.Controls.Add(this.checkDiameterJudgement, 0, 1);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
        #endregion
    }
}
