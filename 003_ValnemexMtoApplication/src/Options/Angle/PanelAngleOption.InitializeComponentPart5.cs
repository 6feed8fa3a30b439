namespace Valnemex.MtoApplication.Options.Angle {
    public partial class PanelAngleOption : Valnemex.MtoApplication.Options.Common.PanelMeasurementOptionBase {
        /// <summary>
        /// Part5データを初期化する
        /// </summary>
        private void InitializeComponentPart5() {
            this.checkVisibleTotalCount.AutoSize = true;
            this.checkVisibleTotalCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleTotalCount.Location = new System.Drawing.Point(3, 246);
            this.checkVisibleTotalCount.Name = "checkVisibleTotalCount";
            this.checkVisibleTotalCount.Size = new System.Drawing.Size(137, 21);
            this.checkVisibleTotalCount.TabIndex = 9;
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
            // checkVisibleAngleY
            //
            this.checkVisibleAngleY.AutoSize = true;
            this.checkVisibleAngleY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleAngleY.Location = new System.Drawing.Point(3, 30);
            this.checkVisibleAngleY.Name = "checkVisibleAngleY";
            this.checkVisibleAngleY.Size = new System.Drawing.Size(137, 21);
            this.checkVisibleAngleY.TabIndex = 1;
            this.checkVisibleAngleY.Text = "Angle Y";
            this.checkVisibleAngleY.UseVisualStyleBackColor = true;
            //
            // checkVisibleAngleD
            //
            this.checkVisibleAngleD.AutoSize = true;
            this.checkVisibleAngleD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleAngleD.Location = new System.Drawing.Point(3, 57);
            this.checkVisibleAngleD.Name = "checkVisibleAngleD";
            this.checkVisibleAngleD.Size = new System.Drawing.Size(137, 21);
            this.checkVisibleAngleD.TabIndex = 2;
            this.checkVisibleAngleD.Text = "Angle D";
            this.checkVisibleAngleD.UseVisualStyleBackColor = true;
            //
            // checkVisibleAngleX
            //
            this.checkVisibleAngleX.AutoSize = true;
            this.checkVisibleAngleX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkVisibleAngleX.Location = new System.Drawing.Point(3, 3);
            this.checkVisibleAngleX.Name = "checkVisibleAngleX";
            this.checkVisibleAngleX.Size = new System.Drawing.Size(137, 21);
            this.checkVisibleAngleX.TabIndex = 0;
            this.checkVisibleAngleX.Text = "Angle X";
            this.checkVisibleAngleX.UseVisualStyleBackColor = true;
            //
            // groupFontSize
            //
            this.groupFontSize.Controls.Add(this.tableFontSize);
            this.groupFontSize.Location = new System.Drawing.Point(239, 335);
            this.groupFontSize.Name = "groupFontSize";
            this.groupFontSize.Size = new System.Drawing.Size(251, 184);
            this.groupFontSize.TabIndex = 3;
            this.groupFontSize.TabStop = false;
            this.groupFontSize.Text = "Font Size";
            //
            // tableFontSize
            //
            this.tableFontSize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableFontSize.ColumnCount = 2;
            this.tableFontSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 127F));
            this.tableFontSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableFontSize.Controls.Add(this.comboFontSizeOrientation, 1, 3);
            this.tableFontSize.Controls.Add(this.labelFontSizeOrientation, 0, 3);
            this.tableFontSize.Controls.Add(this.comboFontSizePower, 1, 4);
            this.tableFontSize.Controls.Add(this.comboFontSizeBeamEllipticity, 1, 2);
            this.tableFontSize.Controls.Add(this.comboFontSizeBeamDivergence, 1, 1);
            this.tableFontSize.Controls.Add(this.comboFontSizeAngle, 1, 0);
            this.tableFontSize.Controls.Add(this.labelFontSizeBeamEllipticity, 0, 2);
            this.tableFontSize.Controls.Add(this.labelFontSizeAngle, 0, 0);
            this.tableFontSize.Controls.Add(this.labelFontSizePower, 0, 4);
            this.tableFontSize.Controls.Add(this.labelFontSizeBeamDivergence, 0, 1);
            this.tableFontSize.Location = new System.Drawing.Point(6, 23);
            this.tableFontSize.Name = "tableFontSize";
            this.tableFontSize.RowCount = 5;
            this.tableFontSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFontSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFontSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFontSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFontSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFontSize.Size = new System.Drawing.Size(239, 155);
            this.tableFontSize.TabIndex = 0;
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
            // labelFontSizeOrientation
            //
            this.labelFontSizeOrientation.AutoSize = true;
            this.labelFontSizeOrientation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFontSizeOrientation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFontSizeOrientation.Location = new System.Drawing.Point(3, 96);
            this.labelFontSizeOrientation.Margin = new System.Windows.Forms.Padding(3);
            this.labelFontSizeOrientation.Name = "labelFontSizeOrientation";
            this.labelFontSizeOrientation.Size = new System.Drawing.Size(121, 25);
            this.labelFontSizeOrientation.TabIndex = 6;
            this.labelFontSizeOrientation.Text = "Orientation";
            this.labelFontSizeOrientation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // comboFontSizePower
            //
            this.comboFontSizePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboFontSizePower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFontSizePower.FormattingEnabled = true;
            this.comboFontSizePower.Location = new System.Drawing.Point(130, 127);
            this.comboFontSizePower.Name = "comboFontSizePower";
            this.comboFontSizePower.Size = new System.Drawing.Size(106, 25);
            this.comboFontSizePower.TabIndex = 9;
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
            // comboFontSizeBeamDivergence
            //
            this.comboFontSizeBeamDivergence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboFontSizeBeamDivergence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFontSizeBeamDivergence.FormattingEnabled = true;
            this.comboFontSizeBeamDivergence.Location = new System.Drawing.Point(130, 34);
            this.comboFontSizeBeamDivergence.Name = "comboFontSizeBeamDivergence";
            this.comboFontSizeBeamDivergence.Size = new System.Drawing.Size(106, 25);
            this.comboFontSizeBeamDivergence.TabIndex = 3;
            //
            // comboFontSizeAngle
            //
            this.comboFontSizeAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboFontSizeAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFontSizeAngle.FormattingEnabled = true;
            this.comboFontSizeAngle.Location = new System.Drawing.Point(130, 3);
            this.comboFontSizeAngle.Name = "comboFontSizeAngle";
            this.comboFontSizeAngle.Size = new System.Drawing.Size(106, 25);
            this.comboFontSizeAngle.TabIndex = 1;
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
            this.labelFontSizeAngle.Text = "Angle";
            this.labelFontSizeAngle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // labelFontSizePower
            //
            this.labelFontSizePower.AutoSize = true;
            this.labelFontSizePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFontSizePower.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFontSizePower.Location = new System.Drawing.Point(3, 127);
            this.labelFontSizePower.Margin = new System.Windows.Forms.Padding(3);
            this.labelFontSizePower.Name = "labelFontSizePower";
            this.labelFontSizePower.Size = new System.Drawing.Size(121, 25);
            this.labelFontSizePower.TabIndex = 8;
            this.labelFontSizePower.Text = "Power";
            this.labelFontSizePower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // labelFontSizeBeamDivergence
            //
            this.labelFontSizeBeamDivergence.AutoSize = true;
            this.labelFontSizeBeamDivergence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFontSizeBeamDivergence.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFontSizeBeamDivergence.Location = new System.Drawing.Point(3, 34);
            this.labelFontSizeBeamDivergence.Margin = new System.Windows.Forms.Padding(3);
            this.labelFontSizeBeamDivergence.Name = "labelFontSizeBeamDivergence";
            this.labelFontSizeBeamDivergence.Size = new System.Drawing.Size(121, 25);
            this.labelFontSizeBeamDivergence.TabIndex = 2;
            this.labelFontSizeBeamDivergence.Text = "Beam Divergence";
            this.labelFontSizeBeamDivergence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // groupBoxInternalLigntSource
            //
            this.groupBoxInternalLigntSource.Controls.Add(this.tableInternalLightSource);
            this.groupBoxInternalLigntSource.Location = new System.Drawing.Point(3, 122);
            this.groupBoxInternalLigntSource.Name = "groupBoxInternalLigntSource";
            this.groupBoxInternalLigntSource.Size = new System.Drawing.Size(286, 88);
            this.groupBoxInternalLigntSource.TabIndex = 1;
            this.groupBoxInternalLigntSource.TabStop = false;
            this.groupBoxInternalLigntSource.Text = "Internal Light Source";
            //
            // tableInternalLightSource
            //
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
            //
            // labelLdPower
            //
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
            //
            // labelUnitLdPower
            //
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
            //
            // numericLdPower
            //
            this.numericLdPower.Location = new System.Drawing.Point(123, 3);
            this.numericLdPower.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
            this.numericLdPower.Name = "numericLdPower";
            this.numericLdPower.Size = new System.Drawing.Size(110, 24);
            this.numericLdPower.TabIndex = 1;
            this.numericLdPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericLdPower.Value = new decimal(new int[] { 400, 0, 0, 0 });
            //
            // checkBoxLdOutputEnable
            //
            this.checkBoxLdOutputEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.tableInternalLightSource.SetColumnSpan(this.checkBoxLdOutputEnable, 2);
            this.checkBoxLdOutputEnable.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBoxLdOutputEnable.Location = new System.Drawing.Point(167, 33);
            this.checkBoxLdOutputEnable.Name = "checkBoxLdOutputEnable";
            this.checkBoxLdOutputEnable.Size = new System.Drawing.Size(110, 29);
            this.checkBoxLdOutputEnable.TabIndex = 3;
            this.checkBoxLdOutputEnable.Text = "L D";
            this.checkBoxLdOutputEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxLdOutputEnable.UseVisualStyleBackColor = true;
            this.checkBoxLdOutputEnable.CheckedChanged += new System.EventHandler(this.checkBoxLdOutputEnable_CheckedChanged);
            this.checkBoxLdOutputEnable.EnabledChanged += new System.EventHandler(this.checkBoxLdOutputEnable_EnabledChanged);
            //
            // groupBoxLdAdjustment
            //
            this.groupBoxLdAdjustment.Controls.Add(this.tableLdAdjustment);
            this.groupBoxLdAdjustment.Location = new System.Drawing.Point(3, 216);
            this.groupBoxLdAdjustment.Name = "groupBoxLdAdjustment";
            this.groupBoxLdAdjustment.Size = new System.Drawing.Size(286, 173);
            this.groupBoxLdAdjustment.TabIndex = 2;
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
            this.numericReflectivity.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            this.numericReflectivity.Name = "numericReflectivity";
            this.numericReflectivity.Size = new System.Drawing.Size(110, 24);
            this.numericReflectivity.TabIndex = 8;
            this.numericReflectivity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericReflectivity.Value = new decimal(new int[] { 100, 0, 0, 0 });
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
            this.numericTargetValue.Maximum = new decimal(new int[] { 3500, 0, 0, 0 });
            this.numericTargetValue.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericTargetValue.Name = "numericTargetValue";
            this.numericTargetValue.Size = new System.Drawing.Size(110, 24);
            this.numericTargetValue.TabIndex = 2;
            this.numericTargetValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericTargetValue.Value = new decimal(new int[] { 3500, 0, 0, 0 });
            //
            // numericRange
            //
            this.numericRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericRange.Location = new System.Drawing.Point(123, 58);
            this.numericRange.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericRange.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericRange.Name = "numericRange";
            this.numericRange.Size = new System.Drawing.Size(110, 24);
            this.numericRange.TabIndex = 5;
            this.numericRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericRange.Value = new decimal(new int[] { 250, 0, 0, 0 });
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
            this.groupLd1ExposureTimeRange.Location = new System.Drawing.Point(3, 395);
            this.groupLd1ExposureTimeRange.Name = "groupLd1ExposureTimeRange";
            this.groupLd1ExposureTimeRange.Size = new System.Drawing.Size(286, 113);
            this.groupLd1ExposureTimeRange.TabIndex = 3;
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
            this.numericAutoExposureInitial.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericAutoExposureInitial.Minimum = new decimal(new int[] { 27, 0, 0, 196608 });
            this.numericAutoExposureInitial.Name = "numericAutoExposureInitial";
            this.numericAutoExposureInitial.Size = new System.Drawing.Size(110, 24);
            this.numericAutoExposureInitial.TabIndex = 1;
            this.numericAutoExposureInitial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericAutoExposureInitial.Value = new decimal(new int[] { 1, 0, 0, 0 });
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
            this.numericAutoExposureMin.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericAutoExposureMin.Minimum = new decimal(new int[] { 27, 0, 0, 196608 });
            this.numericAutoExposureMin.Name = "numericAutoExposureMin";
            this.numericAutoExposureMin.Size = new System.Drawing.Size(110, 24);
            this.numericAutoExposureMin.TabIndex = 7;
            this.numericAutoExposureMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericAutoExposureMin.Value = new decimal(new int[] { 27, 0, 0, 196608 });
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
            this.numericAutoExposureMax.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericAutoExposureMax.Minimum = new decimal(new int[] { 27, 0, 0, 196608 });
            this.numericAutoExposureMax.Name = "numericAutoExposureMax";
            this.numericAutoExposureMax.Size = new System.Drawing.Size(110, 24);
            this.numericAutoExposureMax.TabIndex = 4;
            this.numericAutoExposureMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericAutoExposureMax.Value = new decimal(new int[] { 20, 0, 0, 0 });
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
            // groupLd1PowerRange
            //
            this.groupLd1PowerRange.Controls.Add(this.tableAngleLdPowerRange);
            this.groupLd1PowerRange.Location = new System.Drawing.Point(3, 514);
            this.groupLd1PowerRange.Name = "groupLd1PowerRange";
            this.groupLd1PowerRange.Size = new System.Drawing.Size(286, 113);
            this.groupLd1PowerRange.TabIndex = 4;
            this.groupLd1PowerRange.TabStop = false;
            this.groupLd1PowerRange.Text = "Auto LD Power";
            //
            // tableAngleLdPowerRange
            //
            this.tableAngleLdPowerRange.ColumnCount = 3;
            this.tableAngleLdPowerRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableAngleLdPowerRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAngleLdPowerRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAngleLdPowerRange.Controls.Add(this.labelUnitAutoLdPowerInitial, 2, 0);
            this.tableAngleLdPowerRange.Controls.Add(this.numericAutoLdPowerInitial, 1, 0);
            this.tableAngleLdPowerRange.Controls.Add(this.labelAutoLdPowerInitial, 0, 0);
            this.tableAngleLdPowerRange.Controls.Add(this.labelUnitAutoLdPowerMax, 2, 1);
            this.tableAngleLdPowerRange.Controls.Add(this.labelUnitAutoLdPowerMin, 2, 2);
            this.tableAngleLdPowerRange.Controls.Add(this.numericAutoLdPowerMin, 1, 2);
            this.tableAngleLdPowerRange.Controls.Add(this.numericAutoLdPowerMax, 1, 1);
            this.tableAngleLdPowerRange.Controls.Add(this.labelAutoLdPowerMin, 0, 2);
            this.tableAngleLdPowerRange.Controls.Add(this.labelAutoLdPowerMax, 0, 1);
            this.tableAngleLdPowerRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableAngleLdPowerRange.Location = new System.Drawing.Point(3, 20);
            this.tableAngleLdPowerRange.Name = "tableAngleLdPowerRange";
            this.tableAngleLdPowerRange.RowCount = 3;
            this.tableAngleLdPowerRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableAngleLdPowerRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableAngleLdPowerRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableAngleLdPowerRange.Size = new System.Drawing.Size(280, 90);
            this.tableAngleLdPowerRange.TabIndex = 0;
            //
            // labelUnitAutoLdPowerInitial
            //
            this.labelUnitAutoLdPowerInitial.AutoSize = true;
            this.labelUnitAutoLdPowerInitial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitAutoLdPowerInitial.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitAutoLdPowerInitial.Location = new System.Drawing.Point(239, 3);
            this.labelUnitAutoLdPowerInitial.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitAutoLdPowerInitial.Name = "labelUnitAutoLdPowerInitial";
            this.labelUnitAutoLdPowerInitial.Size = new System.Drawing.Size(38, 24);
            this.labelUnitAutoLdPowerInitial.TabIndex = 2;
            this.labelUnitAutoLdPowerInitial.Text = "[-]";
            this.labelUnitAutoLdPowerInitial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // numericAutoLdPowerInitial
            //
            this.numericAutoLdPowerInitial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericAutoLdPowerInitial.Location = new System.Drawing.Point(123, 3);
            this.numericAutoLdPowerInitial.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
            this.numericAutoLdPowerInitial.Name = "numericAutoLdPowerInitial";
            this.numericAutoLdPowerInitial.Size = new System.Drawing.Size(110, 24);
            this.numericAutoLdPowerInitial.TabIndex = 1;
            this.numericAutoLdPowerInitial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericAutoLdPowerInitial.Value = new decimal(new int[] { 400, 0, 0, 0 });
            //
            // labelAutoLdPowerInitial
            //
            this.labelAutoLdPowerInitial.AutoSize = true;
            this.labelAutoLdPowerInitial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAutoLdPowerInitial.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAutoLdPowerInitial.Location = new System.Drawing.Point(3, 3);
            this.labelAutoLdPowerInitial.Margin = new System.Windows.Forms.Padding(3);
            this.labelAutoLdPowerInitial.Name = "labelAutoLdPowerInitial";
            this.labelAutoLdPowerInitial.Size = new System.Drawing.Size(114, 24);
            this.labelAutoLdPowerInitial.TabIndex = 0;
            this.labelAutoLdPowerInitial.Text = "Initial             ";
            this.labelAutoLdPowerInitial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // labelUnitAutoLdPowerMax
            //
            this.labelUnitAutoLdPowerMax.AutoSize = true;
            this.labelUnitAutoLdPowerMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitAutoLdPowerMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitAutoLdPowerMax.Location = new System.Drawing.Point(239, 33);
            this.labelUnitAutoLdPowerMax.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitAutoLdPowerMax.Name = "labelUnitAutoLdPowerMax";
            this.labelUnitAutoLdPowerMax.Size = new System.Drawing.Size(38, 24);
            this.labelUnitAutoLdPowerMax.TabIndex = 5;
            this.labelUnitAutoLdPowerMax.Text = "[-]";
            this.labelUnitAutoLdPowerMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // labelUnitAutoLdPowerMin
            //
            this.labelUnitAutoLdPowerMin.AutoSize = true;
            this.labelUnitAutoLdPowerMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitAutoLdPowerMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitAutoLdPowerMin.Location = new System.Drawing.Point(239, 63);
            this.labelUnitAutoLdPowerMin.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitAutoLdPowerMin.Name = "labelUnitAutoLdPowerMin";
            this.labelUnitAutoLdPowerMin.Size = new System.Drawing.Size(38, 24);
            this.labelUnitAutoLdPowerMin.TabIndex = 8;
            this.labelUnitAutoLdPowerMin.Text = "[-]";
            this.labelUnitAutoLdPowerMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // numericAutoLdPowerMin
            //
            this.numericAutoLdPowerMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericAutoLdPowerMin.Location = new System.Drawing.Point(123, 63);
            this.numericAutoLdPowerMin.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
            this.numericAutoLdPowerMin.Name = "numericAutoLdPowerMin";
            this.numericAutoLdPowerMin.Size = new System.Drawing.Size(110, 24);
            this.numericAutoLdPowerMin.TabIndex = 7;
            this.numericAutoLdPowerMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericAutoLdPowerMin.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // numericAutoLdPowerMax
            //
            this.numericAutoLdPowerMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericAutoLdPowerMax.Location = new System.Drawing.Point(123, 33);
            this.numericAutoLdPowerMax.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
            this.numericAutoLdPowerMax.Name = "numericAutoLdPowerMax";
            this.numericAutoLdPowerMax.Size = new System.Drawing.Size(110, 24);
            this.numericAutoLdPowerMax.TabIndex = 4;
            this.numericAutoLdPowerMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericAutoLdPowerMax.Value = new decimal(new int[] { 4095, 0, 0, 0 });
            //
            // labelAutoLdPowerMin
            //
            this.labelAutoLdPowerMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAutoLdPowerMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAutoLdPowerMin.Location = new System.Drawing.Point(3, 63);
            this.labelAutoLdPowerMin.Margin = new System.Windows.Forms.Padding(3);
            this.labelAutoLdPowerMin.Name = "labelAutoLdPowerMin";
            this.labelAutoLdPowerMin.Size = new System.Drawing.Size(114, 24);
            this.labelAutoLdPowerMin.TabIndex = 6;
            this.labelAutoLdPowerMin.Text = "Min";
            this.labelAutoLdPowerMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // labelAutoLdPowerMax
            //
            this.labelAutoLdPowerMax.AutoSize = true;
            this.labelAutoLdPowerMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAutoLdPowerMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAutoLdPowerMax.Location = new System.Drawing.Point(3, 33);
            this.labelAutoLdPowerMax.Margin = new System.Windows.Forms.Padding(3);
            this.labelAutoLdPowerMax.Name = "labelAutoLdPowerMax";
            this.labelAutoLdPowerMax.Size = new System.Drawing.Size(114, 24);
            this.labelAutoLdPowerMax.TabIndex = 3;
            this.labelAutoLdPowerMax.Text = "Max        ";
            this.labelAutoLdPowerMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tabAngleOption
            //
            this.tabAngleOption.Controls.Add(this.tabPage1);
            this.tabAngleOption.Controls.Add(this.tabPage2);
            this.tabAngleOption.Controls.Add(this.tabPage3);
            this.tabAngleOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAngleOption.ItemSize = new System.Drawing.Size(110, 22);
            this.tabAngleOption.Location = new System.Drawing.Point(0, 0);
            this.tabAngleOption.Name = "tabAngleOption";
            this.tabAngleOption.SelectedIndex = 0;
            this.tabAngleOption.Size = new System.Drawing.Size(1480, 800);
            this.tabAngleOption.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabAngleOption.TabIndex = 1;
            //
            // tabPage1
            //
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.panelMeasurement);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1472, 770);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Measurement";
            //
            // panelMeasurement
            //
            this.panelMeasurement.Controls.Add(this.groupCameraSettings);
            this.panelMeasurement.Controls.Add(this.groupCalibrationValue);
            this.panelMeasurement.Controls.Add(this.groupOriginOffset);
            this.panelMeasurement.Controls.Add(this.groupJudgementSettings);
            this.panelMeasurement.Controls.Add(this.groupLogFile);
        }
    }
}
