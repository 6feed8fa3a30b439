/*
 * Lays out the panel's option groups, each holding a table of labeled input controls.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Valnemex.MtoApplication.Options.Profile
{
    public partial class PanelProfileOption : Common.PanelMeasurementOptionBase
    {

        void InitializeComponentPart3()
        {

            numericDenoisingThreshold.Value = new decimal(new int[] { 1, 0, 0, 0 });

            //
            // groupBeamCentroid
            // 
            groupBeamCentroid.Controls.Add(tableLayoutPanel4);
            groupBeamCentroid.Location = new System.Drawing.Point(334, 569);
            groupBeamCentroid.Name = "groupBeamCentroid";
            groupBeamCentroid.Size = new System.Drawing.Size(191, 59);
            groupBeamCentroid.TabIndex = 10;
            groupBeamCentroid.TabStop = false;
            groupBeamCentroid.Text = "Beam Centroid";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);

            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel4.Controls.Add(comboBeamCentroid, 1, 0);
            tableLayoutPanel4.Controls.Add(labelTitleBeamCentroidMethod, 0, 0);
            tableLayoutPanel4.Location = new System.Drawing.Point(6, 23);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel4.Size = new System.Drawing.Size(179, 30);
            tableLayoutPanel4.TabIndex = 0;
            // 
            // comboBeamCentroid
            // 
            comboBeamCentroid.Dock = System.Windows.Forms.DockStyle.Fill;
            comboBeamCentroid.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBeamCentroid.FormattingEnabled = true;
            comboBeamCentroid.Location = new System.Drawing.Point(65, 3);
            comboBeamCentroid.Name = "comboBeamCentroid";
            comboBeamCentroid.Size = new System.Drawing.Size(111, 25);
            comboBeamCentroid.TabIndex = 1;
            // 
            // labelTitleBeamCentroidMethod
            // 
            labelTitleBeamCentroidMethod.AutoSize = true;
            labelTitleBeamCentroidMethod.Dock = DockStyle.Fill;
            labelTitleBeamCentroidMethod.ImeMode = ImeMode.NoControl;
            labelTitleBeamCentroidMethod.Location = new System.Drawing.Point(3, 3);
            labelTitleBeamCentroidMethod.Margin = new Padding(3);
            labelTitleBeamCentroidMethod.Name = "labelTitleBeamCentroidMethod";
            labelTitleBeamCentroidMethod.Size = new System.Drawing.Size(56, 24);
            labelTitleBeamCentroidMethod.TabIndex = 0;
            labelTitleBeamCentroidMethod.Text = "Method";
            labelTitleBeamCentroidMethod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupOrientation
            // 
            groupOrientation.Controls.Add(tableOrientation);
            groupOrientation.Location = new System.Drawing.Point(680, 3);
            groupOrientation.Name = "groupOrientation";
            groupOrientation.Size = new System.Drawing.Size(271, 85);
            groupOrientation.TabIndex = 12;
            groupOrientation.TabStop = false;
            groupOrientation.Text = "Orientation";
            // 
            // tableOrientation
            // 
            tableOrientation.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);

            tableOrientation.ColumnCount = 2;
            tableOrientation.ColumnStyles.Add(new ColumnStyle());
            tableOrientation.ColumnStyles.Add(new ColumnStyle());
            tableOrientation.Controls.Add(comboOrientationMethod, 1, 1);
            tableOrientation.Controls.Add(labelOrientationMethod, 0, 1);
            tableOrientation.Controls.Add(checkOrientationEnabled, 0, 0);
            tableOrientation.Location = new System.Drawing.Point(6, 23);
            tableOrientation.Name = "tableOrientation";
            tableOrientation.RowCount = 2;
            tableOrientation.RowStyles.Add(new RowStyle());
            tableOrientation.RowStyles.Add(new RowStyle());
            tableOrientation.Size = new System.Drawing.Size(259, 56);
            tableOrientation.TabIndex = 0;
            // 
            // comboOrientationMethod
            //   
            comboOrientationMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            comboOrientationMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            comboOrientationMethod.FormattingEnabled = true;
            comboOrientationMethod.Location = new System.Drawing.Point(87, 30);
            comboOrientationMethod.Name = "comboOrientationMethod";
            comboOrientationMethod.Size = new System.Drawing.Size(169, 25);
            comboOrientationMethod.TabIndex = 2;
            // 
            // labelOrientationMethod
            // 
            labelOrientationMethod.AutoSize = true;
            labelOrientationMethod.Dock = DockStyle.Fill;
            labelOrientationMethod.ImeMode = ImeMode.NoControl;
            labelOrientationMethod.Location = new System.Drawing.Point(3, 30);
            labelOrientationMethod.Margin = new Padding(3);
            labelOrientationMethod.Name = "labelOrientationMethod";
            labelOrientationMethod.Size = new System.Drawing.Size(78, 25);
            labelOrientationMethod.TabIndex = 1;
            labelOrientationMethod.Text = "Method";
            labelOrientationMethod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkOrientationEnabled
            // 
            checkOrientationEnabled.AutoSize = true;
            checkOrientationEnabled.Dock = DockStyle.Fill;
            checkOrientationEnabled.Location = new System.Drawing.Point(3, 3);
            checkOrientationEnabled.Name = "checkOrientationEnabled";
            checkOrientationEnabled.Size = new System.Drawing.Size(78, 21);
            checkOrientationEnabled.TabIndex = 0;
            checkOrientationEnabled.Text = "Enabled";
            checkOrientationEnabled.UseVisualStyleBackColor = true;
            // 
            // groupLengthUnit
            // 
            groupLengthUnit.Controls.Add(tableLengthUnit);
            groupLengthUnit.Location = new System.Drawing.Point(680, 94);
            groupLengthUnit.Name = "groupLengthUnit";
            groupLengthUnit.Size = new System.Drawing.Size(139, 59);
            groupLengthUnit.TabIndex = 13;
            groupLengthUnit.TabStop = false;
            groupLengthUnit.Text = "Length Unit";
            // 
            // tableLengthUnit
            // 
            tableLengthUnit.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            tableLengthUnit.ColumnCount = 1;
            tableLengthUnit.ColumnStyles.Add(new ColumnStyle());
            tableLengthUnit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLengthUnit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLengthUnit.Controls.Add(comboLengthUnit, 0, 0);
            tableLengthUnit.Location = new System.Drawing.Point(6, 23);
            tableLengthUnit.Name = "tableLengthUnit";
            tableLengthUnit.RowCount = 1;
            tableLengthUnit.RowStyles.Add(new RowStyle());
            tableLengthUnit.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLengthUnit.Size = new System.Drawing.Size(127, 30);
            tableLengthUnit.TabIndex = 0;
            // 
            // comboLengthUnit
            // 
            comboLengthUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            comboLengthUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            comboLengthUnit.FormattingEnabled = true;
            comboLengthUnit.Location = new System.Drawing.Point(3, 3);
            comboLengthUnit.Name = "comboLengthUnit";
            comboLengthUnit.Size = new System.Drawing.Size(121, 25);
            comboLengthUnit.TabIndex = 0;
            // 
            // groupMultiSpot
            // 
            groupMultiSpot.Controls.Add(tableLayoutPanel1);
            groupMultiSpot.Location = new System.Drawing.Point(680, 159);
            groupMultiSpot.Name = "groupMultiSpot";
            groupMultiSpot.Size = new System.Drawing.Size(271, 120);
            groupMultiSpot.TabIndex = 14;
            groupMultiSpot.TabStop = false;
            groupMultiSpot.Text = "Multi Spot";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(labelUnitMultiSpotMinSpotArea, 2, 3);
            tableLayoutPanel1.Controls.Add(numericMultiSpotMinSpotArea, 1, 3);
            tableLayoutPanel1.Controls.Add(labelTitleMultiSpotMinSpotArea, 0, 3);
            tableLayoutPanel1.Controls.Add(comboMultiSpotOrder, 1, 1);
            tableLayoutPanel1.Controls.Add(numericMultiSpotMaxCalculateCount, 1, 2);
            tableLayoutPanel1.Controls.Add(labelUnitMultiSpotMaxCalculateCount, 2, 2);
            tableLayoutPanel1.Controls.Add(labelTitleMultiSpotMaxCalculateCount, 0, 2);
            tableLayoutPanel1.Controls.Add(labelTitleMultiSpotOrder, 0, 1);
            tableLayoutPanel1.Location = new System.Drawing.Point(6, 23);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(259, 91);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // labelUnitMultiSpotMinSpotArea
            // 
            labelUnitMultiSpotMinSpotArea.AutoSize = true;
            labelUnitMultiSpotMinSpotArea.Dock = DockStyle.Fill;
            labelUnitMultiSpotMinSpotArea.ImeMode = ImeMode.NoControl;
            labelUnitMultiSpotMinSpotArea.Location = new System.Drawing.Point(208, 64);
            labelUnitMultiSpotMinSpotArea.Margin = new Padding(3);
            labelUnitMultiSpotMinSpotArea.Name = "labelUnitMultiSpotMinSpotArea";
            labelUnitMultiSpotMinSpotArea.Size = new System.Drawing.Size(48, 24);
            labelUnitMultiSpotMinSpotArea.TabIndex = 7;
            labelUnitMultiSpotMinSpotArea.Text = "[pix]";
            labelUnitMultiSpotMinSpotArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericMultiSpotMinSpotArea
            // 
            numericMultiSpotMinSpotArea.Dock = System.Windows.Forms.DockStyle.Fill;
            numericMultiSpotMinSpotArea.Location = new System.Drawing.Point(106, 64);
            numericMultiSpotMinSpotArea.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            numericMultiSpotMinSpotArea.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericMultiSpotMinSpotArea.Name = "numericMultiSpotMinSpotArea";
            numericMultiSpotMinSpotArea.Size = new System.Drawing.Size(96, 24);
            numericMultiSpotMinSpotArea.TabIndex = 6;
            numericMultiSpotMinSpotArea.TextAlign = HorizontalAlignment.Right;
            numericMultiSpotMinSpotArea.Value = new decimal(new int[] { 16, 0, 0, 0 });
            // 
            // labelTitleMultiSpotMinSpotArea
            // 
            labelTitleMultiSpotMinSpotArea.AutoSize = true;
            labelTitleMultiSpotMinSpotArea.Dock = DockStyle.Fill;
            labelTitleMultiSpotMinSpotArea.ImeMode = ImeMode.NoControl;
            labelTitleMultiSpotMinSpotArea.Location = new System.Drawing.Point(3, 64);
            labelTitleMultiSpotMinSpotArea.Margin = new Padding(3);
            labelTitleMultiSpotMinSpotArea.Name = "labelTitleMultiSpotMinSpotArea";
            labelTitleMultiSpotMinSpotArea.Size = new System.Drawing.Size(97, 24);
            labelTitleMultiSpotMinSpotArea.TabIndex = 5;
            labelTitleMultiSpotMinSpotArea.Text = "Min Spot Area";
            labelTitleMultiSpotMinSpotArea.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboMultiSpotOrder
            // 
            comboMultiSpotOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            comboMultiSpotOrder.DropDownStyle = ComboBoxStyle.DropDownList;
            comboMultiSpotOrder.FormattingEnabled = true;
            comboMultiSpotOrder.Location = new System.Drawing.Point(106, 3);
            comboMultiSpotOrder.Name = "comboMultiSpotOrder";
            comboMultiSpotOrder.Size = new System.Drawing.Size(96, 25);
            comboMultiSpotOrder.TabIndex = 1;
            // 
            // numericMultiSpotMaxCalculateCount
            // 
            numericMultiSpotMaxCalculateCount.Dock = System.Windows.Forms.DockStyle.Fill;
            numericMultiSpotMaxCalculateCount.Location = new System.Drawing.Point(106, 34);
            numericMultiSpotMaxCalculateCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericMultiSpotMaxCalculateCount.Name = "numericMultiSpotMaxCalculateCount";
            numericMultiSpotMaxCalculateCount.Size = new System.Drawing.Size(96, 24);
            numericMultiSpotMaxCalculateCount.TabIndex = 3;
            numericMultiSpotMaxCalculateCount.TextAlign = HorizontalAlignment.Right;
            numericMultiSpotMaxCalculateCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelUnitMultiSpotMaxCalculateCount
            // 
            labelUnitMultiSpotMaxCalculateCount.AutoSize = true;
            labelUnitMultiSpotMaxCalculateCount.Dock = DockStyle.Fill;
            labelUnitMultiSpotMaxCalculateCount.ImeMode = ImeMode.NoControl;
            labelUnitMultiSpotMaxCalculateCount.Location = new System.Drawing.Point(208, 34);
            labelUnitMultiSpotMaxCalculateCount.Margin = new Padding(3);
            labelUnitMultiSpotMaxCalculateCount.Name = "labelUnitMultiSpotMaxCalculateCount";
            labelUnitMultiSpotMaxCalculateCount.Size = new System.Drawing.Size(48, 24);
            labelUnitMultiSpotMaxCalculateCount.TabIndex = 4;
            labelUnitMultiSpotMaxCalculateCount.Text = "[-]";
            labelUnitMultiSpotMaxCalculateCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleMultiSpotMaxCalculateCount
            // 
            labelTitleMultiSpotMaxCalculateCount.AutoSize = true;
            labelTitleMultiSpotMaxCalculateCount.Dock = DockStyle.Fill;
            labelTitleMultiSpotMaxCalculateCount.ImeMode = ImeMode.NoControl;
            labelTitleMultiSpotMaxCalculateCount.Location = new System.Drawing.Point(3, 34);
            labelTitleMultiSpotMaxCalculateCount.Margin = new Padding(3);
            labelTitleMultiSpotMaxCalculateCount.Name = "labelTitleMultiSpotMaxCalculateCount";
            labelTitleMultiSpotMaxCalculateCount.Size = new System.Drawing.Size(97, 24);
            labelTitleMultiSpotMaxCalculateCount.TabIndex = 2;
            labelTitleMultiSpotMaxCalculateCount.Text = "Spot Count";
            labelTitleMultiSpotMaxCalculateCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleMultiSpotOrder
            // 
            labelTitleMultiSpotOrder.AutoSize = true;
            labelTitleMultiSpotOrder.Dock = DockStyle.Fill;
            labelTitleMultiSpotOrder.ImeMode = ImeMode.NoControl;
            labelTitleMultiSpotOrder.Location = new System.Drawing.Point(3, 3);
            labelTitleMultiSpotOrder.Margin = new Padding(3);
            labelTitleMultiSpotOrder.Name = "labelTitleMultiSpotOrder";
            labelTitleMultiSpotOrder.Size = new System.Drawing.Size(97, 25);
            labelTitleMultiSpotOrder.TabIndex = 0;
            labelTitleMultiSpotOrder.Text = "Order";
            labelTitleMultiSpotOrder.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBinning
            // 
            groupBinning.Controls.Add(tableBinning);
            groupBinning.Location = new System.Drawing.Point(680, 285);
            groupBinning.Name = "groupBinning";
            groupBinning.Size = new System.Drawing.Size(120, 54);
            groupBinning.TabIndex = 15;
            groupBinning.TabStop = false;
            groupBinning.Text = "Binning";
            // 
            // tableBinning
            // 
            tableBinning.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            tableBinning.ColumnCount = 1;
            tableBinning.ColumnStyles.Add(new ColumnStyle());
            tableBinning.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24F));
            tableBinning.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableBinning.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableBinning.Controls.Add(checkBinningEnabled, 0, 0);
            tableBinning.Location = new System.Drawing.Point(6, 23);
            tableBinning.Name = "tableBinning";
            tableBinning.RowCount = 1;
            tableBinning.RowStyles.Add(new RowStyle());
            tableBinning.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableBinning.Size = new System.Drawing.Size(108, 25);
            tableBinning.TabIndex = 0;
            // 
            // checkBinningEnabled
            // 
            checkBinningEnabled.AutoSize = true;
            checkBinningEnabled.Dock = DockStyle.Fill;
            checkBinningEnabled.Location = new System.Drawing.Point(3, 3);
            checkBinningEnabled.Name = "checkBinningEnabled";
            checkBinningEnabled.Size = new System.Drawing.Size(102, 21);
            checkBinningEnabled.TabIndex = 0;
            checkBinningEnabled.Text = "Enabled";
            checkBinningEnabled.UseVisualStyleBackColor = true;
            // 
            // groupAdaptiveCal
            // 
            groupAdaptiveCal.Controls.Add(tableLayoutPanel2);
            groupAdaptiveCal.Location = new System.Drawing.Point(680, 345);
            groupAdaptiveCal.Name = "groupAdaptiveCal";
            groupAdaptiveCal.Size = new System.Drawing.Size(120, 54);
            groupAdaptiveCal.TabIndex = 16;
            groupAdaptiveCal.TabStop = false;
            groupAdaptiveCal.Text = "Adaptive Cal";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Controls.Add(checkAdaptiveCalVisible, 0, 0);
            tableLayoutPanel2.Location = new System.Drawing.Point(6, 21);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(108, 25);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // checkAdaptiveCalVisible
            // 
            checkAdaptiveCalVisible.AutoSize = true;
            checkAdaptiveCalVisible.Dock = DockStyle.Fill;
            checkAdaptiveCalVisible.Location = new System.Drawing.Point(3, 3);
            checkAdaptiveCalVisible.Name = "checkAdaptiveCalVisible";
            checkAdaptiveCalVisible.Size = new System.Drawing.Size(102, 21);
            checkAdaptiveCalVisible.TabIndex = 0;
            checkAdaptiveCalVisible.Text = "Visible";
            checkAdaptiveCalVisible.UseVisualStyleBackColor = true;
            // 
            // groupBoxDecimalPoints
            // 
            groupBoxDecimalPoints.Controls.Add(tableLayoutPanel3);
            groupBoxDecimalPoints.Location = new System.Drawing.Point(3, 3);
            groupBoxDecimalPoints.Name = "groupBoxDecimalPoints";
            groupBoxDecimalPoints.Size = new System.Drawing.Size(179, 329);
            groupBoxDecimalPoints.TabIndex = 0;
            groupBoxDecimalPoints.TabStop = false;
            groupBoxDecimalPoints.Text = "Decimal Points";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.Controls.Add(numericDecimalPointLinePosition, 1, 9);
            tableLayoutPanel3.Controls.Add(labelDecimalPointLinePosition, 0, 9);
            tableLayoutPanel3.Controls.Add(numericDecimalPointOrientation, 1, 8);
            tableLayoutPanel3.Controls.Add(labelDecimalPointOrientation, 0, 8);
            tableLayoutPanel3.Controls.Add(numericDecimalPointElipticity, 1, 7);
            tableLayoutPanel3.Controls.Add(numericDecimalPointD86, 1, 6);
            tableLayoutPanel3.Controls.Add(numericDecimalPointD4SigmaY, 1, 5);
            tableLayoutPanel3.Controls.Add(numericDecimalPointD4SigmaX, 1, 4);
            tableLayoutPanel3.Controls.Add(numericDecimalPointD4Sigma, 1, 3);
            tableLayoutPanel3.Controls.Add(numericDecimalPointCentroidD, 1, 2);
            tableLayoutPanel3.Controls.Add(numericDecimalPointCentroidY, 1, 1);
            tableLayoutPanel3.Controls.Add(labelDecimalPointD86, 0, 6);
            tableLayoutPanel3.Controls.Add(labelDecimalPointD4SigmaX, 0, 4);
            tableLayoutPanel3.Controls.Add(labelDecimalPointCentroidD, 0, 2);
            tableLayoutPanel3.Controls.Add(labelDecimalPointD4SigmaY, 0, 5);
            tableLayoutPanel3.Controls.Add(numericDecimalPointCentroidX, 1, 0);
            tableLayoutPanel3.Controls.Add(labelDecimalPointCentroidX, 0, 0);
            tableLayoutPanel3.Controls.Add(labelDecimalPointD4Sigma, 0, 3);
            tableLayoutPanel3.Controls.Add(labelDecimalPointCentroidY, 0, 1);
            tableLayoutPanel3.Controls.Add(labelDecimalPointElipticity, 0, 7);
            tableLayoutPanel3.Location = new System.Drawing.Point(6, 23);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 10;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.Size = new System.Drawing.Size(167, 300);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // numericDecimalPointLinePosition
            // 
            numericDecimalPointLinePosition.AutoSize = true;
            numericDecimalPointLinePosition.Dock = DockStyle.Fill;
            numericDecimalPointLinePosition.Location = new System.Drawing.Point(96, 273);
            numericDecimalPointLinePosition.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            numericDecimalPointLinePosition.Name = "numericDecimalPointLinePosition";
            numericDecimalPointLinePosition.Size = new System.Drawing.Size(68, 24);
            numericDecimalPointLinePosition.TabIndex = 19;
            numericDecimalPointLinePosition.TextAlign = HorizontalAlignment.Right;
            numericDecimalPointLinePosition.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // labelDecimalPointLinePosition
            // 
            labelDecimalPointLinePosition.AutoSize = true;
            labelDecimalPointLinePosition.Dock = DockStyle.Fill;
            labelDecimalPointLinePosition.ImeMode = ImeMode.NoControl;
            labelDecimalPointLinePosition.Location = new System.Drawing.Point(3, 273);
            labelDecimalPointLinePosition.Margin = new Padding(3);
            labelDecimalPointLinePosition.Name = "labelDecimalPointLinePosition";
            labelDecimalPointLinePosition.Size = new System.Drawing.Size(87, 24);
            labelDecimalPointLinePosition.TabIndex = 18;
            labelDecimalPointLinePosition.Text = "Line Position";
            labelDecimalPointLinePosition.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // numericDecimalPointOrientation
            // 
            numericDecimalPointOrientation.AutoSize = true;
            numericDecimalPointOrientation.Dock = DockStyle.Fill;
            numericDecimalPointOrientation.Location = new System.Drawing.Point(96, 243);
            numericDecimalPointOrientation.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            numericDecimalPointOrientation.Name = "numericDecimalPointOrientation";
            numericDecimalPointOrientation.Size = new System.Drawing.Size(68, 24);
            numericDecimalPointOrientation.TabIndex = 17;
            numericDecimalPointOrientation.TextAlign = HorizontalAlignment.Right;
            numericDecimalPointOrientation.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // labelDecimalPointOrientation
            // 
            labelDecimalPointOrientation.AutoSize = true;
            labelDecimalPointOrientation.Dock = DockStyle.Fill;
            labelDecimalPointOrientation.ImeMode = ImeMode.NoControl;
            labelDecimalPointOrientation.Location = new System.Drawing.Point(3, 243);
            labelDecimalPointOrientation.Margin = new Padding(3);
            labelDecimalPointOrientation.Name = "labelDecimalPointOrientation";
            labelDecimalPointOrientation.Size = new System.Drawing.Size(87, 24);
            labelDecimalPointOrientation.TabIndex = 16;
            labelDecimalPointOrientation.Text = "Orientation";
            labelDecimalPointOrientation.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // numericDecimalPointElipticity
            // 
            numericDecimalPointElipticity.AutoSize = true;
            numericDecimalPointElipticity.Dock = DockStyle.Fill;
            numericDecimalPointElipticity.Location = new System.Drawing.Point(96, 213);
            numericDecimalPointElipticity.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            numericDecimalPointElipticity.Name = "numericDecimalPointElipticity";
            numericDecimalPointElipticity.Size = new System.Drawing.Size(68, 24);
            numericDecimalPointElipticity.TabIndex = 15;
            numericDecimalPointElipticity.TextAlign = HorizontalAlignment.Right;
            numericDecimalPointElipticity.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // numericDecimalPointD86
            // 
            numericDecimalPointD86.AutoSize = true;
            numericDecimalPointD86.Dock = DockStyle.Fill;
            numericDecimalPointD86.Location = new System.Drawing.Point(96, 183);
            numericDecimalPointD86.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            numericDecimalPointD86.Name = "numericDecimalPointD86";
            numericDecimalPointD86.Size = new System.Drawing.Size(68, 24);
            numericDecimalPointD86.TabIndex = 13;
            numericDecimalPointD86.TextAlign = HorizontalAlignment.Right;
            numericDecimalPointD86.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // numericDecimalPointD4SigmaY
            // 
            numericDecimalPointD4SigmaY.AutoSize = true;
            numericDecimalPointD4SigmaY.Dock = DockStyle.Fill;
            numericDecimalPointD4SigmaY.Location = new System.Drawing.Point(96, 153);
            numericDecimalPointD4SigmaY.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            numericDecimalPointD4SigmaY.Name = "numericDecimalPointD4SigmaY";
            numericDecimalPointD4SigmaY.Size = new System.Drawing.Size(68, 24);
            numericDecimalPointD4SigmaY.TabIndex = 11;
            numericDecimalPointD4SigmaY.TextAlign = HorizontalAlignment.Right;
            numericDecimalPointD4SigmaY.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // numericDecimalPointD4SigmaX
            // 
            numericDecimalPointD4SigmaX.AutoSize = true;
            numericDecimalPointD4SigmaX.Dock = DockStyle.Fill;
            numericDecimalPointD4SigmaX.Location = new System.Drawing.Point(96, 123);
            numericDecimalPointD4SigmaX.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            numericDecimalPointD4SigmaX.Name = "numericDecimalPointD4SigmaX";
            numericDecimalPointD4SigmaX.Size = new System.Drawing.Size(68, 24);
            numericDecimalPointD4SigmaX.TabIndex = 9;
            numericDecimalPointD4SigmaX.TextAlign = HorizontalAlignment.Right;
            numericDecimalPointD4SigmaX.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // numericDecimalPointD4Sigma
            // 
            numericDecimalPointD4Sigma.AutoSize = true;
            numericDecimalPointD4Sigma.Dock = DockStyle.Fill;
            numericDecimalPointD4Sigma.Location = new System.Drawing.Point(96, 93);
            numericDecimalPointD4Sigma.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            numericDecimalPointD4Sigma.Name = "numericDecimalPointD4Sigma";
            numericDecimalPointD4Sigma.Size = new System.Drawing.Size(68, 24);
            numericDecimalPointD4Sigma.TabIndex = 7;
            numericDecimalPointD4Sigma.TextAlign = HorizontalAlignment.Right;
            numericDecimalPointD4Sigma.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // numericDecimalPointCentroidD
            // 
            numericDecimalPointCentroidD.AutoSize = true;
            numericDecimalPointCentroidD.Dock = DockStyle.Fill;
            numericDecimalPointCentroidD.Location = new System.Drawing.Point(96, 63);
            numericDecimalPointCentroidD.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            numericDecimalPointCentroidD.Name = "numericDecimalPointCentroidD";
            numericDecimalPointCentroidD.Size = new System.Drawing.Size(68, 24);
            numericDecimalPointCentroidD.TabIndex = 5;
            numericDecimalPointCentroidD.TextAlign = HorizontalAlignment.Right;
            numericDecimalPointCentroidD.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // numericDecimalPointCentroidY
            // 
            numericDecimalPointCentroidY.AutoSize = true;
            numericDecimalPointCentroidY.Dock = DockStyle.Fill;
            numericDecimalPointCentroidY.Location = new System.Drawing.Point(96, 33);
            numericDecimalPointCentroidY.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            numericDecimalPointCentroidY.Name = "numericDecimalPointCentroidY";
            numericDecimalPointCentroidY.Size = new System.Drawing.Size(68, 24);
            numericDecimalPointCentroidY.TabIndex = 3;
            numericDecimalPointCentroidY.TextAlign = HorizontalAlignment.Right;
            numericDecimalPointCentroidY.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // labelDecimalPointD86
            // 
            labelDecimalPointD86.AutoSize = true;
            labelDecimalPointD86.Dock = DockStyle.Fill;
            labelDecimalPointD86.ImeMode = ImeMode.NoControl;
            labelDecimalPointD86.Location = new System.Drawing.Point(3, 183);
            labelDecimalPointD86.Margin = new Padding(3);
            labelDecimalPointD86.Name = "labelDecimalPointD86";
            labelDecimalPointD86.Size = new System.Drawing.Size(87, 24);
            labelDecimalPointD86.TabIndex = 12;
            labelDecimalPointD86.Text = "D86";
            labelDecimalPointD86.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelDecimalPointD4SigmaX
            // 
            labelDecimalPointD4SigmaX.AutoSize = true;
            labelDecimalPointD4SigmaX.Dock = DockStyle.Fill;
            labelDecimalPointD4SigmaX.ImeMode = ImeMode.NoControl;
            labelDecimalPointD4SigmaX.Location = new System.Drawing.Point(3, 123);
            labelDecimalPointD4SigmaX.Margin = new Padding(3);
            labelDecimalPointD4SigmaX.Name = "labelDecimalPointD4SigmaX";
            labelDecimalPointD4SigmaX.Size = new System.Drawing.Size(87, 24);
            labelDecimalPointD4SigmaX.TabIndex = 8;
            labelDecimalPointD4SigmaX.Text = "D4Sigma X";
            labelDecimalPointD4SigmaX.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelDecimalPointCentroidD
            // 
            labelDecimalPointCentroidD.AutoSize = true;
            labelDecimalPointCentroidD.Dock = DockStyle.Fill;
            labelDecimalPointCentroidD.ImeMode = ImeMode.NoControl;
            labelDecimalPointCentroidD.Location = new System.Drawing.Point(3, 63);
            labelDecimalPointCentroidD.Margin = new Padding(3);
            labelDecimalPointCentroidD.Name = "labelDecimalPointCentroidD";
            labelDecimalPointCentroidD.Size = new System.Drawing.Size(87, 24);
            labelDecimalPointCentroidD.TabIndex = 4;
            labelDecimalPointCentroidD.Text = "Centroid D";
            labelDecimalPointCentroidD.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelDecimalPointD4SigmaY
            // 
            labelDecimalPointD4SigmaY.AutoSize = true;
            labelDecimalPointD4SigmaY.Dock = DockStyle.Fill;
            labelDecimalPointD4SigmaY.ImeMode = ImeMode.NoControl;
            labelDecimalPointD4SigmaY.Location = new System.Drawing.Point(3, 153);
            labelDecimalPointD4SigmaY.Margin = new Padding(3);
            labelDecimalPointD4SigmaY.Name = "labelDecimalPointD4SigmaY";
            labelDecimalPointD4SigmaY.Size = new System.Drawing.Size(87, 24);
            labelDecimalPointD4SigmaY.TabIndex = 10;
            labelDecimalPointD4SigmaY.Text = "D4Sigma Y";
            labelDecimalPointD4SigmaY.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // numericDecimalPointCentroidX
            // 
            numericDecimalPointCentroidX.AutoSize = true;
            numericDecimalPointCentroidX.Dock = DockStyle.Fill;
            numericDecimalPointCentroidX.Location = new System.Drawing.Point(96, 3);
            numericDecimalPointCentroidX.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            numericDecimalPointCentroidX.Name = "numericDecimalPointCentroidX";
            numericDecimalPointCentroidX.Size = new System.Drawing.Size(68, 24);
            numericDecimalPointCentroidX.TabIndex = 1;
            numericDecimalPointCentroidX.TextAlign = HorizontalAlignment.Right;
            numericDecimalPointCentroidX.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // labelDecimalPointCentroidX
            // 
            labelDecimalPointCentroidX.AutoSize = true;
            labelDecimalPointCentroidX.Dock = DockStyle.Fill;
            labelDecimalPointCentroidX.ImeMode = ImeMode.NoControl;
            labelDecimalPointCentroidX.Location = new System.Drawing.Point(3, 3);
            labelDecimalPointCentroidX.Margin = new Padding(3);
            labelDecimalPointCentroidX.Name = "labelDecimalPointCentroidX";
            labelDecimalPointCentroidX.Size = new System.Drawing.Size(87, 24);
            labelDecimalPointCentroidX.TabIndex = 0;
            labelDecimalPointCentroidX.Text = "Centroid X";
            labelDecimalPointCentroidX.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelDecimalPointD4Sigma
            // 
            labelDecimalPointD4Sigma.AutoSize = true;
            labelDecimalPointD4Sigma.Dock = DockStyle.Fill;
            labelDecimalPointD4Sigma.ImeMode = ImeMode.NoControl;
            labelDecimalPointD4Sigma.Location = new System.Drawing.Point(3, 93);
            labelDecimalPointD4Sigma.Margin = new Padding(3);
            labelDecimalPointD4Sigma.Name = "labelDecimalPointD4Sigma";
            labelDecimalPointD4Sigma.Size = new System.Drawing.Size(87, 24);
            labelDecimalPointD4Sigma.TabIndex = 6;
            labelDecimalPointD4Sigma.Text = "D4Sigma";
            labelDecimalPointD4Sigma.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelDecimalPointCentroidY
            // 
            labelDecimalPointCentroidY.AutoSize = true;
            labelDecimalPointCentroidY.Dock = DockStyle.Fill;
            labelDecimalPointCentroidY.ImeMode = ImeMode.NoControl;
            labelDecimalPointCentroidY.Location = new System.Drawing.Point(3, 33);
            labelDecimalPointCentroidY.Margin = new Padding(3);
            labelDecimalPointCentroidY.Name = "labelDecimalPointCentroidY";
            labelDecimalPointCentroidY.Size = new System.Drawing.Size(87, 24);
            labelDecimalPointCentroidY.TabIndex = 2;
            labelDecimalPointCentroidY.Text = "Centroid Y";
            labelDecimalPointCentroidY.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelDecimalPointElipticity
            // 
            labelDecimalPointElipticity.AutoSize = true;
            labelDecimalPointElipticity.Dock = DockStyle.Fill;
            labelDecimalPointElipticity.ImeMode = ImeMode.NoControl;
            labelDecimalPointElipticity.Location = new System.Drawing.Point(3, 213);
            labelDecimalPointElipticity.Margin = new Padding(3);
            labelDecimalPointElipticity.Name = "labelDecimalPointElipticity";
            labelDecimalPointElipticity.Size = new System.Drawing.Size(87, 24);
            labelDecimalPointElipticity.TabIndex = 14;
            labelDecimalPointElipticity.Text = "Ellipticity";
            labelDecimalPointElipticity.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBoxImageVisible
            // 
            groupBoxImageVisible.Controls.Add(tableImageVisible);
            groupBoxImageVisible.Location = new System.Drawing.Point(3, 338);
            groupBoxImageVisible.Name = "groupBoxImageVisible";
            groupBoxImageVisible.Size = new System.Drawing.Size(230, 333);
            groupBoxImageVisible.TabIndex = 1;
            groupBoxImageVisible.TabStop = false;
            groupBoxImageVisible.Text = "Image Visible";
            // 
            // tableImageVisible
            // 
            tableImageVisible.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            tableImageVisible.ColumnCount = 3;
            tableImageVisible.ColumnStyles.Add(new ColumnStyle());
            tableImageVisible.ColumnStyles.Add(new ColumnStyle());
            tableImageVisible.ColumnStyles.Add(new ColumnStyle());
            tableImageVisible.Controls.Add(checkVisibleLinePositionCursor, 0, 10);
            tableImageVisible.Controls.Add(checkVisibleOrientationCursor, 0, 9);
            tableImageVisible.Controls.Add(comboVisibleSpotType, 1, 6);
            tableImageVisible.Controls.Add(checkVisibleROIArea, 0, 7);
            tableImageVisible.Controls.Add(checkVisibleSpotArea, 0, 6);
            tableImageVisible.Controls.Add(checkVisibleOriginCursor, 0, 5);
            tableImageVisible.Controls.Add(checkVisibleMeasurementRange, 0, 4);
            tableImageVisible.Controls.Add(checkVisibleLabelingArea, 0, 3);
            tableImageVisible.Controls.Add(checkVisibleCrossSection, 0, 2);
            tableImageVisible.Controls.Add(checkVisibleCentroidCursor, 0, 1);
            tableImageVisible.Controls.Add(checkVisibleAutoAperture, 0, 0);
            tableImageVisible.Controls.Add(labelUnitDisplaySpotNumber, 2, 8);
            tableImageVisible.Controls.Add(numericDisplaySpotNumber, 1, 8);
            tableImageVisible.Controls.Add(labelTitleDisplaySpotNumber, 0, 8);
            tableImageVisible.Location = new System.Drawing.Point(6, 23);
            tableImageVisible.Name = "tableImageVisible";
            tableImageVisible.RowCount = 11;
            tableImageVisible.RowStyles.Add(new RowStyle());
            tableImageVisible.RowStyles.Add(new RowStyle());
            tableImageVisible.RowStyles.Add(new RowStyle());
            tableImageVisible.RowStyles.Add(new RowStyle());
            tableImageVisible.RowStyles.Add(new RowStyle());
            tableImageVisible.RowStyles.Add(new RowStyle());
            tableImageVisible.RowStyles.Add(new RowStyle());
            tableImageVisible.RowStyles.Add(new RowStyle());
            tableImageVisible.RowStyles.Add(new RowStyle());
            tableImageVisible.RowStyles.Add(new RowStyle());
            tableImageVisible.RowStyles.Add(new RowStyle());
            tableImageVisible.Size = new System.Drawing.Size(218, 304);
            tableImageVisible.TabIndex = 0;
            // 
            // checkVisibleLinePositionCursor
            // 
            checkVisibleLinePositionCursor.AutoSize = true;
            tableImageVisible.SetColumnSpan(checkVisibleLinePositionCursor, 3);
            checkVisibleLinePositionCursor.Dock = DockStyle.Fill;
            checkVisibleLinePositionCursor.Location = new System.Drawing.Point(3, 280);
            checkVisibleLinePositionCursor.Name = "checkVisibleLinePositionCursor";
            checkVisibleLinePositionCursor.Size = new System.Drawing.Size(212, 21);
            checkVisibleLinePositionCursor.TabIndex = 13;
            checkVisibleLinePositionCursor.Text = "Line Position Cursor";
            checkVisibleLinePositionCursor.UseVisualStyleBackColor = true;
            // 
            // checkVisibleOrientationCursor
            // 
            checkVisibleOrientationCursor.AutoSize = true;
            tableImageVisible.SetColumnSpan(checkVisibleOrientationCursor, 3);
            checkVisibleOrientationCursor.Dock = DockStyle.Fill;
            checkVisibleOrientationCursor.Location = new System.Drawing.Point(3, 253);
            checkVisibleOrientationCursor.Name = "checkVisibleOrientationCursor";
            checkVisibleOrientationCursor.Size = new System.Drawing.Size(212, 21);
            checkVisibleOrientationCursor.TabIndex = 12;
            checkVisibleOrientationCursor.Text = "Orientation Cursor";
            checkVisibleOrientationCursor.UseVisualStyleBackColor = true;
            // 
            // comboVisibleSpotType
            // 
            tableImageVisible.SetColumnSpan(comboVisibleSpotType, 2);
            comboVisibleSpotType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboVisibleSpotType.FormattingEnabled = true;
            comboVisibleSpotType.Location = new System.Drawing.Point(101, 165);
            comboVisibleSpotType.Name = "comboVisibleSpotType";
            comboVisibleSpotType.Size = new System.Drawing.Size(102, 25);
            comboVisibleSpotType.TabIndex = 7;
            // 
            // checkVisibleROIArea
            // 
            checkVisibleROIArea.AutoSize = true;
            tableImageVisible.SetColumnSpan(checkVisibleROIArea, 3);
            checkVisibleROIArea.Dock = DockStyle.Fill;
            checkVisibleROIArea.Location = new System.Drawing.Point(3, 196);
            checkVisibleROIArea.Name = "checkVisibleROIArea";
            checkVisibleROIArea.Size = new System.Drawing.Size(212, 21);
            checkVisibleROIArea.TabIndex = 8;
            checkVisibleROIArea.Text = "ROI Area";
            checkVisibleROIArea.UseVisualStyleBackColor = true;
            // 
            // checkVisibleSpotArea
            // 
            checkVisibleSpotArea.AutoSize = true;
            checkVisibleSpotArea.Dock = DockStyle.Fill;
            checkVisibleSpotArea.Location = new System.Drawing.Point(3, 165);
            checkVisibleSpotArea.Name = "checkVisibleSpotArea";
            checkVisibleSpotArea.Size = new System.Drawing.Size(92, 25);
            checkVisibleSpotArea.TabIndex = 6;
            checkVisibleSpotArea.Text = "Spot Area";
            checkVisibleSpotArea.UseVisualStyleBackColor = true;
            checkVisibleSpotArea.CheckedChanged += checkVisibleSpotArea_CheckedChanged;
            // 
            // checkVisibleOriginCursor
            // 
            checkVisibleOriginCursor.AutoSize = true;
            tableImageVisible.SetColumnSpan(checkVisibleOriginCursor, 3);
            checkVisibleOriginCursor.Dock = DockStyle.Fill;
            checkVisibleOriginCursor.Location = new System.Drawing.Point(3, 138);
            checkVisibleOriginCursor.Name = "checkVisibleOriginCursor";
            checkVisibleOriginCursor.Size = new System.Drawing.Size(212, 21);
            checkVisibleOriginCursor.TabIndex = 5;
            checkVisibleOriginCursor.Text = "Origin Cursor";
            checkVisibleOriginCursor.UseVisualStyleBackColor = true;
            // 
            // checkVisibleMeasurementRange
            // 
            checkVisibleMeasurementRange.AutoSize = true;
            tableImageVisible.SetColumnSpan(checkVisibleMeasurementRange, 3);
            checkVisibleMeasurementRange.Dock = DockStyle.Fill;
            checkVisibleMeasurementRange.Location = new System.Drawing.Point(3, 111);
            checkVisibleMeasurementRange.Name = "checkVisibleMeasurementRange";
            checkVisibleMeasurementRange.Size = new System.Drawing.Size(212, 21);
            checkVisibleMeasurementRange.TabIndex = 4;
            checkVisibleMeasurementRange.Text = "Measurement Range";
            checkVisibleMeasurementRange.UseVisualStyleBackColor = true;
            // 
            // checkVisibleLabelingArea
            // 
            checkVisibleLabelingArea.AutoSize = true;
            tableImageVisible.SetColumnSpan(checkVisibleLabelingArea, 3);
            checkVisibleLabelingArea.Dock = DockStyle.Fill;
            checkVisibleLabelingArea.Location = new System.Drawing.Point(3, 84);
            checkVisibleLabelingArea.Name = "checkVisibleLabelingArea";
            checkVisibleLabelingArea.Size = new System.Drawing.Size(212, 21);
            checkVisibleLabelingArea.TabIndex = 3;
            checkVisibleLabelingArea.Text = "Labeling Area";
            checkVisibleLabelingArea.UseVisualStyleBackColor = true;
            // 
            // checkVisibleCrossSection
            // 
            checkVisibleCrossSection.AutoSize = true;
            tableImageVisible.SetColumnSpan(checkVisibleCrossSection, 3);
            checkVisibleCrossSection.Dock = DockStyle.Fill;
            checkVisibleCrossSection.Location = new System.Drawing.Point(3, 57);
            checkVisibleCrossSection.Name = "checkVisibleCrossSection";
            checkVisibleCrossSection.Size = new System.Drawing.Size(212, 21);
            checkVisibleCrossSection.TabIndex = 2;
        }

    }
}
