using Valnemex.API.Library.Optics;
using System;
using System.Windows.Forms;

namespace Valnemex.MtoApplication.Options.Angle
{
    public partial class PanelAngleOption
    {
        // Method for resource(UI Layout) designer

        private void InitializeComponentPart2()
        {
             
            labelUnitCalibrationX.Text = "[um/pix]";
            labelUnitCalibrationX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitCalibrationY
            // 
            this.labelUnitCalibrationY.AutoSize = true;
            this.labelUnitCalibrationY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitCalibrationY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitCalibrationY.Location = new System.Drawing.Point(182, 93);
            this.labelUnitCalibrationY.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitCalibrationY.Name = "labelUnitCalibrationY";
            this.labelUnitCalibrationY.Size = new System.Drawing.Size(89, 24);
            this.labelUnitCalibrationY.TabIndex = 11;
            this.labelUnitCalibrationY.Text = "[um/pix]";
            this.labelUnitCalibrationY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupOriginOffset
            // 
            this.groupOriginOffset.Controls.Add(this.tableOriginOffset);
            this.groupOriginOffset.Location = new System.Drawing.Point(3, 358);
            this.groupOriginOffset.Name = "groupOriginOffset";
            this.groupOriginOffset.Size = new System.Drawing.Size(286, 253);
            this.groupOriginOffset.TabIndex = 2;
            this.groupOriginOffset.TabStop = false;
            this.groupOriginOffset.Text = "Origin Offset";
            // 
            // tableOriginOffset
            // 
            this.tableOriginOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableOriginOffset.ColumnCount = 1;
            this.tableOriginOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableOriginOffset.Controls.Add(this.tableOriginOffsetAngle, 0, 0);
            this.tableOriginOffset.Controls.Add(this.tableOriginOffsetDegMinSec, 0, 1);
            this.tableOriginOffset.Controls.Add(this.tableOriginOffsetMilliRadian, 0, 2);
            this.tableOriginOffset.Controls.Add(this.buttonOriginZeroSet, 0, 3);
            this.tableOriginOffset.Location = new System.Drawing.Point(3, 19);
            this.tableOriginOffset.Name = "tableOriginOffset";
            this.tableOriginOffset.RowCount = 4;
            this.tableOriginOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableOriginOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableOriginOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableOriginOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableOriginOffset.Size = new System.Drawing.Size(277, 228);
            this.tableOriginOffset.TabIndex = 0;
            // 
            // tableOriginOffsetAngle
            // 
            this.tableOriginOffsetAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableOriginOffsetAngle.AutoSize = true;
            this.tableOriginOffsetAngle.ColumnCount = 3;
            this.tableOriginOffsetAngle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOriginOffsetAngle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOriginOffsetAngle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOriginOffsetAngle.Controls.Add(this.labelTitleOriginOffsetAngleX, 0, 0);
            this.tableOriginOffsetAngle.Controls.Add(this.labelTitleOriginOffsetAngleY, 0, 1);
            this.tableOriginOffsetAngle.Controls.Add(this.numericOriginOffsetAngleX, 1, 0);
            this.tableOriginOffsetAngle.Controls.Add(this.numericOriginOffsetAngleY, 1, 1);
            this.tableOriginOffsetAngle.Controls.Add(this.labelUnitOriginManualX, 2, 0);
            this.tableOriginOffsetAngle.Controls.Add(this.labelUnitOriginManualY, 2, 1);
            this.tableOriginOffsetAngle.Location = new System.Drawing.Point(3, 3);
            this.tableOriginOffsetAngle.Name = "tableOriginOffsetAngle";
            this.tableOriginOffsetAngle.RowCount = 2;
            this.tableOriginOffsetAngle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOriginOffsetAngle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOriginOffsetAngle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableOriginOffsetAngle.Size = new System.Drawing.Size(271, 59);
            this.tableOriginOffsetAngle.TabIndex = 0;
            // 
            // labelTitleOriginOffsetAngleX
            // 
            this.labelTitleOriginOffsetAngleX.AutoSize = true;
            this.labelTitleOriginOffsetAngleX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleOriginOffsetAngleX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleOriginOffsetAngleX.Location = new System.Drawing.Point(3, 3);
            this.labelTitleOriginOffsetAngleX.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleOriginOffsetAngleX.Name = "labelTitleOriginOffsetAngleX";
            this.labelTitleOriginOffsetAngleX.Size = new System.Drawing.Size(17, 24);
            this.labelTitleOriginOffsetAngleX.TabIndex = 0;
            this.labelTitleOriginOffsetAngleX.Text = "X";
            this.labelTitleOriginOffsetAngleX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleOriginOffsetAngleY
            // 
            this.labelTitleOriginOffsetAngleY.AutoSize = true;
            this.labelTitleOriginOffsetAngleY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleOriginOffsetAngleY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleOriginOffsetAngleY.Location = new System.Drawing.Point(3, 33);
            this.labelTitleOriginOffsetAngleY.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleOriginOffsetAngleY.Name = "labelTitleOriginOffsetAngleY";
            this.labelTitleOriginOffsetAngleY.Size = new System.Drawing.Size(17, 24);
            this.labelTitleOriginOffsetAngleY.TabIndex = 3;
            this.labelTitleOriginOffsetAngleY.Text = "Y";
            this.labelTitleOriginOffsetAngleY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericOriginOffsetAngleX
            // 
            this.numericOriginOffsetAngleX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericOriginOffsetAngleX.DecimalPlaces = 4;
            this.numericOriginOffsetAngleX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numericOriginOffsetAngleX.Location = new System.Drawing.Point(26, 3);
            this.numericOriginOffsetAngleX.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericOriginOffsetAngleX.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericOriginOffsetAngleX.Name = "numericOriginOffsetAngleX";
            this.numericOriginOffsetAngleX.Size = new System.Drawing.Size(110, 24);
            this.numericOriginOffsetAngleX.TabIndex = 1;
            this.numericOriginOffsetAngleX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericOriginOffsetAngleY
            // 
            this.numericOriginOffsetAngleY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericOriginOffsetAngleY.DecimalPlaces = 4;
            this.numericOriginOffsetAngleY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numericOriginOffsetAngleY.Location = new System.Drawing.Point(26, 33);
            this.numericOriginOffsetAngleY.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericOriginOffsetAngleY.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericOriginOffsetAngleY.Name = "numericOriginOffsetAngleY";
            this.numericOriginOffsetAngleY.Size = new System.Drawing.Size(110, 24);
            this.numericOriginOffsetAngleY.TabIndex = 4;
            this.numericOriginOffsetAngleY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelUnitOriginManualX
            // 
            this.labelUnitOriginManualX.AutoSize = true;
            this.labelUnitOriginManualX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitOriginManualX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitOriginManualX.Location = new System.Drawing.Point(142, 3);
            this.labelUnitOriginManualX.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitOriginManualX.Name = "labelUnitOriginManualX";
            this.labelUnitOriginManualX.Size = new System.Drawing.Size(126, 24);
            this.labelUnitOriginManualX.TabIndex = 2;
            this.labelUnitOriginManualX.Text = "[deg]";
            this.labelUnitOriginManualX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitOriginManualY
            // 
            this.labelUnitOriginManualY.AutoSize = true;
            this.labelUnitOriginManualY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitOriginManualY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitOriginManualY.Location = new System.Drawing.Point(142, 33);
            this.labelUnitOriginManualY.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitOriginManualY.Name = "labelUnitOriginManualY";
            this.labelUnitOriginManualY.Size = new System.Drawing.Size(126, 24);
            this.labelUnitOriginManualY.TabIndex = 5;
            this.labelUnitOriginManualY.Text = "[deg]";
            this.labelUnitOriginManualY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableOriginOffsetDegMinSec
            // 
            this.tableOriginOffsetDegMinSec.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableOriginOffsetDegMinSec.AutoSize = true;
            this.tableOriginOffsetDegMinSec.ColumnCount = 4;
            this.tableOriginOffsetDegMinSec.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOriginOffsetDegMinSec.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOriginOffsetDegMinSec.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOriginOffsetDegMinSec.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOriginOffsetDegMinSec.Controls.Add(this.labelOriginOffsetDegMinSecY, 3, 1);
            this.tableOriginOffsetDegMinSec.Controls.Add(this.labelOriginOffsetDegMinSecX, 3, 0);
            this.tableOriginOffsetDegMinSec.Controls.Add(this.numericOriginOffsetSecY, 1, 1);
            this.tableOriginOffsetDegMinSec.Controls.Add(this.numericOriginOffsetSecX, 1, 0);
            this.tableOriginOffsetDegMinSec.Controls.Add(this.labelTitleOriginOffsetDegMinSecX, 0, 0);
            this.tableOriginOffsetDegMinSec.Controls.Add(this.labelTitleOriginOffsetDegMinSecY, 0, 1);
            this.tableOriginOffsetDegMinSec.Controls.Add(this.labelUnitOriginOffsetDegMinSecX, 2, 0);
            this.tableOriginOffsetDegMinSec.Controls.Add(this.labelUnitOriginOffsetDegMinSecY, 2, 1);
            this.tableOriginOffsetDegMinSec.Location = new System.Drawing.Point(3, 68);
            this.tableOriginOffsetDegMinSec.Name = "tableOriginOffsetDegMinSec";
            this.tableOriginOffsetDegMinSec.RowCount = 2;
            this.tableOriginOffsetDegMinSec.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOriginOffsetDegMinSec.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOriginOffsetDegMinSec.Size = new System.Drawing.Size(271, 59);
            this.tableOriginOffsetDegMinSec.TabIndex = 1;
            // 
            // labelOriginOffsetDegMinSecY
            // 
            this.labelOriginOffsetDegMinSecY.AutoSize = true;
            this.labelOriginOffsetDegMinSecY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOriginOffsetDegMinSecY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelOriginOffsetDegMinSecY.Location = new System.Drawing.Point(189, 33);
            this.labelOriginOffsetDegMinSecY.Margin = new System.Windows.Forms.Padding(3);
            this.labelOriginOffsetDegMinSecY.Name = "labelOriginOffsetDegMinSecY";
            this.labelOriginOffsetDegMinSecY.Size = new System.Drawing.Size(79, 24);
            this.labelOriginOffsetDegMinSecY.TabIndex = 7;
            this.labelOriginOffsetDegMinSecY.Text = "00°00'00";
            this.labelOriginOffsetDegMinSecY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOriginOffsetDegMinSecX
            // 
            this.labelOriginOffsetDegMinSecX.AutoSize = true;
            this.labelOriginOffsetDegMinSecX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOriginOffsetDegMinSecX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelOriginOffsetDegMinSecX.Location = new System.Drawing.Point(189, 3);
            this.labelOriginOffsetDegMinSecX.Margin = new System.Windows.Forms.Padding(3);
            this.labelOriginOffsetDegMinSecX.Name = "labelOriginOffsetDegMinSecX";
            this.labelOriginOffsetDegMinSecX.Size = new System.Drawing.Size(79, 24);
            this.labelOriginOffsetDegMinSecX.TabIndex = 3;
            this.labelOriginOffsetDegMinSecX.Text = "00°00'00";
            this.labelOriginOffsetDegMinSecX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericOriginOffsetSecY
            // 
            this.numericOriginOffsetSecY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericOriginOffsetSecY.DecimalPlaces = 1;
            this.numericOriginOffsetSecY.Location = new System.Drawing.Point(26, 33);
            this.numericOriginOffsetSecY.Maximum = new decimal(new int[] {
            36000,
            0,
            0,
            0});
            this.numericOriginOffsetSecY.Minimum = new decimal(new int[] {
            36000,
            0,
            0,
            -2147483648});
            this.numericOriginOffsetSecY.Name = "numericOriginOffsetSecY";
            this.numericOriginOffsetSecY.Size = new System.Drawing.Size(110, 24);
            this.numericOriginOffsetSecY.TabIndex = 5;
            this.numericOriginOffsetSecY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericOriginOffsetSecX
            // 
            this.numericOriginOffsetSecX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericOriginOffsetSecX.DecimalPlaces = 1;
            this.numericOriginOffsetSecX.Location = new System.Drawing.Point(26, 3);
            this.numericOriginOffsetSecX.Maximum = new decimal(new int[] {
            36000,
            0,
            0,
            0});
            this.numericOriginOffsetSecX.Minimum = new decimal(new int[] {
            36000,
            0,
            0,
            -2147483648});
            this.numericOriginOffsetSecX.Name = "numericOriginOffsetSecX";
            this.numericOriginOffsetSecX.Size = new System.Drawing.Size(110, 24);
            this.numericOriginOffsetSecX.TabIndex = 1;
            this.numericOriginOffsetSecX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelTitleOriginOffsetDegMinSecX
            // 
            this.labelTitleOriginOffsetDegMinSecX.AutoSize = true;
            this.labelTitleOriginOffsetDegMinSecX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleOriginOffsetDegMinSecX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleOriginOffsetDegMinSecX.Location = new System.Drawing.Point(3, 3);
            this.labelTitleOriginOffsetDegMinSecX.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleOriginOffsetDegMinSecX.Name = "labelTitleOriginOffsetDegMinSecX";
            this.labelTitleOriginOffsetDegMinSecX.Size = new System.Drawing.Size(17, 24);
            this.labelTitleOriginOffsetDegMinSecX.TabIndex = 0;
            this.labelTitleOriginOffsetDegMinSecX.Text = "X";
            this.labelTitleOriginOffsetDegMinSecX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleOriginOffsetDegMinSecY
            // 
            this.labelTitleOriginOffsetDegMinSecY.AutoSize = true;
            this.labelTitleOriginOffsetDegMinSecY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleOriginOffsetDegMinSecY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleOriginOffsetDegMinSecY.Location = new System.Drawing.Point(3, 33);
            this.labelTitleOriginOffsetDegMinSecY.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleOriginOffsetDegMinSecY.Name = "labelTitleOriginOffsetDegMinSecY";
            this.labelTitleOriginOffsetDegMinSecY.Size = new System.Drawing.Size(17, 24);
            this.labelTitleOriginOffsetDegMinSecY.TabIndex = 4;
            this.labelTitleOriginOffsetDegMinSecY.Text = "Y";
            this.labelTitleOriginOffsetDegMinSecY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitOriginOffsetDegMinSecX
            // 
            this.labelUnitOriginOffsetDegMinSecX.AutoSize = true;
            this.labelUnitOriginOffsetDegMinSecX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitOriginOffsetDegMinSecX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitOriginOffsetDegMinSecX.Location = new System.Drawing.Point(142, 3);
            this.labelUnitOriginOffsetDegMinSecX.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitOriginOffsetDegMinSecX.Name = "labelUnitOriginOffsetDegMinSecX";
            this.labelUnitOriginOffsetDegMinSecX.Size = new System.Drawing.Size(41, 24);
            this.labelUnitOriginOffsetDegMinSecX.TabIndex = 2;
            this.labelUnitOriginOffsetDegMinSecX.Text = "[sec]";
            this.labelUnitOriginOffsetDegMinSecX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitOriginOffsetDegMinSecY
            // 
            this.labelUnitOriginOffsetDegMinSecY.AutoSize = true;
            this.labelUnitOriginOffsetDegMinSecY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitOriginOffsetDegMinSecY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitOriginOffsetDegMinSecY.Location = new System.Drawing.Point(142, 33);
            this.labelUnitOriginOffsetDegMinSecY.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitOriginOffsetDegMinSecY.Name = "labelUnitOriginOffsetDegMinSecY";
            this.labelUnitOriginOffsetDegMinSecY.Size = new System.Drawing.Size(41, 24);
            this.labelUnitOriginOffsetDegMinSecY.TabIndex = 6;
            this.labelUnitOriginOffsetDegMinSecY.Text = "[sec]";
            this.labelUnitOriginOffsetDegMinSecY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableOriginOffsetMilliRadian
            // 
            this.tableOriginOffsetMilliRadian.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableOriginOffsetMilliRadian.AutoSize = true;
            this.tableOriginOffsetMilliRadian.ColumnCount = 3;
            this.tableOriginOffsetMilliRadian.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOriginOffsetMilliRadian.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOriginOffsetMilliRadian.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOriginOffsetMilliRadian.Controls.Add(this.labelTitleOriginOffsetMilliRadianX, 0, 0);
            this.tableOriginOffsetMilliRadian.Controls.Add(this.labelTitleOriginOffsetMilliRadianY, 0, 1);
            this.tableOriginOffsetMilliRadian.Controls.Add(this.numericOriginOffsetMilliRadianX, 1, 0);
            this.tableOriginOffsetMilliRadian.Controls.Add(this.numericOriginOffsetMilliRadianY, 1, 1);
            this.tableOriginOffsetMilliRadian.Controls.Add(this.labelUnitOriginOffsetMilliRadianX, 2, 0);
            this.tableOriginOffsetMilliRadian.Controls.Add(this.labelUnitOriginOffsetMilliRadianY, 2, 1);
            this.tableOriginOffsetMilliRadian.Location = new System.Drawing.Point(3, 133);
            this.tableOriginOffsetMilliRadian.Name = "tableOriginOffsetMilliRadian";
            this.tableOriginOffsetMilliRadian.RowCount = 2;
            this.tableOriginOffsetMilliRadian.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOriginOffsetMilliRadian.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOriginOffsetMilliRadian.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableOriginOffsetMilliRadian.Size = new System.Drawing.Size(271, 59);
            this.tableOriginOffsetMilliRadian.TabIndex = 2;
            // 
            // labelTitleOriginOffsetMilliRadianX
            // 
            this.labelTitleOriginOffsetMilliRadianX.AutoSize = true;
            this.labelTitleOriginOffsetMilliRadianX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleOriginOffsetMilliRadianX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleOriginOffsetMilliRadianX.Location = new System.Drawing.Point(3, 3);
            this.labelTitleOriginOffsetMilliRadianX.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleOriginOffsetMilliRadianX.Name = "labelTitleOriginOffsetMilliRadianX";
            this.labelTitleOriginOffsetMilliRadianX.Size = new System.Drawing.Size(17, 24);
            this.labelTitleOriginOffsetMilliRadianX.TabIndex = 0;
            this.labelTitleOriginOffsetMilliRadianX.Text = "X";
            this.labelTitleOriginOffsetMilliRadianX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleOriginOffsetMilliRadianY
            // 
            this.labelTitleOriginOffsetMilliRadianY.AutoSize = true;
            this.labelTitleOriginOffsetMilliRadianY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleOriginOffsetMilliRadianY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleOriginOffsetMilliRadianY.Location = new System.Drawing.Point(3, 33);
            this.labelTitleOriginOffsetMilliRadianY.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleOriginOffsetMilliRadianY.Name = "labelTitleOriginOffsetMilliRadianY";
            this.labelTitleOriginOffsetMilliRadianY.Size = new System.Drawing.Size(17, 24);
            this.labelTitleOriginOffsetMilliRadianY.TabIndex = 3;
            this.labelTitleOriginOffsetMilliRadianY.Text = "Y";
            this.labelTitleOriginOffsetMilliRadianY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericOriginOffsetMilliRadianX
            // 
            this.numericOriginOffsetMilliRadianX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericOriginOffsetMilliRadianX.DecimalPlaces = 4;
            this.numericOriginOffsetMilliRadianX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numericOriginOffsetMilliRadianX.Location = new System.Drawing.Point(26, 3);
            this.numericOriginOffsetMilliRadianX.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericOriginOffsetMilliRadianX.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericOriginOffsetMilliRadianX.Name = "numericOriginOffsetMilliRadianX";
            this.numericOriginOffsetMilliRadianX.Size = new System.Drawing.Size(110, 24);
            this.numericOriginOffsetMilliRadianX.TabIndex = 1;
            this.numericOriginOffsetMilliRadianX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericOriginOffsetMilliRadianY
            // 
            this.numericOriginOffsetMilliRadianY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericOriginOffsetMilliRadianY.DecimalPlaces = 4;
            this.numericOriginOffsetMilliRadianY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numericOriginOffsetMilliRadianY.Location = new System.Drawing.Point(26, 33);
            this.numericOriginOffsetMilliRadianY.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericOriginOffsetMilliRadianY.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericOriginOffsetMilliRadianY.Name = "numericOriginOffsetMilliRadianY";
            this.numericOriginOffsetMilliRadianY.Size = new System.Drawing.Size(110, 24);
            this.numericOriginOffsetMilliRadianY.TabIndex = 4;
            this.numericOriginOffsetMilliRadianY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelUnitOriginOffsetMilliRadianX
            // 
            this.labelUnitOriginOffsetMilliRadianX.AutoSize = true;
            this.labelUnitOriginOffsetMilliRadianX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitOriginOffsetMilliRadianX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitOriginOffsetMilliRadianX.Location = new System.Drawing.Point(142, 3);
            this.labelUnitOriginOffsetMilliRadianX.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitOriginOffsetMilliRadianX.Name = "labelUnitOriginOffsetMilliRadianX";
            this.labelUnitOriginOffsetMilliRadianX.Size = new System.Drawing.Size(126, 24);
            this.labelUnitOriginOffsetMilliRadianX.TabIndex = 2;
            this.labelUnitOriginOffsetMilliRadianX.Text = "[mrad]";
            this.labelUnitOriginOffsetMilliRadianX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitOriginOffsetMilliRadianY
            // 
            this.labelUnitOriginOffsetMilliRadianY.AutoSize = true;
            this.labelUnitOriginOffsetMilliRadianY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitOriginOffsetMilliRadianY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitOriginOffsetMilliRadianY.Location = new System.Drawing.Point(142, 33);
            this.labelUnitOriginOffsetMilliRadianY.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitOriginOffsetMilliRadianY.Name = "labelUnitOriginOffsetMilliRadianY";
            this.labelUnitOriginOffsetMilliRadianY.Size = new System.Drawing.Size(126, 24);
            this.labelUnitOriginOffsetMilliRadianY.TabIndex = 5;
            this.labelUnitOriginOffsetMilliRadianY.Text = "[mrad]";
            this.labelUnitOriginOffsetMilliRadianY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonOriginZeroSet
            // 
            this.buttonOriginZeroSet.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonOriginZeroSet.Font = new System.Drawing.Font("Meiryo UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonOriginZeroSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOriginZeroSet.Location = new System.Drawing.Point(28, 198);
            this.buttonOriginZeroSet.Margin = new System.Windows.Forms.Padding(28, 3, 3, 3);
            this.buttonOriginZeroSet.Name = "buttonOriginZeroSet";
            this.buttonOriginZeroSet.Size = new System.Drawing.Size(110, 27);
            this.buttonOriginZeroSet.TabIndex = 3;
            this.buttonOriginZeroSet.Text = "Zero Set";
            this.buttonOriginZeroSet.UseVisualStyleBackColor = true;
            this.buttonOriginZeroSet.Click += new System.EventHandler(this.buttonOriginZeroSet_Click);
            // 
            // groupJudgementSettings
            // 
            this.groupJudgementSettings.Controls.Add(this.tableJudgement);
            this.groupJudgementSettings.Location = new System.Drawing.Point(295, 3);
            this.groupJudgementSettings.Name = "groupJudgementSettings";
            this.groupJudgementSettings.Size = new System.Drawing.Size(390, 300);
            this.groupJudgementSettings.TabIndex = 3;
            this.groupJudgementSettings.TabStop = false;
            this.groupJudgementSettings.Text = "Judgement";
            // 
            // tableJudgement
            // 
            this.tableJudgement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableJudgement.ColumnCount = 1;
            this.tableJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableJudgement.Controls.Add(this.tableAngleJudgement, 0, 0);
            this.tableJudgement.Controls.Add(this.tableJudgementSettings, 0, 3);
            this.tableJudgement.Controls.Add(this.tableMilliRadianJudgement, 0, 2);
            this.tableJudgement.Controls.Add(this.tableDegMinSecJudgement, 0, 1);
            this.tableJudgement.Location = new System.Drawing.Point(6, 23);
            this.tableJudgement.Name = "tableJudgement";
            this.tableJudgement.RowCount = 4;
            this.tableJudgement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgement.Size = new System.Drawing.Size(378, 271);
            this.tableJudgement.TabIndex = 0;
            // 
            // tableAngleJudgement
            // 
            this.tableAngleJudgement.AutoSize = true;
            this.tableAngleJudgement.ColumnCount = 3;
            this.tableAngleJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableAngleJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAngleJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAngleJudgement.Controls.Add(this.checkAngleJudgement, 0, 0);
            this.tableAngleJudgement.Controls.Add(this.labelUnitAngleJudgement, 2, 0);
            this.tableAngleJudgement.Controls.Add(this.numericAngleJudgement, 1, 0);
            this.tableAngleJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableAngleJudgement.Location = new System.Drawing.Point(0, 0);
            this.tableAngleJudgement.Margin = new System.Windows.Forms.Padding(0);
            this.tableAngleJudgement.Name = "tableAngleJudgement";
            this.tableAngleJudgement.RowCount = 1;
            this.tableAngleJudgement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableAngleJudgement.Size = new System.Drawing.Size(378, 30);
            this.tableAngleJudgement.TabIndex = 0;
            // 
            // checkAngleJudgement
            // 
            this.checkAngleJudgement.AutoSize = true;
            this.checkAngleJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkAngleJudgement.Location = new System.Drawing.Point(3, 3);
            this.checkAngleJudgement.Name = "checkAngleJudgement";
            this.checkAngleJudgement.Size = new System.Drawing.Size(148, 24);
            this.checkAngleJudgement.TabIndex = 0;
            this.checkAngleJudgement.Text = "Angle (D) ";
            this.checkAngleJudgement.UseVisualStyleBackColor = true;
            this.checkAngleJudgement.CheckedChanged += new System.EventHandler(this.checkAngleJudgement_CheckedChanged);
            // 
            // labelUnitAngleJudgement
            // 
            this.labelUnitAngleJudgement.AutoSize = true;
            this.labelUnitAngleJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitAngleJudgement.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitAngleJudgement.Location = new System.Drawing.Point(259, 3);
            this.labelUnitAngleJudgement.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitAngleJudgement.Name = "labelUnitAngleJudgement";
            this.labelUnitAngleJudgement.Size = new System.Drawing.Size(116, 24);
            this.labelUnitAngleJudgement.TabIndex = 2;
            this.labelUnitAngleJudgement.Text = "[deg]";
            this.labelUnitAngleJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericAngleJudgement
            // 
            this.numericAngleJudgement.DecimalPlaces = 4;
            this.numericAngleJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericAngleJudgement.Location = new System.Drawing.Point(157, 3);
            this.numericAngleJudgement.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericAngleJudgement.Name = "numericAngleJudgement";
            this.numericAngleJudgement.Size = new System.Drawing.Size(96, 24);
            this.numericAngleJudgement.TabIndex = 1;
            this.numericAngleJudgement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tableJudgementSettings
            // 
            this.tableJudgementSettings.ColumnCount = 4;
            this.tableJudgementSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableJudgementSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableJudgementSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableJudgementSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableJudgementSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableJudgementSettings.Controls.Add(this.labelUnitOrientationJudgementRange, 3, 4);
            this.tableJudgementSettings.Controls.Add(this.labelUnitOrientationJudgement, 3, 3);
            this.tableJudgementSettings.Controls.Add(this.numericOrientationJudgementRange, 2, 4);
            this.tableJudgementSettings.Controls.Add(this.labelOrientationJudgementRange, 1, 4);
            this.tableJudgementSettings.Controls.Add(this.numericOrientationJudgement, 1, 3);
            this.tableJudgementSettings.Controls.Add(this.checkOrientationJudgement, 0, 3);
            this.tableJudgementSettings.Controls.Add(this.labelUnitPeakJudgement, 3, 5);
            this.tableJudgementSettings.Controls.Add(this.labelTitleRadiusType, 0, 1);
            this.tableJudgementSettings.Controls.Add(this.comboRadiusType, 1, 1);
            this.tableJudgementSettings.Controls.Add(this.labelUnitEllipticityJudgement, 3, 2);
            this.tableJudgementSettings.Controls.Add(this.numericEllipticityJudgement, 1, 2);
            this.tableJudgementSettings.Controls.Add(this.numericPeakJudgement, 1, 5);
            this.tableJudgementSettings.Controls.Add(this.checkEllipticityJudgement, 0, 2);
            this.tableJudgementSettings.Controls.Add(this.checkPeakJudgement, 0, 5);
            this.tableJudgementSettings.Controls.Add(this.checkDivergenceJudgement, 0, 0);
            this.tableJudgementSettings.Controls.Add(this.numericDivergenceJudgement, 1, 0);
            this.tableJudgementSettings.Controls.Add(this.labelUnitDivergenceJudgement, 3, 0);
            this.tableJudgementSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableJudgementSettings.Location = new System.Drawing.Point(0, 90);
            this.tableJudgementSettings.Margin = new System.Windows.Forms.Padding(0);
            this.tableJudgementSettings.Name = "tableJudgementSettings";
            this.tableJudgementSettings.RowCount = 6;
            this.tableJudgementSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgementSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgementSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgementSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgementSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgementSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgementSettings.Size = new System.Drawing.Size(378, 181);
            this.tableJudgementSettings.TabIndex = 3;
            // 
            // labelUnitOrientationJudgementRange
            // 
            this.labelUnitOrientationJudgementRange.AutoSize = true;
            this.labelUnitOrientationJudgementRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitOrientationJudgementRange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitOrientationJudgementRange.Location = new System.Drawing.Point(259, 124);
            this.labelUnitOrientationJudgementRange.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitOrientationJudgementRange.Name = "labelUnitOrientationJudgementRange";
            this.labelUnitOrientationJudgementRange.Size = new System.Drawing.Size(116, 24);
            this.labelUnitOrientationJudgementRange.TabIndex = 13;
            this.labelUnitOrientationJudgementRange.Text = "[deg]";
            this.labelUnitOrientationJudgementRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitOrientationJudgement
            // 
            this.labelUnitOrientationJudgement.AutoSize = true;
            this.labelUnitOrientationJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitOrientationJudgement.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitOrientationJudgement.Location = new System.Drawing.Point(259, 94);
            this.labelUnitOrientationJudgement.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitOrientationJudgement.Name = "labelUnitOrientationJudgement";
            this.labelUnitOrientationJudgement.Size = new System.Drawing.Size(116, 24);
            this.labelUnitOrientationJudgement.TabIndex = 10;
            this.labelUnitOrientationJudgement.Text = "[deg]";
            this.labelUnitOrientationJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericOrientationJudgementRange
            // 
            this.numericOrientationJudgementRange.DecimalPlaces = 4;
            this.numericOrientationJudgementRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericOrientationJudgementRange.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numericOrientationJudgementRange.Location = new System.Drawing.Point(181, 124);
            this.numericOrientationJudgementRange.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericOrientationJudgementRange.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.numericOrientationJudgementRange.Name = "numericOrientationJudgementRange";
            this.numericOrientationJudgementRange.Size = new System.Drawing.Size(72, 24);
            this.numericOrientationJudgementRange.TabIndex = 12;
            this.numericOrientationJudgementRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelOrientationJudgementRange
            // 
            this.labelOrientationJudgementRange.AutoSize = true;
            this.labelOrientationJudgementRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOrientationJudgementRange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelOrientationJudgementRange.Location = new System.Drawing.Point(157, 124);
            this.labelOrientationJudgementRange.Margin = new System.Windows.Forms.Padding(3);
            this.labelOrientationJudgementRange.Name = "labelOrientationJudgementRange";
            this.labelOrientationJudgementRange.Size = new System.Drawing.Size(18, 24);
            this.labelOrientationJudgementRange.TabIndex = 11;
            this.labelOrientationJudgementRange.Text = "±";
            this.labelOrientationJudgementRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericOrientationJudgement
            // 
            this.tableJudgementSettings.SetColumnSpan(this.numericOrientationJudgement, 2);
            this.numericOrientationJudgement.DecimalPlaces = 4;
            this.numericOrientationJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericOrientationJudgement.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numericOrientationJudgement.Location = new System.Drawing.Point(157, 94);
            this.numericOrientationJudgement.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericOrientationJudgement.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.numericOrientationJudgement.Name = "numericOrientationJudgement";
            this.numericOrientationJudgement.Size = new System.Drawing.Size(96, 24);
            this.numericOrientationJudgement.TabIndex = 9;
            this.numericOrientationJudgement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // checkOrientationJudgement
            // 
            this.checkOrientationJudgement.AutoSize = true;
            this.checkOrientationJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkOrientationJudgement.Location = new System.Drawing.Point(3, 94);
            this.checkOrientationJudgement.Name = "checkOrientationJudgement";
            this.checkOrientationJudgement.Size = new System.Drawing.Size(148, 24);
            this.checkOrientationJudgement.TabIndex = 8;
            this.checkOrientationJudgement.Text = "Orientation";
            this.checkOrientationJudgement.UseVisualStyleBackColor = true;
            // 
            // labelUnitPeakJudgement
            // 
            this.labelUnitPeakJudgement.AutoSize = true;
            this.labelUnitPeakJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitPeakJudgement.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitPeakJudgement.Location = new System.Drawing.Point(259, 154);
            this.labelUnitPeakJudgement.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitPeakJudgement.Name = "labelUnitPeakJudgement";
            this.labelUnitPeakJudgement.Size = new System.Drawing.Size(116, 24);
            this.labelUnitPeakJudgement.TabIndex = 16;
            this.labelUnitPeakJudgement.Text = "[cnts]";
            this.labelUnitPeakJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleRadiusType
            // 
            this.labelTitleRadiusType.AutoSize = true;
            this.labelTitleRadiusType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleRadiusType.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.labelTitleRadiusType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleRadiusType.Location = new System.Drawing.Point(3, 33);
            this.labelTitleRadiusType.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleRadiusType.Name = "labelTitleRadiusType";
            this.labelTitleRadiusType.Size = new System.Drawing.Size(148, 25);
            this.labelTitleRadiusType.TabIndex = 3;
            this.labelTitleRadiusType.Text = "Radius Type";
            this.labelTitleRadiusType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboRadiusType
            // 
            this.tableJudgementSettings.SetColumnSpan(this.comboRadiusType, 2);
            this.comboRadiusType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboRadiusType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRadiusType.FormattingEnabled = true;
            this.comboRadiusType.Location = new System.Drawing.Point(157, 33);
            this.comboRadiusType.Name = "comboRadiusType";
            this.comboRadiusType.Size = new System.Drawing.Size(96, 25);
            this.comboRadiusType.TabIndex = 4;
            // 
            // labelUnitEllipticityJudgement
            // 
            this.labelUnitEllipticityJudgement.AutoSize = true;
            this.labelUnitEllipticityJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitEllipticityJudgement.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitEllipticityJudgement.Location = new System.Drawing.Point(259, 64);
            this.labelUnitEllipticityJudgement.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitEllipticityJudgement.Name = "labelUnitEllipticityJudgement";
            this.labelUnitEllipticityJudgement.Size = new System.Drawing.Size(116, 24);
            this.labelUnitEllipticityJudgement.TabIndex = 7;
            this.labelUnitEllipticityJudgement.Text = "[-]";
            this.labelUnitEllipticityJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericEllipticityJudgement
            // 
            this.tableJudgementSettings.SetColumnSpan(this.numericEllipticityJudgement, 2);
            this.numericEllipticityJudgement.DecimalPlaces = 4;
            this.numericEllipticityJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericEllipticityJudgement.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numericEllipticityJudgement.Location = new System.Drawing.Point(157, 64);
            this.numericEllipticityJudgement.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericEllipticityJudgement.Name = "numericEllipticityJudgement";
            this.numericEllipticityJudgement.Size = new System.Drawing.Size(96, 24);
            this.numericEllipticityJudgement.TabIndex = 6;
            this.numericEllipticityJudgement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericPeakJudgement
            // 
            this.tableJudgementSettings.SetColumnSpan(this.numericPeakJudgement, 2);
            this.numericPeakJudgement.DecimalPlaces = 1;
            this.numericPeakJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericPeakJudgement.Location = new System.Drawing.Point(157, 154);
            this.numericPeakJudgement.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.numericPeakJudgement.Name = "numericPeakJudgement";
            this.numericPeakJudgement.Size = new System.Drawing.Size(96, 24);
            this.numericPeakJudgement.TabIndex = 15;
            this.numericPeakJudgement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // checkEllipticityJudgement
            // 
            this.checkEllipticityJudgement.AutoSize = true;
            this.checkEllipticityJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEllipticityJudgement.Location = new System.Drawing.Point(3, 64);
            this.checkEllipticityJudgement.Name = "checkEllipticityJudgement";
            this.checkEllipticityJudgement.Size = new System.Drawing.Size(148, 24);
            this.checkEllipticityJudgement.TabIndex = 5;
            this.checkEllipticityJudgement.Text = "Ellipticity";
            this.checkEllipticityJudgement.UseVisualStyleBackColor = true;
            // 
            // checkPeakJudgement
            // 
            this.checkPeakJudgement.AutoSize = true;
            this.checkPeakJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkPeakJudgement.Location = new System.Drawing.Point(3, 154);
            this.checkPeakJudgement.Name = "checkPeakJudgement";
            this.checkPeakJudgement.Size = new System.Drawing.Size(148, 24);
            this.checkPeakJudgement.TabIndex = 14;
            this.checkPeakJudgement.Text = "Peak";
            this.checkPeakJudgement.UseVisualStyleBackColor = true;
            this.checkPeakJudgement.CheckedChanged += new System.EventHandler(this.checkPeakJudgement_CheckedChanged);
            // 
            // checkDivergenceJudgement
            // 
            this.checkDivergenceJudgement.AutoSize = true;
            this.checkDivergenceJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkDivergenceJudgement.Location = new System.Drawing.Point(3, 3);
            this.checkDivergenceJudgement.Name = "checkDivergenceJudgement";
            this.checkDivergenceJudgement.Size = new System.Drawing.Size(148, 24);
            this.checkDivergenceJudgement.TabIndex = 0;
            this.checkDivergenceJudgement.Text = "Divergence";
            this.checkDivergenceJudgement.UseVisualStyleBackColor = true;
            this.checkDivergenceJudgement.CheckedChanged += new System.EventHandler(this.checkDivergenceJudgement_CheckedChanged);
            // 
            // numericDivergenceJudgement
            // 
            this.tableJudgementSettings.SetColumnSpan(this.numericDivergenceJudgement, 2);
            this.numericDivergenceJudgement.DecimalPlaces = 4;
            this.numericDivergenceJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericDivergenceJudgement.Location = new System.Drawing.Point(157, 3);
            this.numericDivergenceJudgement.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericDivergenceJudgement.Name = "numericDivergenceJudgement";
            this.numericDivergenceJudgement.Size = new System.Drawing.Size(96, 24);
            this.numericDivergenceJudgement.TabIndex = 1;
            this.numericDivergenceJudgement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelUnitDivergenceJudgement
            // 
            this.labelUnitDivergenceJudgement.AutoSize = true;
            this.labelUnitDivergenceJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitDivergenceJudgement.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitDivergenceJudgement.Location = new System.Drawing.Point(259, 3);
            this.labelUnitDivergenceJudgement.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitDivergenceJudgement.Name = "labelUnitDivergenceJudgement";
            this.labelUnitDivergenceJudgement.Size = new System.Drawing.Size(116, 24);
            this.labelUnitDivergenceJudgement.TabIndex = 2;
            this.labelUnitDivergenceJudgement.Text = "[mrad]";
            this.labelUnitDivergenceJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableMilliRadianJudgement
            // 
            this.tableMilliRadianJudgement.AutoSize = true;
            this.tableMilliRadianJudgement.ColumnCount = 3;
            this.tableMilliRadianJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableMilliRadianJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableMilliRadianJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableMilliRadianJudgement.Controls.Add(this.checkMilliRadianJudgement, 0, 0);
            this.tableMilliRadianJudgement.Controls.Add(this.labelUnitMilliRadianJudgement, 2, 0);
            this.tableMilliRadianJudgement.Controls.Add(this.numericMilliRadianJudgement, 1, 0);
            this.tableMilliRadianJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMilliRadianJudgement.Location = new System.Drawing.Point(0, 60);
            this.tableMilliRadianJudgement.Margin = new System.Windows.Forms.Padding(0);
            this.tableMilliRadianJudgement.Name = "tableMilliRadianJudgement";
            this.tableMilliRadianJudgement.RowCount = 1;
            this.tableMilliRadianJudgement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMilliRadianJudgement.Size = new System.Drawing.Size(378, 30);
            this.tableMilliRadianJudgement.TabIndex = 2;
            // 
            // checkMilliRadianJudgement
            // 
            this.checkMilliRadianJudgement.AutoSize = true;
            this.checkMilliRadianJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkMilliRadianJudgement.Location = new System.Drawing.Point(3, 3);
            this.checkMilliRadianJudgement.Name = "checkMilliRadianJudgement";
            this.checkMilliRadianJudgement.Size = new System.Drawing.Size(148, 24);
            this.checkMilliRadianJudgement.TabIndex = 0;
            this.checkMilliRadianJudgement.Text = "Angle (D) ";
            this.checkMilliRadianJudgement.UseVisualStyleBackColor = true;
            this.checkMilliRadianJudgement.CheckedChanged += new System.EventHandler(this.checkMilliRadianJudgement_CheckedChanged);
            // 
            // labelUnitMilliRadianJudgement
            // 
            this.labelUnitMilliRadianJudgement.AutoSize = true;
            this.labelUnitMilliRadianJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitMilliRadianJudgement.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitMilliRadianJudgement.Location = new System.Drawing.Point(259, 3);
            this.labelUnitMilliRadianJudgement.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitMilliRadianJudgement.Name = "labelUnitMilliRadianJudgement";
            this.labelUnitMilliRadianJudgement.Size = new System.Drawing.Size(116, 24);
            this.labelUnitMilliRadianJudgement.TabIndex = 2;
            this.labelUnitMilliRadianJudgement.Text = "[mrad]";
            this.labelUnitMilliRadianJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericMilliRadianJudgement
            // 
            this.numericMilliRadianJudgement.DecimalPlaces = 4;
            this.numericMilliRadianJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericMilliRadianJudgement.Location = new System.Drawing.Point(157, 3);
            this.numericMilliRadianJudgement.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericMilliRadianJudgement.Name = "numericMilliRadianJudgement";
            this.numericMilliRadianJudgement.Size = new System.Drawing.Size(96, 24);
            this.numericMilliRadianJudgement.TabIndex = 1;
            this.numericMilliRadianJudgement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        }
    }
}
