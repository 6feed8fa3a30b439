using System.Drawing;
using System.Windows.Forms;
using Valnemex.MtoApplication.Options.Common;

namespace Valnemex.MtoApplication.Options.Profile
{
    public partial class PanelProfileOption : PanelMeasurementOptionBase
    {
        private void InitializeComponentPart2()
        {
            tableJudgement.Controls.Add(comboDiameterJudgementType, 1, 2);
            tableJudgement.Location = new Point(6, 23);
            tableJudgement.Name = "tableJudgement";
            tableJudgement.RowCount = 8;
            tableJudgement.RowStyles.Add(new RowStyle());
            tableJudgement.RowStyles.Add(new RowStyle());
            tableJudgement.RowStyles.Add(new RowStyle());
            tableJudgement.RowStyles.Add(new RowStyle());
            tableJudgement.RowStyles.Add(new RowStyle());
            tableJudgement.RowStyles.Add(new RowStyle());
            tableJudgement.RowStyles.Add(new RowStyle());
            tableJudgement.RowStyles.Add(new RowStyle());
            tableJudgement.Size = new Size(313, 241);
            tableJudgement.TabIndex = 0;
            // 
            // labelUnitLinePositionJudgement
            // 
            labelUnitLinePositionJudgement.AutoSize = true;
            labelUnitLinePositionJudgement.Dock = DockStyle.Fill;
            labelUnitLinePositionJudgement.Enabled = false;
            labelUnitLinePositionJudgement.ImeMode = ImeMode.NoControl;
            labelUnitLinePositionJudgement.Location = new Point(259, 184);
            labelUnitLinePositionJudgement.Margin = new Padding(3);
            labelUnitLinePositionJudgement.Name = "labelUnitLinePositionJudgement";
            labelUnitLinePositionJudgement.Size = new Size(51, 24);
            labelUnitLinePositionJudgement.TabIndex = 19;
            labelUnitLinePositionJudgement.Text = "[mm]";
            labelUnitLinePositionJudgement.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // numericLinePositionJudgement
            // 
            tableJudgement.SetColumnSpan(numericLinePositionJudgement, 2);
            numericLinePositionJudgement.DecimalPlaces = 4;
            numericLinePositionJudgement.Dock = DockStyle.Fill;
            numericLinePositionJudgement.Enabled = false;
            numericLinePositionJudgement.Location = new Point(157, 184);
            numericLinePositionJudgement.Maximum = new decimal(new int[] { 200000, 0, 0, 0 });
            numericLinePositionJudgement.Name = "numericLinePositionJudgement";
            numericLinePositionJudgement.Size = new Size(96, 24);
            numericLinePositionJudgement.TabIndex = 18;
            numericLinePositionJudgement.TextAlign = HorizontalAlignment.Right;
            // 
            // checkLinePositionJudgement
            // 
            checkLinePositionJudgement.AutoSize = true;
            checkLinePositionJudgement.Dock = DockStyle.Fill;
            checkLinePositionJudgement.Location = new Point(3, 184);
            checkLinePositionJudgement.Name = "checkLinePositionJudgement";
            checkLinePositionJudgement.Size = new Size(148, 24);
            checkLinePositionJudgement.TabIndex = 17;
            checkLinePositionJudgement.Text = "Line Position";
            checkLinePositionJudgement.UseVisualStyleBackColor = true;
            // 
            // labelUnitOrientationJudgementRange
            // 
            labelUnitOrientationJudgementRange.AutoSize = true;
            labelUnitOrientationJudgementRange.Dock = DockStyle.Fill;
            labelUnitOrientationJudgementRange.Enabled = false;
            labelUnitOrientationJudgementRange.ImeMode = ImeMode.NoControl;
            labelUnitOrientationJudgementRange.Location = new Point(259, 154);
            labelUnitOrientationJudgementRange.Margin = new Padding(3);
            labelUnitOrientationJudgementRange.Name = "labelUnitOrientationJudgementRange";
            labelUnitOrientationJudgementRange.Size = new Size(51, 24);
            labelUnitOrientationJudgementRange.TabIndex = 16;
            labelUnitOrientationJudgementRange.Text = "[deg]";
            labelUnitOrientationJudgementRange.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelUnitOrientationJudgement
            // 
            labelUnitOrientationJudgement.AutoSize = true;
            labelUnitOrientationJudgement.Dock = DockStyle.Fill;
            labelUnitOrientationJudgement.Enabled = false;
            labelUnitOrientationJudgement.ImeMode = ImeMode.NoControl;
            labelUnitOrientationJudgement.Location = new Point(259, 124);
            labelUnitOrientationJudgement.Margin = new Padding(3);
            labelUnitOrientationJudgement.Name = "labelUnitOrientationJudgement";
            labelUnitOrientationJudgement.Size = new Size(51, 24);
            labelUnitOrientationJudgement.TabIndex = 13;
            labelUnitOrientationJudgement.Text = "[deg]";
            labelUnitOrientationJudgement.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // numericOrientationJudgementRange
            // 
            numericOrientationJudgementRange.DecimalPlaces = 4;
            numericOrientationJudgementRange.Dock = DockStyle.Fill;
            numericOrientationJudgementRange.Enabled = false;
            numericOrientationJudgementRange.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            numericOrientationJudgementRange.Location = new Point(181, 154);
            numericOrientationJudgementRange.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            numericOrientationJudgementRange.Minimum = new decimal(new int[] { 90, 0, 0, int.MinValue });
            numericOrientationJudgementRange.Name = "numericOrientationJudgementRange";
            numericOrientationJudgementRange.Size = new Size(72, 24);
            numericOrientationJudgementRange.TabIndex = 15;
            numericOrientationJudgementRange.TextAlign = HorizontalAlignment.Right;
            // 
            // labelOrientationJudgementRange
            // 
            labelOrientationJudgementRange.AutoSize = true;
            labelOrientationJudgementRange.Dock = DockStyle.Fill;
            labelOrientationJudgementRange.Enabled = false;
            labelOrientationJudgementRange.ImeMode = ImeMode.NoControl;
            labelOrientationJudgementRange.Location = new Point(157, 154);
            labelOrientationJudgementRange.Margin = new Padding(3);
            labelOrientationJudgementRange.Name = "labelOrientationJudgementRange";
            labelOrientationJudgementRange.Size = new Size(18, 24);
            labelOrientationJudgementRange.TabIndex = 14;
            labelOrientationJudgementRange.Text = "±";
            labelOrientationJudgementRange.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // numericOrientationJudgement
            // 
            tableJudgement.SetColumnSpan(numericOrientationJudgement, 2);
            numericOrientationJudgement.DecimalPlaces = 4;
            numericOrientationJudgement.Dock = DockStyle.Fill;
            numericOrientationJudgement.Enabled = false;
            numericOrientationJudgement.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            numericOrientationJudgement.Location = new Point(157, 124);
            numericOrientationJudgement.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            numericOrientationJudgement.Minimum = new decimal(new int[] { 90, 0, 0, int.MinValue });
            numericOrientationJudgement.Name = "numericOrientationJudgement";
            numericOrientationJudgement.Size = new Size(96, 24);
            numericOrientationJudgement.TabIndex = 12;
            numericOrientationJudgement.TextAlign = HorizontalAlignment.Right;
            // 
            // checkOrientationJudgement
            // 
            checkOrientationJudgement.AutoSize = true;
            checkOrientationJudgement.Dock = DockStyle.Fill;
            checkOrientationJudgement.Location = new Point(3, 124);
            checkOrientationJudgement.Name = "checkOrientationJudgement";
            checkOrientationJudgement.Size = new Size(148, 24);
            checkOrientationJudgement.TabIndex = 11;
            checkOrientationJudgement.Text = "Orientation";
            checkOrientationJudgement.UseVisualStyleBackColor = true;
            // 
            // labelUnitPeakJudgement
            // 
            labelUnitPeakJudgement.AutoSize = true;
            labelUnitPeakJudgement.Dock = DockStyle.Fill;
            labelUnitPeakJudgement.ImeMode = ImeMode.NoControl;
            labelUnitPeakJudgement.Location = new Point(259, 214);
            labelUnitPeakJudgement.Margin = new Padding(3);
            labelUnitPeakJudgement.Name = "labelUnitPeakJudgement";
            labelUnitPeakJudgement.Size = new Size(51, 24);
            labelUnitPeakJudgement.TabIndex = 22;
            labelUnitPeakJudgement.Text = "[cnts]";
            labelUnitPeakJudgement.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelUnitEllipticityJudgement
            // 
            labelUnitEllipticityJudgement.AutoSize = true;
            labelUnitEllipticityJudgement.Dock = DockStyle.Fill;
            labelUnitEllipticityJudgement.Enabled = false;
            labelUnitEllipticityJudgement.ImeMode = ImeMode.NoControl;
            labelUnitEllipticityJudgement.Location = new Point(259, 94);
            labelUnitEllipticityJudgement.Margin = new Padding(3);
            labelUnitEllipticityJudgement.Name = "labelUnitEllipticityJudgement";
            labelUnitEllipticityJudgement.Size = new Size(51, 24);
            labelUnitEllipticityJudgement.TabIndex = 10;
            labelUnitEllipticityJudgement.Text = "[-]";
            labelUnitEllipticityJudgement.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // numericEllipticityJudgement
            // 
            tableJudgement.SetColumnSpan(numericEllipticityJudgement, 2);
            numericEllipticityJudgement.DecimalPlaces = 4;
            numericEllipticityJudgement.Dock = DockStyle.Fill;
            numericEllipticityJudgement.Enabled = false;
            numericEllipticityJudgement.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            numericEllipticityJudgement.Location = new Point(157, 94);
            numericEllipticityJudgement.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            numericEllipticityJudgement.Name = "numericEllipticityJudgement";
            numericEllipticityJudgement.Size = new Size(96, 24);
            numericEllipticityJudgement.TabIndex = 9;
            numericEllipticityJudgement.TextAlign = HorizontalAlignment.Right;
            // 
            // numericPeakJudgement
            // 
            tableJudgement.SetColumnSpan(numericPeakJudgement, 2);
            numericPeakJudgement.DecimalPlaces = 1;
            numericPeakJudgement.Dock = DockStyle.Fill;
            numericPeakJudgement.Enabled = false;
            numericPeakJudgement.Location = new Point(157, 214);
            numericPeakJudgement.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
            numericPeakJudgement.Name = "numericPeakJudgement";
            numericPeakJudgement.Size = new Size(96, 24);
            numericPeakJudgement.TabIndex = 21;
            numericPeakJudgement.TextAlign = HorizontalAlignment.Right;
            // 
            // checkPeakJudgement
            // 
            checkPeakJudgement.AutoSize = true;
            checkPeakJudgement.Dock = DockStyle.Fill;
            checkPeakJudgement.Location = new Point(3, 214);
            checkPeakJudgement.Name = "checkPeakJudgement";
            checkPeakJudgement.Size = new Size(148, 24);
            checkPeakJudgement.TabIndex = 20;
            checkPeakJudgement.Text = "Peak";
            checkPeakJudgement.UseVisualStyleBackColor = true;
            // 
            // checkEllipticityJudgement
            // 
            checkEllipticityJudgement.AutoSize = true;
            checkEllipticityJudgement.Dock = DockStyle.Fill;
            checkEllipticityJudgement.Location = new Point(3, 94);
            checkEllipticityJudgement.Name = "checkEllipticityJudgement";
            checkEllipticityJudgement.Size = new Size(148, 24);
            checkEllipticityJudgement.TabIndex = 8;
            checkEllipticityJudgement.Text = "Ellipticity";
            checkEllipticityJudgement.UseVisualStyleBackColor = true;
            // 
            // labelDiameterJudgementType
            // 
            labelDiameterJudgementType.AutoSize = true;
            labelDiameterJudgementType.Dock = DockStyle.Fill;
            labelDiameterJudgementType.Font = new Font("Meiryo UI", 9F);
            labelDiameterJudgementType.ImeMode = ImeMode.NoControl;
            labelDiameterJudgementType.Location = new Point(3, 63);
            labelDiameterJudgementType.Margin = new Padding(3);
            labelDiameterJudgementType.Name = "labelDiameterJudgementType";
            labelDiameterJudgementType.Size = new Size(148, 25);
            labelDiameterJudgementType.TabIndex = 6;
            labelDiameterJudgementType.Text = "Diameter Type";
            labelDiameterJudgementType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // numericCentroidJudgement
            // 
            tableJudgement.SetColumnSpan(numericCentroidJudgement, 2);
            numericCentroidJudgement.DecimalPlaces = 4;
            numericCentroidJudgement.Dock = DockStyle.Fill;
            numericCentroidJudgement.Location = new Point(157, 3);
            numericCentroidJudgement.Maximum = new decimal(new int[] { 200000, 0, 0, 0 });
            numericCentroidJudgement.Name = "numericCentroidJudgement";
            numericCentroidJudgement.Size = new Size(96, 24);
            numericCentroidJudgement.TabIndex = 1;
            numericCentroidJudgement.TextAlign = HorizontalAlignment.Right;
            // 
            // numericDiameterJudgement
            // 
            tableJudgement.SetColumnSpan(numericDiameterJudgement, 2);
            numericDiameterJudgement.DecimalPlaces = 4;
            numericDiameterJudgement.Dock = DockStyle.Fill;
            numericDiameterJudgement.Enabled = false;
            numericDiameterJudgement.Location = new Point(157, 33);
            numericDiameterJudgement.Maximum = new decimal(new int[] { 200000, 0, 0, 0 });
            numericDiameterJudgement.Name = "numericDiameterJudgement";
            numericDiameterJudgement.Size = new Size(96, 24);
            numericDiameterJudgement.TabIndex = 4;
            numericDiameterJudgement.TextAlign = HorizontalAlignment.Right;
            // 
            // labelUnitDiameterJudgement
            // 
            labelUnitDiameterJudgement.AutoSize = true;
            labelUnitDiameterJudgement.Dock = DockStyle.Fill;
            labelUnitDiameterJudgement.Enabled = false;
            labelUnitDiameterJudgement.ImeMode = ImeMode.NoControl;
            labelUnitDiameterJudgement.Location = new Point(259, 33);
            labelUnitDiameterJudgement.Margin = new Padding(3);
            labelUnitDiameterJudgement.Name = "labelUnitDiameterJudgement";
            labelUnitDiameterJudgement.Size = new Size(51, 24);
            labelUnitDiameterJudgement.TabIndex = 5;
            labelUnitDiameterJudgement.Text = "[mm]";
            labelUnitDiameterJudgement.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // checkCentroidJudgement
            // 
            checkCentroidJudgement.AutoSize = true;
            checkCentroidJudgement.Dock = DockStyle.Fill;
            checkCentroidJudgement.Location = new Point(3, 3);
            checkCentroidJudgement.Name = "checkCentroidJudgement";
            checkCentroidJudgement.Size = new Size(148, 24);
            checkCentroidJudgement.TabIndex = 0;
            checkCentroidJudgement.Text = "Beam Centroid (D)";
            checkCentroidJudgement.UseVisualStyleBackColor = true;
            // 
            // labelUnitCentroidJudgement
            // 
            labelUnitCentroidJudgement.AutoSize = true;
            labelUnitCentroidJudgement.Dock = DockStyle.Fill;
            labelUnitCentroidJudgement.ImeMode = ImeMode.NoControl;
            labelUnitCentroidJudgement.Location = new Point(259, 3);
            labelUnitCentroidJudgement.Margin = new Padding(3);
            labelUnitCentroidJudgement.Name = "labelUnitCentroidJudgement";
            labelUnitCentroidJudgement.Size = new Size(51, 24);
            labelUnitCentroidJudgement.TabIndex = 2;
            labelUnitCentroidJudgement.Text = "[mm]";
            labelUnitCentroidJudgement.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // checkDiameterJudgement
            // 
            checkDiameterJudgement.AutoSize = true;
            checkDiameterJudgement.Dock = DockStyle.Fill;
            checkDiameterJudgement.Location = new Point(3, 33);
            checkDiameterJudgement.Name = "checkDiameterJudgement";
            checkDiameterJudgement.Size = new Size(148, 24);
            checkDiameterJudgement.TabIndex = 3;
            checkDiameterJudgement.Text = "Beam Diameter";
            checkDiameterJudgement.UseVisualStyleBackColor = true;
            // 
            // comboDiameterJudgementType
            // 
            tableJudgement.SetColumnSpan(comboDiameterJudgementType, 2);
            comboDiameterJudgementType.Dock = DockStyle.Fill;
            comboDiameterJudgementType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboDiameterJudgementType.FormattingEnabled = true;
            comboDiameterJudgementType.Location = new Point(157, 63);
            comboDiameterJudgementType.Name = "comboDiameterJudgementType";
            comboDiameterJudgementType.Size = new Size(96, 25);
            comboDiameterJudgementType.TabIndex = 7;
            // 
            // groupLogFile
            // 
            groupLogFile.Controls.Add(tableLogFile);
            groupLogFile.Font = new Font("Meiryo UI", 9.5F, FontStyle.Underline);
            groupLogFile.Location = new Point(334, 4);
            groupLogFile.Margin = new Padding(3, 4, 3, 4);
            groupLogFile.Name = "groupLogFile";
            groupLogFile.Padding = new Padding(3, 4, 3, 4);
            groupLogFile.Size = new Size(340, 92);
            groupLogFile.TabIndex = 4;
            groupLogFile.TabStop = false;
            groupLogFile.Text = "Log File";
            // 
            // tableLogFile
            // 
            tableLogFile.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLogFile.ColumnCount = 4;
            tableLogFile.ColumnStyles.Add(new ColumnStyle());
            tableLogFile.ColumnStyles.Add(new ColumnStyle());
            tableLogFile.ColumnStyles.Add(new ColumnStyle());
            tableLogFile.ColumnStyles.Add(new ColumnStyle());
            tableLogFile.Controls.Add(comboColorType, 0, 1);
            tableLogFile.Controls.Add(comboFormatType, 2, 1);
            tableLogFile.Controls.Add(checkRawOutput, 3, 0);
            tableLogFile.Controls.Add(textResultFilePath, 0, 0);
            tableLogFile.Controls.Add(checkImageOutput, 2, 0);
            tableLogFile.Controls.Add(buttonSelectResultFilePath, 1, 0);
            tableLogFile.Location = new Point(6, 24);
            tableLogFile.Name = "tableLogFile";
            tableLogFile.RowCount = 2;
            tableLogFile.RowStyles.Add(new RowStyle());
            tableLogFile.RowStyles.Add(new RowStyle());
            tableLogFile.Size = new Size(328, 61);
            tableLogFile.TabIndex = 0;
            // 
            // comboColorType
            // 
            tableLogFile.SetColumnSpan(comboColorType, 2);
            comboColorType.Dock = DockStyle.Fill;
            comboColorType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboColorType.FormattingEnabled = true;
            comboColorType.Location = new Point(3, 33);
            comboColorType.Name = "comboColorType";
            comboColorType.Size = new Size(158, 25);
            comboColorType.TabIndex = 4;
            // 
            // comboFormatType
            // 
            tableLogFile.SetColumnSpan(comboFormatType, 2);
            comboFormatType.Dock = DockStyle.Fill;
            comboFormatType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboFormatType.FormattingEnabled = true;
            comboFormatType.Location = new Point(167, 33);
            comboFormatType.Name = "comboFormatType";
            comboFormatType.Size = new Size(158, 25);
            comboFormatType.TabIndex = 5;
            // 
            // checkRawOutput
            // 
            checkRawOutput.Anchor = AnchorStyles.Left;
            checkRawOutput.AutoSize = true;
            checkRawOutput.Font = new Font("Meiryo UI", 9.5F);
            checkRawOutput.Location = new Point(241, 4);
            checkRawOutput.Name = "checkRawOutput";
            checkRawOutput.Size = new Size(55, 21);
            checkRawOutput.TabIndex = 3;
            checkRawOutput.Text = "Raw";
            checkRawOutput.UseVisualStyleBackColor = true;
            // 
            // textResultFilePath
            // 
            textResultFilePath.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            textResultFilePath.BackColor = SystemColors.ControlLight;
            textResultFilePath.Font = new Font("Meiryo UI", 9.5F);
            textResultFilePath.Location = new Point(3, 3);
            textResultFilePath.Name = "textResultFilePath";
            textResultFilePath.ReadOnly = true;
            textResultFilePath.Size = new Size(125, 24);
            textResultFilePath.TabIndex = 0;
            // 
            // checkImageOutput
            // 
            checkImageOutput.Anchor = AnchorStyles.Left;
            checkImageOutput.AutoSize = true;
            checkImageOutput.Font = new Font("Meiryo UI", 9.5F);
            checkImageOutput.Location = new Point(167, 4);
            checkImageOutput.Name = "checkImageOutput";
            checkImageOutput.Size = new Size(68, 21);
            checkImageOutput.TabIndex = 2;
            checkImageOutput.Text = "Image";
            checkImageOutput.UseVisualStyleBackColor = true;
            // 
            // buttonSelectResultFilePath
            // 
            buttonSelectResultFilePath.Anchor = AnchorStyles.Left;
            buttonSelectResultFilePath.Font = new Font("Meiryo UI", 9.5F);
            buttonSelectResultFilePath.ImeMode = ImeMode.NoControl;
            buttonSelectResultFilePath.Location = new Point(134, 3);
            buttonSelectResultFilePath.Name = "buttonSelectResultFilePath";
            buttonSelectResultFilePath.Size = new Size(27, 23);
            buttonSelectResultFilePath.TabIndex = 1;
            buttonSelectResultFilePath.Text = "…";
            buttonSelectResultFilePath.UseVisualStyleBackColor = true;
            buttonSelectResultFilePath.Click += buttonSelectResultFilePath_Click;
            // 
            // groupCrossSection
            // 
            groupCrossSection.Controls.Add(tableCrossSection);
            groupCrossSection.Location = new Point(334, 103);
            groupCrossSection.Name = "groupCrossSection";
            groupCrossSection.Size = new Size(187, 61);
            groupCrossSection.TabIndex = 5;
            groupCrossSection.TabStop = false;
            groupCrossSection.Text = "Cross Section";
            // 
            // tableCrossSection
            // 
            tableCrossSection.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableCrossSection.ColumnCount = 3;
            tableCrossSection.ColumnStyles.Add(new ColumnStyle());
            tableCrossSection.ColumnStyles.Add(new ColumnStyle());
            tableCrossSection.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableCrossSection.Controls.Add(labelTitleCrossSectionPoint, 0, 0);
            tableCrossSection.Controls.Add(comboCrossSection, 1, 0);
            tableCrossSection.Location = new Point(6, 25);
            tableCrossSection.Name = "tableCrossSection";
            tableCrossSection.RowCount = 2;
            tableCrossSection.RowStyles.Add(new RowStyle());
            tableCrossSection.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableCrossSection.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableCrossSection.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableCrossSection.Size = new Size(175, 32);
            tableCrossSection.TabIndex = 0;
            // 
            // labelTitleCrossSectionPoint
            // 
            labelTitleCrossSectionPoint.AutoSize = true;
            labelTitleCrossSectionPoint.Dock = DockStyle.Fill;
            labelTitleCrossSectionPoint.ImeMode = ImeMode.NoControl;
            labelTitleCrossSectionPoint.Location = new Point(3, 3);
            labelTitleCrossSectionPoint.Margin = new Padding(3);
            labelTitleCrossSectionPoint.Name = "labelTitleCrossSectionPoint";
            labelTitleCrossSectionPoint.Size = new Size(40, 25);
            labelTitleCrossSectionPoint.TabIndex = 0;
            labelTitleCrossSectionPoint.Text = "Point";
            labelTitleCrossSectionPoint.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboCrossSection
            // 
            comboCrossSection.Dock = DockStyle.Fill;
            comboCrossSection.DropDownStyle = ComboBoxStyle.DropDownList;
            comboCrossSection.FormattingEnabled = true;
            comboCrossSection.Location = new Point(49, 3);
            comboCrossSection.Name = "comboCrossSection";
            comboCrossSection.Size = new Size(122, 25);
            comboCrossSection.TabIndex = 1;
            // 
            // groupMovingAverage
            // 
            groupMovingAverage.Controls.Add(tableMovingAverage);
            groupMovingAverage.Location = new Point(334, 170);
            groupMovingAverage.Name = "groupMovingAverage";
            groupMovingAverage.Size = new Size(215, 57);
            groupMovingAverage.TabIndex = 6;
            groupMovingAverage.TabStop = false;
            groupMovingAverage.Text = "Moving Average";
            // 
            // tableMovingAverage
            // 
            tableMovingAverage.AutoSize = true;
            tableMovingAverage.ColumnCount = 3;
            tableMovingAverage.ColumnStyles.Add(new ColumnStyle());
            tableMovingAverage.ColumnStyles.Add(new ColumnStyle());
            tableMovingAverage.ColumnStyles.Add(new ColumnStyle());
            tableMovingAverage.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableMovingAverage.Controls.Add(checkMovingAverage, 0, 0);
            tableMovingAverage.Controls.Add(labelMovingAverageUnit, 2, 0);
            tableMovingAverage.Controls.Add(numericMovingAverage, 1, 0);
            tableMovingAverage.Dock = DockStyle.Fill;
            tableMovingAverage.Location = new Point(3, 20);
            tableMovingAverage.Name = "tableMovingAverage";
            tableMovingAverage.RowCount = 1;
            tableMovingAverage.RowStyles.Add(new RowStyle());
            tableMovingAverage.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableMovingAverage.Size = new Size(209, 34);
            tableMovingAverage.TabIndex = 0;
            // 
            // checkMovingAverage
            // 
            checkMovingAverage.AutoSize = true;
            checkMovingAverage.Dock = DockStyle.Fill;
            checkMovingAverage.Location = new Point(3, 3);
            checkMovingAverage.Name = "checkMovingAverage";
            checkMovingAverage.Size = new Size(91, 28);
            checkMovingAverage.TabIndex = 0;
            checkMovingAverage.Text = "Averaging";
            checkMovingAverage.UseVisualStyleBackColor = true;
            checkMovingAverage.CheckedChanged += checkMovingAverage_CheckedChanged;
            // 
            // labelMovingAverageUnit
            // 
            labelMovingAverageUnit.AutoSize = true;
            labelMovingAverageUnit.Dock = DockStyle.Fill;
            labelMovingAverageUnit.ImeMode = ImeMode.NoControl;
            labelMovingAverageUnit.Location = new Point(178, 3);
            labelMovingAverageUnit.Margin = new Padding(3);
            labelMovingAverageUnit.Name = "labelMovingAverageUnit";
            labelMovingAverageUnit.Size = new Size(28, 28);
            labelMovingAverageUnit.TabIndex = 2;
            labelMovingAverageUnit.Text = "[-]";
            labelMovingAverageUnit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // numericMovingAverage
            // 
            numericMovingAverage.Anchor = AnchorStyles.Left;
            numericMovingAverage.AutoSize = true;
            numericMovingAverage.Location = new Point(100, 5);
            numericMovingAverage.Maximum = new decimal(new int[] { 262144, 0, 0, 0 });
            numericMovingAverage.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            numericMovingAverage.Name = "numericMovingAverage";
            numericMovingAverage.Size = new Size(72, 24);
            numericMovingAverage.TabIndex = 1;
            numericMovingAverage.TextAlign = HorizontalAlignment.Right;
            numericMovingAverage.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // groupAutoAperture
            // 
            groupAutoAperture.Controls.Add(tableBeamCentroid);
            groupAutoAperture.Location = new Point(334, 233);
            groupAutoAperture.Name = "groupAutoAperture";
            groupAutoAperture.Size = new Size(213, 84);
            groupAutoAperture.TabIndex = 7;
            groupAutoAperture.TabStop = false;
            groupAutoAperture.Text = "Auto Aperture";
            // 
            // tableBeamCentroid
            // 
            tableBeamCentroid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableBeamCentroid.ColumnCount = 2;
            tableBeamCentroid.ColumnStyles.Add(new ColumnStyle());
            tableBeamCentroid.ColumnStyles.Add(new ColumnStyle());
            tableBeamCentroid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableBeamCentroid.Controls.Add(checkAutoApertureEnabled, 0, 1);
            tableBeamCentroid.Controls.Add(comboAutoApertureMethod, 1, 0);
            tableBeamCentroid.Controls.Add(labelTitleBeamCentroid, 0, 0);
            tableBeamCentroid.Location = new Point(6, 20);
            tableBeamCentroid.Name = "tableBeamCentroid";
            tableBeamCentroid.RowCount = 2;
            tableBeamCentroid.RowStyles.Add(new RowStyle());
            tableBeamCentroid.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableBeamCentroid.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableBeamCentroid.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableBeamCentroid.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableBeamCentroid.Size = new Size(201, 57);
            tableBeamCentroid.TabIndex = 0;
            // 
            // checkAutoApertureEnabled
            // 
            checkAutoApertureEnabled.AutoSize = true;
            checkAutoApertureEnabled.Dock = DockStyle.Fill;
            checkAutoApertureEnabled.Location = new Point(3, 34);
            checkAutoApertureEnabled.Name = "checkAutoApertureEnabled";
            checkAutoApertureEnabled.Size = new Size(78, 20);
            checkAutoApertureEnabled.TabIndex = 2;
            checkAutoApertureEnabled.Text = "Enabled";
            checkAutoApertureEnabled.UseVisualStyleBackColor = true;
            // 
            // comboAutoApertureMethod
            // 
            comboAutoApertureMethod.Dock = DockStyle.Fill;
            comboAutoApertureMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            comboAutoApertureMethod.FormattingEnabled = true;
            comboAutoApertureMethod.Location = new Point(87, 3);
            comboAutoApertureMethod.Name = "comboAutoApertureMethod";
            comboAutoApertureMethod.Size = new Size(111, 25);
            comboAutoApertureMethod.TabIndex = 1;
            // 
            // labelTitleBeamCentroid
            // 
            labelTitleBeamCentroid.AutoSize = true;
            labelTitleBeamCentroid.Dock = DockStyle.Fill;
            labelTitleBeamCentroid.ImeMode = ImeMode.NoControl;
            labelTitleBeamCentroid.Location = new Point(3, 3);
            labelTitleBeamCentroid.Margin = new Padding(3);
            labelTitleBeamCentroid.Name = "labelTitleBeamCentroid";
            labelTitleBeamCentroid.Size = new Size(78, 25);
            labelTitleBeamCentroid.TabIndex = 0;
            labelTitleBeamCentroid.Text = "Method";
            labelTitleBeamCentroid.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupRoi
            // 
            groupRoi.Controls.Add(tableRoi);
            groupRoi.Location = new Point(334, 323);
            groupRoi.Name = "groupRoi";
            groupRoi.Size = new Size(184, 175);
            groupRoi.TabIndex = 8;
            groupRoi.TabStop = false;
            groupRoi.Text = "ROI";
            // 
            // tableRoi
            // 
            tableRoi.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableRoi.ColumnCount = 3;
            tableRoi.ColumnStyles.Add(new ColumnStyle());
            tableRoi.ColumnStyles.Add(new ColumnStyle());
            tableRoi.ColumnStyles.Add(new ColumnStyle());
            tableRoi.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableRoi.Controls.Add(labelTitleRoiHeight, 0, 4);
            tableRoi.Controls.Add(numericRoiHeight, 1, 4);
            tableRoi.Controls.Add(numericRoiWidth, 1, 3);
            tableRoi.Controls.Add(numericRoiY, 1, 2);
            tableRoi.Controls.Add(numericRoiX, 1, 1);
            tableRoi.Controls.Add(labelTitleRoiWidth, 0, 3);
            tableRoi.Controls.Add(labelUnitRoiHeight, 2, 4);
            tableRoi.Controls.Add(labelUnitRoiWidth, 2, 3);
            tableRoi.Controls.Add(labelUnitRoiY, 2, 2);
            tableRoi.Controls.Add(labelTitleRoiY, 0, 2);
            tableRoi.Controls.Add(checkRoiEnabled, 0, 0);
            tableRoi.Controls.Add(labelTitleRoiX, 0, 1);
            tableRoi.Controls.Add(labelUnitRoiX, 2, 1);
            tableRoi.Location = new Point(6, 22);
            tableRoi.Name = "tableRoi";
            tableRoi.RowCount = 5;
            tableRoi.RowStyles.Add(new RowStyle());
            tableRoi.RowStyles.Add(new RowStyle());
            tableRoi.RowStyles.Add(new RowStyle());
            tableRoi.RowStyles.Add(new RowStyle());
            tableRoi.RowStyles.Add(new RowStyle());
            tableRoi.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableRoi.Size = new Size(172, 147);
            tableRoi.TabIndex = 0;
            // 
            // labelTitleRoiHeight
            // 
            labelTitleRoiHeight.AutoSize = true;
            labelTitleRoiHeight.Dock = DockStyle.Fill;
            labelTitleRoiHeight.ImeMode = ImeMode.NoControl;
            labelTitleRoiHeight.Location = new Point(3, 120);
            labelTitleRoiHeight.Margin = new Padding(3);
            labelTitleRoiHeight.Name = "labelTitleRoiHeight";
            labelTitleRoiHeight.Size = new Size(50, 24);
            labelTitleRoiHeight.TabIndex = 10;
            labelTitleRoiHeight.Text = "Height";
            labelTitleRoiHeight.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // numericRoiHeight
            // 
            numericRoiHeight.Dock = DockStyle.Fill;
            numericRoiHeight.Location = new Point(59, 120);
            numericRoiHeight.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            numericRoiHeight.Name = "numericRoiHeight";
            numericRoiHeight.Size = new Size(65, 24);
            numericRoiHeight.TabIndex = 11;
            numericRoiHeight.TextAlign = HorizontalAlignment.Right;
            // 
            // numericRoiWidth
            // 
            numericRoiWidth.Dock = DockStyle.Fill;
            numericRoiWidth.Location = new Point(59, 90);
            numericRoiWidth.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            numericRoiWidth.Name = "numericRoiWidth";
            numericRoiWidth.Size = new Size(65, 24);
            numericRoiWidth.TabIndex = 8;
            numericRoiWidth.TextAlign = HorizontalAlignment.Right;
            // 
            // numericRoiY
            // 
            numericRoiY.Dock = DockStyle.Fill;
            numericRoiY.Location = new Point(59, 60);
            numericRoiY.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            numericRoiY.Minimum = new decimal(new int[] { 3000, 0, 0, int.MinValue });
            numericRoiY.Name = "numericRoiY";
            numericRoiY.Size = new Size(65, 24);
            numericRoiY.TabIndex = 5;
            numericRoiY.TextAlign = HorizontalAlignment.Right;
            // 
            // numericRoiX
            // 
            numericRoiX.Dock = DockStyle.Fill;
            numericRoiX.Location = new Point(59, 30);
            numericRoiX.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            numericRoiX.Minimum = new decimal(new int[] { 3000, 0, 0, int.MinValue });
            numericRoiX.Name = "numericRoiX";
            numericRoiX.Size = new Size(65, 24);
            numericRoiX.TabIndex = 2;
            numericRoiX.TextAlign = HorizontalAlignment.Right;
            numericRoiX.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // labelTitleRoiWidth
            // 
            labelTitleRoiWidth.AutoSize = true;
            labelTitleRoiWidth.Dock = DockStyle.Fill;
            labelTitleRoiWidth.ImeMode = ImeMode.NoControl;
            labelTitleRoiWidth.Location = new Point(3, 90);
            labelTitleRoiWidth.Margin = new Padding(3);
            labelTitleRoiWidth.Name = "labelTitleRoiWidth";
            labelTitleRoiWidth.Size = new Size(50, 24);
            labelTitleRoiWidth.TabIndex = 7;
            labelTitleRoiWidth.Text = "Width";
            labelTitleRoiWidth.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelUnitRoiHeight
            // 
            labelUnitRoiHeight.AutoSize = true;
            labelUnitRoiHeight.Dock = DockStyle.Fill;
            labelUnitRoiHeight.ImeMode = ImeMode.NoControl;
            labelUnitRoiHeight.Location = new Point(130, 120);
            labelUnitRoiHeight.Margin = new Padding(3);
            labelUnitRoiHeight.Name = "labelUnitRoiHeight";
            labelUnitRoiHeight.Size = new Size(39, 24);
            labelUnitRoiHeight.TabIndex = 12;
            labelUnitRoiHeight.Text = "[pix]";
            labelUnitRoiHeight.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelUnitRoiWidth
            // 
            labelUnitRoiWidth.AutoSize = true;
            labelUnitRoiWidth.Dock = DockStyle.Fill;
            labelUnitRoiWidth.ImeMode = ImeMode.NoControl;
            labelUnitRoiWidth.Location = new Point(130, 90);
            labelUnitRoiWidth.Margin = new Padding(3);
            labelUnitRoiWidth.Name = "labelUnitRoiWidth";
            labelUnitRoiWidth.Size = new Size(39, 24);
            labelUnitRoiWidth.TabIndex = 9;
            labelUnitRoiWidth.Text = "[pix]";
            labelUnitRoiWidth.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelUnitRoiY
            // 
            labelUnitRoiY.AutoSize = true;
            labelUnitRoiY.Dock = DockStyle.Fill;
            labelUnitRoiY.ImeMode = ImeMode.NoControl;
            labelUnitRoiY.Location = new Point(130, 60);
            labelUnitRoiY.Margin = new Padding(3);
            labelUnitRoiY.Name = "labelUnitRoiY";
            labelUnitRoiY.Size = new Size(39, 24);
            labelUnitRoiY.TabIndex = 6;
            labelUnitRoiY.Text = "[pix]";
            labelUnitRoiY.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelTitleRoiY
            // 
            labelTitleRoiY.AutoSize = true;
            labelTitleRoiY.Dock = DockStyle.Fill;
            labelTitleRoiY.ImeMode = ImeMode.NoControl;
            labelTitleRoiY.Location = new Point(3, 60);
            labelTitleRoiY.Margin = new Padding(3);
            labelTitleRoiY.Name = "labelTitleRoiY";
            labelTitleRoiY.Size = new Size(50, 24);
            labelTitleRoiY.TabIndex = 4;
            labelTitleRoiY.Text = "Y";
            labelTitleRoiY.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // checkRoiEnabled
            // 
            checkRoiEnabled.AutoSize = true;
            tableRoi.SetColumnSpan(checkRoiEnabled, 2);
            checkRoiEnabled.Dock = DockStyle.Fill;
            checkRoiEnabled.Location = new Point(3, 3);
            checkRoiEnabled.Name = "checkRoiEnabled";
            checkRoiEnabled.Size = new Size(121, 21);
            checkRoiEnabled.TabIndex = 0;
            checkRoiEnabled.Text = "Enabled";
            checkRoiEnabled.UseVisualStyleBackColor = true;
            checkRoiEnabled.CheckedChanged += checkRoiEnabled_CheckedChanged;
            // 
            // labelTitleRoiX
            // 
            labelTitleRoiX.AutoSize = true;
            labelTitleRoiX.Dock = DockStyle.Fill;
            labelTitleRoiX.ImeMode = ImeMode.NoControl;
            labelTitleRoiX.Location = new Point(3, 30);
            labelTitleRoiX.Margin = new Padding(3);
            labelTitleRoiX.Name = "labelTitleRoiX";
            labelTitleRoiX.Size = new Size(50, 24);
            labelTitleRoiX.TabIndex = 1;
            labelTitleRoiX.Text = "X";
            labelTitleRoiX.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelUnitRoiX
            // 
            labelUnitRoiX.AutoSize = true;
            labelUnitRoiX.Dock = DockStyle.Fill;
            labelUnitRoiX.ImeMode = ImeMode.NoControl;
            labelUnitRoiX.Location = new Point(130, 30);
            labelUnitRoiX.Margin = new Padding(3);
            labelUnitRoiX.Name = "labelUnitRoiX";
            labelUnitRoiX.Size = new Size(39, 24);
            labelUnitRoiX.TabIndex = 3;
            labelUnitRoiX.Text = "[pix]";
            labelUnitRoiX.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupDenoising
            // 
            groupDenoising.Controls.Add(tableDenoising);
            groupDenoising.Location = new Point(334, 504);
            groupDenoising.Name = "groupDenoising";
            groupDenoising.Size = new Size(191, 59);
            groupDenoising.TabIndex = 9;
            groupDenoising.TabStop = false;
            groupDenoising.Text = "Denoising";
            // 
            // tableDenoising
            // 
            tableDenoising.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableDenoising.ColumnCount = 2;
            tableDenoising.ColumnStyles.Add(new ColumnStyle());
            tableDenoising.ColumnStyles.Add(new ColumnStyle());
            tableDenoising.Controls.Add(checkDenoising, 0, 0);
            tableDenoising.Controls.Add(numericDenoisingThreshold, 1, 0);
            tableDenoising.Location = new Point(6, 23);
            tableDenoising.Name = "tableDenoising";
            tableDenoising.RowCount = 2;
            tableDenoising.RowStyles.Add(new RowStyle());
            tableDenoising.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableDenoising.Size = new Size(179, 30);
            tableDenoising.TabIndex = 0;
            // 
            // checkDenoising
            // 
            checkDenoising.AutoSize = true;
            checkDenoising.Dock = DockStyle.Fill;
            checkDenoising.Location = new Point(3, 3);
            checkDenoising.Name = "checkDenoising";
            checkDenoising.Size = new Size(89, 24);
            checkDenoising.TabIndex = 0;
            checkDenoising.Text = "Threshold";
            checkDenoising.UseVisualStyleBackColor = true;
            // 
            // numericDenoisingThreshold
            // 
            numericDenoisingThreshold.AutoSize = true;
            numericDenoisingThreshold.Dock = DockStyle.Fill;
            numericDenoisingThreshold.Location = new Point(98, 3);
            numericDenoisingThreshold.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
            numericDenoisingThreshold.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericDenoisingThreshold.Name = "numericDenoisingThreshold";
            numericDenoisingThreshold.Size = new Size(78, 24);
            numericDenoisingThreshold.TabIndex = 1;
            numericDenoisingThreshold.TextAlign = HorizontalAlignment.Right;
        }
    }
}
