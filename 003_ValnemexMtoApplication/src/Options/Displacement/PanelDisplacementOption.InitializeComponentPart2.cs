/*
 * Configures layout, value ranges, defaults and event handlers for the panel's controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Valnemex.MtoApplication.Options.Common;

namespace Valnemex.MtoApplication.Options.Displacement;

public partial class PanelDisplacementOption : PanelMeasurementOptionBase
{
    /// <summary>
    /// Every control it references must already be constructed.
    /// </summary>
    private void InitializeComponentPart2()
    {
		this.tableLogFile.Size = new System.Drawing.Size(328, 61);
		this.tableLogFile.TabIndex = 0;
		this.tableLogFile.SetColumnSpan(this.comboFormatType, 2);
		this.comboFormatType.Dock = System.Windows.Forms.DockStyle.Fill;
		this.comboFormatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboFormatType.FormattingEnabled = true;
		this.comboFormatType.Location = new System.Drawing.Point(167, 33);
		this.comboFormatType.Name = "comboFormatType";
		this.comboFormatType.Size = new System.Drawing.Size(158, 25);
		this.comboFormatType.TabIndex = 5;
		this.tableLogFile.SetColumnSpan(this.comboColorType, 2);
		this.comboColorType.Dock = System.Windows.Forms.DockStyle.Fill;
		this.comboColorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboColorType.FormattingEnabled = true;
		this.comboColorType.Location = new System.Drawing.Point(3, 33);
		this.comboColorType.Name = "comboColorType";
		this.comboColorType.Size = new System.Drawing.Size(158, 25);
		this.comboColorType.TabIndex = 4;
		this.checkRawOutput.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.checkRawOutput.AutoSize = true;
		this.checkRawOutput.Font = new System.Drawing.Font("Meiryo UI", 9.5F);
		this.checkRawOutput.Location = new System.Drawing.Point(241, 4);
		this.checkRawOutput.Name = "checkRawOutput";
		this.checkRawOutput.Size = new System.Drawing.Size(55, 21);
		this.checkRawOutput.TabIndex = 3;
		this.checkRawOutput.Text = "Raw";
		this.checkRawOutput.UseVisualStyleBackColor = true;
		this.textResultFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.textResultFilePath.BackColor = System.Drawing.SystemColors.ControlLight;
		this.textResultFilePath.Font = new System.Drawing.Font("Meiryo UI", 9.5F);
		this.textResultFilePath.Location = new System.Drawing.Point(3, 3);
		this.textResultFilePath.Name = "textResultFilePath";
		this.textResultFilePath.ReadOnly = true;
		this.textResultFilePath.Size = new System.Drawing.Size(125, 24);
		this.textResultFilePath.TabIndex = 0;
		this.checkImageOutput.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.checkImageOutput.AutoSize = true;
		this.checkImageOutput.Font = new System.Drawing.Font("Meiryo UI", 9.5F);
		this.checkImageOutput.Location = new System.Drawing.Point(167, 4);
		this.checkImageOutput.Name = "checkImageOutput";
		this.checkImageOutput.Size = new System.Drawing.Size(68, 21);
		this.checkImageOutput.TabIndex = 2;
		this.checkImageOutput.Text = "Image";
		this.checkImageOutput.UseVisualStyleBackColor = true;
		this.buttonSelectResultFilePath.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.buttonSelectResultFilePath.Font = new System.Drawing.Font("Meiryo UI", 9.5F);
		this.buttonSelectResultFilePath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.buttonSelectResultFilePath.Location = new System.Drawing.Point(134, 3);
		this.buttonSelectResultFilePath.Name = "buttonSelectResultFilePath";
		this.buttonSelectResultFilePath.Size = new System.Drawing.Size(27, 23);
		this.buttonSelectResultFilePath.TabIndex = 1;
		this.buttonSelectResultFilePath.Text = "…";
		this.buttonSelectResultFilePath.UseVisualStyleBackColor = true;
		this.buttonSelectResultFilePath.Click += new System.EventHandler(this.buttonSelectResultFilePath_Click);
		this.graoupMovingAverage.Controls.Add(this.tableMovingAverage);
		this.graoupMovingAverage.Location = new System.Drawing.Point(349, 3);
		this.graoupMovingAverage.Name = "graoupMovingAverage";
		this.graoupMovingAverage.Size = new System.Drawing.Size(215, 57);
		this.graoupMovingAverage.TabIndex = 5;
		this.graoupMovingAverage.TabStop = false;
		this.graoupMovingAverage.Text = "Moving Average";
		this.tableMovingAverage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.tableMovingAverage.AutoSize = true;
		this.tableMovingAverage.ColumnCount = 3;
		this.tableMovingAverage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableMovingAverage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableMovingAverage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableMovingAverage.Controls.Add(this.checkMovingAverage, 0, 0);
		this.tableMovingAverage.Controls.Add(this.labelUnitMovingAverage, 2, 0);
		this.tableMovingAverage.Controls.Add(this.numericMovingAverage, 1, 0);
		this.tableMovingAverage.Location = new System.Drawing.Point(6, 22);
		this.tableMovingAverage.Name = "tableMovingAverage";
		this.tableMovingAverage.RowCount = 1;
		this.tableMovingAverage.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableMovingAverage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20));
		this.tableMovingAverage.Size = new System.Drawing.Size(207, 30);
		this.tableMovingAverage.TabIndex = 0;
		this.checkMovingAverage.AutoSize = true;
		this.checkMovingAverage.Dock = System.Windows.Forms.DockStyle.Fill;
		this.checkMovingAverage.Location = new System.Drawing.Point(3, 3);
		this.checkMovingAverage.Name = "checkMovingAverage";
		this.checkMovingAverage.Size = new System.Drawing.Size(91, 24);
		this.checkMovingAverage.TabIndex = 0;
		this.checkMovingAverage.Text = "Averaging";
		this.checkMovingAverage.UseVisualStyleBackColor = true;
		this.checkMovingAverage.CheckedChanged += new System.EventHandler(this.checkMovingAverage_CheckedChanged);
		this.labelUnitMovingAverage.AutoSize = true;
		this.labelUnitMovingAverage.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelUnitMovingAverage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelUnitMovingAverage.Location = new System.Drawing.Point(178, 3);
		this.labelUnitMovingAverage.Margin = new System.Windows.Forms.Padding(3);
		this.labelUnitMovingAverage.Name = "labelUnitMovingAverage";
		this.labelUnitMovingAverage.Size = new System.Drawing.Size(26, 24);
		this.labelUnitMovingAverage.TabIndex = 2;
		this.labelUnitMovingAverage.Text = "[-]";
		this.labelUnitMovingAverage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.numericMovingAverage.AutoSize = true;
		this.numericMovingAverage.Dock = System.Windows.Forms.DockStyle.Fill;
		this.numericMovingAverage.Location = new System.Drawing.Point(100, 3);
		this.numericMovingAverage.Maximum = new decimal(new int[] {
            262144,
            0,
            0,
            0});
		this.numericMovingAverage.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
		this.numericMovingAverage.Name = "numericMovingAverage";
		this.numericMovingAverage.Size = new System.Drawing.Size(72, 24);
		this.numericMovingAverage.TabIndex = 1;
		this.numericMovingAverage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.numericMovingAverage.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
		this.groupImageProcessing.Controls.Add(this.tableImageProcessing);
		this.groupImageProcessing.Location = new System.Drawing.Point(349, 66);
		this.groupImageProcessing.Name = "groupImageProcessing";
		this.groupImageProcessing.Size = new System.Drawing.Size(215, 58);
		this.groupImageProcessing.TabIndex = 6;
		this.groupImageProcessing.TabStop = false;
		this.groupImageProcessing.Text = "Image Processing";
		this.groupImageProcessing.Visible = false;
		// tableImageProcessing
		this.tableImageProcessing.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
					| System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.tableImageProcessing.ColumnCount = 3;
		this.tableImageProcessing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableImageProcessing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableImageProcessing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableImageProcessing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableImageProcessing.Controls.Add(this.labelUnitNoiseLevel, 2, 0);
		this.tableImageProcessing.Controls.Add(this.numericNoiseLevel, 1, 0);
		this.tableImageProcessing.Controls.Add(this.labelTitleNoiseLevel, 0, 0);
		this.tableImageProcessing.Location = new System.Drawing.Point(6, 23);
		this.tableImageProcessing.Name = "tableImageProcessing";
		this.tableImageProcessing.RowCount = 1;
		this.tableImageProcessing.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableImageProcessing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableImageProcessing.Size = new System.Drawing.Size(203, 29);
		this.tableImageProcessing.TabIndex = 0;
		// labelUnitNoiseLevel
		this.labelUnitNoiseLevel.AutoSize = true;
		this.labelUnitNoiseLevel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelUnitNoiseLevel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelUnitNoiseLevel.Location = new System.Drawing.Point(173, 3);
		this.labelUnitNoiseLevel.Margin = new System.Windows.Forms.Padding(3);
		this.labelUnitNoiseLevel.Name = "labelUnitNoiseLevel";
		this.labelUnitNoiseLevel.Size = new System.Drawing.Size(27, 24);
		this.labelUnitNoiseLevel.TabIndex = 2;
		this.labelUnitNoiseLevel.Text = "[-]";
		this.labelUnitNoiseLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// numericNoiseLevel
		this.numericNoiseLevel.Location = new System.Drawing.Point(89, 3);
		this.numericNoiseLevel.Maximum = new decimal(new int[] {
			4095,
			0,
			0,
			0});
		this.numericNoiseLevel.Name = "numericNoiseLevel";
		this.numericNoiseLevel.Size = new System.Drawing.Size(78, 24);
		this.numericNoiseLevel.TabIndex = 1;
		this.numericNoiseLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.numericNoiseLevel.Value = new decimal(new int[] {
			4095,
			0,
			0,
			0});
		// labelTitleNoiseLevel
		this.labelTitleNoiseLevel.AutoSize = true;
		this.labelTitleNoiseLevel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelTitleNoiseLevel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelTitleNoiseLevel.Location = new System.Drawing.Point(3, 3);
		this.labelTitleNoiseLevel.Margin = new System.Windows.Forms.Padding(3);
		this.labelTitleNoiseLevel.Name = "labelTitleNoiseLevel";
		this.labelTitleNoiseLevel.Size = new System.Drawing.Size(80, 24);
		this.labelTitleNoiseLevel.TabIndex = 0;
		this.labelTitleNoiseLevel.Text = "Noise Level";
		this.labelTitleNoiseLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// groupDenoising
		this.groupDenoising.Controls.Add(this.tableDenoising);
		this.groupDenoising.Location = new System.Drawing.Point(349, 130);
		this.groupDenoising.Name = "groupDenoising";
		this.groupDenoising.Size = new System.Drawing.Size(191, 57);
		this.groupDenoising.TabIndex = 7;
		this.groupDenoising.TabStop = false;
		this.groupDenoising.Text = "Denoising";
		// tableDenoising
		this.tableDenoising.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
					| System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.tableDenoising.ColumnCount = 2;
		this.tableDenoising.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableDenoising.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableDenoising.Controls.Add(this.checkDenoising, 0, 0);
		this.tableDenoising.Controls.Add(this.numericDenoisingThreshold, 1, 0);
		this.tableDenoising.Location = new System.Drawing.Point(6, 22);
		this.tableDenoising.Name = "tableDenoising";
		this.tableDenoising.RowCount = 1;
		this.tableDenoising.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableDenoising.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableDenoising.Size = new System.Drawing.Size(179, 29);
		this.tableDenoising.TabIndex = 0;
		// checkDenoising
		this.checkDenoising.AutoSize = true;
		this.checkDenoising.Dock = System.Windows.Forms.DockStyle.Fill;
		this.checkDenoising.Location = new System.Drawing.Point(3, 3);
		this.checkDenoising.Name = "checkDenoising";
		this.checkDenoising.Size = new System.Drawing.Size(89, 24);
		this.checkDenoising.TabIndex = 0;
		this.checkDenoising.Text = "Threshold";
		this.checkDenoising.UseVisualStyleBackColor = true;
		// numericDenoisingThreshold
		this.numericDenoisingThreshold.AutoSize = true;
		this.numericDenoisingThreshold.Dock = System.Windows.Forms.DockStyle.Fill;
		this.numericDenoisingThreshold.Location = new System.Drawing.Point(98, 3);
		this.numericDenoisingThreshold.Maximum = new decimal(new int[] {
			4095,
			0,
			0,
			0});
		this.numericDenoisingThreshold.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
		this.numericDenoisingThreshold.Name = "numericDenoisingThreshold";
		this.numericDenoisingThreshold.Size = new System.Drawing.Size(78, 24);
		this.numericDenoisingThreshold.TabIndex = 1;
		this.numericDenoisingThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.numericDenoisingThreshold.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
		// groupBeamCentroid
		this.groupBeamCentroid.Controls.Add(this.tableBeamCentroid);
		this.groupBeamCentroid.Location = new System.Drawing.Point(349, 193);
		this.groupBeamCentroid.Name = "groupBeamCentroid";
		this.groupBeamCentroid.Size = new System.Drawing.Size(191, 59);
		this.groupBeamCentroid.TabIndex = 8;
		this.groupBeamCentroid.TabStop = false;
		this.groupBeamCentroid.Text = "Beam Centroid";
		this.groupBeamCentroid.Visible = false;
		// tableBeamCentroid
		this.tableBeamCentroid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
					| System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.tableBeamCentroid.ColumnCount = 2;
		this.tableBeamCentroid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableBeamCentroid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableBeamCentroid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableBeamCentroid.Controls.Add(this.comboBeamCentroid, 1, 0);
		this.tableBeamCentroid.Controls.Add(this.labelTitleBeamCentroid, 0, 0);
		this.tableBeamCentroid.Location = new System.Drawing.Point(8, 19);
		this.tableBeamCentroid.Name = "tableBeamCentroid";
		this.tableBeamCentroid.RowCount = 1;
		this.tableBeamCentroid.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableBeamCentroid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableBeamCentroid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableBeamCentroid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableBeamCentroid.Size = new System.Drawing.Size(177, 32);
		this.tableBeamCentroid.TabIndex = 0;
		// comboBeamCentroid
		this.comboBeamCentroid.Dock = System.Windows.Forms.DockStyle.Fill;
		this.comboBeamCentroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBeamCentroid.FormattingEnabled = true;
		this.comboBeamCentroid.Location = new System.Drawing.Point(65, 3);
		this.comboBeamCentroid.Name = "comboBeamCentroid";
		this.comboBeamCentroid.Size = new System.Drawing.Size(111, 25);
		this.comboBeamCentroid.TabIndex = 1;
		// labelTitleBeamCentroid
		this.labelTitleBeamCentroid.AutoSize = true;
		this.labelTitleBeamCentroid.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelTitleBeamCentroid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelTitleBeamCentroid.Location = new System.Drawing.Point(3, 3);
		this.labelTitleBeamCentroid.Margin = new System.Windows.Forms.Padding(3);
		this.labelTitleBeamCentroid.Name = "labelTitleBeamCentroid";
		this.labelTitleBeamCentroid.Size = new System.Drawing.Size(56, 26);
		this.labelTitleBeamCentroid.TabIndex = 0;
		this.labelTitleBeamCentroid.Text = "Method";
		this.labelTitleBeamCentroid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// groupLengthUnit
		this.groupLengthUnit.Controls.Add(this.tableLengthUnit);
		this.groupLengthUnit.Location = new System.Drawing.Point(349, 258);
		this.groupLengthUnit.Name = "groupLengthUnit";
		this.groupLengthUnit.Size = new System.Drawing.Size(129, 61);
		this.groupLengthUnit.TabIndex = 9;
		this.groupLengthUnit.TabStop = false;
		this.groupLengthUnit.Text = "Length Unit";
		// tableLengthUnit
		this.tableLengthUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
					| System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.tableLengthUnit.ColumnCount = 1;
		this.tableLengthUnit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLengthUnit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableLengthUnit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableLengthUnit.Controls.Add(this.comboLengthUnit, 0, 0);
		this.tableLengthUnit.Location = new System.Drawing.Point(6, 23);
		this.tableLengthUnit.Name = "tableLengthUnit";
		this.tableLengthUnit.RowCount = 1;
		this.tableLengthUnit.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLengthUnit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableLengthUnit.Size = new System.Drawing.Size(117, 32);
		this.tableLengthUnit.TabIndex = 0;
		// comboLengthUnit
		this.comboLengthUnit.Dock = System.Windows.Forms.DockStyle.Fill;
		this.comboLengthUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboLengthUnit.FormattingEnabled = true;
		this.comboLengthUnit.Location = new System.Drawing.Point(3, 3);
		this.comboLengthUnit.Name = "comboLengthUnit";
		this.comboLengthUnit.Size = new System.Drawing.Size(111, 25);
		this.comboLengthUnit.TabIndex = 0;
		// groupMultiSpot
		this.groupMultiSpot.Controls.Add(this.tableMultiSpot);
		this.groupMultiSpot.Location = new System.Drawing.Point(349, 325);
		this.groupMultiSpot.Name = "groupMultiSpot";
		this.groupMultiSpot.Size = new System.Drawing.Size(271, 120);
		this.groupMultiSpot.TabIndex = 10;
		this.groupMultiSpot.TabStop = false;
		this.groupMultiSpot.Text = "Multi Spot";
		// tableMultiSpot
		this.tableMultiSpot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
					| System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.tableMultiSpot.ColumnCount = 3;
		this.tableMultiSpot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableMultiSpot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableMultiSpot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableMultiSpot.Controls.Add(this.labelUnitMultiSpotMinSpotArea, 2, 3);
		this.tableMultiSpot.Controls.Add(this.numericMultiSpotMinSpotArea, 1, 3);
		this.tableMultiSpot.Controls.Add(this.labelTitleMultiSpotMinSpotArea, 0, 3);
		this.tableMultiSpot.Controls.Add(this.comboMultiSpotOrder, 1, 1);
		this.tableMultiSpot.Controls.Add(this.numericMultiSpotMaxCalculateCount, 1, 2);
		this.tableMultiSpot.Controls.Add(this.labelUnitMultiSpotMaxCalculateCount, 2, 2);
		this.tableMultiSpot.Controls.Add(this.labelTitleMultiSpotMaxCalculateCount, 0, 2);
		this.tableMultiSpot.Controls.Add(this.labelTitleMultiSpotOrder, 0, 1);
		this.tableMultiSpot.Location = new System.Drawing.Point(6, 23);
		this.tableMultiSpot.Name = "tableMultiSpot";
		this.tableMultiSpot.RowCount = 4;
		this.tableMultiSpot.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableMultiSpot.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableMultiSpot.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableMultiSpot.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableMultiSpot.Size = new System.Drawing.Size(259, 91);
		this.tableMultiSpot.TabIndex = 0;
		// labelUnitMultiSpotMinSpotArea
		this.labelUnitMultiSpotMinSpotArea.AutoSize = true;
		this.labelUnitMultiSpotMinSpotArea.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelUnitMultiSpotMinSpotArea.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelUnitMultiSpotMinSpotArea.Location = new System.Drawing.Point(208, 64);
		this.labelUnitMultiSpotMinSpotArea.Margin = new System.Windows.Forms.Padding(3);
		this.labelUnitMultiSpotMinSpotArea.Name = "labelUnitMultiSpotMinSpotArea";
		this.labelUnitMultiSpotMinSpotArea.Size = new System.Drawing.Size(48, 24);
		this.labelUnitMultiSpotMinSpotArea.TabIndex = 7;
		this.labelUnitMultiSpotMinSpotArea.Text = "[pix]";
		this.labelUnitMultiSpotMinSpotArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// numericMultiSpotMinSpotArea
		this.numericMultiSpotMinSpotArea.Dock = System.Windows.Forms.DockStyle.Fill;
		this.numericMultiSpotMinSpotArea.Location = new System.Drawing.Point(106, 64);
		this.numericMultiSpotMinSpotArea.Maximum = new decimal(new int[] {
			1023,
			0,
			0,
			0});
		this.numericMultiSpotMinSpotArea.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
		this.numericMultiSpotMinSpotArea.Name = "numericMultiSpotMinSpotArea";
		this.numericMultiSpotMinSpotArea.Size = new System.Drawing.Size(96, 24);
		this.numericMultiSpotMinSpotArea.TabIndex = 6;
		this.numericMultiSpotMinSpotArea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.numericMultiSpotMinSpotArea.Value = new decimal(new int[] {
			16,
			0,
			0,
			0});
		// labelTitleMultiSpotMinSpotArea
		this.labelTitleMultiSpotMinSpotArea.AutoSize = true;
		this.labelTitleMultiSpotMinSpotArea.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelTitleMultiSpotMinSpotArea.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelTitleMultiSpotMinSpotArea.Location = new System.Drawing.Point(3, 64);
		this.labelTitleMultiSpotMinSpotArea.Margin = new System.Windows.Forms.Padding(3);
		this.labelTitleMultiSpotMinSpotArea.Name = "labelTitleMultiSpotMinSpotArea";
		this.labelTitleMultiSpotMinSpotArea.Size = new System.Drawing.Size(97, 24);
		this.labelTitleMultiSpotMinSpotArea.TabIndex = 5;
		this.labelTitleMultiSpotMinSpotArea.Text = "Min Spot Area";
		this.labelTitleMultiSpotMinSpotArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// comboMultiSpotOrder
		this.comboMultiSpotOrder.Dock = System.Windows.Forms.DockStyle.Fill;
		this.comboMultiSpotOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboMultiSpotOrder.FormattingEnabled = true;
		this.comboMultiSpotOrder.Location = new System.Drawing.Point(106, 3);
		this.comboMultiSpotOrder.Name = "comboMultiSpotOrder";
		this.comboMultiSpotOrder.Size = new System.Drawing.Size(96, 25);
		this.comboMultiSpotOrder.TabIndex = 1;
		// numericMultiSpotMaxCalculateCount
		this.numericMultiSpotMaxCalculateCount.Dock = System.Windows.Forms.DockStyle.Fill;
		this.numericMultiSpotMaxCalculateCount.Location = new System.Drawing.Point(106, 34);
		this.numericMultiSpotMaxCalculateCount.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
		this.numericMultiSpotMaxCalculateCount.Name = "numericMultiSpotMaxCalculateCount";
		this.numericMultiSpotMaxCalculateCount.Size = new System.Drawing.Size(96, 24);
		this.numericMultiSpotMaxCalculateCount.TabIndex = 3;
		this.numericMultiSpotMaxCalculateCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.numericMultiSpotMaxCalculateCount.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
		// labelUnitMultiSpotMaxCalculateCount
		this.labelUnitMultiSpotMaxCalculateCount.AutoSize = true;
		this.labelUnitMultiSpotMaxCalculateCount.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelUnitMultiSpotMaxCalculateCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelUnitMultiSpotMaxCalculateCount.Location = new System.Drawing.Point(208, 34);
		this.labelUnitMultiSpotMaxCalculateCount.Margin = new System.Windows.Forms.Padding(3);
		this.labelUnitMultiSpotMaxCalculateCount.Name = "labelUnitMultiSpotMaxCalculateCount";
		this.labelUnitMultiSpotMaxCalculateCount.Size = new System.Drawing.Size(48, 24);
		this.labelUnitMultiSpotMaxCalculateCount.TabIndex = 4;
		this.labelUnitMultiSpotMaxCalculateCount.Text = "[-]";
		this.labelUnitMultiSpotMaxCalculateCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// labelTitleMultiSpotMaxCalculateCount
		this.labelTitleMultiSpotMaxCalculateCount.AutoSize = true;
		this.labelTitleMultiSpotMaxCalculateCount.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelTitleMultiSpotMaxCalculateCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelTitleMultiSpotMaxCalculateCount.Location = new System.Drawing.Point(3, 34);
		this.labelTitleMultiSpotMaxCalculateCount.Margin = new System.Windows.Forms.Padding(3);
		this.labelTitleMultiSpotMaxCalculateCount.Name = "labelTitleMultiSpotMaxCalculateCount";
		this.labelTitleMultiSpotMaxCalculateCount.Size = new System.Drawing.Size(97, 24);
		this.labelTitleMultiSpotMaxCalculateCount.TabIndex = 2;
		this.labelTitleMultiSpotMaxCalculateCount.Text = "Spot Count";
		this.labelTitleMultiSpotMaxCalculateCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// labelTitleMultiSpotOrder
		this.labelTitleMultiSpotOrder.AutoSize = true;
		this.labelTitleMultiSpotOrder.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelTitleMultiSpotOrder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelTitleMultiSpotOrder.Location = new System.Drawing.Point(3, 3);
		this.labelTitleMultiSpotOrder.Margin = new System.Windows.Forms.Padding(3);
		this.labelTitleMultiSpotOrder.Name = "labelTitleMultiSpotOrder";
		this.labelTitleMultiSpotOrder.Size = new System.Drawing.Size(97, 25);
		this.labelTitleMultiSpotOrder.TabIndex = 0;
		this.labelTitleMultiSpotOrder.Text = "Order";
		this.labelTitleMultiSpotOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// groupBinning
		this.groupBinning.Controls.Add(this.tableBinning);
		this.groupBinning.Location = new System.Drawing.Point(349, 451);
		this.groupBinning.Name = "groupBinning";
		this.groupBinning.Size = new System.Drawing.Size(120, 54);
		this.groupBinning.TabIndex = 11;
		this.groupBinning.TabStop = false;
		this.groupBinning.Text = "Binning";
		// tableBinning
		this.tableBinning.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
					| System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.tableBinning.ColumnCount = 1;
		this.tableBinning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableBinning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
		this.tableBinning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableBinning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableBinning.Controls.Add(this.checkBinningEnabled, 0, 0);
		this.tableBinning.Location = new System.Drawing.Point(6, 23);
		this.tableBinning.Name = "tableBinning";
		this.tableBinning.RowCount = 1;
		this.tableBinning.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableBinning.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableBinning.Size = new System.Drawing.Size(108, 25);
		this.tableBinning.TabIndex = 0;
		// checkBinningEnabled
		this.checkBinningEnabled.AutoSize = true;
		this.checkBinningEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
		this.checkBinningEnabled.Location = new System.Drawing.Point(3, 3);
		this.checkBinningEnabled.Name = "checkBinningEnabled";
		this.checkBinningEnabled.Size = new System.Drawing.Size(102, 21);
		this.checkBinningEnabled.TabIndex = 0;
		this.checkBinningEnabled.Text = "Enabled";
		this.checkBinningEnabled.UseVisualStyleBackColor = true;
		// groupBoxDecimalPoints
		this.groupBoxDecimalPoints.Controls.Add(this.tableDecimalPoints);
		this.groupBoxDecimalPoints.Location = new System.Drawing.Point(3, 3);
		this.groupBoxDecimalPoints.Name = "groupBoxDecimalPoints";
		this.groupBoxDecimalPoints.Size = new System.Drawing.Size(225, 89);
		this.groupBoxDecimalPoints.TabIndex = 0;
		this.groupBoxDecimalPoints.TabStop = false;
		this.groupBoxDecimalPoints.Text = "Decimal Points";
		// tableDecimalPoints
		this.tableDecimalPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
					| System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.tableDecimalPoints.AutoSize = true;
		this.tableDecimalPoints.ColumnCount = 2;
		this.tableDecimalPoints.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableDecimalPoints.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableDecimalPoints.Controls.Add(this.numericDecimalPointThickness, 1, 1);
		this.tableDecimalPoints.Controls.Add(this.labelDecimalPointThickness, 0, 1);
		this.tableDecimalPoints.Controls.Add(this.numericDecimalPointDisplacement, 1, 0);
		this.tableDecimalPoints.Controls.Add(this.labelDecimalPointDisplacement, 0, 0);
		this.tableDecimalPoints.Location = new System.Drawing.Point(6, 23);
		this.tableDecimalPoints.Name = "tableDecimalPoints";
		this.tableDecimalPoints.RowCount = 2;
		this.tableDecimalPoints.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableDecimalPoints.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableDecimalPoints.Size = new System.Drawing.Size(213, 60);
		this.tableDecimalPoints.TabIndex = 0;
		// numericDecimalPointThickness
		this.numericDecimalPointThickness.AutoSize = true;
		this.numericDecimalPointThickness.Dock = System.Windows.Forms.DockStyle.Fill;
		this.numericDecimalPointThickness.Location = new System.Drawing.Point(103, 33);
		this.numericDecimalPointThickness.Maximum = new decimal(new int[] {
			8,
			0,
			0,
			0});
		this.numericDecimalPointThickness.Name = "numericDecimalPointThickness";
		this.numericDecimalPointThickness.Size = new System.Drawing.Size(107, 24);
		this.numericDecimalPointThickness.TabIndex = 3;
		this.numericDecimalPointThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.numericDecimalPointThickness.Value = new decimal(new int[] {
			8,
			0,
			0,
			0});
		// labelDecimalPointThickness
		this.labelDecimalPointThickness.AutoSize = true;
		this.labelDecimalPointThickness.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelDecimalPointThickness.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelDecimalPointThickness.Location = new System.Drawing.Point(3, 33);
		this.labelDecimalPointThickness.Margin = new System.Windows.Forms.Padding(3);
		this.labelDecimalPointThickness.Name = "labelDecimalPointThickness";
		this.labelDecimalPointThickness.Size = new System.Drawing.Size(94, 24);
		this.labelDecimalPointThickness.TabIndex = 2;
		this.labelDecimalPointThickness.Text = "Thickness";
		this.labelDecimalPointThickness.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// numericDecimalPointDisplacement
		this.numericDecimalPointDisplacement.AutoSize = true;
		this.numericDecimalPointDisplacement.Dock = System.Windows.Forms.DockStyle.Fill;
		this.numericDecimalPointDisplacement.Location = new System.Drawing.Point(103, 3);
		this.numericDecimalPointDisplacement.Maximum = new decimal(new int[] {
			8,
			0,
			0,
			0});
		this.numericDecimalPointDisplacement.Name = "numericDecimalPointDisplacement";
		this.numericDecimalPointDisplacement.Size = new System.Drawing.Size(107, 24);
		this.numericDecimalPointDisplacement.TabIndex = 1;
		this.numericDecimalPointDisplacement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.numericDecimalPointDisplacement.Value = new decimal(new int[] {
			8,
			0,
			0,
			0});
		// labelDecimalPointDisplacement
		this.labelDecimalPointDisplacement.AutoSize = true;
		this.labelDecimalPointDisplacement.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelDecimalPointDisplacement.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelDecimalPointDisplacement.Location = new System.Drawing.Point(3, 3);
		this.labelDecimalPointDisplacement.Margin = new System.Windows.Forms.Padding(3);
		this.labelDecimalPointDisplacement.Name = "labelDecimalPointDisplacement";
		this.labelDecimalPointDisplacement.Size = new System.Drawing.Size(94, 24);
		this.labelDecimalPointDisplacement.TabIndex = 0;
		this.labelDecimalPointDisplacement.Text = "Displacement";
		this.labelDecimalPointDisplacement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// groupBoxDisplay
		this.groupBoxDisplay.Controls.Add(this.tableLayoutPanel1);
		this.groupBoxDisplay.Location = new System.Drawing.Point(3, 98);
		this.groupBoxDisplay.Name = "groupBoxDisplay";
		this.groupBoxDisplay.Size = new System.Drawing.Size(225, 59);
		this.groupBoxDisplay.TabIndex = 1;
		this.groupBoxDisplay.TabStop = false;
		this.groupBoxDisplay.Text = "Display";
		// tableLayoutPanel1
		this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
					| System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.tableLayoutPanel1.ColumnCount = 3;
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableLayoutPanel1.Controls.Add(this.labelUnitDisplaySpotNumber, 2, 0);
		this.tableLayoutPanel1.Controls.Add(this.numericDisplaySpotNumber, 1, 0);
		this.tableLayoutPanel1.Controls.Add(this.labelTitleDisplaySpotNumber, 0, 0);
		this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 23);
		this.tableLayoutPanel1.Name = "tableLayoutPanel1";
		this.tableLayoutPanel1.RowCount = 1;
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableLayoutPanel1.Size = new System.Drawing.Size(213, 30);
		this.tableLayoutPanel1.TabIndex = 0;
		// labelUnitDisplaySpotNumber
		this.labelUnitDisplaySpotNumber.AutoSize = true;
		this.labelUnitDisplaySpotNumber.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelUnitDisplaySpotNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelUnitDisplaySpotNumber.Location = new System.Drawing.Point(185, 3);
		this.labelUnitDisplaySpotNumber.Margin = new System.Windows.Forms.Padding(3);
		this.labelUnitDisplaySpotNumber.Name = "labelUnitDisplaySpotNumber";
		this.labelUnitDisplaySpotNumber.Size = new System.Drawing.Size(26, 24);
		this.labelUnitDisplaySpotNumber.TabIndex = 2;
		this.labelUnitDisplaySpotNumber.Text = "[-]";
		this.labelUnitDisplaySpotNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// numericDisplaySpotNumber
		this.numericDisplaySpotNumber.Location = new System.Drawing.Point(101, 3);
		this.numericDisplaySpotNumber.Name = "numericDisplaySpotNumber";
		this.numericDisplaySpotNumber.Size = new System.Drawing.Size(78, 24);
		this.numericDisplaySpotNumber.TabIndex = 1;
		this.numericDisplaySpotNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.numericDisplaySpotNumber.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
		// labelTitleDisplaySpotNumber
		this.labelTitleDisplaySpotNumber.AutoSize = true;
		this.labelTitleDisplaySpotNumber.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelTitleDisplaySpotNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelTitleDisplaySpotNumber.Location = new System.Drawing.Point(3, 3);
		this.labelTitleDisplaySpotNumber.Margin = new System.Windows.Forms.Padding(3);
		this.labelTitleDisplaySpotNumber.Name = "labelTitleDisplaySpotNumber";
		this.labelTitleDisplaySpotNumber.Size = new System.Drawing.Size(92, 24);
		this.labelTitleDisplaySpotNumber.TabIndex = 0;
		this.labelTitleDisplaySpotNumber.Text = "Spot Number";
		this.labelTitleDisplaySpotNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// groupMask
		this.groupMask.Controls.Add(this.tableMask);
		this.groupMask.Location = new System.Drawing.Point(626, 3);
		this.groupMask.Name = "groupMask";
		this.groupMask.Size = new System.Drawing.Size(222, 116);
		this.groupMask.TabIndex = 12;
		this.groupMask.TabStop = false;
		this.groupMask.Text = "Mask";
		// tableMask
		this.tableMask.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
					| System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.tableMask.ColumnCount = 3;
		this.tableMask.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableMask.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableMask.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableMask.Controls.Add(this.checkMaskEnabled, 0, 0);
		this.tableMask.Controls.Add(this.labelUnitMaskPosition2, 2, 3);
		this.tableMask.Controls.Add(this.numericMaskPosition2, 1, 3);
		this.tableMask.Controls.Add(this.labelTitleMaskPosition2, 0, 3);
		this.tableMask.Controls.Add(this.numericMaskPosition1, 1, 2);
		this.tableMask.Controls.Add(this.labelUnitMaskPosition1, 2, 2);
		this.tableMask.Controls.Add(this.labelTitleMaskPosition1, 0, 2);
		this.tableMask.Location = new System.Drawing.Point(6, 23);
		this.tableMask.Name = "tableMask";
		this.tableMask.RowCount = 4;
		this.tableMask.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableMask.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableMask.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableMask.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableMask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableMask.Size = new System.Drawing.Size(210, 87);
		this.tableMask.TabIndex = 0;
		// checkMaskEnabled
		this.checkMaskEnabled.AutoSize = true;
		this.tableMask.SetColumnSpan(this.checkMaskEnabled, 2);
		this.checkMaskEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
		this.checkMaskEnabled.Location = new System.Drawing.Point(3, 3);
		this.checkMaskEnabled.Name = "checkMaskEnabled";
		this.checkMaskEnabled.Size = new System.Drawing.Size(150, 21);
		this.checkMaskEnabled.TabIndex = 0;
		this.checkMaskEnabled.Text = "Enabled";
		this.checkMaskEnabled.UseVisualStyleBackColor = true;
		// labelUnitMaskPosition2
		this.labelUnitMaskPosition2.AutoSize = true;
		this.labelUnitMaskPosition2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelUnitMaskPosition2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelUnitMaskPosition2.Location = new System.Drawing.Point(159, 60);
		this.labelUnitMaskPosition2.Margin = new System.Windows.Forms.Padding(3);
		this.labelUnitMaskPosition2.Name = "labelUnitMaskPosition2";
		this.labelUnitMaskPosition2.Size = new System.Drawing.Size(48, 24);
		this.labelUnitMaskPosition2.TabIndex = 6;
		this.labelUnitMaskPosition2.Text = "[mm]";
		this.labelUnitMaskPosition2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// numericMaskPosition2
		this.numericMaskPosition2.DecimalPlaces = 4;
		this.numericMaskPosition2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.numericMaskPosition2.Location = new System.Drawing.Point(57, 60);
		this.numericMaskPosition2.Maximum = new decimal(new int[] {
			999999,
			0,
			0,
			262144});
		this.numericMaskPosition2.Minimum = new decimal(new int[] {
			999999,
			0,
			0,
			-2147221504});
		this.numericMaskPosition2.Name = "numericMaskPosition2";
		this.numericMaskPosition2.Size = new System.Drawing.Size(96, 24);
		this.numericMaskPosition2.TabIndex = 5;
		this.numericMaskPosition2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// labelTitleMaskPosition2
		this.labelTitleMaskPosition2.AutoSize = true;
		this.labelTitleMaskPosition2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelTitleMaskPosition2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelTitleMaskPosition2.Location = new System.Drawing.Point(3, 60);
		this.labelTitleMaskPosition2.Margin = new System.Windows.Forms.Padding(3);
		this.labelTitleMaskPosition2.Name = "labelTitleMaskPosition2";
		this.labelTitleMaskPosition2.Size = new System.Drawing.Size(48, 24);
		this.labelTitleMaskPosition2.TabIndex = 4;
		this.labelTitleMaskPosition2.Text = "POS-2";
		this.labelTitleMaskPosition2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// numericMaskPosition1
		this.numericMaskPosition1.DecimalPlaces = 4;
		this.numericMaskPosition1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.numericMaskPosition1.Location = new System.Drawing.Point(57, 30);
		this.numericMaskPosition1.Maximum = new decimal(new int[] {
			999999,
			0,
			0,
			262144});
		this.numericMaskPosition1.Minimum = new decimal(new int[] {
			999999,
			0,
			0,
			-2147221504});
		this.numericMaskPosition1.Name = "numericMaskPosition1";
		this.numericMaskPosition1.Size = new System.Drawing.Size(96, 24);
		this.numericMaskPosition1.TabIndex = 2;
		this.numericMaskPosition1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// labelUnitMaskPosition1
		this.labelUnitMaskPosition1.AutoSize = true;
		this.labelUnitMaskPosition1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelUnitMaskPosition1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelUnitMaskPosition1.Location = new System.Drawing.Point(159, 30);
		this.labelUnitMaskPosition1.Margin = new System.Windows.Forms.Padding(3);
		this.labelUnitMaskPosition1.Name = "labelUnitMaskPosition1";
		this.labelUnitMaskPosition1.Size = new System.Drawing.Size(48, 24);
		this.labelUnitMaskPosition1.TabIndex = 3;
		this.labelUnitMaskPosition1.Text = "[mm]";
		this.labelUnitMaskPosition1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// labelTitleMaskPosition1
		this.labelTitleMaskPosition1.AutoSize = true;
		this.labelTitleMaskPosition1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelTitleMaskPosition1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelTitleMaskPosition1.Location = new System.Drawing.Point(3, 30);
		this.labelTitleMaskPosition1.Margin = new System.Windows.Forms.Padding(3);
		this.labelTitleMaskPosition1.Name = "labelTitleMaskPosition1";
		this.labelTitleMaskPosition1.Size = new System.Drawing.Size(48, 24);
		this.labelTitleMaskPosition1.TabIndex = 1;
		this.labelTitleMaskPosition1.Text = "POS-1";
		this.labelTitleMaskPosition1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// groupBoxInternalLigntSource
		this.groupBoxInternalLigntSource.Controls.Add(this.tableInternalLightSource);
		this.groupBoxInternalLigntSource.Location = new System.Drawing.Point(3, 122);
		this.groupBoxInternalLigntSource.Name = "groupBoxInternalLigntSource";
		this.groupBoxInternalLigntSource.Size = new System.Drawing.Size(286, 88);
		this.groupBoxInternalLigntSource.TabIndex = 1;
		this.groupBoxInternalLigntSource.TabStop = false;
		this.groupBoxInternalLigntSource.Text = "Internal Light Source";
		// tableInternalLightSource
		this.tableInternalLightSource.ColumnCount = 3;
		this.tableInternalLightSource.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
		this.tableInternalLightSource.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableInternalLightSource.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableInternalLightSource.Controls.Add(this.labelLdPower, 0, 0);
		this.tableInternalLightSource.Controls.Add(this.labelUnitLdPower, 2, 0);
		this.tableInternalLightSource.Controls.Add(this.numericLdPower, 1, 0);
		this.tableInternalLightSource.Controls.Add(this.checkBoxLdOutputEnable, 1, 1);
		this.tableInternalLightSource.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tableInternalLightSource.Location = new System.Drawing.Point(3, 20);
		this.tableInternalLightSource.Name = "tableInternalLightSource";
		this.tableInternalLightSource.RowCount = 2;
		this.tableInternalLightSource.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
		this.tableInternalLightSource.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
		this.tableInternalLightSource.Size = new System.Drawing.Size(280, 65);
		this.tableInternalLightSource.TabIndex = 0;
		// labelLdPower
		this.labelLdPower.AutoSize = true;
		this.labelLdPower.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelLdPower.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelLdPower.Location = new System.Drawing.Point(3, 3);
		this.labelLdPower.Margin = new System.Windows.Forms.Padding(3);
		this.labelLdPower.Name = "labelLdPower";
		this.labelLdPower.Size = new System.Drawing.Size(114, 24);
		this.labelLdPower.TabIndex = 0;
		this.labelLdPower.Text = "Power           ";
		this.labelLdPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// labelUnitLdPower
		this.labelUnitLdPower.AutoSize = true;
		this.labelUnitLdPower.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelUnitLdPower.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labelUnitLdPower.Location = new System.Drawing.Point(239, 3);
		this.labelUnitLdPower.Margin = new System.Windows.Forms.Padding(3);
		this.labelUnitLdPower.Name = "labelUnitLdPower";
		this.labelUnitLdPower.Size = new System.Drawing.Size(38, 24);
		this.labelUnitLdPower.TabIndex = 2;
		this.labelUnitLdPower.Text = "[-]";
		this.labelUnitLdPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// numericLdPower
		this.numericLdPower.Location = new System.Drawing.Point(123, 3);
		this.numericLdPower.Maximum = new decimal(new int[] {
			4095,
			0,
			0,
			0});
		this.numericLdPower.Name = "numericLdPower";
		this.numericLdPower.Size = new System.Drawing.Size(110, 24);
		this.numericLdPower.TabIndex = 1;
		this.numericLdPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.numericLdPower.Value = new decimal(new int[] {
			400,
			0,
			0,
			0});
		// checkBoxLdOutputEnable
		this.checkBoxLdOutputEnable.Appearance = System.Windows.Forms.Appearance.Button;
		this.tableInternalLightSource.SetColumnSpan(this.checkBoxLdOutputEnable, 2);
    }
}
