using System.Drawing;
using System.Windows.Forms;

namespace Valnemex.MtoApplication.Options.Angle
{
	partial class PanelAngleOption
	{
		#region コンポーネント デザイナーで生成されたコード

		/// <summary> 
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponentPart3()
		{
			// 
			// tableDegMinSecJudgement
			// 
			this.tableDegMinSecJudgement.AutoSize = true;
			this.tableDegMinSecJudgement.ColumnCount = 4;
			this.tableDegMinSecJudgement.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 154F));
			this.tableDegMinSecJudgement.ColumnStyles.Add(new ColumnStyle());
			this.tableDegMinSecJudgement.ColumnStyles.Add(new ColumnStyle());
			this.tableDegMinSecJudgement.ColumnStyles.Add(new ColumnStyle());
			this.tableDegMinSecJudgement.Controls.Add(this.labelAngleJudgementDegMinSecX, 3, 0);
			this.tableDegMinSecJudgement.Controls.Add(this.labelUnitSecJudgement, 2, 0);
			this.tableDegMinSecJudgement.Controls.Add(this.checkDegMinSecJudgement, 0, 0);
			this.tableDegMinSecJudgement.Controls.Add(this.numericSecJudgement, 1, 0);
			this.tableDegMinSecJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableDegMinSecJudgement.Location = new System.Drawing.Point(0, 30);
			this.tableDegMinSecJudgement.Margin = new System.Windows.Forms.Padding(0);
			this.tableDegMinSecJudgement.Name = "tableDegMinSecJudgement";
			this.tableDegMinSecJudgement.RowCount = 1;
			this.tableDegMinSecJudgement.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableDegMinSecJudgement.Size = new System.Drawing.Size(378, 30);
			this.tableDegMinSecJudgement.TabIndex = 1;
			// 
			// labelAngleJudgementDegMinSecX
			// 
			this.labelAngleJudgementDegMinSecX.AutoSize = true;
			this.labelAngleJudgementDegMinSecX.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelAngleJudgementDegMinSecX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelAngleJudgementDegMinSecX.Location = new System.Drawing.Point(306, 3);
			this.labelAngleJudgementDegMinSecX.Margin = new System.Windows.Forms.Padding(3);
			this.labelAngleJudgementDegMinSecX.Name = "labelAngleJudgementDegMinSecX";
			this.labelAngleJudgementDegMinSecX.Size = new System.Drawing.Size(69, 24);
			this.labelAngleJudgementDegMinSecX.TabIndex = 3;
			this.labelAngleJudgementDegMinSecX.Text = "00°00'00";
			this.labelAngleJudgementDegMinSecX.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelUnitSecJudgement
			// 
			this.labelUnitSecJudgement.AutoSize = true;
			this.labelUnitSecJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelUnitSecJudgement.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelUnitSecJudgement.Location = new System.Drawing.Point(259, 3);
			this.labelUnitSecJudgement.Margin = new System.Windows.Forms.Padding(3);
			this.labelUnitSecJudgement.Name = "labelUnitSecJudgement";
			this.labelUnitSecJudgement.Size = new System.Drawing.Size(41, 24);
			this.labelUnitSecJudgement.TabIndex = 2;
			this.labelUnitSecJudgement.Text = "[sec]";
			this.labelUnitSecJudgement.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// checkDegMinSecJudgement
			// 
			this.checkDegMinSecJudgement.AutoSize = true;
			this.checkDegMinSecJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkDegMinSecJudgement.Location = new System.Drawing.Point(3, 3);
			this.checkDegMinSecJudgement.Name = "checkDegMinSecJudgement";
			this.checkDegMinSecJudgement.Size = new System.Drawing.Size(148, 24);
			this.checkDegMinSecJudgement.TabIndex = 0;
			this.checkDegMinSecJudgement.Text = "Angle (D) ";
			this.checkDegMinSecJudgement.UseVisualStyleBackColor = true;
			this.checkDegMinSecJudgement.CheckedChanged += new System.EventHandler(this.checkDegMinSecJudgement_CheckedChanged);
			// 
			// numericSecJudgement
			// 
			this.numericSecJudgement.Anchor = AnchorStyles.Left;
			this.numericSecJudgement.DecimalPlaces = 1;
			this.numericSecJudgement.Location = new System.Drawing.Point(157, 3);
			this.numericSecJudgement.Maximum = new decimal(new int[] { 36000, 0, 0, 0 });
			this.numericSecJudgement.Name = "numericSecJudgement";
			this.numericSecJudgement.Size = new System.Drawing.Size(96, 24);
			this.numericSecJudgement.TabIndex = 1;
			this.numericSecJudgement.TextAlign = HorizontalAlignment.Right;
			// 
			// groupLogFile
			// 
			this.groupLogFile.Controls.Add(this.tableLogFile);
			this.groupLogFile.Font = new Font("Meiryo UI", 9.5F, System.Drawing.FontStyle.Underline);
			this.groupLogFile.Location = new System.Drawing.Point(295, 310);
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
			this.tableLogFile.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tableLogFile.ColumnCount = 4;
			this.tableLogFile.ColumnStyles.Add(new ColumnStyle());
			this.tableLogFile.ColumnStyles.Add(new ColumnStyle());
			this.tableLogFile.ColumnStyles.Add(new ColumnStyle());
			this.tableLogFile.ColumnStyles.Add(new ColumnStyle());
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
			this.tableLogFile.Size = new System.Drawing.Size(328, 61);
			this.tableLogFile.TabIndex = 0;
			// 
			// comboFormatType
			// 
			this.tableLogFile.SetColumnSpan(this.comboFormatType, 2);
			this.comboFormatType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboFormatType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboFormatType.FormattingEnabled = true;
			this.comboFormatType.Location = new System.Drawing.Point(167, 33);
			this.comboFormatType.Name = "comboFormatType";
			this.comboFormatType.Size = new System.Drawing.Size(158, 25);
			this.comboFormatType.TabIndex = 5;
			// 
			// comboColorType
			// 
			this.tableLogFile.SetColumnSpan(this.comboColorType, 2);
			this.comboColorType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboColorType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboColorType.FormattingEnabled = true;
			this.comboColorType.Location = new System.Drawing.Point(3, 33);
			this.comboColorType.Name = "comboColorType";
			this.comboColorType.Size = new System.Drawing.Size(158, 25);
			this.comboColorType.TabIndex = 4;
			// 
			// checkRawOutput
			// 
			this.checkRawOutput.Anchor = AnchorStyles.Left;
			this.checkRawOutput.AutoSize = true;
			this.checkRawOutput.Font = new Font("Meiryo UI", 9.5F);
			this.checkRawOutput.Location = new System.Drawing.Point(241, 4);
			this.checkRawOutput.Name = "checkRawOutput";
			this.checkRawOutput.Size = new System.Drawing.Size(55, 21);
			this.checkRawOutput.TabIndex = 3;
			this.checkRawOutput.Text = "Raw";
			this.checkRawOutput.UseVisualStyleBackColor = true;
			// 
			// textResultFilePath
			// 
			this.textResultFilePath.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.textResultFilePath.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textResultFilePath.Font = new Font("Meiryo UI", 9.5F);
			this.textResultFilePath.Location = new System.Drawing.Point(3, 3);
			this.textResultFilePath.Name = "textResultFilePath";
			this.textResultFilePath.ReadOnly = true;
			this.textResultFilePath.Size = new System.Drawing.Size(125, 24);
			this.textResultFilePath.TabIndex = 0;
			// 
			// checkImageOutput
			// 
			this.checkImageOutput.Anchor = AnchorStyles.Left;
			this.checkImageOutput.AutoSize = true;
			this.checkImageOutput.Font = new Font("Meiryo UI", 9.5F);
			this.checkImageOutput.Location = new System.Drawing.Point(167, 4);
			this.checkImageOutput.Name = "checkImageOutput";
			this.checkImageOutput.Size = new System.Drawing.Size(68, 21);
			this.checkImageOutput.TabIndex = 2;
			this.checkImageOutput.Text = "Image";
			this.checkImageOutput.UseVisualStyleBackColor = true;
			// 
			// buttonSelectResultFilePath
			// 
			this.buttonSelectResultFilePath.Anchor = AnchorStyles.Left;
			this.buttonSelectResultFilePath.Font = new Font("Meiryo UI", 9.5F);
			this.buttonSelectResultFilePath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonSelectResultFilePath.Location = new System.Drawing.Point(134, 3);
			this.buttonSelectResultFilePath.Name = "buttonSelectResultFilePath";
			this.buttonSelectResultFilePath.Size = new System.Drawing.Size(27, 23);
			this.buttonSelectResultFilePath.TabIndex = 1;
			this.buttonSelectResultFilePath.Text = "…";
			this.buttonSelectResultFilePath.UseVisualStyleBackColor = true;
			this.buttonSelectResultFilePath.Click += new System.EventHandler(this.buttonSelectResultFilePath_Click);
			// 
			// groupCrossSection
			// 
			this.groupCrossSection.Controls.Add(this.tableCrossSection);
			this.groupCrossSection.Location = new System.Drawing.Point(295, 409);
			this.groupCrossSection.Name = "groupCrossSection";
			this.groupCrossSection.Size = new System.Drawing.Size(187, 61);
			this.groupCrossSection.TabIndex = 5;
			this.groupCrossSection.TabStop = false;
			this.groupCrossSection.Text = "Cross Section";
			// 
			// tableCrossSection
			// 
			this.tableCrossSection.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tableCrossSection.ColumnCount = 3;
			this.tableCrossSection.ColumnStyles.Add(new ColumnStyle());
			this.tableCrossSection.ColumnStyles.Add(new ColumnStyle());
			this.tableCrossSection.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableCrossSection.Controls.Add(this.labelCrossSection, 0, 0);
			this.tableCrossSection.Controls.Add(this.comboCrossSection, 1, 0);
			this.tableCrossSection.Location = new System.Drawing.Point(6, 25);
			this.tableCrossSection.Name = "tableCrossSection";
			this.tableCrossSection.RowCount = 2;
			this.tableCrossSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableCrossSection.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.tableCrossSection.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.tableCrossSection.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.tableCrossSection.Size = new System.Drawing.Size(175, 30);
			this.tableCrossSection.TabIndex = 9;
			// 
			// labelCrossSection
			// 
			this.labelCrossSection.AutoSize = true;
			this.labelCrossSection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelCrossSection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelCrossSection.Location = new System.Drawing.Point(3, 3);
			this.labelCrossSection.Margin = new System.Windows.Forms.Padding(3);
			this.labelCrossSection.Name = "labelCrossSection";
			this.labelCrossSection.Size = new System.Drawing.Size(40, 25);
			this.labelCrossSection.TabIndex = 108;
			this.labelCrossSection.Text = "Point";
			this.labelCrossSection.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// comboCrossSection
			// 
			this.comboCrossSection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboCrossSection.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboCrossSection.FormattingEnabled = true;
			this.comboCrossSection.Location = new System.Drawing.Point(49, 3);
			this.comboCrossSection.Name = "comboCrossSection";
			this.comboCrossSection.Size = new System.Drawing.Size(122, 25);
			this.comboCrossSection.TabIndex = 109;
			// 
			// graoupMovingAverage
			// 
			this.graoupMovingAverage.Controls.Add(this.tableMovingAverage);
			this.graoupMovingAverage.Location = new System.Drawing.Point(295, 476);
			this.graoupMovingAverage.Name = "graoupMovingAverage";
			this.graoupMovingAverage.Size = new System.Drawing.Size(215, 57);
			this.graoupMovingAverage.TabIndex = 6;
			this.graoupMovingAverage.TabStop = false;
			this.graoupMovingAverage.Text = "Moving Average";
			// 
			// tableMovingAverage
			// 
			this.tableMovingAverage.AutoSize = true;
			this.tableMovingAverage.ColumnCount = 3;
			this.tableMovingAverage.ColumnStyles.Add(new ColumnStyle());
			this.tableMovingAverage.ColumnStyles.Add(new ColumnStyle());
			this.tableMovingAverage.ColumnStyles.Add(new ColumnStyle());
			this.tableMovingAverage.Controls.Add(this.checkMovingAverage, 0, 0);
			this.tableMovingAverage.Controls.Add(this.labelUnitMovingAverage, 2, 0);
			this.tableMovingAverage.Controls.Add(this.numericMovingAverage, 1, 0);
			this.tableMovingAverage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableMovingAverage.Location = new System.Drawing.Point(3, 20);
			this.tableMovingAverage.Name = "tableMovingAverage";
			this.tableMovingAverage.RowCount = 1;
			this.tableMovingAverage.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableMovingAverage.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.tableMovingAverage.Size = new System.Drawing.Size(209, 34);
			this.tableMovingAverage.TabIndex = 0;
			// 
			// checkMovingAverage
			// 
			this.checkMovingAverage.AutoSize = true;
			this.checkMovingAverage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkMovingAverage.Location = new System.Drawing.Point(3, 3);
			this.checkMovingAverage.Name = "checkMovingAverage";
			this.checkMovingAverage.Size = new System.Drawing.Size(91, 28);
			this.checkMovingAverage.TabIndex = 0;
			this.checkMovingAverage.Text = "Averaging";
			this.checkMovingAverage.UseVisualStyleBackColor = true;
			this.checkMovingAverage.CheckedChanged += new System.EventHandler(this.checkMovingAverage_CheckedChanged);
			// 
			// labelUnitMovingAverage
			// 
			this.labelUnitMovingAverage.AutoSize = true;
			this.labelUnitMovingAverage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelUnitMovingAverage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelUnitMovingAverage.Location = new System.Drawing.Point(178, 3);
			this.labelUnitMovingAverage.Margin = new System.Windows.Forms.Padding(3);
			this.labelUnitMovingAverage.Name = "labelUnitMovingAverage";
			this.labelUnitMovingAverage.Size = new System.Drawing.Size(28, 28);
			this.labelUnitMovingAverage.TabIndex = 2;
			this.labelUnitMovingAverage.Text = "[-]";
			this.labelUnitMovingAverage.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// numericMovingAverage
			// 
			this.numericMovingAverage.Anchor = AnchorStyles.Left;
			this.numericMovingAverage.AutoSize = true;
			this.numericMovingAverage.Location = new System.Drawing.Point(100, 5);
			this.numericMovingAverage.Maximum = new decimal(new int[] { 262144, 0, 0, 0 });
			this.numericMovingAverage.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
			this.numericMovingAverage.Name = "numericMovingAverage";
			this.numericMovingAverage.Size = new System.Drawing.Size(72, 24);
			this.numericMovingAverage.TabIndex = 1;
			this.numericMovingAverage.TextAlign = HorizontalAlignment.Right;
			this.numericMovingAverage.Value = new decimal(new int[] { 1000, 0, 0, 0 });
			// 
			// groupImageProcessing
			// 
			this.groupImageProcessing.Controls.Add(this.tableImageProcessing);
			this.groupImageProcessing.Location = new System.Drawing.Point(295, 539);
			this.groupImageProcessing.Name = "groupImageProcessing";
			this.groupImageProcessing.Size = new System.Drawing.Size(215, 58);
			this.groupImageProcessing.TabIndex = 7;
			this.groupImageProcessing.TabStop = false;
			this.groupImageProcessing.Text = "Image Processing";
			this.groupImageProcessing.Visible = false;
			// 
			// tableImageProcessing
			// 
			this.tableImageProcessing.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tableImageProcessing.ColumnCount = 3;
			this.tableImageProcessing.ColumnStyles.Add(new ColumnStyle());
			this.tableImageProcessing.ColumnStyles.Add(new ColumnStyle());
			this.tableImageProcessing.ColumnStyles.Add(new ColumnStyle());
			this.tableImageProcessing.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableImageProcessing.Controls.Add(this.labelUnitNoiseLevel, 2, 0);
			this.tableImageProcessing.Controls.Add(this.numericNoiseLevel, 1, 0);
			this.tableImageProcessing.Controls.Add(this.labelTitleNoiseLevel, 0, 0);
			this.tableImageProcessing.Location = new System.Drawing.Point(6, 23);
			this.tableImageProcessing.Name = "tableImageProcessing";
			this.tableImageProcessing.RowCount = 1;
			this.tableImageProcessing.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableImageProcessing.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.tableImageProcessing.Size = new System.Drawing.Size(203, 29);
			this.tableImageProcessing.TabIndex = 0;
			// 
			// labelUnitNoiseLevel
			// 
			this.labelUnitNoiseLevel.AutoSize = true;
			this.labelUnitNoiseLevel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelUnitNoiseLevel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelUnitNoiseLevel.Location = new System.Drawing.Point(173, 3);
			this.labelUnitNoiseLevel.Margin = new System.Windows.Forms.Padding(3);
			this.labelUnitNoiseLevel.Name = "labelUnitNoiseLevel";
			this.labelUnitNoiseLevel.Size = new System.Drawing.Size(27, 24);
			this.labelUnitNoiseLevel.TabIndex = 2;
			this.labelUnitNoiseLevel.Text = "[-]";
			this.labelUnitNoiseLevel.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// numericNoiseLevel
			// 
			this.numericNoiseLevel.Location = new System.Drawing.Point(89, 3);
			this.numericNoiseLevel.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
			this.numericNoiseLevel.Name = "numericNoiseLevel";
			this.numericNoiseLevel.Size = new System.Drawing.Size(78, 24);
			this.numericNoiseLevel.TabIndex = 1;
			this.numericNoiseLevel.TextAlign = HorizontalAlignment.Right;
			this.numericNoiseLevel.Value = new decimal(new int[] { 4095, 0, 0, 0 });
			// 
			// labelTitleNoiseLevel
			// 
			this.labelTitleNoiseLevel.AutoSize = true;
			this.labelTitleNoiseLevel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTitleNoiseLevel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelTitleNoiseLevel.Location = new System.Drawing.Point(3, 3);
			this.labelTitleNoiseLevel.Margin = new System.Windows.Forms.Padding(3);
			this.labelTitleNoiseLevel.Name = "labelTitleNoiseLevel";
			this.labelTitleNoiseLevel.Size = new System.Drawing.Size(80, 24);
			this.labelTitleNoiseLevel.TabIndex = 0;
			this.labelTitleNoiseLevel.Text = "Noise Level";
			this.labelTitleNoiseLevel.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// groupAutoAperture
			// 
			this.groupAutoAperture.Controls.Add(this.tableAutoAperture);
			this.groupAutoAperture.Location = new System.Drawing.Point(295, 603);
			this.groupAutoAperture.Name = "groupAutoAperture";
			this.groupAutoAperture.Size = new System.Drawing.Size(213, 84);
			this.groupAutoAperture.TabIndex = 8;
			this.groupAutoAperture.TabStop = false;
			this.groupAutoAperture.Text = "Auto Aperture";
			// 
			// tableAutoAperture
			// 
			this.tableAutoAperture.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tableAutoAperture.ColumnCount = 2;
			this.tableAutoAperture.ColumnStyles.Add(new ColumnStyle());
			this.tableAutoAperture.ColumnStyles.Add(new ColumnStyle());
			this.tableAutoAperture.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableAutoAperture.Controls.Add(this.checkAutoApertureEnabled, 0, 1);
			this.tableAutoAperture.Controls.Add(this.comboAutoApertureMethod, 1, 0);
			this.tableAutoAperture.Controls.Add(this.labelTitleAutoAperture, 0, 0);
			this.tableAutoAperture.Location = new System.Drawing.Point(6, 20);
			this.tableAutoAperture.Name = "tableAutoAperture";
			this.tableAutoAperture.RowCount = 2;
			this.tableAutoAperture.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableAutoAperture.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.tableAutoAperture.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.tableAutoAperture.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.tableAutoAperture.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.tableAutoAperture.Size = new System.Drawing.Size(201, 57);
			this.tableAutoAperture.TabIndex = 0;
			// 
			// checkAutoApertureEnabled
			// 
			this.checkAutoApertureEnabled.AutoSize = true;
			this.checkAutoApertureEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkAutoApertureEnabled.Location = new System.Drawing.Point(3, 34);
			this.checkAutoApertureEnabled.Name = "checkAutoApertureEnabled";
			this.checkAutoApertureEnabled.Size = new System.Drawing.Size(78, 20);
			this.checkAutoApertureEnabled.TabIndex = 2;
			this.checkAutoApertureEnabled.Text = "Enabled";
			this.checkAutoApertureEnabled.UseVisualStyleBackColor = true;
			// 
			// comboAutoApertureMethod
			// 
			this.comboAutoApertureMethod.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboAutoApertureMethod.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboAutoApertureMethod.FormattingEnabled = true;
			this.comboAutoApertureMethod.Location = new System.Drawing.Point(87, 3);
			this.comboAutoApertureMethod.Name = "comboAutoApertureMethod";
			this.comboAutoApertureMethod.Size = new System.Drawing.Size(111, 25);
			this.comboAutoApertureMethod.TabIndex = 1;
			// 
			// labelTitleAutoAperture
			// 
			this.labelTitleAutoAperture.AutoSize = true;
			this.labelTitleAutoAperture.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTitleAutoAperture.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelTitleAutoAperture.Location = new System.Drawing.Point(3, 3);
			this.labelTitleAutoAperture.Margin = new System.Windows.Forms.Padding(3);
			this.labelTitleAutoAperture.Name = "labelTitleAutoAperture";
			this.labelTitleAutoAperture.Size = new System.Drawing.Size(78, 25);
			this.labelTitleAutoAperture.TabIndex = 0;
			this.labelTitleAutoAperture.Text = "Method";
			this.labelTitleAutoAperture.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// groupRoi
			// 
			this.groupRoi.Controls.Add(this.tableRoi);
			this.groupRoi.Location = new System.Drawing.Point(691, 3);
			this.groupRoi.Name = "groupRoi";
			this.groupRoi.Size = new System.Drawing.Size(184, 175);
			this.groupRoi.TabIndex = 9;
			this.groupRoi.TabStop = false;
			this.groupRoi.Text = "ROI";
			// 
			// tableRoi
			// 
			this.tableRoi.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tableRoi.ColumnCount = 3;
			this.tableRoi.ColumnStyles.Add(new ColumnStyle());
			this.tableRoi.ColumnStyles.Add(new ColumnStyle());
			this.tableRoi.ColumnStyles.Add(new ColumnStyle());
			this.tableRoi.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableRoi.Controls.Add(this.labelTitleRoiHeight, 0, 4);
			this.tableRoi.Controls.Add(this.numericRoiHeight, 1, 4);
			this.tableRoi.Controls.Add(this.numericRoiWidth, 1, 3);
			this.tableRoi.Controls.Add(this.numericRoiY, 1, 2);
			this.tableRoi.Controls.Add(this.numericRoiX, 1, 1);
			this.tableRoi.Controls.Add(this.labelTitleRoiWidth, 0, 3);
			this.tableRoi.Controls.Add(this.labelUnitRoiHeight, 2, 4);
			this.tableRoi.Controls.Add(this.labelUnitRoiWidth, 2, 3);
			this.tableRoi.Controls.Add(this.labelUnitRoiY, 2, 2);
			this.tableRoi.Controls.Add(this.labelTitleRoiY, 0, 2);
			this.tableRoi.Controls.Add(this.checkRoiEnabled, 0, 0);
			this.tableRoi.Controls.Add(this.labelTitleRoiX, 0, 1);
			this.tableRoi.Controls.Add(this.labelUnitRoiX, 2, 1);
			this.tableRoi.Location = new System.Drawing.Point(6, 22);
			this.tableRoi.Name = "tableRoi";
			this.tableRoi.RowCount = 5;
			this.tableRoi.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableRoi.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableRoi.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableRoi.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableRoi.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableRoi.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.tableRoi.Size = new System.Drawing.Size(172, 147);
			this.tableRoi.TabIndex = 0;
			// 
			// labelTitleRoiHeight
			// 
			this.labelTitleRoiHeight.AutoSize = true;
			this.labelTitleRoiHeight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTitleRoiHeight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelTitleRoiHeight.Location = new System.Drawing.Point(3, 120);
			this.labelTitleRoiHeight.Margin = new System.Windows.Forms.Padding(3);
			this.labelTitleRoiHeight.Name = "labelTitleRoiHeight";
			this.labelTitleRoiHeight.Size = new System.Drawing.Size(50, 24);
			this.labelTitleRoiHeight.TabIndex = 10;
			this.labelTitleRoiHeight.Text = "Height";
			this.labelTitleRoiHeight.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// numericRoiHeight
			// 
			this.numericRoiHeight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericRoiHeight.Location = new System.Drawing.Point(59, 120);
			this.numericRoiHeight.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
			this.numericRoiHeight.Name = "numericRoiHeight";
			this.numericRoiHeight.Size = new System.Drawing.Size(65, 24);
			this.numericRoiHeight.TabIndex = 11;
			this.numericRoiHeight.TextAlign = HorizontalAlignment.Right;
			// 
			// numericRoiWidth
			// 
			this.numericRoiWidth.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericRoiWidth.Location = new System.Drawing.Point(59, 90);
			this.numericRoiWidth.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
			this.numericRoiWidth.Name = "numericRoiWidth";
			this.numericRoiWidth.Size = new System.Drawing.Size(65, 24);
			this.numericRoiWidth.TabIndex = 8;
			this.numericRoiWidth.TextAlign = HorizontalAlignment.Right;
			// 
			// numericRoiY
			// 
			this.numericRoiY.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericRoiY.Location = new System.Drawing.Point(59, 60);
			this.numericRoiY.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
			this.numericRoiY.Minimum = new decimal(new int[] { 3000, 0, 0, -2147483648 });
			this.numericRoiY.Name = "numericRoiY";
			this.numericRoiY.Size = new System.Drawing.Size(65, 24);
			this.numericRoiY.TabIndex = 5;
			this.numericRoiY.TextAlign = HorizontalAlignment.Right;
			// 
			// numericRoiX
			// 
			this.numericRoiX.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericRoiX.Location = new System.Drawing.Point(59, 30);
			this.numericRoiX.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
			this.numericRoiX.Minimum = new decimal(new int[] { 3000, 0, 0, -2147483648 });
			this.numericRoiX.Name = "numericRoiX";
			this.numericRoiX.Size = new System.Drawing.Size(65, 24);
			this.numericRoiX.TabIndex = 2;
			this.numericRoiX.TextAlign = HorizontalAlignment.Right;
			this.numericRoiX.Value = new decimal(new int[] { 100, 0, 0, 0 });
			// 
			// labelTitleRoiWidth
			// 
			this.labelTitleRoiWidth.AutoSize = true;
			this.labelTitleRoiWidth.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTitleRoiWidth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelTitleRoiWidth.Location = new System.Drawing.Point(3, 90);
			this.labelTitleRoiWidth.Margin = new System.Windows.Forms.Padding(3);
			this.labelTitleRoiWidth.Name = "labelTitleRoiWidth";
			this.labelTitleRoiWidth.Size = new System.Drawing.Size(50, 24);
			this.labelTitleRoiWidth.TabIndex = 7;
			this.labelTitleRoiWidth.Text = "Width";
			this.labelTitleRoiWidth.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelUnitRoiHeight
			// 
			this.labelUnitRoiHeight.AutoSize = true;
			this.labelUnitRoiHeight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelUnitRoiHeight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelUnitRoiHeight.Location = new System.Drawing.Point(130, 120);
			this.labelUnitRoiHeight.Margin = new System.Windows.Forms.Padding(3);
			this.labelUnitRoiHeight.Name = "labelUnitRoiHeight";
			this.labelUnitRoiHeight.Size = new System.Drawing.Size(39, 24);
			this.labelUnitRoiHeight.TabIndex = 12;
			this.labelUnitRoiHeight.Text = "[pix]";
			this.labelUnitRoiHeight.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelUnitRoiWidth
			// 
			this.labelUnitRoiWidth.AutoSize = true;
			this.labelUnitRoiWidth.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelUnitRoiWidth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelUnitRoiWidth.Location = new System.Drawing.Point(130, 90);
			this.labelUnitRoiWidth.Margin = new System.Windows.Forms.Padding(3);
			this.labelUnitRoiWidth.Name = "labelUnitRoiWidth";
			this.labelUnitRoiWidth.Size = new System.Drawing.Size(39, 24);
			this.labelUnitRoiWidth.TabIndex = 9;
			this.labelUnitRoiWidth.Text = "[pix]";
			this.labelUnitRoiWidth.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelUnitRoiY
			// 
			this.labelUnitRoiY.AutoSize = true;
			this.labelUnitRoiY.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelUnitRoiY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelUnitRoiY.Location = new System.Drawing.Point(130, 60);
			this.labelUnitRoiY.Margin = new System.Windows.Forms.Padding(3);
			this.labelUnitRoiY.Name = "labelUnitRoiY";
			this.labelUnitRoiY.Size = new System.Drawing.Size(39, 24);
			this.labelUnitRoiY.TabIndex = 6;
			this.labelUnitRoiY.Text = "[pix]";
			this.labelUnitRoiY.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelTitleRoiY
			// 
			this.labelTitleRoiY.AutoSize = true;
			this.labelTitleRoiY.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTitleRoiY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelTitleRoiY.Location = new System.Drawing.Point(3, 60);
			this.labelTitleRoiY.Margin = new System.Windows.Forms.Padding(3);
			this.labelTitleRoiY.Name = "labelTitleRoiY";
			this.labelTitleRoiY.Size = new System.Drawing.Size(50, 24);
			this.labelTitleRoiY.TabIndex = 4;
			this.labelTitleRoiY.Text = "Y";
			this.labelTitleRoiY.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// checkRoiEnabled
			// 
			this.checkRoiEnabled.AutoSize = true;
			this.tableRoi.SetColumnSpan(this.checkRoiEnabled, 2);
			this.checkRoiEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkRoiEnabled.Location = new System.Drawing.Point(3, 3);
			this.checkRoiEnabled.Name = "checkRoiEnabled";
			this.checkRoiEnabled.Size = new System.Drawing.Size(121, 21);
			this.checkRoiEnabled.TabIndex = 0;
			this.checkRoiEnabled.Text = "Enabled";
			this.checkRoiEnabled.UseVisualStyleBackColor = true;
			this.checkRoiEnabled.CheckedChanged += new System.EventHandler(this.checkRoiEnabled_CheckedChanged);
			// 
			// labelTitleRoiX
			// 
			this.labelTitleRoiX.AutoSize = true;
			this.labelTitleRoiX.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTitleRoiX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelTitleRoiX.Location = new System.Drawing.Point(3, 30);
			this.labelTitleRoiX.Margin = new System.Windows.Forms.Padding(3);
			this.labelTitleRoiX.Name = "labelTitleRoiX";
			this.labelTitleRoiX.Size = new System.Drawing.Size(50, 24);
			this.labelTitleRoiX.TabIndex = 1;
			this.labelTitleRoiX.Text = "X";
			this.labelTitleRoiX.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelUnitRoiX
			// 
			this.labelUnitRoiX.AutoSize = true;
			this.labelUnitRoiX.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelUnitRoiX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelUnitRoiX.Location = new System.Drawing.Point(130, 30);
			this.labelUnitRoiX.Margin = new System.Windows.Forms.Padding(3);
			this.labelUnitRoiX.Name = "labelUnitRoiX";
			this.labelUnitRoiX.Size = new System.Drawing.Size(39, 24);
			this.labelUnitRoiX.TabIndex = 3;
			this.labelUnitRoiX.Text = "[pix]";
			this.labelUnitRoiX.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// groupAngleType
			// 
			this.groupAngleType.Controls.Add(this.tableAngleType);
			this.groupAngleType.Location = new System.Drawing.Point(691, 314);
			this.groupAngleType.Name = "groupAngleType";
			this.groupAngleType.Size = new System.Drawing.Size(184, 59);
			this.groupAngleType.TabIndex = 12;
			this.groupAngleType.TabStop = false;
			this.groupAngleType.Text = "Angle Type";
			// 
			// tableAngleType
			// 
			this.tableAngleType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tableAngleType.ColumnCount = 2;
			this.tableAngleType.ColumnStyles.Add(new ColumnStyle());
			this.tableAngleType.ColumnStyles.Add(new ColumnStyle());
			this.tableAngleType.Controls.Add(this.labelTitleAngleType, 0, 0);
			this.tableAngleType.Controls.Add(this.comboAngleType, 1, 0);
			this.tableAngleType.Location = new System.Drawing.Point(6, 22);
			this.tableAngleType.Name = "tableAngleType";
			this.tableAngleType.RowCount = 1;
			this.tableAngleType.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableAngleType.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.tableAngleType.Size = new System.Drawing.Size(172, 31);
			this.tableAngleType.TabIndex = 0;
			// 
			// labelTitleAngleType
			// 
			this.labelTitleAngleType.AutoSize = true;
			this.labelTitleAngleType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTitleAngleType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelTitleAngleType.Location = new System.Drawing.Point(3, 3);
			this.labelTitleAngleType.Margin = new System.Windows.Forms.Padding(3);
			this.labelTitleAngleType.Name = "labelTitleAngleType";
			this.labelTitleAngleType.Size = new System.Drawing.Size(38, 25);
			this.labelTitleAngleType.TabIndex = 0;
			this.labelTitleAngleType.Text = "Type";
			this.labelTitleAngleType.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// comboAngleType
			// 
			this.comboAngleType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboAngleType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboAngleType.FormattingEnabled = true;
			this.comboAngleType.Location = new System.Drawing.Point(47, 3);
			this.comboAngleType.Name = "comboAngleType";
			this.comboAngleType.Size = new System.Drawing.Size(122, 25);
			this.comboAngleType.TabIndex = 1;
			// 
			// groupDenoising
			// 
			this.groupDenoising.Controls.Add(this.tableDenoising);
			this.groupDenoising.Location = new System.Drawing.Point(691, 184);
			this.groupDenoising.Name = "groupDenoising";
			this.groupDenoising.Size = new System.Drawing.Size(191, 59);
			this.groupDenoising.TabIndex = 10;
			this.groupDenoising.TabStop = false;
			this.groupDenoising.Text = "Denoising";
			// 
			// tableDenoising
			// 
			this.tableDenoising.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tableDenoising.ColumnCount = 2;
			this.tableDenoising.ColumnStyles.Add(new ColumnStyle());
			this.tableDenoising.ColumnStyles.Add(new ColumnStyle());
			this.tableDenoising.Controls.Add(this.checkDenoising, 0, 0);
			this.tableDenoising.Controls.Add(this.numericDenoisingThreshold, 1, 0);
			this.tableDenoising.Location = new System.Drawing.Point(6, 23);
			this.tableDenoising.Name = "tableDenoising";
			this.tableDenoising.RowCount = 1;
			this.tableDenoising.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableDenoising.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.tableDenoising.Size = new System.Drawing.Size(179, 30);
			this.tableDenoising.TabIndex = 0;
			// 
			// checkDenoising
			// 
			this.checkDenoising.AutoSize = true;
			this.checkDenoising.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkDenoising.Location = new System.Drawing.Point(3, 3);
			this.checkDenoising.Name = "checkDenoising";
			this.checkDenoising.Size = new System.Drawing.Size(89, 24);
			this.checkDenoising.TabIndex = 0;
			this.checkDenoising.Text = "Threshold";
			this.checkDenoising.UseVisualStyleBackColor = true;
			// 
			// numericDenoisingThreshold
			// 
			this.numericDenoisingThreshold.AutoSize = true;
			this.numericDenoisingThreshold.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericDenoisingThreshold.Location = new System.Drawing.Point(98, 3);
			this.numericDenoisingThreshold.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
			this.numericDenoisingThreshold.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericDenoisingThreshold.Name = "numericDenoisingThreshold";
			this.numericDenoisingThreshold.Size = new System.Drawing.Size(78, 24);
			this.numericDenoisingThreshold.TabIndex = 1;
			this.numericDenoisingThreshold.TextAlign = HorizontalAlignment.Right;
			this.numericDenoisingThreshold.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// groupBeamCentroid
			// 
			this.groupBeamCentroid.Controls.Add(this.tableBeamCentroid);
			this.groupBeamCentroid.Location = new System.Drawing.Point(691, 249);
			this.groupBeamCentroid.Name = "groupBeamCentroid";
			this.groupBeamCentroid.Size = new System.Drawing.Size(191, 59);
			this.groupBeamCentroid.TabIndex = 11;
			this.groupBeamCentroid.TabStop = false;
			this.groupBeamCentroid.Text = "Beam Centroid";
			// 
			// tableBeamCentroid
			// 
			this.tableBeamCentroid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tableBeamCentroid.ColumnCount = 2;
			this.tableBeamCentroid.ColumnStyles.Add(new ColumnStyle());
			this.tableBeamCentroid.ColumnStyles.Add(new ColumnStyle());
			this.tableBeamCentroid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableBeamCentroid.Controls.Add(this.comboBeamCentroid, 1, 0);
			this.tableBeamCentroid.Controls.Add(this.labelTitleBeamCentroid, 0, 0);
			this.tableBeamCentroid.Location = new System.Drawing.Point(6, 23);
			this.tableBeamCentroid.Name = "tableBeamCentroid";
			this.tableBeamCentroid.RowCount = 1;
			this.tableBeamCentroid.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableBeamCentroid.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.tableBeamCentroid.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.tableBeamCentroid.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.tableBeamCentroid.Size = new System.Drawing.Size(179, 30);
			this.tableBeamCentroid.TabIndex = 0;
			// 
			// comboBeamCentroid
			// 
			this.comboBeamCentroid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBeamCentroid.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBeamCentroid.FormattingEnabled = true;
			this.comboBeamCentroid.Location = new System.Drawing.Point(65, 3);
			this.comboBeamCentroid.Name = "comboBeamCentroid";
			this.comboBeamCentroid.Size = new System.Drawing.Size(111, 25);
			this.comboBeamCentroid.TabIndex = 1;
			// 
			// labelTitleBeamCentroid
			// 
			this.labelTitleBeamCentroid.AutoSize = true;
			this.labelTitleBeamCentroid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTitleBeamCentroid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelTitleBeamCentroid.Location = new System.Drawing.Point(3, 3);
			this.labelTitleBeamCentroid.Margin = new System.Windows.Forms.Padding(3);
			this.labelTitleBeamCentroid.Name = "labelTitleBeamCentroid";
			this.labelTitleBeamCentroid.Size = new System.Drawing.Size(56, 24);
			this.labelTitleBeamCentroid.TabIndex = 0;
			this.labelTitleBeamCentroid.Text = "Method";
			this.labelTitleBeamCentroid.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// groupOrientation
			// 
			this.groupOrientation.Controls.Add(this.tableOrientation);
			this.groupOrientation.Location = new System.Drawing.Point(691, 445);
			this.groupOrientation.Name = "groupOrientation";
			this.groupOrientation.Size = new System.Drawing.Size(271, 85);
			this.groupOrientation.TabIndex = 14;
			this.groupOrientation.TabStop = false;
			this.groupOrientation.Text = "Orientation";
			// 
			// tableOrientation
			// 
			this.tableOrientation.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tableOrientation.ColumnCount = 2;
			this.tableOrientation.ColumnStyles.Add(new ColumnStyle());
			this.tableOrientation.ColumnStyles.Add(new ColumnStyle());
			this.tableOrientation.Controls.Add(this.comboOrientationMethod, 1, 1);
			this.tableOrientation.Controls.Add(this.labelOrientationMethod, 0, 1);
			this.tableOrientation.Controls.Add(this.checkOrientationEnabled, 0, 0);
			this.tableOrientation.Location = new System.Drawing.Point(6, 23);
			this.tableOrientation.Name = "tableOrientation";
			this.tableOrientation.RowCount = 2;
			this.tableOrientation.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableOrientation.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableOrientation.Size = new System.Drawing.Size(259, 56);
			this.tableOrientation.TabIndex = 0;
			// 
			// comboOrientationMethod
			// 
			this.comboOrientationMethod.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboOrientationMethod.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboOrientationMethod.FormattingEnabled = true;
			this.comboOrientationMethod.Location = new System.Drawing.Point(87, 30);
			this.comboOrientationMethod.Name = "comboOrientationMethod";
			this.comboOrientationMethod.Size = new System.Drawing.Size(169, 25);
			this.comboOrientationMethod.TabIndex = 2;
			// 
			// labelOrientationMethod
			// 
			this.labelOrientationMethod.AutoSize = true;
			this.labelOrientationMethod.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelOrientationMethod.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelOrientationMethod.Location = new System.Drawing.Point(3, 30);
			this.labelOrientationMethod.Margin = new System.Windows.Forms.Padding(3);
			this.labelOrientationMethod.Name = "labelOrientationMethod";
			this.labelOrientationMethod.Size = new System.Drawing.Size(78, 25);
			this.labelOrientationMethod.TabIndex = 1;
			this.labelOrientationMethod.Text = "Method";
			this.labelOrientationMethod.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// checkOrientationEnabled
			// 
			this.checkOrientationEnabled.AutoSize = true;
			this.checkOrientationEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkOrientationEnabled.Location = new System.Drawing.Point(3, 3);
			this.checkOrientationEnabled.Name = "checkOrientationEnabled";
			this.checkOrientationEnabled.Size = new System.Drawing.Size(78, 21);
			this.checkOrientationEnabled.TabIndex = 0;
			this.checkOrientationEnabled.Text = "Enabled";
			this.checkOrientationEnabled.UseVisualStyleBackColor = true;
			// 
			// groupAngleUnit
			// 
			this.groupAngleUnit.Controls.Add(this.tableAngleUnit);
			this.groupAngleUnit.Location = new System.Drawing.Point(691, 536);
			this.groupAngleUnit.Name = "groupAngleUnit";
			this.groupAngleUnit.Size = new System.Drawing.Size(139, 59);
			this.groupAngleUnit.TabIndex = 15;
			this.groupAngleUnit.TabStop = false;
			this.groupAngleUnit.Text = "Angle Unit";
			// 
			// tableAngleUnit
			// 
			this.tableAngleUnit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tableAngleUnit.ColumnCount = 1;
			this.tableAngleUnit.ColumnStyles.Add(new ColumnStyle());
			this.tableAngleUnit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableAngleUnit.Controls.Add(this.comboAngleUnit, 0, 0);
			this.tableAngleUnit.Location = new System.Drawing.Point(6, 22);
			this.tableAngleUnit.Name = "tableAngleUnit";
			this.tableAngleUnit.RowCount = 1;
			this.tableAngleUnit.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableAngleUnit.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.tableAngleUnit.Size = new System.Drawing.Size(127, 31);
			this.tableAngleUnit.TabIndex = 0;
			// 
			// comboAngleUnit
			// 
			this.comboAngleUnit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboAngleUnit.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboAngleUnit.FormattingEnabled = true;
			this.comboAngleUnit.Location = new System.Drawing.Point(3, 3);
		}

		#endregion
	}
}
