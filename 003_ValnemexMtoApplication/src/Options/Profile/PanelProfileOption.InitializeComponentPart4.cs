using System.Resources;
using Valnemex.MtoApplication.Options.Common;

namespace Valnemex.MtoApplication.Options.Profile
{
    public partial class PanelProfileOption : PanelMeasurementOptionBase
    {
        #region Windows フォーム デザイナー
        private void InitializeComponentPart4()
        {
            // 
            // checkVisibleCrossSection
            // 
            this.checkVisibleCrossSection.Text = "Cross Section";
            this.checkVisibleCrossSection.UseVisualStyleBackColor = true;
            // 
            // checkVisibleCentroidCursor
            // 
            this.checkVisibleCentroidCursor.AutoSize = true;
            this.tableImageVisible.SetColumnSpan(this.checkVisibleCentroidCursor, 3);
            this.checkVisibleCentroidCursor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleCentroidCursor.Location = new System.Drawing.Point(3, 30);
            this.checkVisibleCentroidCursor.Name = "checkVisibleCentroidCursor";
            this.checkVisibleCentroidCursor.Size = new System.Drawing.Size(212, 21);
            this.checkVisibleCentroidCursor.TabIndex = 1;
            this.checkVisibleCentroidCursor.Text = "Centroid Cursor";
            this.checkVisibleCentroidCursor.UseVisualStyleBackColor = true;
            // 
            // checkVisibleAutoAperture
            // 
            this.checkVisibleAutoAperture.AutoSize = true;
            this.tableImageVisible.SetColumnSpan(this.checkVisibleAutoAperture, 3);
            this.checkVisibleAutoAperture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleAutoAperture.Location = new System.Drawing.Point(3, 3);
            this.checkVisibleAutoAperture.Name = "checkVisibleAutoAperture";
            this.checkVisibleAutoAperture.Size = new System.Drawing.Size(212, 21);
            this.checkVisibleAutoAperture.TabIndex = 0;
            this.checkVisibleAutoAperture.Text = "Auto Aperture";
            this.checkVisibleAutoAperture.UseVisualStyleBackColor = true;
            // 
            // labelUnitDisplaySpotNumber
            // 
            this.labelUnitDisplaySpotNumber.AutoSize = true;
            this.labelUnitDisplaySpotNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitDisplaySpotNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitDisplaySpotNumber.Location = new System.Drawing.Point(185, 223);
            this.labelUnitDisplaySpotNumber.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitDisplaySpotNumber.Name = "labelUnitDisplaySpotNumber";
            this.labelUnitDisplaySpotNumber.Size = new System.Drawing.Size(30, 24);
            this.labelUnitDisplaySpotNumber.TabIndex = 11;
            this.labelUnitDisplaySpotNumber.Text = "[-]";
            this.labelUnitDisplaySpotNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericDisplaySpotNumber
            // 
            this.numericDisplaySpotNumber.Location = new System.Drawing.Point(101, 223);
            this.numericDisplaySpotNumber.Name = "numericDisplaySpotNumber";
            this.numericDisplaySpotNumber.Size = new System.Drawing.Size(78, 24);
            this.numericDisplaySpotNumber.TabIndex = 10;
            this.numericDisplaySpotNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericDisplaySpotNumber.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // labelTitleDisplaySpotNumber
            // 
            this.labelTitleDisplaySpotNumber.AutoSize = true;
            this.labelTitleDisplaySpotNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleDisplaySpotNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleDisplaySpotNumber.Location = new System.Drawing.Point(3, 223);
            this.labelTitleDisplaySpotNumber.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleDisplaySpotNumber.Name = "labelTitleDisplaySpotNumber";
            this.labelTitleDisplaySpotNumber.Size = new System.Drawing.Size(92, 24);
            this.labelTitleDisplaySpotNumber.TabIndex = 9;
            this.labelTitleDisplaySpotNumber.Text = "Spot Number";
            this.labelTitleDisplaySpotNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupResultVisible
            // 
            this.groupResultVisible.Controls.Add(this.tableResultVisible);
            this.groupResultVisible.Location = new System.Drawing.Point(239, 3);
            this.groupResultVisible.Name = "groupResultVisible";
            this.groupResultVisible.Size = new System.Drawing.Size(155, 353);
            this.groupResultVisible.TabIndex = 2;
            this.groupResultVisible.TabStop = false;
            this.groupResultVisible.Text = "Result Visible";
            // 
            // tableResultVisible
            // 
            this.tableResultVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableResultVisible.ColumnCount = 1;
            this.tableResultVisible.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableResultVisible.Controls.Add(this.checkVisibleLinePosition, 0, 9);
            this.tableResultVisible.Controls.Add(this.checkVisibleOrientation, 0, 8);
            this.tableResultVisible.Controls.Add(this.checkVisiblePeak, 0, 11);
            this.tableResultVisible.Controls.Add(this.checkVisibleTotalCount, 0, 10);
            this.tableResultVisible.Controls.Add(this.checkVisibleD86, 0, 6);
            this.tableResultVisible.Controls.Add(this.checkVisibleEllipticity, 0, 7);
            this.tableResultVisible.Controls.Add(this.checkVisibleD4SigmaY, 0, 5);
            this.tableResultVisible.Controls.Add(this.checkVisibleD4SigmaX, 0, 4);
            this.tableResultVisible.Controls.Add(this.checkVisibleD4Sigma, 0, 3);
            this.tableResultVisible.Controls.Add(this.checkVisibleCentroidY, 0, 1);
            this.tableResultVisible.Controls.Add(this.checkVisibleCentroidD, 0, 2);
            this.tableResultVisible.Controls.Add(this.checkVisibleCentroidX, 0, 0);
            this.tableResultVisible.Location = new System.Drawing.Point(6, 23);
            this.tableResultVisible.Name = "tableResultVisible";
            this.tableResultVisible.RowCount = 12;
            this.tableResultVisible.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableResultVisible.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableResultVisible.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableResultVisible.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableResultVisible.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableResultVisible.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableResultVisible.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableResultVisible.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableResultVisible.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableResultVisible.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableResultVisible.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableResultVisible.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableResultVisible.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableResultVisible.Size = new System.Drawing.Size(143, 324);
            this.tableResultVisible.TabIndex = 0;
            // 
            // checkVisibleLinePosition
            // 
            this.checkVisibleLinePosition.AutoSize = true;
            this.checkVisibleLinePosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleLinePosition.Location = new System.Drawing.Point(3, 246);
            this.checkVisibleLinePosition.Name = "checkVisibleLinePosition";
            this.checkVisibleLinePosition.Size = new System.Drawing.Size(137, 21);
            this.checkVisibleLinePosition.TabIndex = 9;
            this.checkVisibleLinePosition.Text = "Line Position";
            this.checkVisibleLinePosition.UseVisualStyleBackColor = true;
            // 
            // checkVisibleOrientation
            // 
            this.checkVisibleOrientation.AutoSize = true;
            this.checkVisibleOrientation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleOrientation.Location = new System.Drawing.Point(3, 219);
            this.checkVisibleOrientation.Name = "checkVisibleOrientation";
            this.checkVisibleOrientation.Size = new System.Drawing.Size(137, 21);
            this.checkVisibleOrientation.TabIndex = 8;
            this.checkVisibleOrientation.Text = "Orientation";
            this.checkVisibleOrientation.UseVisualStyleBackColor = true;
            // 
            // checkVisiblePeak
            // 
            this.checkVisiblePeak.AutoSize = true;
            this.checkVisiblePeak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisiblePeak.Location = new System.Drawing.Point(3, 300);
            this.checkVisiblePeak.Name = "checkVisiblePeak";
            this.checkVisiblePeak.Size = new System.Drawing.Size(137, 21);
            this.checkVisiblePeak.TabIndex = 11;
            this.checkVisiblePeak.Text = "Peak";
            this.checkVisiblePeak.UseVisualStyleBackColor = true;
            // 
            // checkVisibleTotalCount
            // 
            this.checkVisibleTotalCount.AutoSize = true;
            this.checkVisibleTotalCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleTotalCount.Location = new System.Drawing.Point(3, 273);
            this.checkVisibleTotalCount.Name = "checkVisibleTotalCount";
            this.checkVisibleTotalCount.Size = new System.Drawing.Size(137, 21);
            this.checkVisibleTotalCount.TabIndex = 10;
            this.checkVisibleTotalCount.Text = "Total Count";
            this.checkVisibleTotalCount.UseVisualStyleBackColor = true;
            // 
            // checkVisibleD86
            // 
            this.checkVisibleD86.AutoSize = true;
            this.checkVisibleD86.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleD86.Location = new System.Drawing.Point(3, 165);
            this.checkVisibleD86.Name = "checkVisibleD86";
            this.checkVisibleD86.Size = new System.Drawing.Size(137, 21);
            this.checkVisibleD86.TabIndex = 6;
            this.checkVisibleD86.Text = "D86";
            this.checkVisibleD86.UseVisualStyleBackColor = true;
            // 
            // checkVisibleEllipticity
            // 
            this.checkVisibleEllipticity.AutoSize = true;
            this.checkVisibleEllipticity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleEllipticity.Location = new System.Drawing.Point(3, 192);
            this.checkVisibleEllipticity.Name = "checkVisibleEllipticity";
            this.checkVisibleEllipticity.Size = new System.Drawing.Size(137, 21);
            this.checkVisibleEllipticity.TabIndex = 7;
            this.checkVisibleEllipticity.Text = "Ellipticity";
            this.checkVisibleEllipticity.UseVisualStyleBackColor = true;
            // 
            // checkVisibleD4SigmaY
            // 
            this.checkVisibleD4SigmaY.AutoSize = true;
            this.checkVisibleD4SigmaY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleD4SigmaY.Location = new System.Drawing.Point(3, 138);
            this.checkVisibleD4SigmaY.Name = "checkVisibleD4SigmaY";
            this.checkVisibleD4SigmaY.Size = new System.Drawing.Size(137, 21);
            this.checkVisibleD4SigmaY.TabIndex = 5;
            this.checkVisibleD4SigmaY.Text = "D4Sigma Y";
            this.checkVisibleD4SigmaY.UseVisualStyleBackColor = true;
            // 
            // checkVisibleD4SigmaX
            // 
            this.checkVisibleD4SigmaX.AutoSize = true;
            this.checkVisibleD4SigmaX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleD4SigmaX.Location = new System.Drawing.Point(3, 111);
            this.checkVisibleD4SigmaX.Name = "checkVisibleD4SigmaX";
            this.checkVisibleD4SigmaX.Size = new System.Drawing.Size(137, 21);
            this.checkVisibleD4SigmaX.TabIndex = 4;
            this.checkVisibleD4SigmaX.Text = "D4Sigma X";
            this.checkVisibleD4SigmaX.UseVisualStyleBackColor = true;
            // 
            // checkVisibleD4Sigma
            // 
            this.checkVisibleD4Sigma.AutoSize = true;
            this.checkVisibleD4Sigma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleD4Sigma.Location = new System.Drawing.Point(3, 84);
            this.checkVisibleD4Sigma.Name = "checkVisibleD4Sigma";
            this.checkVisibleD4Sigma.Size = new System.Drawing.Size(137, 21);
            this.checkVisibleD4Sigma.TabIndex = 3;
            this.checkVisibleD4Sigma.Text = "D4Sigma";
            this.checkVisibleD4Sigma.UseVisualStyleBackColor = true;
            // 
            // checkVisibleCentroidY
            // 
            this.checkVisibleCentroidY.AutoSize = true;
            this.checkVisibleCentroidY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleCentroidY.Location = new System.Drawing.Point(3, 30);
            this.checkVisibleCentroidY.Name = "checkVisibleCentroidY";
            this.checkVisibleCentroidY.Size = new System.Drawing.Size(137, 21);
            this.checkVisibleCentroidY.TabIndex = 1;
            this.checkVisibleCentroidY.Text = "Centroid Y";
            this.checkVisibleCentroidY.UseVisualStyleBackColor = true;
            // 
            // checkVisibleCentroidD
            // 
            this.checkVisibleCentroidD.AutoSize = true;
            this.checkVisibleCentroidD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleCentroidD.Location = new System.Drawing.Point(3, 57);
            this.checkVisibleCentroidD.Name = "checkVisibleCentroidD";
            this.checkVisibleCentroidD.Size = new System.Drawing.Size(137, 21);
            this.checkVisibleCentroidD.TabIndex = 2;
            this.checkVisibleCentroidD.Text = "Centroid D";
            this.checkVisibleCentroidD.UseVisualStyleBackColor = true;
            // 
            // checkVisibleCentroidX
            // 
            this.checkVisibleCentroidX.AutoSize = true;
            this.checkVisibleCentroidX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleCentroidX.Location = new System.Drawing.Point(3, 3);
            this.checkVisibleCentroidX.Name = "checkVisibleCentroidX";
            this.checkVisibleCentroidX.Size = new System.Drawing.Size(137, 21);
            this.checkVisibleCentroidX.TabIndex = 0;
            this.checkVisibleCentroidX.Text = "Centroid X";
            this.checkVisibleCentroidX.UseVisualStyleBackColor = true;
            // 
            // groupFontSize
            // 
            this.groupFontSize.Controls.Add(this.tableFontSize);
            this.groupFontSize.Location = new System.Drawing.Point(239, 362);
            this.groupFontSize.Name = "groupFontSize";
            this.groupFontSize.Size = new System.Drawing.Size(251, 215);
            this.groupFontSize.TabIndex = 3;
            this.groupFontSize.TabStop = false;
            this.groupFontSize.Text = "Font Size";
            // 
            // tableFontSize
            // 
            this.tableFontSize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableFontSize.ColumnCount = 2;
            this.tableFontSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 127F));
            this.tableFontSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableFontSize.Controls.Add(this.comboFontSizeLinePosition, 1, 4);
            this.tableFontSize.Controls.Add(this.labelFontSizeBeamLinePosition, 0, 4);
            this.tableFontSize.Controls.Add(this.comboFontSizeOrientation, 1, 3);
            this.tableFontSize.Controls.Add(this.labelFontSizeBeamOrientation, 0, 3);
            this.tableFontSize.Controls.Add(this.comboFontSizePower, 1, 5);
            this.tableFontSize.Controls.Add(this.comboFontSizeBeamEllipticity, 1, 2);
            this.tableFontSize.Controls.Add(this.comboFontSizeBeamDiameter, 1, 1);
            this.tableFontSize.Controls.Add(this.comboFontSizeBeamCentroid, 1, 0);
            this.tableFontSize.Controls.Add(this.labelFontSizeBeamEllipticity, 0, 2);
            this.tableFontSize.Controls.Add(this.labelFontSizeAngle, 0, 0);
            this.tableFontSize.Controls.Add(this.labelFontSizePower, 0, 5);
            this.tableFontSize.Controls.Add(this.labelFontSizeBeamDiameter, 0, 1);
            this.tableFontSize.Location = new System.Drawing.Point(6, 23);
            this.tableFontSize.Name = "tableFontSize";
            this.tableFontSize.RowCount = 6;
            this.tableFontSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFontSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFontSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFontSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFontSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFontSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFontSize.Size = new System.Drawing.Size(239, 186);
            this.tableFontSize.TabIndex = 0;
            // 
            // comboFontSizeLinePosition
            // 
            this.comboFontSizeLinePosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboFontSizeLinePosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFontSizeLinePosition.FormattingEnabled = true;
            this.comboFontSizeLinePosition.Location = new System.Drawing.Point(130, 127);
            this.comboFontSizeLinePosition.Name = "comboFontSizeLinePosition";
            this.comboFontSizeLinePosition.Size = new System.Drawing.Size(106, 25);
            this.comboFontSizeLinePosition.TabIndex = 9;
            // 
            // labelFontSizeBeamLinePosition
            // 
            this.labelFontSizeBeamLinePosition.AutoSize = true;
            this.labelFontSizeBeamLinePosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFontSizeBeamLinePosition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFontSizeBeamLinePosition.Location = new System.Drawing.Point(3, 127);
            this.labelFontSizeBeamLinePosition.Margin = new System.Windows.Forms.Padding(3);
            this.labelFontSizeBeamLinePosition.Name = "labelFontSizeBeamLinePosition";
            this.labelFontSizeBeamLinePosition.Size = new System.Drawing.Size(121, 25);
            this.labelFontSizeBeamLinePosition.TabIndex = 8;
            this.labelFontSizeBeamLinePosition.Text = "Line Position";
            this.labelFontSizeBeamLinePosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboFontSizeOrientation
            // 
            this.comboFontSizeOrientation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboFontSizeOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFontSizeOrientation.FormattingEnabled = true;
            this.comboFontSizeOrientation.Location = new System.Drawing.Point(130, 96);
            this.comboFontSizeOrientation.Name = "comboFontSizeOrientation";
            this.comboFontSizeOrientation.Size = new System.Drawing.Size(106, 25);
            this.comboFontSizeOrientation.TabIndex = 7;
            // 
            // labelFontSizeBeamOrientation
            // 
            this.labelFontSizeBeamOrientation.AutoSize = true;
            this.labelFontSizeBeamOrientation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFontSizeBeamOrientation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFontSizeBeamOrientation.Location = new System.Drawing.Point(3, 96);
            this.labelFontSizeBeamOrientation.Margin = new System.Windows.Forms.Padding(3);
            this.labelFontSizeBeamOrientation.Name = "labelFontSizeBeamOrientation";
            this.labelFontSizeBeamOrientation.Size = new System.Drawing.Size(121, 25);
            this.labelFontSizeBeamOrientation.TabIndex = 6;
            this.labelFontSizeBeamOrientation.Text = "Orientation";
            this.labelFontSizeBeamOrientation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboFontSizePower
            // 
            this.comboFontSizePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboFontSizePower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFontSizePower.FormattingEnabled = true;
            this.comboFontSizePower.Location = new System.Drawing.Point(130, 158);
            this.comboFontSizePower.Name = "comboFontSizePower";
            this.comboFontSizePower.Size = new System.Drawing.Size(106, 25);
            this.comboFontSizePower.TabIndex = 11;
            // 
            // comboFontSizeBeamEllipticity
            // 
            this.comboFontSizeBeamEllipticity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboFontSizeBeamEllipticity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFontSizeBeamEllipticity.FormattingEnabled = true;
            this.comboFontSizeBeamEllipticity.Location = new System.Drawing.Point(130, 65);
            this.comboFontSizeBeamEllipticity.Name = "comboFontSizeBeamEllipticity";
            this.comboFontSizeBeamEllipticity.Size = new System.Drawing.Size(106, 25);
            this.comboFontSizeBeamEllipticity.TabIndex = 5;
            // 
            // comboFontSizeBeamDiameter
            // 
            this.comboFontSizeBeamDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboFontSizeBeamDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFontSizeBeamDiameter.FormattingEnabled = true;
            this.comboFontSizeBeamDiameter.Location = new System.Drawing.Point(130, 34);
            this.comboFontSizeBeamDiameter.Name = "comboFontSizeBeamDiameter";
            this.comboFontSizeBeamDiameter.Size = new System.Drawing.Size(106, 25);
            this.comboFontSizeBeamDiameter.TabIndex = 3;
            // 
            // comboFontSizeBeamCentroid
            // 
            this.comboFontSizeBeamCentroid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboFontSizeBeamCentroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFontSizeBeamCentroid.FormattingEnabled = true;
            this.comboFontSizeBeamCentroid.Location = new System.Drawing.Point(130, 3);
            this.comboFontSizeBeamCentroid.Name = "comboFontSizeBeamCentroid";
            this.comboFontSizeBeamCentroid.Size = new System.Drawing.Size(106, 25);
            this.comboFontSizeBeamCentroid.TabIndex = 1;
            // 
            // labelFontSizeBeamEllipticity
            // 
            this.labelFontSizeBeamEllipticity.AutoSize = true;
            this.labelFontSizeBeamEllipticity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFontSizeBeamEllipticity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFontSizeBeamEllipticity.Location = new System.Drawing.Point(3, 65);
            this.labelFontSizeBeamEllipticity.Margin = new System.Windows.Forms.Padding(3);
            this.labelFontSizeBeamEllipticity.Name = "labelFontSizeBeamEllipticity";
            this.labelFontSizeBeamEllipticity.Size = new System.Drawing.Size(121, 25);
            this.labelFontSizeBeamEllipticity.TabIndex = 4;
            this.labelFontSizeBeamEllipticity.Text = "Beam Ellipticity";
            this.labelFontSizeBeamEllipticity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFontSizeAngle
            // 
            this.labelFontSizeAngle.AutoSize = true;
            this.labelFontSizeAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFontSizeAngle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFontSizeAngle.Location = new System.Drawing.Point(3, 3);
            this.labelFontSizeAngle.Margin = new System.Windows.Forms.Padding(3);
            this.labelFontSizeAngle.Name = "labelFontSizeAngle";
            this.labelFontSizeAngle.Size = new System.Drawing.Size(121, 25);
            this.labelFontSizeAngle.TabIndex = 0;
            this.labelFontSizeAngle.Text = "Beam Centroid";
            this.labelFontSizeAngle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFontSizePower
            // 
            this.labelFontSizePower.AutoSize = true;
            this.labelFontSizePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFontSizePower.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFontSizePower.Location = new System.Drawing.Point(3, 158);
            this.labelFontSizePower.Margin = new System.Windows.Forms.Padding(3);
            this.labelFontSizePower.Name = "labelFontSizePower";
            this.labelFontSizePower.Size = new System.Drawing.Size(121, 25);
            this.labelFontSizePower.TabIndex = 10;
            this.labelFontSizePower.Text = "Power";
            this.labelFontSizePower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFontSizeBeamDiameter
            // 
            this.labelFontSizeBeamDiameter.AutoSize = true;
            this.labelFontSizeBeamDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFontSizeBeamDiameter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFontSizeBeamDiameter.Location = new System.Drawing.Point(3, 34);
            this.labelFontSizeBeamDiameter.Margin = new System.Windows.Forms.Padding(3);
            this.labelFontSizeBeamDiameter.Name = "labelFontSizeBeamDiameter";
            this.labelFontSizeBeamDiameter.Size = new System.Drawing.Size(121, 25);
            this.labelFontSizeBeamDiameter.TabIndex = 2;
            this.labelFontSizeBeamDiameter.Text = "Beam Diameter";
            this.labelFontSizeBeamDiameter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxLdAdjustment
            // 
            this.groupBoxLdAdjustment.Controls.Add(this.tableLdAdjustment);
            this.groupBoxLdAdjustment.Location = new System.Drawing.Point(3, 119);
            this.groupBoxLdAdjustment.Name = "groupBoxLdAdjustment";
            this.groupBoxLdAdjustment.Size = new System.Drawing.Size(286, 173);
            this.groupBoxLdAdjustment.TabIndex = 1;
            this.groupBoxLdAdjustment.TabStop = false;
            this.groupBoxLdAdjustment.Text = "LD Adjustment";
            // 
            // tableLdAdjustment
            // 
            this.tableLdAdjustment.ColumnCount = 3;
            this.tableLdAdjustment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLdAdjustment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLdAdjustment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLdAdjustment.Controls.Add(this.numericReflectivity, 1, 3);
            this.tableLdAdjustment.Controls.Add(this.labelUnitReflectivity, 2, 3);
            this.tableLdAdjustment.Controls.Add(this.labelReflectivity, 0, 3);
            this.tableLdAdjustment.Controls.Add(this.numericTargetValue, 1, 1);
            this.tableLdAdjustment.Controls.Add(this.numericRange, 1, 2);
            this.tableLdAdjustment.Controls.Add(this.labelTargetValue, 0, 1);
            this.tableLdAdjustment.Controls.Add(this.labelUnitTargetValue, 2, 1);
            this.tableLdAdjustment.Controls.Add(this.checkBoxAuto, 0, 0);
            this.tableLdAdjustment.Controls.Add(this.labelUnitRange, 2, 2);
            this.tableLdAdjustment.Controls.Add(this.labelRange, 0, 2);
            this.tableLdAdjustment.Controls.Add(this.buttonTune, 1, 4);
            this.tableLdAdjustment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLdAdjustment.Location = new System.Drawing.Point(3, 20);
            this.tableLdAdjustment.Name = "tableLdAdjustment";
            this.tableLdAdjustment.RowCount = 5;
            this.tableLdAdjustment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLdAdjustment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLdAdjustment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLdAdjustment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLdAdjustment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLdAdjustment.Size = new System.Drawing.Size(280, 150);
            this.tableLdAdjustment.TabIndex = 0;
            // 
            // numericReflectivity
            // 
            this.numericReflectivity.DecimalPlaces = 2;
            this.numericReflectivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericReflectivity.Location = new System.Drawing.Point(123, 88);
            this.numericReflectivity.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numericReflectivity.Name = "numericReflectivity";
            this.numericReflectivity.Size = new System.Drawing.Size(110, 24);
            this.numericReflectivity.TabIndex = 8;
            this.numericReflectivity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericReflectivity.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // labelUnitReflectivity
            // 
            this.labelUnitReflectivity.AutoSize = true;
            this.labelUnitReflectivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitReflectivity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitReflectivity.Location = new System.Drawing.Point(239, 88);
            this.labelUnitReflectivity.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitReflectivity.Name = "labelUnitReflectivity";
            this.labelUnitReflectivity.Size = new System.Drawing.Size(38, 24);
            this.labelUnitReflectivity.TabIndex = 9;
            this.labelUnitReflectivity.Text = "[%]";
            this.labelUnitReflectivity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelReflectivity
            // 
            this.labelReflectivity.AutoSize = true;
            this.labelReflectivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelReflectivity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReflectivity.Location = new System.Drawing.Point(3, 88);
            this.labelReflectivity.Margin = new System.Windows.Forms.Padding(3);
            this.labelReflectivity.Name = "labelReflectivity";
            this.labelReflectivity.Size = new System.Drawing.Size(114, 24);
            this.labelReflectivity.TabIndex = 7;
            this.labelReflectivity.Text = "Reflectivity";
            this.labelReflectivity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericTargetValue
            // 
            this.numericTargetValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericTargetValue.Location = new System.Drawing.Point(123, 28);
            this.numericTargetValue.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.numericTargetValue.Name = "numericTargetValue";
            this.numericTargetValue.Size = new System.Drawing.Size(110, 24);
            this.numericTargetValue.TabIndex = 2;
            this.numericTargetValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericTargetValue.Value = new decimal(new int[] {
            3500,
            0,
            0,
            0});
            // 
            // numericRange
            // 
            this.numericRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericRange.Location = new System.Drawing.Point(123, 58);
            this.numericRange.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericRange.Name = "numericRange";
            this.numericRange.Size = new System.Drawing.Size(110, 24);
            this.numericRange.TabIndex = 5;
            this.numericRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericRange.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
            // 
            // labelTargetValue
            // 
            this.labelTargetValue.AutoSize = true;
            this.labelTargetValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTargetValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTargetValue.Location = new System.Drawing.Point(3, 28);
            this.labelTargetValue.Margin = new System.Windows.Forms.Padding(3);
            this.labelTargetValue.Name = "labelTargetValue";
            this.labelTargetValue.Size = new System.Drawing.Size(114, 24);
            this.labelTargetValue.TabIndex = 1;
            this.labelTargetValue.Text = "Target";
            this.labelTargetValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitTargetValue
            // 
            this.labelUnitTargetValue.AutoSize = true;
            this.labelUnitTargetValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitTargetValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitTargetValue.Location = new System.Drawing.Point(239, 28);
            this.labelUnitTargetValue.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitTargetValue.Name = "labelUnitTargetValue";
            this.labelUnitTargetValue.Size = new System.Drawing.Size(38, 24);
            this.labelUnitTargetValue.TabIndex = 3;
            this.labelUnitTargetValue.Text = "[-]";
            this.labelUnitTargetValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxAuto
            // 
            this.checkBoxAuto.AutoSize = true;
            this.checkBoxAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxAuto.Location = new System.Drawing.Point(3, 3);
            this.checkBoxAuto.Name = "checkBoxAuto";
            this.checkBoxAuto.Size = new System.Drawing.Size(114, 19);
            this.checkBoxAuto.TabIndex = 0;
            this.checkBoxAuto.Text = "Auto           ";
            this.checkBoxAuto.UseVisualStyleBackColor = true;
            this.checkBoxAuto.CheckedChanged += new System.EventHandler(this.checkBoxAuto_CheckedChanged);
            // 
            // labelUnitRange
            // 
            this.labelUnitRange.AutoSize = true;
            this.labelUnitRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitRange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitRange.Location = new System.Drawing.Point(239, 58);
            this.labelUnitRange.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitRange.Name = "labelUnitRange";
            this.labelUnitRange.Size = new System.Drawing.Size(38, 24);
            this.labelUnitRange.TabIndex = 6;
            this.labelUnitRange.Text = "[-]";
            this.labelUnitRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRange
            // 
            this.labelRange.AutoSize = true;
            this.labelRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelRange.Location = new System.Drawing.Point(3, 58);
            this.labelRange.Margin = new System.Windows.Forms.Padding(3);
            this.labelRange.Name = "labelRange";
            this.labelRange.Size = new System.Drawing.Size(114, 24);
            this.labelRange.TabIndex = 4;
            this.labelRange.Text = "Range";
            this.labelRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonTune
            // 
            this.buttonTune.AutoSize = true;
            this.tableLdAdjustment.SetColumnSpan(this.buttonTune, 2);
            this.buttonTune.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonTune.Location = new System.Drawing.Point(167, 118);
            this.buttonTune.Name = "buttonTune";
            this.buttonTune.Size = new System.Drawing.Size(110, 29);
            this.buttonTune.TabIndex = 10;
            this.buttonTune.Text = "Tune";
            this.buttonTune.UseVisualStyleBackColor = true;
            this.buttonTune.Click += new System.EventHandler(this.buttonTune_Click);
            // 
            // groupLd1ExposureTimeRange
            // 
            this.groupLd1ExposureTimeRange.Controls.Add(this.tableAngleExposureTimeRange);
            this.groupLd1ExposureTimeRange.Location = new System.Drawing.Point(3, 298);
            this.groupLd1ExposureTimeRange.Name = "groupLd1ExposureTimeRange";
            this.groupLd1ExposureTimeRange.Size = new System.Drawing.Size(286, 113);
            this.groupLd1ExposureTimeRange.TabIndex = 2;
            this.groupLd1ExposureTimeRange.TabStop = false;
            this.groupLd1ExposureTimeRange.Text = "Auto Exposure";
            // 
            // tableAngleExposureTimeRange
            // 
            this.tableAngleExposureTimeRange.ColumnCount = 3;
            this.tableAngleExposureTimeRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableAngleExposureTimeRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAngleExposureTimeRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAngleExposureTimeRange.Controls.Add(this.labelUnitAutoExposureInitial, 2, 0);
            this.tableAngleExposureTimeRange.Controls.Add(this.numericAutoExposureInitial, 1, 0);
            this.tableAngleExposureTimeRange.Controls.Add(this.labelAutoExposureInitial, 0, 0);
            this.tableAngleExposureTimeRange.Controls.Add(this.labelUnitAutoExposureMin, 2, 2);
            this.tableAngleExposureTimeRange.Controls.Add(this.numericAutoExposureMin, 1, 2);
            this.tableAngleExposureTimeRange.Controls.Add(this.labelAutoExposureMin, 0, 2);
            this.tableAngleExposureTimeRange.Controls.Add(this.labelUnitAutoExposureMax, 2, 1);
            this.tableAngleExposureTimeRange.Controls.Add(this.numericAutoExposureMax, 1, 1);
            this.tableAngleExposureTimeRange.Controls.Add(this.labelAutoExposureMax, 0, 1);
            this.tableAngleExposureTimeRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableAngleExposureTimeRange.Location = new System.Drawing.Point(3, 20);
            this.tableAngleExposureTimeRange.Name = "tableAngleExposureTimeRange";
            this.tableAngleExposureTimeRange.RowCount = 3;
            this.tableAngleExposureTimeRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableAngleExposureTimeRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableAngleExposureTimeRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableAngleExposureTimeRange.Size = new System.Drawing.Size(280, 90);
            this.tableAngleExposureTimeRange.TabIndex = 0;
            // 
            // labelUnitAutoExposureInitial
            // 
            this.labelUnitAutoExposureInitial.AutoSize = true;
            this.labelUnitAutoExposureInitial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitAutoExposureInitial.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitAutoExposureInitial.Location = new System.Drawing.Point(239, 3);
            this.labelUnitAutoExposureInitial.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitAutoExposureInitial.Name = "labelUnitAutoExposureInitial";
            this.labelUnitAutoExposureInitial.Size = new System.Drawing.Size(38, 24);
            this.labelUnitAutoExposureInitial.TabIndex = 2;
            this.labelUnitAutoExposureInitial.Text = "[ms]";
            this.labelUnitAutoExposureInitial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericAutoExposureInitial
            // 
            this.numericAutoExposureInitial.DecimalPlaces = 3;
            this.numericAutoExposureInitial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericAutoExposureInitial.Location = new System.Drawing.Point(123, 3);
            this.numericAutoExposureInitial.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericAutoExposureInitial.Minimum = new decimal(new int[] {
            27,
            0,
            0,
            196608});
            this.numericAutoExposureInitial.Name = "numericAutoExposureInitial";
            this.numericAutoExposureInitial.Size = new System.Drawing.Size(110, 24);
            this.numericAutoExposureInitial.TabIndex = 1;
            this.numericAutoExposureInitial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericAutoExposureInitial.Value = new decimal(new int[] {
            27,
            0,
            0,
            196608});
            // 
            // labelAutoExposureInitial
            // 
            this.labelAutoExposureInitial.AutoSize = true;
            this.labelAutoExposureInitial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAutoExposureInitial.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAutoExposureInitial.Location = new System.Drawing.Point(3, 3);
            this.labelAutoExposureInitial.Margin = new System.Windows.Forms.Padding(3);
            this.labelAutoExposureInitial.Name = "labelAutoExposureInitial";
            this.labelAutoExposureInitial.Size = new System.Drawing.Size(114, 24);
            this.labelAutoExposureInitial.TabIndex = 0;
            this.labelAutoExposureInitial.Text = "Initial             ";
            this.labelAutoExposureInitial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitAutoExposureMin
            // 
            this.labelUnitAutoExposureMin.AutoSize = true;
            this.labelUnitAutoExposureMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitAutoExposureMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitAutoExposureMin.Location = new System.Drawing.Point(239, 63);
            this.labelUnitAutoExposureMin.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitAutoExposureMin.Name = "labelUnitAutoExposureMin";
            this.labelUnitAutoExposureMin.Size = new System.Drawing.Size(38, 24);
            this.labelUnitAutoExposureMin.TabIndex = 8;
            this.labelUnitAutoExposureMin.Text = "[ms]";
            this.labelUnitAutoExposureMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericAutoExposureMin
            // 
            this.numericAutoExposureMin.DecimalPlaces = 3;
            this.numericAutoExposureMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericAutoExposureMin.Location = new System.Drawing.Point(123, 63);
            this.numericAutoExposureMin.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericAutoExposureMin.Minimum = new decimal(new int[] {
            27,
            0,
            0,
            196608});
            this.numericAutoExposureMin.Name = "numericAutoExposureMin";
            this.numericAutoExposureMin.Size = new System.Drawing.Size(110, 24);
            this.numericAutoExposureMin.TabIndex = 7;
            this.numericAutoExposureMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericAutoExposureMin.Value = new decimal(new int[] {
            27,
            0,
            0,
            196608});
            // 
            // labelAutoExposureMin
            // 
            this.labelAutoExposureMin.AutoSize = true;
            this.labelAutoExposureMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAutoExposureMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAutoExposureMin.Location = new System.Drawing.Point(3, 63);
            this.labelAutoExposureMin.Margin = new System.Windows.Forms.Padding(3);
            this.labelAutoExposureMin.Name = "labelAutoExposureMin";
            this.labelAutoExposureMin.Size = new System.Drawing.Size(114, 24);
            this.labelAutoExposureMin.TabIndex = 6;
            this.labelAutoExposureMin.Text = "Min";
            this.labelAutoExposureMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitAutoExposureMax
            // 
            this.labelUnitAutoExposureMax.AutoSize = true;
            this.labelUnitAutoExposureMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitAutoExposureMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitAutoExposureMax.Location = new System.Drawing.Point(239, 33);
            this.labelUnitAutoExposureMax.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitAutoExposureMax.Name = "labelUnitAutoExposureMax";
            this.labelUnitAutoExposureMax.Size = new System.Drawing.Size(38, 24);
            this.labelUnitAutoExposureMax.TabIndex = 5;
            this.labelUnitAutoExposureMax.Text = "[ms]";
            this.labelUnitAutoExposureMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericAutoExposureMax
            // 
            this.numericAutoExposureMax.DecimalPlaces = 3;
            this.numericAutoExposureMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericAutoExposureMax.Location = new System.Drawing.Point(123, 33);
            this.numericAutoExposureMax.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericAutoExposureMax.Minimum = new decimal(new int[] {
            27,
            0,
            0,
            196608});
            this.numericAutoExposureMax.Name = "numericAutoExposureMax";
            this.numericAutoExposureMax.Size = new System.Drawing.Size(110, 24);
            this.numericAutoExposureMax.TabIndex = 4;
            this.numericAutoExposureMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericAutoExposureMax.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // labelAutoExposureMax
            // 
            this.labelAutoExposureMax.AutoSize = true;
            this.labelAutoExposureMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAutoExposureMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAutoExposureMax.Location = new System.Drawing.Point(3, 33);
            this.labelAutoExposureMax.Margin = new System.Windows.Forms.Padding(3);
            this.labelAutoExposureMax.Name = "labelAutoExposureMax";
            this.labelAutoExposureMax.Size = new System.Drawing.Size(114, 24);
            this.labelAutoExposureMax.TabIndex = 3;
            this.labelAutoExposureMax.Text = "Max        ";
            this.labelAutoExposureMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabProfileOption
            // 
            this.tabProfileOption.Controls.Add(this.tabPage1);
            this.tabProfileOption.Controls.Add(this.tabPage2);
            this.tabProfileOption.Controls.Add(this.tabPage3);
            this.tabProfileOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabProfileOption.ItemSize = new System.Drawing.Size(110, 22);
            this.tabProfileOption.Location = new System.Drawing.Point(0, 0);
            this.tabProfileOption.Name = "tabProfileOption";
            this.tabProfileOption.SelectedIndex = 0;
            this.tabProfileOption.Size = new System.Drawing.Size(1280, 800);
            this.tabProfileOption.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabProfileOption.TabIndex = 31;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.panelMeasurement);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1272, 770);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Measurement";
            // 
            // panelMeasurement
            // 
            this.panelMeasurement.Controls.Add(this.groupCameraSetting);
            this.panelMeasurement.Controls.Add(this.groupCalibrationValue);
            this.panelMeasurement.Controls.Add(this.groupOriginOffset);
            this.panelMeasurement.Controls.Add(this.groupJudgement);
            this.panelMeasurement.Controls.Add(this.groupLogFile);
            this.panelMeasurement.Controls.Add(this.groupCrossSection);
            this.panelMeasurement.Controls.Add(this.groupMovingAverage);
            this.panelMeasurement.Controls.Add(this.groupAutoAperture);
            this.panelMeasurement.Controls.Add(this.groupRoi);
            this.panelMeasurement.Controls.Add(this.groupDenoising);
            this.panelMeasurement.Controls.Add(this.groupBeamCentroid);
            this.panelMeasurement.Controls.Add(this.groupDiameterType);
            this.panelMeasurement.Controls.Add(this.groupOrientation);
            this.panelMeasurement.Controls.Add(this.groupLengthUnit);
            this.panelMeasurement.Controls.Add(this.groupMultiSpot);
            this.panelMeasurement.Controls.Add(this.groupBinning);
            this.panelMeasurement.Controls.Add(this.groupAdaptiveCal);
            this.panelMeasurement.Controls.Add(this.groupImageProcessingMode);
            this.panelMeasurement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMeasurement.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelMeasurement.Location = new System.Drawing.Point(3, 3);
            this.panelMeasurement.Name = "panelMeasurement";
            this.panelMeasurement.Size = new System.Drawing.Size(1266, 764);
            this.panelMeasurement.TabIndex = 0;
            // 
            // groupDiameterType
            // 
            this.groupDiameterType.Controls.Add(this.tableDiameterType);
            this.groupDiameterType.Location = new System.Drawing.Point(334, 634);
            this.groupDiameterType.Name = "groupDiameterType";
            this.groupDiameterType.Size = new System.Drawing.Size(184, 60);
            this.groupDiameterType.TabIndex = 11;
            this.groupDiameterType.TabStop = false;
            this.groupDiameterType.Text = "Beam Diameter";
            // 
            // tableDiameterType
            // 
            this.tableDiameterType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableDiameterType.ColumnCount = 3;
            this.tableDiameterType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableDiameterType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableDiameterType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableDiameterType.Controls.Add(this.labelTitleDiameterType, 0, 0);
            this.tableDiameterType.Controls.Add(this.comboDiameterType, 1, 0);
            this.tableDiameterType.Location = new System.Drawing.Point(6, 23);
            this.tableDiameterType.Name = "tableDiameterType";
            this.tableDiameterType.RowCount = 2;
            this.tableDiameterType.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableDiameterType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableDiameterType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableDiameterType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableDiameterType.Size = new System.Drawing.Size(172, 31);
            this.tableDiameterType.TabIndex = 0;
            // 
            // labelTitleDiameterType
            // 
            this.labelTitleDiameterType.AutoSize = true;
            this.labelTitleDiameterType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleDiameterType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTitleDiameterType.Location = new System.Drawing.Point(3, 3);
            this.labelTitleDiameterType.Margin = new System.Windows.Forms.Padding(3);
        }
        #endregion
    }
}
