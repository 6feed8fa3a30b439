namespace Valnemex.MtoApplication.Options.Displacement
{
    public partial class PanelDisplacementOption : Valnemex.MtoApplication.Options.Common.PanelMeasurementOptionBase
    {
        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupCameraSettings = new System.Windows.Forms.GroupBox();
            this.tableCameraSettings = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxTriggerMode = new System.Windows.Forms.CheckBox();
            this.numericFrameRate = new System.Windows.Forms.NumericUpDown();
            this.numericExposureTime = new System.Windows.Forms.NumericUpDown();
            this.labelUnitFrameRate = new System.Windows.Forms.Label();
            this.labelTitleExposureTime = new System.Windows.Forms.Label();
            this.labelUnitExposureTime = new System.Windows.Forms.Label();
            this.labelTitleFrameRate = new System.Windows.Forms.Label();
            this.groupCalibrationValue = new System.Windows.Forms.GroupBox();
            this.tableCalibrationValue = new System.Windows.Forms.TableLayoutPanel();
            this.labelTitleCalibrationX = new System.Windows.Forms.Label();
            this.labelTitleCalibrationY = new System.Windows.Forms.Label();
            this.numericCalibrationX = new System.Windows.Forms.NumericUpDown();
            this.numericCalibrationY = new System.Windows.Forms.NumericUpDown();
            this.labelUnitCalibrationX = new System.Windows.Forms.Label();
            this.labelUnitCalibrationY = new System.Windows.Forms.Label();
            this.groupOriginOffset = new System.Windows.Forms.GroupBox();
            this.tableOriginOffset = new Valnemex.MtoApplication.MTO.UserControls.DoubleBufferingTableLayoutPanel();
            this.buttonOriginZeroSet = new System.Windows.Forms.Button();
            this.labelTitleOriginOffsetX = new System.Windows.Forms.Label();
            this.numericOriginOffsetX = new System.Windows.Forms.NumericUpDown();
            this.labelUnitOriginOffsetX = new System.Windows.Forms.Label();
            this.groupJudgementSettings = new System.Windows.Forms.GroupBox();
            this.tableJudgementSettings = new Valnemex.MtoApplication.MTO.UserControls.DoubleBufferingTableLayoutPanel();
            this.labelUnitDisplacementJudgementMinimum = new System.Windows.Forms.Label();
            this.numericDisplacementJudgementMinimum = new System.Windows.Forms.NumericUpDown();
            this.labelDisplacementJudgementMinimum = new System.Windows.Forms.Label();
            this.labelUnitDisplacementJudgementMaximum = new System.Windows.Forms.Label();
            this.numericDisplacementJudgementMaximum = new System.Windows.Forms.NumericUpDown();
            this.labelDisplacementJudgementMaximum = new System.Windows.Forms.Label();
            this.labelUnitPeakJudgement = new System.Windows.Forms.Label();
            this.numericPeakJudgement = new System.Windows.Forms.NumericUpDown();
            this.checkPeakJudgement = new System.Windows.Forms.CheckBox();
            this.checkDisplacementJudgement = new System.Windows.Forms.CheckBox();
            this.groupLogFile = new System.Windows.Forms.GroupBox();
            this.tableLogFile = new System.Windows.Forms.TableLayoutPanel();
            this.comboFormatType = new System.Windows.Forms.ComboBox();
            this.comboColorType = new System.Windows.Forms.ComboBox();
            this.checkRawOutput = new System.Windows.Forms.CheckBox();
            this.textResultFilePath = new System.Windows.Forms.TextBox();
            this.checkImageOutput = new System.Windows.Forms.CheckBox();
            this.buttonSelectResultFilePath = new System.Windows.Forms.Button();
            this.graoupMovingAverage = new System.Windows.Forms.GroupBox();
            this.tableMovingAverage = new System.Windows.Forms.TableLayoutPanel();
            this.checkMovingAverage = new System.Windows.Forms.CheckBox();
            this.labelUnitMovingAverage = new System.Windows.Forms.Label();
            this.numericMovingAverage = new System.Windows.Forms.NumericUpDown();
            this.groupImageProcessing = new System.Windows.Forms.GroupBox();
            this.tableImageProcessing = new System.Windows.Forms.TableLayoutPanel();
            this.labelUnitNoiseLevel = new System.Windows.Forms.Label();
            this.numericNoiseLevel = new System.Windows.Forms.NumericUpDown();
            this.labelTitleNoiseLevel = new System.Windows.Forms.Label();
            this.groupDenoising = new System.Windows.Forms.GroupBox();
            this.tableDenoising = new System.Windows.Forms.TableLayoutPanel();
            this.checkDenoising = new System.Windows.Forms.CheckBox();
            this.numericDenoisingThreshold = new System.Windows.Forms.NumericUpDown();
            this.groupBeamCentroid = new System.Windows.Forms.GroupBox();
            this.tableBeamCentroid = new System.Windows.Forms.TableLayoutPanel();
            this.comboBeamCentroid = new System.Windows.Forms.ComboBox();
            this.labelTitleBeamCentroid = new System.Windows.Forms.Label();
            this.groupLengthUnit = new System.Windows.Forms.GroupBox();
            this.tableLengthUnit = new System.Windows.Forms.TableLayoutPanel();
            this.comboLengthUnit = new System.Windows.Forms.ComboBox();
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
            this.groupBoxDecimalPoints = new System.Windows.Forms.GroupBox();
            this.tableDecimalPoints = new System.Windows.Forms.TableLayoutPanel();
            this.numericDecimalPointThickness = new System.Windows.Forms.NumericUpDown();
            this.labelDecimalPointThickness = new System.Windows.Forms.Label();
            this.numericDecimalPointDisplacement = new System.Windows.Forms.NumericUpDown();
            this.labelDecimalPointDisplacement = new System.Windows.Forms.Label();
            this.groupBoxDisplay = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelUnitDisplaySpotNumber = new System.Windows.Forms.Label();
            this.numericDisplaySpotNumber = new System.Windows.Forms.NumericUpDown();
            this.labelTitleDisplaySpotNumber = new System.Windows.Forms.Label();
            this.groupMask = new System.Windows.Forms.GroupBox();
            this.tableMask = new System.Windows.Forms.TableLayoutPanel();
            this.checkMaskEnabled = new System.Windows.Forms.CheckBox();
            this.labelUnitMaskPosition2 = new System.Windows.Forms.Label();
            this.numericMaskPosition2 = new System.Windows.Forms.NumericUpDown();
            this.labelTitleMaskPosition2 = new System.Windows.Forms.Label();
            this.numericMaskPosition1 = new System.Windows.Forms.NumericUpDown();
            this.labelUnitMaskPosition1 = new System.Windows.Forms.Label();
            this.labelTitleMaskPosition1 = new System.Windows.Forms.Label();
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
            this.tabDisplacementOption = new System.Windows.Forms.TabControl();
            this.tabPageMeasurement = new System.Windows.Forms.TabPage();
            this.panelMeasurement = new System.Windows.Forms.FlowLayoutPanel();
            this.groupSubstitutionOfMeasuredAngle = new System.Windows.Forms.GroupBox();
            this.tableSubstitutionOfMeasuredAngle = new System.Windows.Forms.TableLayoutPanel();
            this.checkSubstitutionEnabled = new System.Windows.Forms.CheckBox();
            this.labelUnitSubstitutionAngleY = new System.Windows.Forms.Label();
            this.numericSubstitutionAngleY = new System.Windows.Forms.NumericUpDown();
            this.labelTitleSubstitutionAngleY = new System.Windows.Forms.Label();
            this.numericSubstitutionAngleX = new System.Windows.Forms.NumericUpDown();
            this.labelUnitSubstitutionAngleX = new System.Windows.Forms.Label();
            this.labelTitleSubstitutionAngleX = new System.Windows.Forms.Label();
            this.tabPageDisplay = new System.Windows.Forms.TabPage();
            this.panelDisplay = new System.Windows.Forms.FlowLayoutPanel();
            this.groupResultVisible = new System.Windows.Forms.GroupBox();
            this.tableResultVisible = new System.Windows.Forms.TableLayoutPanel();
            this.checkVisiblePeak = new System.Windows.Forms.CheckBox();
            this.checkVisibleTotalCount = new System.Windows.Forms.CheckBox();
            this.checkVisibleThickness = new System.Windows.Forms.CheckBox();
            this.checkVisibleDisplacement = new System.Windows.Forms.CheckBox();
            this.groupFontSize = new System.Windows.Forms.GroupBox();
            this.tableFontSize = new System.Windows.Forms.TableLayoutPanel();
            this.comboFontSizePower = new System.Windows.Forms.ComboBox();
            this.labelFontSizePower = new System.Windows.Forms.Label();
            this.comboFontSizeThickness = new System.Windows.Forms.ComboBox();
            this.labelFontSizeThickness = new System.Windows.Forms.Label();
            this.comboFontSizeDisplacement = new System.Windows.Forms.ComboBox();
            this.labelFontSizeDisplacement = new System.Windows.Forms.Label();
            this.tabPageLdControl = new System.Windows.Forms.TabPage();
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
            this.groupBoxLdBlink = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxLdBlink = new System.Windows.Forms.CheckBox();
            this.labelTriggerPeriod = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericTriggerPeriod = new System.Windows.Forms.NumericUpDown();
            this.tabPageThickness = new System.Windows.Forms.TabPage();
            this.panelThickness = new System.Windows.Forms.FlowLayoutPanel();
            this.groupThickness = new System.Windows.Forms.GroupBox();
            this.tableThickness = new Valnemex.MtoApplication.MTO.UserControls.DoubleBufferingTableLayoutPanel();
            this.labelUnitRefractiveIndexOfLayer3 = new System.Windows.Forms.Label();
            this.labelRefractiveIndexOfLayer3 = new System.Windows.Forms.Label();
            this.labelTitleRefractiveIndexOfLayer3 = new System.Windows.Forms.Label();
            this.labelUnitRefractiveIndexOfLayer2 = new System.Windows.Forms.Label();
            this.numericRefractiveIndexOfLayer2 = new System.Windows.Forms.NumericUpDown();
            this.labelTitleRefractiveIndexOfLayer2 = new System.Windows.Forms.Label();
            this.labelUnitRefractiveIndexOfLayer1 = new System.Windows.Forms.Label();
            this.labelRefractiveIndexOfLayer1 = new System.Windows.Forms.Label();
            this.labelTitleRefractiveIndexOfLayer1 = new System.Windows.Forms.Label();
            this.checkThicknessEnabled = new System.Windows.Forms.CheckBox();
            this.groupThicknessDenoising = new System.Windows.Forms.GroupBox();
            this.tableThicknessDenoising = new System.Windows.Forms.TableLayoutPanel();
            this.checkThicknessDenoisingEnabled = new System.Windows.Forms.CheckBox();
            this.numericThicknessDenoisingThreshold = new System.Windows.Forms.NumericUpDown();
            this.toolTipDisplacement = new System.Windows.Forms.ToolTip(this.components);
            this.groupCameraSettings.SuspendLayout();
            this.tableCameraSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrameRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericExposureTime)).BeginInit();
            this.groupCalibrationValue.SuspendLayout();
            this.tableCalibrationValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCalibrationX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCalibrationY)).BeginInit();
            this.groupOriginOffset.SuspendLayout();
            this.tableOriginOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetX)).BeginInit();
            this.groupJudgementSettings.SuspendLayout();
            this.tableJudgementSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDisplacementJudgementMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDisplacementJudgementMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPeakJudgement)).BeginInit();
            this.groupLogFile.SuspendLayout();
            this.tableLogFile.SuspendLayout();
            this.graoupMovingAverage.SuspendLayout();
            this.tableMovingAverage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMovingAverage)).BeginInit();
            this.groupImageProcessing.SuspendLayout();
            this.tableImageProcessing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericNoiseLevel)).BeginInit();
            this.groupDenoising.SuspendLayout();
            this.tableDenoising.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDenoisingThreshold)).BeginInit();
            this.groupBeamCentroid.SuspendLayout();
            this.tableBeamCentroid.SuspendLayout();
            this.groupLengthUnit.SuspendLayout();
            this.tableLengthUnit.SuspendLayout();
            this.groupMultiSpot.SuspendLayout();
            this.tableMultiSpot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMultiSpotMinSpotArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMultiSpotMaxCalculateCount)).BeginInit();
            this.groupBinning.SuspendLayout();
            this.tableBinning.SuspendLayout();
            this.groupBoxDecimalPoints.SuspendLayout();
            this.tableDecimalPoints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointDisplacement)).BeginInit();
            this.groupBoxDisplay.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDisplaySpotNumber)).BeginInit();
            this.groupMask.SuspendLayout();
            this.tableMask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaskPosition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaskPosition1)).BeginInit();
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
            this.tabDisplacementOption.SuspendLayout();
            this.tabPageMeasurement.SuspendLayout();
            this.panelMeasurement.SuspendLayout();
            this.groupSubstitutionOfMeasuredAngle.SuspendLayout();
            this.tableSubstitutionOfMeasuredAngle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSubstitutionAngleY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSubstitutionAngleX)).BeginInit();
            this.tabPageDisplay.SuspendLayout();
            this.panelDisplay.SuspendLayout();
            this.groupResultVisible.SuspendLayout();
            this.tableResultVisible.SuspendLayout();
            this.groupFontSize.SuspendLayout();
            this.tableFontSize.SuspendLayout();
            this.tabPageLdControl.SuspendLayout();
            this.panelLdControl.SuspendLayout();
            this.groupBoxCemeraSetting2.SuspendLayout();
            this.tableCameraSettings2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrameRate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericExposureTime2)).BeginInit();
            this.groupBoxLdBlink.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTriggerPeriod)).BeginInit();
            this.tabPageThickness.SuspendLayout();
            this.panelThickness.SuspendLayout();
            this.groupThickness.SuspendLayout();
            this.tableThickness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericRefractiveIndexOfLayer2)).BeginInit();
            this.groupThicknessDenoising.SuspendLayout();
            this.tableThicknessDenoising.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericThicknessDenoisingThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // groupCameraSettings
            // 
            this.groupCameraSettings.Controls.Add(this.tableCameraSettings);
            this.groupCameraSettings.Location = new System.Drawing.Point(3, 3);
            this.groupCameraSettings.Name = "groupCameraSettings";
            this.groupCameraSettings.Size = new System.Drawing.Size(286, 114);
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
            this.tableCameraSettings.Controls.Add(this.checkBoxTriggerMode, 0, 2);
            this.tableCameraSettings.Controls.Add(this.numericFrameRate, 1, 1);
            this.tableCameraSettings.Controls.Add(this.numericExposureTime, 1, 0);
            this.tableCameraSettings.Controls.Add(this.labelUnitFrameRate, 2, 1);
            this.tableCameraSettings.Controls.Add(this.labelTitleExposureTime, 0, 0);
            this.tableCameraSettings.Controls.Add(this.labelUnitExposureTime, 2, 0);
            this.tableCameraSettings.Controls.Add(this.labelTitleFrameRate, 0, 1);
            this.tableCameraSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableCameraSettings.Location = new System.Drawing.Point(3, 20);
            this.tableCameraSettings.Name = "tableCameraSettings";
            this.tableCameraSettings.RowCount = 3;
            this.tableCameraSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCameraSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCameraSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableCameraSettings.Size = new System.Drawing.Size(280, 91);
            this.tableCameraSettings.TabIndex = 0;
            // 
            // checkBoxTriggerMode
            // 
            this.checkBoxTriggerMode.AutoSize = true;
            this.checkBoxTriggerMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxTriggerMode.Location = new System.Drawing.Point(3, 63);
            this.checkBoxTriggerMode.Name = "checkBoxTriggerMode";
            this.checkBoxTriggerMode.Size = new System.Drawing.Size(114, 25);
            this.checkBoxTriggerMode.TabIndex = 6;
            this.checkBoxTriggerMode.Text = "Trigger Mode";
            this.checkBoxTriggerMode.UseVisualStyleBackColor = true;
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
            // labelUnitFrameRate
            // 
            this.labelUnitFrameRate.AutoSize = true;
            this.labelUnitFrameRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitFrameRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitFrameRate.Location = new System.Drawing.Point(239, 33);
            this.labelUnitFrameRate.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitFrameRate.Name = "labelUnitFrameRate";
            this.labelUnitFrameRate.Size = new System.Drawing.Size(38, 24);
            this.labelUnitFrameRate.TabIndex = 5;
            this.labelUnitFrameRate.Text = "[fps]";
            this.labelUnitFrameRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.labelUnitExposureTime.Size = new System.Drawing.Size(38, 24);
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
            // groupCalibrationValue
            // 
            this.groupCalibrationValue.Controls.Add(this.tableCalibrationValue);
            this.groupCalibrationValue.Location = new System.Drawing.Point(3, 123);
            this.groupCalibrationValue.Name = "groupCalibrationValue";
            this.groupCalibrationValue.Size = new System.Drawing.Size(286, 89);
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
            this.tableCalibrationValue.Controls.Add(this.labelTitleCalibrationX, 0, 0);
            this.tableCalibrationValue.Controls.Add(this.labelTitleCalibrationY, 0, 1);
            this.tableCalibrationValue.Controls.Add(this.numericCalibrationX, 1, 0);
            this.tableCalibrationValue.Controls.Add(this.numericCalibrationY, 1, 1);
            this.tableCalibrationValue.Controls.Add(this.labelUnitCalibrationX, 2, 0);
            this.tableCalibrationValue.Controls.Add(this.labelUnitCalibrationY, 2, 1);
            this.tableCalibrationValue.Location = new System.Drawing.Point(6, 22);
            this.tableCalibrationValue.Name = "tableCalibrationValue";
            this.tableCalibrationValue.RowCount = 2;
            this.tableCalibrationValue.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCalibrationValue.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCalibrationValue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableCalibrationValue.Size = new System.Drawing.Size(274, 61);
            this.tableCalibrationValue.TabIndex = 0;
            // 
            // labelTitleCalibrationX
            // 
            this.labelTitleCalibrationX.AutoSize = true;
            this.labelTitleCalibrationX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleCalibrationX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleCalibrationX.Location = new System.Drawing.Point(3, 3);
            this.labelTitleCalibrationX.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleCalibrationX.Name = "labelTitleCalibrationX";
            this.labelTitleCalibrationX.Size = new System.Drawing.Size(17, 24);
            this.labelTitleCalibrationX.TabIndex = 0;
            this.labelTitleCalibrationX.Text = "X";
            this.labelTitleCalibrationX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleCalibrationY
            // 
            this.labelTitleCalibrationY.AutoSize = true;
            this.labelTitleCalibrationY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleCalibrationY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleCalibrationY.Location = new System.Drawing.Point(3, 33);
            this.labelTitleCalibrationY.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleCalibrationY.Name = "labelTitleCalibrationY";
            this.labelTitleCalibrationY.Size = new System.Drawing.Size(17, 25);
            this.labelTitleCalibrationY.TabIndex = 3;
            this.labelTitleCalibrationY.Text = "Y";
            this.labelTitleCalibrationY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // labelUnitCalibrationX
            // 
            this.labelUnitCalibrationX.AutoSize = true;
            this.labelUnitCalibrationX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitCalibrationX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitCalibrationX.Location = new System.Drawing.Point(142, 3);
            this.labelUnitCalibrationX.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitCalibrationX.Name = "labelUnitCalibrationX";
            this.labelUnitCalibrationX.Size = new System.Drawing.Size(129, 24);
            this.labelUnitCalibrationX.TabIndex = 2;
            this.labelUnitCalibrationX.Text = "[um/pix]";
            this.labelUnitCalibrationX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitCalibrationY
            // 
            this.labelUnitCalibrationY.AutoSize = true;
            this.labelUnitCalibrationY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitCalibrationY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitCalibrationY.Location = new System.Drawing.Point(142, 33);
            this.labelUnitCalibrationY.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitCalibrationY.Name = "labelUnitCalibrationY";
            this.labelUnitCalibrationY.Size = new System.Drawing.Size(129, 25);
            this.labelUnitCalibrationY.TabIndex = 5;
            this.labelUnitCalibrationY.Text = "[um/pix]";
            this.labelUnitCalibrationY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupOriginOffset
            // 
            this.groupOriginOffset.Controls.Add(this.tableOriginOffset);
            this.groupOriginOffset.Location = new System.Drawing.Point(3, 218);
            this.groupOriginOffset.Name = "groupOriginOffset";
            this.groupOriginOffset.Size = new System.Drawing.Size(286, 92);
            this.groupOriginOffset.TabIndex = 2;
            this.groupOriginOffset.TabStop = false;
            this.groupOriginOffset.Text = "Origin Offset";
            // 
            // tableOriginOffset
            // 
            this.tableOriginOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableOriginOffset.AutoSize = true;
            this.tableOriginOffset.ColumnCount = 3;
            this.tableOriginOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOriginOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOriginOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOriginOffset.Controls.Add(this.buttonOriginZeroSet, 1, 1);
            this.tableOriginOffset.Controls.Add(this.labelTitleOriginOffsetX, 0, 0);
            this.tableOriginOffset.Controls.Add(this.numericOriginOffsetX, 1, 0);
            this.tableOriginOffset.Controls.Add(this.labelUnitOriginOffsetX, 2, 0);
            this.tableOriginOffset.Location = new System.Drawing.Point(6, 23);
            this.tableOriginOffset.Name = "tableOriginOffset";
            this.tableOriginOffset.RowCount = 2;
            this.tableOriginOffset.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOriginOffset.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOriginOffset.Size = new System.Drawing.Size(195, 64);
            this.tableOriginOffset.TabIndex = 0;
            // 
            // buttonOriginZeroSet
            // 
            this.buttonOriginZeroSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonOriginZeroSet.Font = new System.Drawing.Font("Meiryo UI", 9.5F);
            this.buttonOriginZeroSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOriginZeroSet.Location = new System.Drawing.Point(26, 33);
            this.buttonOriginZeroSet.Name = "buttonOriginZeroSet";
            this.buttonOriginZeroSet.Size = new System.Drawing.Size(110, 28);
            this.buttonOriginZeroSet.TabIndex = 3;
            this.buttonOriginZeroSet.Text = "Zero Set";
            this.buttonOriginZeroSet.UseVisualStyleBackColor = true;
            this.buttonOriginZeroSet.Click += new System.EventHandler(this.buttonOriginZeroSet_Click);
            // 
            // labelTitleOriginOffsetX
            // 
            this.labelTitleOriginOffsetX.AutoSize = true;
            this.labelTitleOriginOffsetX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleOriginOffsetX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleOriginOffsetX.Location = new System.Drawing.Point(3, 3);
            this.labelTitleOriginOffsetX.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleOriginOffsetX.Name = "labelTitleOriginOffsetX";
            this.labelTitleOriginOffsetX.Size = new System.Drawing.Size(17, 24);
            this.labelTitleOriginOffsetX.TabIndex = 0;
            this.labelTitleOriginOffsetX.Text = "X";
            this.labelTitleOriginOffsetX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericOriginOffsetX
            // 
            this.numericOriginOffsetX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericOriginOffsetX.DecimalPlaces = 4;
            this.numericOriginOffsetX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numericOriginOffsetX.Location = new System.Drawing.Point(26, 3);
            this.numericOriginOffsetX.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericOriginOffsetX.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericOriginOffsetX.Name = "numericOriginOffsetX";
            this.numericOriginOffsetX.Size = new System.Drawing.Size(110, 24);
            this.numericOriginOffsetX.TabIndex = 1;
            this.numericOriginOffsetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelUnitOriginOffsetX
            // 
            this.labelUnitOriginOffsetX.AutoSize = true;
            this.labelUnitOriginOffsetX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitOriginOffsetX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitOriginOffsetX.Location = new System.Drawing.Point(142, 3);
            this.labelUnitOriginOffsetX.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitOriginOffsetX.Name = "labelUnitOriginOffsetX";
            this.labelUnitOriginOffsetX.Size = new System.Drawing.Size(50, 24);
            this.labelUnitOriginOffsetX.TabIndex = 2;
            this.labelUnitOriginOffsetX.Text = "[mm]";
            this.labelUnitOriginOffsetX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupJudgementSettings
            // 
            this.groupJudgementSettings.Controls.Add(this.tableJudgementSettings);
            this.groupJudgementSettings.Location = new System.Drawing.Point(3, 316);
            this.groupJudgementSettings.Name = "groupJudgementSettings";
            this.groupJudgementSettings.Size = new System.Drawing.Size(286, 144);
            this.groupJudgementSettings.TabIndex = 3;
            this.groupJudgementSettings.TabStop = false;
            this.groupJudgementSettings.Text = "Judgement";
            // 
            // tableJudgementSettings
            // 
            this.tableJudgementSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableJudgementSettings.ColumnCount = 4;
            this.tableJudgementSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableJudgementSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableJudgementSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableJudgementSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableJudgementSettings.Controls.Add(this.labelUnitDisplacementJudgementMinimum, 3, 2);
            this.tableJudgementSettings.Controls.Add(this.numericDisplacementJudgementMinimum, 2, 2);
            this.tableJudgementSettings.Controls.Add(this.labelDisplacementJudgementMinimum, 1, 2);
            this.tableJudgementSettings.Controls.Add(this.labelUnitDisplacementJudgementMaximum, 3, 1);
            this.tableJudgementSettings.Controls.Add(this.numericDisplacementJudgementMaximum, 2, 1);
            this.tableJudgementSettings.Controls.Add(this.labelDisplacementJudgementMaximum, 1, 1);
            this.tableJudgementSettings.Controls.Add(this.labelUnitPeakJudgement, 3, 3);
            this.tableJudgementSettings.Controls.Add(this.numericPeakJudgement, 2, 3);
            this.tableJudgementSettings.Controls.Add(this.checkPeakJudgement, 0, 3);
            this.tableJudgementSettings.Controls.Add(this.checkDisplacementJudgement, 0, 0);
            this.tableJudgementSettings.Location = new System.Drawing.Point(6, 23);
            this.tableJudgementSettings.Name = "tableJudgementSettings";
            this.tableJudgementSettings.RowCount = 4;
            this.tableJudgementSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgementSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgementSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgementSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgementSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableJudgementSettings.Size = new System.Drawing.Size(274, 115);
            this.tableJudgementSettings.TabIndex = 0;
            // 
            // labelUnitDisplacementJudgementMinimum
            // 
            this.labelUnitDisplacementJudgementMinimum.AutoSize = true;
            this.labelUnitDisplacementJudgementMinimum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitDisplacementJudgementMinimum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitDisplacementJudgementMinimum.Location = new System.Drawing.Point(217, 60);
            this.labelUnitDisplacementJudgementMinimum.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitDisplacementJudgementMinimum.Name = "labelUnitDisplacementJudgementMinimum";
            this.labelUnitDisplacementJudgementMinimum.Size = new System.Drawing.Size(54, 24);
            this.labelUnitDisplacementJudgementMinimum.TabIndex = 6;
            this.labelUnitDisplacementJudgementMinimum.Text = "[mm]";
            this.labelUnitDisplacementJudgementMinimum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericDisplacementJudgementMinimum
            // 
            this.numericDisplacementJudgementMinimum.DecimalPlaces = 1;
            this.numericDisplacementJudgementMinimum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericDisplacementJudgementMinimum.Location = new System.Drawing.Point(123, 60);
            this.numericDisplacementJudgementMinimum.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericDisplacementJudgementMinimum.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericDisplacementJudgementMinimum.Name = "numericDisplacementJudgementMinimum";
            this.numericDisplacementJudgementMinimum.Size = new System.Drawing.Size(88, 24);
            this.numericDisplacementJudgementMinimum.TabIndex = 5;
            this.numericDisplacementJudgementMinimum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelDisplacementJudgementMinimum
            // 
            this.labelDisplacementJudgementMinimum.AutoSize = true;
            this.labelDisplacementJudgementMinimum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDisplacementJudgementMinimum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelDisplacementJudgementMinimum.Location = new System.Drawing.Point(23, 60);
            this.labelDisplacementJudgementMinimum.Margin = new System.Windows.Forms.Padding(3);
            this.labelDisplacementJudgementMinimum.Name = "labelDisplacementJudgementMinimum";
            this.labelDisplacementJudgementMinimum.Size = new System.Drawing.Size(94, 24);
            this.labelDisplacementJudgementMinimum.TabIndex = 4;
            this.labelDisplacementJudgementMinimum.Text = "Near";
            this.labelDisplacementJudgementMinimum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitDisplacementJudgementMaximum
            // 
            this.labelUnitDisplacementJudgementMaximum.AutoSize = true;
            this.labelUnitDisplacementJudgementMaximum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitDisplacementJudgementMaximum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitDisplacementJudgementMaximum.Location = new System.Drawing.Point(217, 30);
            this.labelUnitDisplacementJudgementMaximum.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitDisplacementJudgementMaximum.Name = "labelUnitDisplacementJudgementMaximum";
            this.labelUnitDisplacementJudgementMaximum.Size = new System.Drawing.Size(54, 24);
            this.labelUnitDisplacementJudgementMaximum.TabIndex = 3;
            this.labelUnitDisplacementJudgementMaximum.Text = "[mm]";
            this.labelUnitDisplacementJudgementMaximum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericDisplacementJudgementMaximum
            // 
            this.numericDisplacementJudgementMaximum.DecimalPlaces = 1;
            this.numericDisplacementJudgementMaximum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericDisplacementJudgementMaximum.Location = new System.Drawing.Point(123, 30);
            this.numericDisplacementJudgementMaximum.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericDisplacementJudgementMaximum.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericDisplacementJudgementMaximum.Name = "numericDisplacementJudgementMaximum";
            this.numericDisplacementJudgementMaximum.Size = new System.Drawing.Size(88, 24);
            this.numericDisplacementJudgementMaximum.TabIndex = 2;
            this.numericDisplacementJudgementMaximum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelDisplacementJudgementMaximum
            // 
            this.labelDisplacementJudgementMaximum.AutoSize = true;
            this.labelDisplacementJudgementMaximum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDisplacementJudgementMaximum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelDisplacementJudgementMaximum.Location = new System.Drawing.Point(23, 30);
            this.labelDisplacementJudgementMaximum.Margin = new System.Windows.Forms.Padding(3);
            this.labelDisplacementJudgementMaximum.Name = "labelDisplacementJudgementMaximum";
            this.labelDisplacementJudgementMaximum.Size = new System.Drawing.Size(94, 24);
            this.labelDisplacementJudgementMaximum.TabIndex = 1;
            this.labelDisplacementJudgementMaximum.Text = "Far";
            this.labelDisplacementJudgementMaximum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitPeakJudgement
            // 
            this.labelUnitPeakJudgement.AutoSize = true;
            this.labelUnitPeakJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitPeakJudgement.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitPeakJudgement.Location = new System.Drawing.Point(217, 90);
            this.labelUnitPeakJudgement.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitPeakJudgement.Name = "labelUnitPeakJudgement";
            this.labelUnitPeakJudgement.Size = new System.Drawing.Size(54, 24);
            this.labelUnitPeakJudgement.TabIndex = 9;
            this.labelUnitPeakJudgement.Text = "[cnts]";
            this.labelUnitPeakJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericPeakJudgement
            // 
            this.numericPeakJudgement.DecimalPlaces = 1;
            this.numericPeakJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericPeakJudgement.Location = new System.Drawing.Point(123, 90);
            this.numericPeakJudgement.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.numericPeakJudgement.Name = "numericPeakJudgement";
            this.numericPeakJudgement.Size = new System.Drawing.Size(88, 24);
            this.numericPeakJudgement.TabIndex = 8;
            this.numericPeakJudgement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // checkPeakJudgement
            // 
            this.checkPeakJudgement.AutoSize = true;
            this.tableJudgementSettings.SetColumnSpan(this.checkPeakJudgement, 2);
            this.checkPeakJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkPeakJudgement.Location = new System.Drawing.Point(3, 90);
            this.checkPeakJudgement.Name = "checkPeakJudgement";
            this.checkPeakJudgement.Size = new System.Drawing.Size(114, 24);
            this.checkPeakJudgement.TabIndex = 7;
            this.checkPeakJudgement.Text = "Peak";
            this.checkPeakJudgement.UseVisualStyleBackColor = true;
            this.checkPeakJudgement.CheckedChanged += new System.EventHandler(this.checkPeakJudgement_CheckedChanged);
            // 
            // checkDisplacementJudgement
            // 
            this.checkDisplacementJudgement.AutoSize = true;
            this.tableJudgementSettings.SetColumnSpan(this.checkDisplacementJudgement, 2);
            this.checkDisplacementJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkDisplacementJudgement.Location = new System.Drawing.Point(3, 3);
            this.checkDisplacementJudgement.Name = "checkDisplacementJudgement";
            this.checkDisplacementJudgement.Size = new System.Drawing.Size(114, 21);
            this.checkDisplacementJudgement.TabIndex = 0;
            this.checkDisplacementJudgement.Text = "Displacement";
            this.checkDisplacementJudgement.UseVisualStyleBackColor = true;
            // 
            // groupLogFile
            // 
            this.groupLogFile.Controls.Add(this.tableLogFile);
            this.groupLogFile.Font = new System.Drawing.Font("Meiryo UI", 9.5F, System.Drawing.FontStyle.Underline);
            this.groupLogFile.Location = new System.Drawing.Point(3, 467);
            this.groupLogFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupLogFile.Name = "groupLogFile";
            this.groupLogFile.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupLogFile.Size = new System.Drawing.Size(340, 92);
            this.groupLogFile.TabIndex = 4;
            this.groupLogFile.TabStop = false;
            this.groupLogFile.Text = "Log File";
            // 
            // tableLogFile
            // 
            this.tableLogFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLogFile.ColumnCount = 4;
            this.tableLogFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLogFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLogFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLogFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLogFile.Controls.Add(this.comboFormatType, 2, 1);
            this.tableLogFile.Controls.Add(this.comboColorType, 0, 1);
            this.tableLogFile.Controls.Add(this.checkRawOutput, 3, 0);
            this.tableLogFile.Controls.Add(this.textResultFilePath, 0, 0);
            this.tableLogFile.Controls.Add(this.checkImageOutput, 2, 0);
            this.tableLogFile.Controls.Add(this.buttonSelectResultFilePath, 1, 0);
            this.tableLogFile.Location = new System.Drawing.Point(6, 24);
            this.tableLogFile.Name = "tableLogFile";
            this.tableLogFile.RowCount = 2;
            this.tableLogFile.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLogFile.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
