/*
 * Lays out the measurement, display and LD-control tabs, then ends initialization and resumes
 * layout.
 */
namespace Valnemex.MtoApplication.Options.Angle
{
    public partial class PanelAngleOption : Valnemex.MtoApplication.Options.Common.PanelMeasurementOptionBase
    {
        /// <summary>
        /// Properties are set first, so EndInit and ResumeLayout apply them in one pass.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.panelMeasurement.Controls.Add(this.groupCrossSection);
            this.panelMeasurement.Controls.Add(this.graoupMovingAverage);
            this.panelMeasurement.Controls.Add(this.groupImageProcessing);
            this.panelMeasurement.Controls.Add(this.groupAutoAperture);
            this.panelMeasurement.Controls.Add(this.groupRoi);
            this.panelMeasurement.Controls.Add(this.groupDenoising);
            this.panelMeasurement.Controls.Add(this.groupBeamCentroid);
            this.panelMeasurement.Controls.Add(this.groupAngleType);
            this.panelMeasurement.Controls.Add(this.groupDiameterType);
            this.panelMeasurement.Controls.Add(this.groupOrientation);
            this.panelMeasurement.Controls.Add(this.groupAngleUnit);
            this.panelMeasurement.Controls.Add(this.groupMultiSpot);
            this.panelMeasurement.Controls.Add(this.groupBinning);
            this.panelMeasurement.Controls.Add(this.groupAdaptiveCal);
            this.panelMeasurement.Controls.Add(this.groupWorkingDistance);
            this.panelMeasurement.Controls.Add(this.groupSubstitutionOfMeasuredDisplacement);
            this.panelMeasurement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMeasurement.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelMeasurement.Location = new System.Drawing.Point(3, 3);
            this.panelMeasurement.Name = "panelMeasurement";
            this.panelMeasurement.Size = new System.Drawing.Size(1466, 764);
            this.panelMeasurement.TabIndex = 0;
            this.groupDiameterType.Controls.Add(this.tableDiameterType);
            this.groupDiameterType.Location = new System.Drawing.Point(691, 379);
            this.groupDiameterType.Name = "groupDiameterType";
            this.groupDiameterType.Size = new System.Drawing.Size(184, 60);
            this.groupDiameterType.TabIndex = 13;
            this.groupDiameterType.TabStop = false;
            this.groupDiameterType.Text = "Beam Divergence";
            this.tableDiameterType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableDiameterType.ColumnCount = 2;
            this.tableDiameterType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableDiameterType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableDiameterType.Controls.Add(this.labelTitleDiameterType, 0, 0);
            this.tableDiameterType.Controls.Add(this.comboDiameterType, 1, 0);
            this.tableDiameterType.Location = new System.Drawing.Point(6, 23);
            this.tableDiameterType.Name = "tableDiameterType";
            this.tableDiameterType.RowCount = 1;
            this.tableDiameterType.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableDiameterType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableDiameterType.Size = new System.Drawing.Size(172, 31);
            this.tableDiameterType.TabIndex = 0;
            this.labelTitleDiameterType.AutoSize = true;
            this.labelTitleDiameterType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleDiameterType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleDiameterType.Location = new System.Drawing.Point(3, 3);
            this.labelTitleDiameterType.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleDiameterType.Name = "labelTitleDiameterType";
            this.labelTitleDiameterType.Size = new System.Drawing.Size(38, 25);
            this.labelTitleDiameterType.TabIndex = 0;
            this.labelTitleDiameterType.Text = "Type";
            this.labelTitleDiameterType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.comboDiameterType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboDiameterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDiameterType.FormattingEnabled = true;
            this.comboDiameterType.Location = new System.Drawing.Point(47, 3);
            this.comboDiameterType.Name = "comboDiameterType";
            this.comboDiameterType.Size = new System.Drawing.Size(122, 25);
            this.comboDiameterType.TabIndex = 1;
            this.groupSubstitutionOfMeasuredDisplacement.Controls.Add(this.tableSubstitutionOfMeasuredDisplacement);
            this.groupSubstitutionOfMeasuredDisplacement.Location = new System.Drawing.Point(968, 188);
            this.groupSubstitutionOfMeasuredDisplacement.Name = "groupSubstitutionOfMeasuredDisplacement";
            this.groupSubstitutionOfMeasuredDisplacement.Size = new System.Drawing.Size(286, 84);
            this.groupSubstitutionOfMeasuredDisplacement.TabIndex = 20;
            this.groupSubstitutionOfMeasuredDisplacement.TabStop = false;
            this.groupSubstitutionOfMeasuredDisplacement.Text = "Substitution of Measured Displacement";
            this.groupSubstitutionOfMeasuredDisplacement.Visible = false;
            this.tableSubstitutionOfMeasuredDisplacement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableSubstitutionOfMeasuredDisplacement.ColumnCount = 3;
            this.tableSubstitutionOfMeasuredDisplacement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableSubstitutionOfMeasuredDisplacement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableSubstitutionOfMeasuredDisplacement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableSubstitutionOfMeasuredDisplacement.Controls.Add(this.labelTitleSubstitutionWorkingDistance, 0, 1);
            this.tableSubstitutionOfMeasuredDisplacement.Controls.Add(this.checkSubstitutionEnabled, 0, 0);
            this.tableSubstitutionOfMeasuredDisplacement.Controls.Add(this.numericSubstitutionWorkingDistance, 1, 1);
            this.tableSubstitutionOfMeasuredDisplacement.Controls.Add(this.labelUnitSubstitutionWorkingDistance, 2, 1);
            this.tableSubstitutionOfMeasuredDisplacement.Location = new System.Drawing.Point(6, 23);
            this.tableSubstitutionOfMeasuredDisplacement.Name = "tableSubstitutionOfMeasuredDisplacement";
            this.tableSubstitutionOfMeasuredDisplacement.RowCount = 2;
            this.tableSubstitutionOfMeasuredDisplacement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSubstitutionOfMeasuredDisplacement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSubstitutionOfMeasuredDisplacement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableSubstitutionOfMeasuredDisplacement.Size = new System.Drawing.Size(274, 55);
            this.tableSubstitutionOfMeasuredDisplacement.TabIndex = 0;
            this.labelTitleSubstitutionWorkingDistance.AutoSize = true;
            this.labelTitleSubstitutionWorkingDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleSubstitutionWorkingDistance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleSubstitutionWorkingDistance.Location = new System.Drawing.Point(3, 30);
            this.labelTitleSubstitutionWorkingDistance.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleSubstitutionWorkingDistance.Name = "labelTitleSubstitutionWorkingDistance";
            this.labelTitleSubstitutionWorkingDistance.Size = new System.Drawing.Size(118, 24);
            this.labelTitleSubstitutionWorkingDistance.TabIndex = 1;
            this.labelTitleSubstitutionWorkingDistance.Text = "Working Distance";
            this.labelTitleSubstitutionWorkingDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkSubstitutionEnabled.AutoSize = true;
            this.tableSubstitutionOfMeasuredDisplacement.SetColumnSpan(this.checkSubstitutionEnabled, 2);
            this.checkSubstitutionEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkSubstitutionEnabled.Location = new System.Drawing.Point(3, 3);
            this.checkSubstitutionEnabled.Name = "checkSubstitutionEnabled";
            this.checkSubstitutionEnabled.Size = new System.Drawing.Size(220, 21);
            this.checkSubstitutionEnabled.TabIndex = 0;
            this.checkSubstitutionEnabled.Text = "Enabled";
            this.checkSubstitutionEnabled.UseVisualStyleBackColor = true;
            this.numericSubstitutionWorkingDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericSubstitutionWorkingDistance.Location = new System.Drawing.Point(127, 30);
            this.numericSubstitutionWorkingDistance.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericSubstitutionWorkingDistance.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericSubstitutionWorkingDistance.Name = "numericSubstitutionWorkingDistance";
            this.numericSubstitutionWorkingDistance.Size = new System.Drawing.Size(96, 24);
            this.numericSubstitutionWorkingDistance.TabIndex = 2;
            this.numericSubstitutionWorkingDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericSubstitutionWorkingDistance.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.labelUnitSubstitutionWorkingDistance.AutoSize = true;
            this.labelUnitSubstitutionWorkingDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitSubstitutionWorkingDistance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitSubstitutionWorkingDistance.Location = new System.Drawing.Point(229, 30);
            this.labelUnitSubstitutionWorkingDistance.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitSubstitutionWorkingDistance.Name = "labelUnitSubstitutionWorkingDistance";
            this.labelUnitSubstitutionWorkingDistance.Size = new System.Drawing.Size(44, 24);
            this.labelUnitSubstitutionWorkingDistance.TabIndex = 3;
            this.labelUnitSubstitutionWorkingDistance.Text = "[mm]";
            this.labelUnitSubstitutionWorkingDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.panelDisplay);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1472, 697);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Display";
            this.panelDisplay.Controls.Add(this.groupBoxDecimalPoints);
            this.panelDisplay.Controls.Add(this.groupBoxImageVisible);
            this.panelDisplay.Controls.Add(this.groupResultVisible);
            this.panelDisplay.Controls.Add(this.groupFontSize);
            this.panelDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDisplay.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelDisplay.Location = new System.Drawing.Point(3, 3);
            this.panelDisplay.Name = "panelDisplay";
            this.panelDisplay.Size = new System.Drawing.Size(1466, 691);
            this.panelDisplay.TabIndex = 0;
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.panelLdControl);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1472, 697);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "LD Control";
            this.panelLdControl.Controls.Add(this.groupBoxCemeraSetting2);
            this.panelLdControl.Controls.Add(this.groupBoxInternalLigntSource);
            this.panelLdControl.Controls.Add(this.groupBoxLdAdjustment);
            this.panelLdControl.Controls.Add(this.groupLd1ExposureTimeRange);
            this.panelLdControl.Controls.Add(this.groupLd1PowerRange);
            this.panelLdControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLdControl.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelLdControl.Location = new System.Drawing.Point(3, 3);
            this.panelLdControl.Name = "panelLdControl";
            this.panelLdControl.Size = new System.Drawing.Size(1466, 691);
            this.panelLdControl.TabIndex = 0;
            this.groupBoxCemeraSetting2.Controls.Add(this.tableCameraSettings2);
            this.groupBoxCemeraSetting2.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCemeraSetting2.Name = "groupBoxCemeraSetting2";
            this.groupBoxCemeraSetting2.Size = new System.Drawing.Size(286, 113);
            this.groupBoxCemeraSetting2.TabIndex = 0;
            this.groupBoxCemeraSetting2.TabStop = false;
            this.groupBoxCemeraSetting2.Text = "Camera Settings";
            this.tableCameraSettings2.ColumnCount = 3;
            this.tableCameraSettings2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableCameraSettings2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableCameraSettings2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableCameraSettings2.Controls.Add(this.checkBoxTriggerMode2, 0, 3);
            this.tableCameraSettings2.Controls.Add(this.labelUnitFrameRate2, 2, 2);
            this.tableCameraSettings2.Controls.Add(this.numericFrameRate2, 1, 2);
            this.tableCameraSettings2.Controls.Add(this.labelTitleFrameRate2, 0, 2);
            this.tableCameraSettings2.Controls.Add(this.numericExposureTime2, 1, 1);
            this.tableCameraSettings2.Controls.Add(this.labelTitleExposureTime2, 0, 1);
            this.tableCameraSettings2.Controls.Add(this.labelUnitExposureTime2, 2, 1);
            this.tableCameraSettings2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableCameraSettings2.Location = new System.Drawing.Point(3, 20);
            this.tableCameraSettings2.Name = "tableCameraSettings2";
            this.tableCameraSettings2.RowCount = 4;
            this.tableCameraSettings2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCameraSettings2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCameraSettings2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCameraSettings2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCameraSettings2.Size = new System.Drawing.Size(280, 90);
            this.tableCameraSettings2.TabIndex = 0;
            this.checkBoxTriggerMode2.AutoSize = true;
            this.checkBoxTriggerMode2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxTriggerMode2.Location = new System.Drawing.Point(3, 63);
            this.checkBoxTriggerMode2.Name = "checkBoxTriggerMode2";
            this.checkBoxTriggerMode2.Size = new System.Drawing.Size(114, 24);
            this.checkBoxTriggerMode2.TabIndex = 6;
            this.checkBoxTriggerMode2.Text = "Trigger Mode";
            this.checkBoxTriggerMode2.UseVisualStyleBackColor = true;
            this.labelUnitFrameRate2.AutoSize = true;
            this.labelUnitFrameRate2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitFrameRate2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitFrameRate2.Location = new System.Drawing.Point(239, 33);
            this.labelUnitFrameRate2.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitFrameRate2.Name = "labelUnitFrameRate2";
            this.labelUnitFrameRate2.Size = new System.Drawing.Size(38, 24);
            this.labelUnitFrameRate2.TabIndex = 5;
            this.labelUnitFrameRate2.Text = "[fps]";
            this.labelUnitFrameRate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.numericFrameRate2.DecimalPlaces = 3;
            this.numericFrameRate2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericFrameRate2.Location = new System.Drawing.Point(123, 33);
            this.numericFrameRate2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericFrameRate2.Name = "numericFrameRate2";
            this.numericFrameRate2.Size = new System.Drawing.Size(110, 24);
            this.numericFrameRate2.TabIndex = 4;
            this.numericFrameRate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericFrameRate2.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.labelTitleFrameRate2.AutoSize = true;
            this.labelTitleFrameRate2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleFrameRate2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleFrameRate2.Location = new System.Drawing.Point(3, 33);
            this.labelTitleFrameRate2.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleFrameRate2.Name = "labelTitleFrameRate2";
            this.labelTitleFrameRate2.Size = new System.Drawing.Size(114, 24);
            this.labelTitleFrameRate2.TabIndex = 3;
            this.labelTitleFrameRate2.Text = "Frame Rate";
            this.labelTitleFrameRate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.numericExposureTime2.DecimalPlaces = 3;
            this.numericExposureTime2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericExposureTime2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericExposureTime2.Location = new System.Drawing.Point(123, 3);
            this.numericExposureTime2.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericExposureTime2.Minimum = new decimal(new int[] {
            27,
            0,
            0,
            196608});
            this.numericExposureTime2.Name = "numericExposureTime2";
            this.numericExposureTime2.Size = new System.Drawing.Size(110, 24);
            this.numericExposureTime2.TabIndex = 1;
            this.numericExposureTime2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericExposureTime2.Value = new decimal(new int[] {
            27,
            0,
            0,
            196608});
            this.labelTitleExposureTime2.AutoSize = true;
            this.labelTitleExposureTime2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleExposureTime2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleExposureTime2.Location = new System.Drawing.Point(3, 3);
            this.labelTitleExposureTime2.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleExposureTime2.Name = "labelTitleExposureTime2";
            this.labelTitleExposureTime2.Size = new System.Drawing.Size(114, 24);
            this.labelTitleExposureTime2.TabIndex = 0;
            this.labelTitleExposureTime2.Text = "Exposure Time";
            this.labelTitleExposureTime2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelUnitExposureTime2.AutoSize = true;
            this.labelUnitExposureTime2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitExposureTime2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitExposureTime2.Location = new System.Drawing.Point(239, 3);
            this.labelUnitExposureTime2.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitExposureTime2.Name = "labelUnitExposureTime2";
            this.labelUnitExposureTime2.Size = new System.Drawing.Size(38, 24);
            this.labelUnitExposureTime2.TabIndex = 2;
            this.labelUnitExposureTime2.Text = "[ms]";
            this.labelUnitExposureTime2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabAngleOption);
            this.Font = new System.Drawing.Font("Meiryo UI", 9.5F);
            this.Name = "PanelAngleOption";
            this.Size = new System.Drawing.Size(1480, 800);
            this.Load += new System.EventHandler(this.PanelAngleOption_Load);
            this.groupCameraSettings.ResumeLayout(false);
            this.tableCameraSettings.ResumeLayout(false);
            this.tableCameraSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrameRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericExposureTime)).EndInit();
            this.groupCalibrationValue.ResumeLayout(false);
            this.tableCalibrationValue.ResumeLayout(false);
            this.tableCalibrationValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCalibrationAngleX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCalibrationAngleY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCalibrationX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCalibrationY)).EndInit();
            this.groupOriginOffset.ResumeLayout(false);
            this.tableOriginOffset.ResumeLayout(false);
            this.tableOriginOffset.PerformLayout();
            this.tableOriginOffsetAngle.ResumeLayout(false);
            this.tableOriginOffsetAngle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetAngleX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetAngleY)).EndInit();
            this.tableOriginOffsetDegMinSec.ResumeLayout(false);
            this.tableOriginOffsetDegMinSec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetSecY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetSecX)).EndInit();
            this.tableOriginOffsetMilliRadian.ResumeLayout(false);
            this.tableOriginOffsetMilliRadian.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetMilliRadianX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetMilliRadianY)).EndInit();
            this.groupJudgementSettings.ResumeLayout(false);
            this.tableJudgement.ResumeLayout(false);
            this.tableJudgement.PerformLayout();
            this.tableAngleJudgement.ResumeLayout(false);
            this.tableAngleJudgement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAngleJudgement)).EndInit();
            this.tableJudgementSettings.ResumeLayout(false);
            this.tableJudgementSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericOrientationJudgementRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOrientationJudgement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEllipticityJudgement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPeakJudgement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDivergenceJudgement)).EndInit();
            this.tableMilliRadianJudgement.ResumeLayout(false);
            this.tableMilliRadianJudgement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMilliRadianJudgement)).EndInit();
            this.tableDegMinSecJudgement.ResumeLayout(false);
            this.tableDegMinSecJudgement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSecJudgement)).EndInit();
            this.groupLogFile.ResumeLayout(false);
            this.tableLogFile.ResumeLayout(false);
            this.tableLogFile.PerformLayout();
            this.groupCrossSection.ResumeLayout(false);
            this.tableCrossSection.ResumeLayout(false);
            this.tableCrossSection.PerformLayout();
            this.graoupMovingAverage.ResumeLayout(false);
            this.graoupMovingAverage.PerformLayout();
            this.tableMovingAverage.ResumeLayout(false);
            this.tableMovingAverage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMovingAverage)).EndInit();
            this.groupImageProcessing.ResumeLayout(false);
            this.tableImageProcessing.ResumeLayout(false);
            this.tableImageProcessing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericNoiseLevel)).EndInit();
            this.groupAutoAperture.ResumeLayout(false);
            this.tableAutoAperture.ResumeLayout(false);
            this.tableAutoAperture.PerformLayout();
            this.groupRoi.ResumeLayout(false);
            this.tableRoi.ResumeLayout(false);
            this.tableRoi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericRoiHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRoiWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRoiY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRoiX)).EndInit();
            this.groupAngleType.ResumeLayout(false);
            this.tableAngleType.ResumeLayout(false);
            this.tableAngleType.PerformLayout();
            this.groupDenoising.ResumeLayout(false);
            this.tableDenoising.ResumeLayout(false);
            this.tableDenoising.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDenoisingThreshold)).EndInit();
            this.groupBeamCentroid.ResumeLayout(false);
            this.tableBeamCentroid.ResumeLayout(false);
            this.tableBeamCentroid.PerformLayout();
            this.groupOrientation.ResumeLayout(false);
            this.tableOrientation.ResumeLayout(false);
            this.tableOrientation.PerformLayout();
            this.groupAngleUnit.ResumeLayout(false);
            this.tableAngleUnit.ResumeLayout(false);
            this.groupMultiSpot.ResumeLayout(false);
            this.tableMultiSpot.ResumeLayout(false);
            this.tableMultiSpot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMultiSpotMinSpotArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMultiSpotMaxCalculateCount)).EndInit();
            this.groupBinning.ResumeLayout(false);
            this.tableBinning.ResumeLayout(false);
            this.tableBinning.PerformLayout();
            this.groupAdaptiveCal.ResumeLayout(false);
            this.tableAdaptiveCal.ResumeLayout(false);
            this.tableAdaptiveCal.PerformLayout();
            this.groupWorkingDistance.ResumeLayout(false);
            this.tableWorkingDistance.ResumeLayout(false);
            this.tableWorkingDistance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericWorkingDistance)).EndInit();
            this.groupBoxDecimalPoints.ResumeLayout(false);
            this.groupBoxDecimalPoints.PerformLayout();
            this.tableDecimalPoints.ResumeLayout(false);
            this.tableDecimalPoints.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointOrientation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointElipticity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointD86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointD4SigmaY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointD4SigmaX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointD4Sigma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointAngleD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointAngleY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointAngleX)).EndInit();
            this.groupBoxImageVisible.ResumeLayout(false);
            this.tableImageVisible.ResumeLayout(false);
            this.tableImageVisible.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDisplaySpotNumber)).EndInit();
            this.groupResultVisible.ResumeLayout(false);
            this.tableResultVisible.ResumeLayout(false);
            this.tableResultVisible.PerformLayout();
            this.groupFontSize.ResumeLayout(false);
            this.tableFontSize.ResumeLayout(false);
            this.tableFontSize.PerformLayout();
            this.groupBoxInternalLigntSource.ResumeLayout(false);
            this.tableInternalLightSource.ResumeLayout(false);
            this.tableInternalLightSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLdPower)).EndInit();
            this.groupBoxLdAdjustment.ResumeLayout(false);
            this.tableLdAdjustment.ResumeLayout(false);
            this.tableLdAdjustment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericReflectivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTargetValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRange)).EndInit();
            this.groupLd1ExposureTimeRange.ResumeLayout(false);
            this.tableAngleExposureTimeRange.ResumeLayout(false);
            this.tableAngleExposureTimeRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAutoExposureInitial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAutoExposureMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAutoExposureMax)).EndInit();
            this.groupLd1PowerRange.ResumeLayout(false);
            this.tableAngleLdPowerRange.ResumeLayout(false);
            this.tableAngleLdPowerRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAutoLdPowerInitial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAutoLdPowerMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAutoLdPowerMax)).EndInit();
            this.tabAngleOption.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panelMeasurement.ResumeLayout(false);
            this.groupDiameterType.ResumeLayout(false);
            this.tableDiameterType.ResumeLayout(false);
            this.tableDiameterType.PerformLayout();
            this.groupSubstitutionOfMeasuredDisplacement.ResumeLayout(false);
            this.tableSubstitutionOfMeasuredDisplacement.ResumeLayout(false);
            this.tableSubstitutionOfMeasuredDisplacement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSubstitutionWorkingDistance)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panelDisplay.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panelLdControl.ResumeLayout(false);
            this.groupBoxCemeraSetting2.ResumeLayout(false);
            this.tableCameraSettings2.ResumeLayout(false);
            this.tableCameraSettings2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrameRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericExposureTime2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
