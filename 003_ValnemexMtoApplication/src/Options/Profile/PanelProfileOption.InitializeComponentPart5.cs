/*
 * Sets the remaining control properties for the measurement, display and LD control tabs, then
 * ends initialization and resumes layout for them.
 */
using Valnemex.MtoApplication.Options.Common;
using System.ComponentModel;

namespace Valnemex.MtoApplication.Options.Profile
{
    /// <summary>
    /// プロファイル測定UI
    /// </summary>
    public partial class PanelProfileOption : PanelMeasurementOptionBase
    {

        #region InitializeComponent

        /// <summary>
        /// Each decimal array keeps its scale in the last element's high word, so {27,0,0,196608}
        /// is 0.027 and {1,0,0,65536} is 0.1.
        /// </summary>
        private void InitializeComponentPart5()
        {
            labelTitleDiameterType.Name = "labelTitleDiameterType";
            labelTitleDiameterType.Size = new System.Drawing.Size(38, 25);
            labelTitleDiameterType.TabIndex = 0;
            labelTitleDiameterType.Text = "Type";
            labelTitleDiameterType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            comboDiameterType.Dock = System.Windows.Forms.DockStyle.Fill;
            comboDiameterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboDiameterType.FormattingEnabled = true;
            comboDiameterType.Location = new System.Drawing.Point(47, 3);
            comboDiameterType.Name = "comboDiameterType";
            comboDiameterType.Size = new System.Drawing.Size(122, 25);
            comboDiameterType.TabIndex = 1;

            // 
            // groupImageProcessingMode
            // 
            this.groupImageProcessingMode.Controls.Add(this.tableLayoutPanel5);
            this.groupImageProcessingMode.Location = new System.Drawing.Point(680, 405);
            this.groupImageProcessingMode.Name = "groupImageProcessingMode";
            this.groupImageProcessingMode.Size = new System.Drawing.Size(191, 86);
            this.groupImageProcessingMode.TabIndex = 17;
            this.groupImageProcessingMode.TabStop = false;
            this.groupImageProcessingMode.Text = "Image Processing Mode";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.numericHoughThreshold, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelTitleHoughThreshold, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.checkLinePositionEnabled, 0, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(6, 23);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(179, 57);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // numericHoughThreshold
            // 
            this.numericHoughThreshold.AutoSize = true;
            this.numericHoughThreshold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericHoughThreshold.Location = new System.Drawing.Point(87, 30);
            this.numericHoughThreshold.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericHoughThreshold.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericHoughThreshold.Name = "numericHoughThreshold";
            this.numericHoughThreshold.Size = new System.Drawing.Size(89, 24);
            this.numericHoughThreshold.TabIndex = 2;
            this.numericHoughThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericHoughThreshold.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // labelTitleHoughThreshold
            // 
            this.labelTitleHoughThreshold.AutoSize = true;
            this.labelTitleHoughThreshold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleHoughThreshold.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleHoughThreshold.Location = new System.Drawing.Point(3, 30);
            this.labelTitleHoughThreshold.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleHoughThreshold.Name = "labelTitleHoughThreshold";
            this.labelTitleHoughThreshold.Size = new System.Drawing.Size(78, 24);
            this.labelTitleHoughThreshold.TabIndex = 1;
            this.labelTitleHoughThreshold.Text = "Threshold";
            this.labelTitleHoughThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkLinePositionEnabled
            // 
            this.checkLinePositionEnabled.AutoSize = true;
            this.checkLinePositionEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkLinePositionEnabled.Location = new System.Drawing.Point(3, 3);
            this.checkLinePositionEnabled.Name = "checkLinePositionEnabled";
            this.checkLinePositionEnabled.Size = new System.Drawing.Size(78, 21);
            this.checkLinePositionEnabled.TabIndex = 0;
            this.checkLinePositionEnabled.Text = "Enabled";
            this.checkLinePositionEnabled.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.panelDisplay);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1272, 770);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Display";
            // 
            // panelDisplay
            // 
            this.panelDisplay.Controls.Add(this.groupBoxDecimalPoints);
            this.panelDisplay.Controls.Add(this.groupBoxImageVisible);
            this.panelDisplay.Controls.Add(this.groupResultVisible);
            this.panelDisplay.Controls.Add(this.groupFontSize);
            this.panelDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDisplay.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelDisplay.Location = new System.Drawing.Point(3, 3);
            this.panelDisplay.Name = "panelDisplay";
            this.panelDisplay.Size = new System.Drawing.Size(1266, 764);
            this.panelDisplay.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.panelLdControl);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1272, 770);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "LD Control";
            // 
            // panelLdControl
            // 
            this.panelLdControl.Controls.Add(this.groupCameraSetting2);
            this.panelLdControl.Controls.Add(this.groupBoxLdAdjustment);
            this.panelLdControl.Controls.Add(this.groupLd1ExposureTimeRange);
            this.panelLdControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLdControl.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelLdControl.Location = new System.Drawing.Point(3, 3);
            this.panelLdControl.Name = "panelLdControl";
            this.panelLdControl.Size = new System.Drawing.Size(1266, 764);
            this.panelLdControl.TabIndex = 0;
            // 
            // groupCameraSetting2
            // 
            this.groupCameraSetting2.Controls.Add(this.tableCameraSettings2);
            this.groupCameraSetting2.Location = new System.Drawing.Point(3, 3);
            this.groupCameraSetting2.Name = "groupCameraSetting2";
            this.groupCameraSetting2.Size = new System.Drawing.Size(286, 110);
            this.groupCameraSetting2.TabIndex = 0;
            this.groupCameraSetting2.TabStop = false;
            this.groupCameraSetting2.Text = "Camera Settings";
            // 
            // tableCameraSettings2
            // 
            this.tableCameraSettings2.ColumnCount = 3;
            this.tableCameraSettings2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableCameraSettings2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableCameraSettings2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableCameraSettings2.Controls.Add(this.checkBoxTriggerMode2, 0, 2);
            this.tableCameraSettings2.Controls.Add(this.labelUnitFrameRate2, 2, 1);
            this.tableCameraSettings2.Controls.Add(this.numericFrameRate2, 1, 1);
            this.tableCameraSettings2.Controls.Add(this.labelTitleFrameRate2, 0, 1);
            this.tableCameraSettings2.Controls.Add(this.numericExposureTime2, 1, 0);
            this.tableCameraSettings2.Controls.Add(this.labelTitleExposureTime2, 0, 0);
            this.tableCameraSettings2.Controls.Add(this.labelUnitExposureTime2, 2, 0);
            this.tableCameraSettings2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableCameraSettings2.Location = new System.Drawing.Point(3, 20);
            this.tableCameraSettings2.Name = "tableCameraSettings2";
            this.tableCameraSettings2.RowCount = 3;
            this.tableCameraSettings2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCameraSettings2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCameraSettings2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCameraSettings2.Size = new System.Drawing.Size(280, 87);
            this.tableCameraSettings2.TabIndex = 0;
            // 
            // checkBoxTriggerMode2
            // 
            this.checkBoxTriggerMode2.AutoSize = true;
            this.checkBoxTriggerMode2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxTriggerMode2.Location = new System.Drawing.Point(3, 63);
            this.checkBoxTriggerMode2.Name = "checkBoxTriggerMode2";
            this.checkBoxTriggerMode2.Size = new System.Drawing.Size(114, 21);
            this.checkBoxTriggerMode2.TabIndex = 13;
            this.checkBoxTriggerMode2.Text = "Trigger Mode";
            this.checkBoxTriggerMode2.UseVisualStyleBackColor = true;
            // 
            // labelUnitFrameRate2
            // 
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
            // 
            // numericFrameRate2
            // 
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
            // 
            // labelTitleFrameRate2
            // 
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
            // 
            // numericExposureTime2
            // 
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
            // 
            // labelTitleExposureTime2
            // 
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
            // 
            // labelUnitExposureTime2
            // 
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
            // 
            // PanelProfileOption
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabProfileOption);
            this.Font = new System.Drawing.Font("Meiryo UI", 9.5F);
            this.Name = "PanelProfileOption";
            this.Size = new System.Drawing.Size(1280, 800);
            this.Load += new System.EventHandler(this.PanelProfileOption_Load);
            this.groupCameraSetting.ResumeLayout(false);
            this.tableCameraSetting.ResumeLayout(false); this.tableCameraSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrameRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericExposureTime)).EndInit();
            this.groupCalibrationValue.ResumeLayout(false);
            this.tableCalibrationValue.ResumeLayout(false); this.tableCalibrationValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCalibrationY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCalibrationX)).EndInit();
            this.groupOriginOffset.ResumeLayout(false);
            this.tableOriginOffset.ResumeLayout(false); this.tableOriginOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginOffsetY)).EndInit();
            this.groupJudgement.ResumeLayout(false);
            this.tableJudgement.ResumeLayout(false); this.tableJudgement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLinePositionJudgement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOrientationJudgementRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOrientationJudgement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEllipticityJudgement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPeakJudgement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCentroidJudgement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDiameterJudgement)).EndInit();
            this.groupLogFile.ResumeLayout(false);
            this.tableLogFile.ResumeLayout(false); this.tableLogFile.PerformLayout();
            this.groupCrossSection.ResumeLayout(false);
            this.tableCrossSection.ResumeLayout(false); this.tableCrossSection.PerformLayout();
            this.groupMovingAverage.ResumeLayout(false); this.groupMovingAverage.PerformLayout();
            this.tableMovingAverage.ResumeLayout(false); this.tableMovingAverage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMovingAverage)).EndInit();
            this.groupAutoAperture.ResumeLayout(false);
            this.tableBeamCentroid.ResumeLayout(false); this.tableBeamCentroid.PerformLayout();
            this.groupRoi.ResumeLayout(false);
            this.tableRoi.ResumeLayout(false); this.tableRoi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericRoiHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRoiWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRoiY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRoiX)).EndInit();
            this.groupDenoising.ResumeLayout(false);
            this.tableDenoising.ResumeLayout(false); this.tableDenoising.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDenoisingThreshold)).EndInit();
            this.groupBeamCentroid.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false); this.tableLayoutPanel4.PerformLayout();
            this.groupOrientation.ResumeLayout(false);
            this.tableOrientation.ResumeLayout(false); this.tableOrientation.PerformLayout();
            this.groupLengthUnit.ResumeLayout(false);
            this.tableLengthUnit.ResumeLayout(false);
            this.groupMultiSpot.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false); this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMultiSpotMinSpotArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMultiSpotMaxCalculateCount)).EndInit();
            this.groupBinning.ResumeLayout(false);
            this.tableBinning.ResumeLayout(false); this.tableBinning.PerformLayout();
            this.groupAdaptiveCal.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false); this.tableLayoutPanel2.PerformLayout();
            this.groupBoxDecimalPoints.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false); this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointLinePosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointOrientation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointElipticity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointD86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointD4SigmaY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointD4SigmaX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointD4Sigma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointCentroidD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointCentroidY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPointCentroidX)).EndInit();
            this.groupBoxImageVisible.ResumeLayout(false);
            this.tableImageVisible.ResumeLayout(false); this.tableImageVisible.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDisplaySpotNumber)).EndInit();
            this.groupResultVisible.ResumeLayout(false);
            this.tableResultVisible.ResumeLayout(false); this.tableResultVisible.PerformLayout();
            this.groupFontSize.ResumeLayout(false);
            this.tableFontSize.ResumeLayout(false); this.tableFontSize.PerformLayout();
            this.groupBoxLdAdjustment.ResumeLayout(false);
            this.tableLdAdjustment.ResumeLayout(false); this.tableLdAdjustment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericReflectivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTargetValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRange)).EndInit();
            this.groupLd1ExposureTimeRange.ResumeLayout(false);
            this.tableAngleExposureTimeRange.ResumeLayout(false); this.tableAngleExposureTimeRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAutoExposureInitial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAutoExposureMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAutoExposureMax)).EndInit();
            this.tabProfileOption.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panelMeasurement.ResumeLayout(false);
            this.groupDiameterType.ResumeLayout(false);
            this.tableDiameterType.ResumeLayout(false); this.tableDiameterType.PerformLayout();
            this.groupImageProcessingMode.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false); this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericHoughThreshold)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panelDisplay.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panelLdControl.ResumeLayout(false);
            this.groupCameraSetting2.ResumeLayout(false);
            this.tableCameraSettings2.ResumeLayout(false); this.tableCameraSettings2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrameRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericExposureTime2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
