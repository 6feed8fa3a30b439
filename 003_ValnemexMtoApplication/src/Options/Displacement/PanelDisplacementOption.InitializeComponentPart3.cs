/*
 * Lays out part of the displacement options panel, including the LD adjustment group, auto
 * exposure and LD power range groups, tab pages, angle substitution, and result visibility and
 * font size controls.
 */
using System.Windows.Forms;
using Valnemex.MtoApplication.Options.Common;

namespace Valnemex.MtoApplication.Options.Displacement;

public partial class PanelDisplacementOption : PanelMeasurementOptionBase
{
    /// <summary>
    /// Sets each control's layout, limits and starting values, and hooks the LD output, Auto and
    /// Tune handlers.
    /// </summary>
    private void InitializeComponentPart3()
    {
        checkBoxLdOutputEnable.Dock = DockStyle.Right;
        checkBoxLdOutputEnable.Location = new System.Drawing.Point(167, 33);
        checkBoxLdOutputEnable.Name = "checkBoxLdOutputEnable";
        checkBoxLdOutputEnable.Size = new System.Drawing.Size(110, 29);
        checkBoxLdOutputEnable.TabIndex = 3;
        checkBoxLdOutputEnable.Text = "L D";
        checkBoxLdOutputEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        checkBoxLdOutputEnable.UseVisualStyleBackColor = true;
        checkBoxLdOutputEnable.CheckedChanged += checkBoxLdOutputEnable_CheckedChanged;
        checkBoxLdOutputEnable.EnabledChanged += checkBoxLdOutputEnable_EnabledChanged;
        // 
        // groupBoxLdAdjustment
        // 
        groupBoxLdAdjustment.Controls.Add(tableLdAdjustment);
        groupBoxLdAdjustment.Location = new System.Drawing.Point(3, 216);
        groupBoxLdAdjustment.Name = "groupBoxLdAdjustment";
        groupBoxLdAdjustment.Size = new System.Drawing.Size(286, 173);
        groupBoxLdAdjustment.TabIndex = 2;
        groupBoxLdAdjustment.TabStop = false;
        groupBoxLdAdjustment.Text = "LD Adjustment";
        // 
        // tableLdAdjustment
        // 
        tableLdAdjustment.ColumnCount = 3;
        tableLdAdjustment.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
        tableLdAdjustment.ColumnStyles.Add(new ColumnStyle());
        tableLdAdjustment.ColumnStyles.Add(new ColumnStyle());
        tableLdAdjustment.Controls.Add(numericReflectivity, 1, 3);
        tableLdAdjustment.Controls.Add(labelUnitReflectivity, 2, 3);
        tableLdAdjustment.Controls.Add(labelReflectivity, 0, 3);
        tableLdAdjustment.Controls.Add(numericTargetValue, 1, 1);
        tableLdAdjustment.Controls.Add(numericRange, 1, 2);
        tableLdAdjustment.Controls.Add(labelTargetValue, 0, 1);
        tableLdAdjustment.Controls.Add(labelUnitTargetValue, 2, 1);
        tableLdAdjustment.Controls.Add(checkBoxAuto, 0, 0);
        tableLdAdjustment.Controls.Add(labelUnitRange, 2, 2);
        tableLdAdjustment.Controls.Add(labelRange, 0, 2);
        tableLdAdjustment.Controls.Add(buttonTune, 1, 4);
        tableLdAdjustment.Dock = DockStyle.Fill;
        tableLdAdjustment.Location = new System.Drawing.Point(3, 20);
        tableLdAdjustment.Name = "tableLdAdjustment";
        tableLdAdjustment.RowCount = 5;
        tableLdAdjustment.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        tableLdAdjustment.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        tableLdAdjustment.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        tableLdAdjustment.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        tableLdAdjustment.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLdAdjustment.Size = new System.Drawing.Size(280, 150);
        tableLdAdjustment.TabIndex = 0;
        // 
        // numericReflectivity
        // 
        numericReflectivity.DecimalPlaces = 2;
        numericReflectivity.Dock = DockStyle.Fill;
        numericReflectivity.Location = new System.Drawing.Point(123, 88);
        numericReflectivity.Minimum = new decimal([5, 0, 0, 131072]);
        numericReflectivity.Name = "numericReflectivity";
        numericReflectivity.Size = new System.Drawing.Size(110, 24);
        numericReflectivity.TabIndex = 8;
        numericReflectivity.TextAlign = HorizontalAlignment.Right;
        numericReflectivity.Value = new decimal([100, 0, 0, 0]);
        // 
        // labelUnitReflectivity
        // 
        labelUnitReflectivity.AutoSize = true;
        labelUnitReflectivity.Dock = DockStyle.Fill;
        labelUnitReflectivity.ImeMode = ImeMode.NoControl;
        labelUnitReflectivity.Location = new System.Drawing.Point(239, 88);
        labelUnitReflectivity.Margin = new Padding(3);
        labelUnitReflectivity.Name = "labelUnitReflectivity";
        labelUnitReflectivity.Size = new System.Drawing.Size(38, 24);
        labelUnitReflectivity.TabIndex = 9;
        labelUnitReflectivity.Text = "[%]";
        labelUnitReflectivity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelReflectivity
        // 
        labelReflectivity.AutoSize = true;
        labelReflectivity.Dock = DockStyle.Fill;
        labelReflectivity.ImeMode = ImeMode.NoControl;
        labelReflectivity.Location = new System.Drawing.Point(3, 88);
        labelReflectivity.Margin = new Padding(3);
        labelReflectivity.Name = "labelReflectivity";
        labelReflectivity.Size = new System.Drawing.Size(114, 24);
        labelReflectivity.TabIndex = 7;
        labelReflectivity.Text = "Reflectivity";
        labelReflectivity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // numericTargetValue
        // 
        numericTargetValue.Dock = DockStyle.Fill;
        numericTargetValue.Location = new System.Drawing.Point(123, 28);
        numericTargetValue.Maximum = new decimal([3500, 0, 0, 0]);
        numericTargetValue.Minimum = new decimal([1000, 0, 0, 0]);
        numericTargetValue.Name = "numericTargetValue";
        numericTargetValue.Size = new System.Drawing.Size(110, 24);
        numericTargetValue.TabIndex = 2;
        numericTargetValue.TextAlign = HorizontalAlignment.Right;
        numericTargetValue.Value = new decimal([3500, 0, 0, 0]);
        // 
        // numericRange
        // 
        numericRange.Dock = DockStyle.Fill;
        numericRange.Location = new System.Drawing.Point(123, 58);
        numericRange.Maximum = new decimal([1000, 0, 0, 0]);
        numericRange.Minimum = new decimal([100, 0, 0, 0]);
        numericRange.Name = "numericRange";
        numericRange.Size = new System.Drawing.Size(110, 24);
        numericRange.TabIndex = 5;
        numericRange.TextAlign = HorizontalAlignment.Right;
        numericRange.Value = new decimal([250, 0, 0, 0]);
        // 
        // labelTargetValue
        // 
        labelTargetValue.AutoSize = true;
        labelTargetValue.Dock = DockStyle.Fill;
        labelTargetValue.ImeMode = ImeMode.NoControl;
        labelTargetValue.Location = new System.Drawing.Point(3, 28);
        labelTargetValue.Margin = new Padding(3);
        labelTargetValue.Name = "labelTargetValue";
        labelTargetValue.Size = new System.Drawing.Size(114, 24);
        labelTargetValue.TabIndex = 1;
        labelTargetValue.Text = "Target";
        labelTargetValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelUnitTargetValue
        // 
        labelUnitTargetValue.AutoSize = true;
        labelUnitTargetValue.Dock = DockStyle.Fill;
        labelUnitTargetValue.ImeMode = ImeMode.NoControl;
        labelUnitTargetValue.Location = new System.Drawing.Point(239, 28);
        labelUnitTargetValue.Margin = new Padding(3);
        labelUnitTargetValue.Name = "labelUnitTargetValue";
        labelUnitTargetValue.Size = new System.Drawing.Size(38, 24);
        labelUnitTargetValue.TabIndex = 3;
        labelUnitTargetValue.Text = "[-]";
        labelUnitTargetValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // checkBoxAuto
        // 
        checkBoxAuto.AutoSize = true;
        checkBoxAuto.Dock = DockStyle.Fill;
        checkBoxAuto.Location = new System.Drawing.Point(3, 3);
        checkBoxAuto.Name = "checkBoxAuto";
        checkBoxAuto.Size = new System.Drawing.Size(114, 19);
        checkBoxAuto.TabIndex = 0;
        checkBoxAuto.Text = "Auto           ";
        checkBoxAuto.UseVisualStyleBackColor = true;
        checkBoxAuto.CheckedChanged += checkBoxAuto_CheckedChanged;
        // 
        // labelUnitRange
        // 
        labelUnitRange.AutoSize = true;
        labelUnitRange.Dock = DockStyle.Fill;
        labelUnitRange.ImeMode = ImeMode.NoControl;
        labelUnitRange.Location = new System.Drawing.Point(239, 58);
        labelUnitRange.Margin = new Padding(3);
        labelUnitRange.Name = "labelUnitRange";
        labelUnitRange.Size = new System.Drawing.Size(38, 24);
        labelUnitRange.TabIndex = 6;
        labelUnitRange.Text = "[-]";
        labelUnitRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelRange
        // 
        labelRange.AutoSize = true;
        labelRange.Dock = DockStyle.Fill;
        labelRange.ImeMode = ImeMode.NoControl;
        labelRange.Location = new System.Drawing.Point(3, 58);
        labelRange.Margin = new Padding(3);
        labelRange.Name = "labelRange";
        labelRange.Size = new System.Drawing.Size(114, 24);
        labelRange.TabIndex = 4;
        labelRange.Text = "Range";
        labelRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // buttonTune
        // 
        buttonTune.AutoSize = true;
        tableLdAdjustment.SetColumnSpan(buttonTune, 2);
        buttonTune.Dock = DockStyle.Right;
        buttonTune.Location = new System.Drawing.Point(167, 118);
        buttonTune.Name = "buttonTune";
        buttonTune.Size = new System.Drawing.Size(110, 29);
        buttonTune.TabIndex = 10;
        buttonTune.Text = "Tune";
        buttonTune.UseVisualStyleBackColor = true;
        buttonTune.Click += buttonTune_Click;
        // 
        // groupLd1ExposureTimeRange
        // 
        groupLd1ExposureTimeRange.Controls.Add(tableAngleExposureTimeRange);
        groupLd1ExposureTimeRange.Location = new System.Drawing.Point(3, 395);
        groupLd1ExposureTimeRange.Name = "groupLd1ExposureTimeRange";
        groupLd1ExposureTimeRange.Size = new System.Drawing.Size(286, 113);
        groupLd1ExposureTimeRange.TabIndex = 3;
        groupLd1ExposureTimeRange.TabStop = false;
        groupLd1ExposureTimeRange.Text = "Auto Exposure";
        // 
        // tableAngleExposureTimeRange
        // 
        tableAngleExposureTimeRange.ColumnCount = 3;
        tableAngleExposureTimeRange.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
        tableAngleExposureTimeRange.ColumnStyles.Add(new ColumnStyle());
        tableAngleExposureTimeRange.ColumnStyles.Add(new ColumnStyle());
        tableAngleExposureTimeRange.Controls.Add(labelUnitAutoExposureInitial, 2, 0);
        tableAngleExposureTimeRange.Controls.Add(numericAutoExposureInitial, 1, 0);
        tableAngleExposureTimeRange.Controls.Add(labelAutoExposureInitial, 0, 0);
        tableAngleExposureTimeRange.Controls.Add(labelUnitAutoExposureMin, 2, 2);
        tableAngleExposureTimeRange.Controls.Add(numericAutoExposureMin, 1, 2);
        tableAngleExposureTimeRange.Controls.Add(labelAutoExposureMin, 0, 2);
        tableAngleExposureTimeRange.Controls.Add(labelUnitAutoExposureMax, 2, 1);
        tableAngleExposureTimeRange.Controls.Add(numericAutoExposureMax, 1, 1);
        tableAngleExposureTimeRange.Controls.Add(labelAutoExposureMax, 0, 1);
        tableAngleExposureTimeRange.Dock = DockStyle.Fill;
        tableAngleExposureTimeRange.Location = new System.Drawing.Point(3, 20);
        tableAngleExposureTimeRange.Name = "tableAngleExposureTimeRange";
        tableAngleExposureTimeRange.RowCount = 3;
        tableAngleExposureTimeRange.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        tableAngleExposureTimeRange.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        tableAngleExposureTimeRange.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        tableAngleExposureTimeRange.Size = new System.Drawing.Size(280, 90);
        tableAngleExposureTimeRange.TabIndex = 0;
        // 
        // labelUnitAutoExposureInitial
        // 
        labelUnitAutoExposureInitial.AutoSize = true;
        labelUnitAutoExposureInitial.Dock = DockStyle.Fill;
        labelUnitAutoExposureInitial.ImeMode = ImeMode.NoControl;
        labelUnitAutoExposureInitial.Location = new System.Drawing.Point(239, 3);
        labelUnitAutoExposureInitial.Margin = new Padding(3);
        labelUnitAutoExposureInitial.Name = "labelUnitAutoExposureInitial";
        labelUnitAutoExposureInitial.Size = new System.Drawing.Size(38, 24);
        labelUnitAutoExposureInitial.TabIndex = 2;
        labelUnitAutoExposureInitial.Text = "[ms]";
        labelUnitAutoExposureInitial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // numericAutoExposureInitial
        // 
        numericAutoExposureInitial.DecimalPlaces = 3;
        numericAutoExposureInitial.Dock = DockStyle.Fill;
        numericAutoExposureInitial.Location = new System.Drawing.Point(123, 3);
        numericAutoExposureInitial.Maximum = new decimal([12, 0, 0, 0]);
        numericAutoExposureInitial.Minimum = new decimal([27, 0, 0, 196608]);
        numericAutoExposureInitial.Name = "numericAutoExposureInitial";
        numericAutoExposureInitial.Size = new System.Drawing.Size(110, 24);
        numericAutoExposureInitial.TabIndex = 1;
        numericAutoExposureInitial.TextAlign = HorizontalAlignment.Right;
        numericAutoExposureInitial.Value = new decimal([1, 0, 0, 0]);
        // 
        // labelAutoExposureInitial
        // 
        labelAutoExposureInitial.AutoSize = true;
        labelAutoExposureInitial.Dock = DockStyle.Fill;
        labelAutoExposureInitial.ImeMode = ImeMode.NoControl;
        labelAutoExposureInitial.Location = new System.Drawing.Point(3, 3);
        labelAutoExposureInitial.Margin = new Padding(3);
        labelAutoExposureInitial.Name = "labelAutoExposureInitial";
        labelAutoExposureInitial.Size = new System.Drawing.Size(114, 24);
        labelAutoExposureInitial.TabIndex = 0;
        labelAutoExposureInitial.Text = "Initial             ";
        labelAutoExposureInitial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelUnitAutoExposureMin
        // 
        labelUnitAutoExposureMin.AutoSize = true;
        labelUnitAutoExposureMin.Dock = DockStyle.Fill;
        labelUnitAutoExposureMin.ImeMode = ImeMode.NoControl;
        labelUnitAutoExposureMin.Location = new System.Drawing.Point(239, 63);
        labelUnitAutoExposureMin.Margin = new Padding(3);
        labelUnitAutoExposureMin.Name = "labelUnitAutoExposureMin";
        labelUnitAutoExposureMin.Size = new System.Drawing.Size(38, 24);
        labelUnitAutoExposureMin.TabIndex = 8;
        labelUnitAutoExposureMin.Text = "[ms]";
        labelUnitAutoExposureMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // numericAutoExposureMin
        // 
        numericAutoExposureMin.DecimalPlaces = 3;
        numericAutoExposureMin.Dock = DockStyle.Fill;
        numericAutoExposureMin.Location = new System.Drawing.Point(123, 63);
        numericAutoExposureMin.Maximum = new decimal([12, 0, 0, 0]);
        numericAutoExposureMin.Minimum = new decimal([27, 0, 0, 196608]);
        numericAutoExposureMin.Name = "numericAutoExposureMin";
        numericAutoExposureMin.Size = new System.Drawing.Size(110, 24);
        numericAutoExposureMin.TabIndex = 7;
        numericAutoExposureMin.TextAlign = HorizontalAlignment.Right;
        numericAutoExposureMin.Value = new decimal([27, 0, 0, 196608]);
        // 
        // labelAutoExposureMin
        // 
        labelAutoExposureMin.AutoSize = true;
        labelAutoExposureMin.Dock = DockStyle.Fill;
        labelAutoExposureMin.ImeMode = ImeMode.NoControl;
        labelAutoExposureMin.Location = new System.Drawing.Point(3, 63);
        labelAutoExposureMin.Margin = new Padding(3);
        labelAutoExposureMin.Name = "labelAutoExposureMin";
        labelAutoExposureMin.Size = new System.Drawing.Size(114, 24);
        labelAutoExposureMin.TabIndex = 6;
        labelAutoExposureMin.Text = "Min";
        labelAutoExposureMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelUnitAutoExposureMax
        // 
        labelUnitAutoExposureMax.AutoSize = true;
        labelUnitAutoExposureMax.Dock = DockStyle.Fill;
        labelUnitAutoExposureMax.ImeMode = ImeMode.NoControl;
        labelUnitAutoExposureMax.Location = new System.Drawing.Point(239, 33);
        labelUnitAutoExposureMax.Margin = new Padding(3);
        labelUnitAutoExposureMax.Name = "labelUnitAutoExposureMax";
        labelUnitAutoExposureMax.Size = new System.Drawing.Size(38, 24);
        labelUnitAutoExposureMax.TabIndex = 5;
        labelUnitAutoExposureMax.Text = "[ms]";
        labelUnitAutoExposureMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // numericAutoExposureMax
        // 
        numericAutoExposureMax.DecimalPlaces = 3;
        numericAutoExposureMax.Dock = DockStyle.Fill;
        numericAutoExposureMax.Location = new System.Drawing.Point(123, 33);
        numericAutoExposureMax.Maximum = new decimal([12, 0, 0, 0]);
        numericAutoExposureMax.Minimum = new decimal([27, 0, 0, 196608]);
        numericAutoExposureMax.Name = "numericAutoExposureMax";
        numericAutoExposureMax.Size = new System.Drawing.Size(110, 24);
        numericAutoExposureMax.TabIndex = 4;
        numericAutoExposureMax.TextAlign = HorizontalAlignment.Right;
        numericAutoExposureMax.Value = new decimal([12, 0, 0, 0]);
        // 
        // labelAutoExposureMax
        // 
        labelAutoExposureMax.AutoSize = true;
        labelAutoExposureMax.Dock = DockStyle.Fill;
        labelAutoExposureMax.ImeMode = ImeMode.NoControl;
        labelAutoExposureMax.Location = new System.Drawing.Point(3, 33);
        labelAutoExposureMax.Margin = new Padding(3);
        labelAutoExposureMax.Name = "labelAutoExposureMax";
        labelAutoExposureMax.Size = new System.Drawing.Size(114, 24);
        labelAutoExposureMax.TabIndex = 3;
        labelAutoExposureMax.Text = "Max        ";
        labelAutoExposureMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // groupLd1PowerRange
        // 
        groupLd1PowerRange.Controls.Add(tableAngleLdPowerRange);
        groupLd1PowerRange.Location = new System.Drawing.Point(295, 3);
        groupLd1PowerRange.Name = "groupLd1PowerRange";
        groupLd1PowerRange.Size = new System.Drawing.Size(286, 113);
        groupLd1PowerRange.TabIndex = 4;
        groupLd1PowerRange.TabStop = false;
        groupLd1PowerRange.Text = "Auto LD Power";
        // 
        // tableAngleLdPowerRange
        // 
        tableAngleLdPowerRange.ColumnCount = 3;
        tableAngleLdPowerRange.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
        tableAngleLdPowerRange.ColumnStyles.Add(new ColumnStyle());
        tableAngleLdPowerRange.ColumnStyles.Add(new ColumnStyle());
        tableAngleLdPowerRange.Controls.Add(labelUnitAutoLdPowerInitial, 2, 0);
        tableAngleLdPowerRange.Controls.Add(numericAutoLdPowerInitial, 1, 0);
        tableAngleLdPowerRange.Controls.Add(labelAutoLdPowerInitial, 0, 0);
        tableAngleLdPowerRange.Controls.Add(labelUnitAutoLdPowerMax, 2, 1);
        tableAngleLdPowerRange.Controls.Add(labelUnitAutoLdPowerMin, 2, 2);
        tableAngleLdPowerRange.Controls.Add(numericAutoLdPowerMin, 1, 2);
        tableAngleLdPowerRange.Controls.Add(numericAutoLdPowerMax, 1, 1);
        tableAngleLdPowerRange.Controls.Add(labelAutoLdPowerMin, 0, 2);
        tableAngleLdPowerRange.Controls.Add(labelAutoLdPowerMax, 0, 1);
        tableAngleLdPowerRange.Dock = DockStyle.Fill;
        tableAngleLdPowerRange.Location = new System.Drawing.Point(3, 20);
        tableAngleLdPowerRange.Name = "tableAngleLdPowerRange";
        tableAngleLdPowerRange.RowCount = 3;
        tableAngleLdPowerRange.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        tableAngleLdPowerRange.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        tableAngleLdPowerRange.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        tableAngleLdPowerRange.Size = new System.Drawing.Size(280, 90);
        tableAngleLdPowerRange.TabIndex = 0;
        // 
        // labelUnitAutoLdPowerInitial
        // 
        labelUnitAutoLdPowerInitial.AutoSize = true;
        labelUnitAutoLdPowerInitial.Dock = DockStyle.Fill;
        labelUnitAutoLdPowerInitial.ImeMode = ImeMode.NoControl;
        labelUnitAutoLdPowerInitial.Location = new System.Drawing.Point(239, 3);
        labelUnitAutoLdPowerInitial.Margin = new Padding(3);
        labelUnitAutoLdPowerInitial.Name = "labelUnitAutoLdPowerInitial";
        labelUnitAutoLdPowerInitial.Size = new System.Drawing.Size(38, 24);
        labelUnitAutoLdPowerInitial.TabIndex = 2;
        labelUnitAutoLdPowerInitial.Text = "[-]";
        labelUnitAutoLdPowerInitial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // numericAutoLdPowerInitial
        // 
        numericAutoLdPowerInitial.Dock = DockStyle.Fill;
        numericAutoLdPowerInitial.Location = new System.Drawing.Point(123, 3);
        numericAutoLdPowerInitial.Maximum = new decimal([4095, 0, 0, 0]);
        numericAutoLdPowerInitial.Name = "numericAutoLdPowerInitial";
        numericAutoLdPowerInitial.Size = new System.Drawing.Size(110, 24);
        numericAutoLdPowerInitial.TabIndex = 1;
        numericAutoLdPowerInitial.TextAlign = HorizontalAlignment.Right;
        numericAutoLdPowerInitial.Value = new decimal([2000, 0, 0, 0]);
        // 
        // labelAutoLdPowerInitial
        // 
        labelAutoLdPowerInitial.AutoSize = true;
        labelAutoLdPowerInitial.Dock = DockStyle.Fill;
        labelAutoLdPowerInitial.ImeMode = ImeMode.NoControl;
        labelAutoLdPowerInitial.Location = new System.Drawing.Point(3, 3);
        labelAutoLdPowerInitial.Margin = new Padding(3);
        labelAutoLdPowerInitial.Name = "labelAutoLdPowerInitial";
        labelAutoLdPowerInitial.Size = new System.Drawing.Size(114, 24);
        labelAutoLdPowerInitial.TabIndex = 0;
        labelAutoLdPowerInitial.Text = "Initial             ";
        labelAutoLdPowerInitial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelUnitAutoLdPowerMax
        // 
        labelUnitAutoLdPowerMax.AutoSize = true;
        labelUnitAutoLdPowerMax.Dock = DockStyle.Fill;
        labelUnitAutoLdPowerMax.ImeMode = ImeMode.NoControl;
        labelUnitAutoLdPowerMax.Location = new System.Drawing.Point(239, 33);
        labelUnitAutoLdPowerMax.Margin = new Padding(3);
        labelUnitAutoLdPowerMax.Name = "labelUnitAutoLdPowerMax";
        labelUnitAutoLdPowerMax.Size = new System.Drawing.Size(38, 24);
        labelUnitAutoLdPowerMax.TabIndex = 5;
        labelUnitAutoLdPowerMax.Text = "[-]";
        labelUnitAutoLdPowerMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelUnitAutoLdPowerMin
        // 
        labelUnitAutoLdPowerMin.AutoSize = true;
        labelUnitAutoLdPowerMin.Dock = DockStyle.Fill;
        labelUnitAutoLdPowerMin.ImeMode = ImeMode.NoControl;
        labelUnitAutoLdPowerMin.Location = new System.Drawing.Point(239, 63);
        labelUnitAutoLdPowerMin.Margin = new Padding(3);
        labelUnitAutoLdPowerMin.Name = "labelUnitAutoLdPowerMin";
        labelUnitAutoLdPowerMin.Size = new System.Drawing.Size(38, 24);
        labelUnitAutoLdPowerMin.TabIndex = 8;
        labelUnitAutoLdPowerMin.Text = "[-]";
        labelUnitAutoLdPowerMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // numericAutoLdPowerMin
        // 
        numericAutoLdPowerMin.Dock = DockStyle.Fill;
        numericAutoLdPowerMin.Location = new System.Drawing.Point(123, 63);
        numericAutoLdPowerMin.Maximum = new decimal([4095, 0, 0, 0]);
        numericAutoLdPowerMin.Name = "numericAutoLdPowerMin";
        numericAutoLdPowerMin.Size = new System.Drawing.Size(110, 24);
        numericAutoLdPowerMin.TabIndex = 7;
        numericAutoLdPowerMin.TextAlign = HorizontalAlignment.Right;
        numericAutoLdPowerMin.Value = new decimal([1, 0, 0, 0]);
        // 
        // numericAutoLdPowerMax
        // 
        numericAutoLdPowerMax.Dock = DockStyle.Fill;
        numericAutoLdPowerMax.Location = new System.Drawing.Point(123, 33);
        numericAutoLdPowerMax.Maximum = new decimal([4095, 0, 0, 0]);
        numericAutoLdPowerMax.Name = "numericAutoLdPowerMax";
        numericAutoLdPowerMax.Size = new System.Drawing.Size(110, 24);
        numericAutoLdPowerMax.TabIndex = 4;
        numericAutoLdPowerMax.TextAlign = HorizontalAlignment.Right;
        numericAutoLdPowerMax.Value = new decimal([4095, 0, 0, 0]);
        // 
        // labelAutoLdPowerMin
        // 
        labelAutoLdPowerMin.AutoSize = true;
        labelAutoLdPowerMin.Dock = DockStyle.Fill;
        labelAutoLdPowerMin.ImeMode = ImeMode.NoControl;
        labelAutoLdPowerMin.Location = new System.Drawing.Point(3, 63);
        labelAutoLdPowerMin.Margin = new Padding(3);
        labelAutoLdPowerMin.Name = "labelAutoLdPowerMin";
        labelAutoLdPowerMin.Size = new System.Drawing.Size(114, 24);
        labelAutoLdPowerMin.TabIndex = 6;
        labelAutoLdPowerMin.Text = "Min";
        labelAutoLdPowerMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelAutoLdPowerMax
        // 
        labelAutoLdPowerMax.AutoSize = true;
        labelAutoLdPowerMax.Dock = DockStyle.Fill;
        labelAutoLdPowerMax.ImeMode = ImeMode.NoControl;
        labelAutoLdPowerMax.Location = new System.Drawing.Point(3, 33);
        labelAutoLdPowerMax.Margin = new Padding(3);
        labelAutoLdPowerMax.Name = "labelAutoLdPowerMax";
        labelAutoLdPowerMax.Size = new System.Drawing.Size(114, 24);
        labelAutoLdPowerMax.TabIndex = 3;
        labelAutoLdPowerMax.Text = "Max        ";
        labelAutoLdPowerMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tabDisplacementOption
        // 
        tabDisplacementOption.Controls.Add(tabPageMeasurement);
        tabDisplacementOption.Controls.Add(tabPageDisplay);
        tabDisplacementOption.Controls.Add(tabPageLdControl);
        tabDisplacementOption.Controls.Add(tabPageThickness);
        tabDisplacementOption.Dock = DockStyle.Fill;
        tabDisplacementOption.ItemSize = new System.Drawing.Size(110, 22);
        tabDisplacementOption.Location = new System.Drawing.Point(0, 0);
        tabDisplacementOption.Name = "tabDisplacementOption";
        tabDisplacementOption.SelectedIndex = 0;
        tabDisplacementOption.Size = new System.Drawing.Size(1000, 650);
        tabDisplacementOption.SizeMode = TabSizeMode.Fixed;
        tabDisplacementOption.TabIndex = 31;
        // 
        // tabPageMeasurement
        // 
        tabPageMeasurement.BackColor = System.Drawing.SystemColors.Control;
        tabPageMeasurement.Controls.Add(panelMeasurement);
        tabPageMeasurement.Location = new System.Drawing.Point(4, 26);
        tabPageMeasurement.Name = "tabPageMeasurement";
        tabPageMeasurement.Padding = new Padding(3);
        tabPageMeasurement.Size = new System.Drawing.Size(992, 620);
        tabPageMeasurement.TabIndex = 0;
        tabPageMeasurement.Text = "Measurement";
        // 
        // panelMeasurement
        // 
        panelMeasurement.Controls.Add(groupCameraSettings);
        panelMeasurement.Controls.Add(groupCalibrationValue);
        panelMeasurement.Controls.Add(groupOriginOffset);
        panelMeasurement.Controls.Add(groupJudgementSettings);
        panelMeasurement.Controls.Add(groupLogFile);
        panelMeasurement.Controls.Add(graoupMovingAverage);
        panelMeasurement.Controls.Add(groupImageProcessing);
        panelMeasurement.Controls.Add(groupDenoising);
        panelMeasurement.Controls.Add(groupBeamCentroid);
        panelMeasurement.Controls.Add(groupLengthUnit);
        panelMeasurement.Controls.Add(groupMultiSpot);
        panelMeasurement.Controls.Add(groupBinning);
        panelMeasurement.Controls.Add(groupMask);
        panelMeasurement.Controls.Add(groupSubstitutionOfMeasuredAngle);
        panelMeasurement.Dock = DockStyle.Fill;
        panelMeasurement.FlowDirection = FlowDirection.TopDown;
        panelMeasurement.Location = new System.Drawing.Point(3, 3);
        panelMeasurement.Name = "panelMeasurement";
        panelMeasurement.Size = new System.Drawing.Size(986, 614);
        panelMeasurement.TabIndex = 0;
        // 
        // groupSubstitutionOfMeasuredAngle
        // 
        groupSubstitutionOfMeasuredAngle.Controls.Add(tableSubstitutionOfMeasuredAngle);
        groupSubstitutionOfMeasuredAngle.Location = new System.Drawing.Point(626, 125);
        groupSubstitutionOfMeasuredAngle.Name = "groupSubstitutionOfMeasuredAngle";
        groupSubstitutionOfMeasuredAngle.Size = new System.Drawing.Size(222, 116);
        groupSubstitutionOfMeasuredAngle.TabIndex = 13;
        groupSubstitutionOfMeasuredAngle.TabStop = false;
        groupSubstitutionOfMeasuredAngle.Text = "Substitution of Measured Angle";
        // 
        // tableSubstitutionOfMeasuredAngle
        // 
        tableSubstitutionOfMeasuredAngle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tableSubstitutionOfMeasuredAngle.ColumnCount = 3;
        tableSubstitutionOfMeasuredAngle.ColumnStyles.Add(new ColumnStyle());
        tableSubstitutionOfMeasuredAngle.ColumnStyles.Add(new ColumnStyle());
        tableSubstitutionOfMeasuredAngle.ColumnStyles.Add(new ColumnStyle());
        tableSubstitutionOfMeasuredAngle.Controls.Add(checkSubstitutionEnabled, 0, 0);
        tableSubstitutionOfMeasuredAngle.Controls.Add(labelUnitSubstitutionAngleY, 2, 2);
        tableSubstitutionOfMeasuredAngle.Controls.Add(numericSubstitutionAngleY, 1, 2);
        tableSubstitutionOfMeasuredAngle.Controls.Add(labelTitleSubstitutionAngleY, 0, 2);
        tableSubstitutionOfMeasuredAngle.Controls.Add(numericSubstitutionAngleX, 1, 1);
        tableSubstitutionOfMeasuredAngle.Controls.Add(labelUnitSubstitutionAngleX, 2, 1);
        tableSubstitutionOfMeasuredAngle.Controls.Add(labelTitleSubstitutionAngleX, 0, 1);
        tableSubstitutionOfMeasuredAngle.Location = new System.Drawing.Point(6, 23);
        tableSubstitutionOfMeasuredAngle.Name = "tableSubstitutionOfMeasuredAngle";
        tableSubstitutionOfMeasuredAngle.RowCount = 3;
        tableSubstitutionOfMeasuredAngle.RowStyles.Add(new RowStyle());
        tableSubstitutionOfMeasuredAngle.RowStyles.Add(new RowStyle());
        tableSubstitutionOfMeasuredAngle.RowStyles.Add(new RowStyle());
        tableSubstitutionOfMeasuredAngle.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableSubstitutionOfMeasuredAngle.Size = new System.Drawing.Size(210, 87);
        tableSubstitutionOfMeasuredAngle.TabIndex = 0;
        // 
        // checkSubstitutionEnabled
        // 
        checkSubstitutionEnabled.AutoSize = true;
        tableSubstitutionOfMeasuredAngle.SetColumnSpan(checkSubstitutionEnabled, 2);
        checkSubstitutionEnabled.Dock = DockStyle.Fill;
        checkSubstitutionEnabled.Location = new System.Drawing.Point(3, 3);
        checkSubstitutionEnabled.Name = "checkSubstitutionEnabled";
        checkSubstitutionEnabled.Size = new System.Drawing.Size(150, 21);
        checkSubstitutionEnabled.TabIndex = 0;
        checkSubstitutionEnabled.Text = "Enabled";
        checkSubstitutionEnabled.UseVisualStyleBackColor = true;
        // 
        // labelUnitSubstitutionAngleY
        // 
        labelUnitSubstitutionAngleY.AutoSize = true;
        labelUnitSubstitutionAngleY.Dock = DockStyle.Fill;
        labelUnitSubstitutionAngleY.ImeMode = ImeMode.NoControl;
        labelUnitSubstitutionAngleY.Location = new System.Drawing.Point(159, 60);
        labelUnitSubstitutionAngleY.Margin = new Padding(3);
        labelUnitSubstitutionAngleY.Name = "labelUnitSubstitutionAngleY";
        labelUnitSubstitutionAngleY.Size = new System.Drawing.Size(48, 24);
        labelUnitSubstitutionAngleY.TabIndex = 6;
        labelUnitSubstitutionAngleY.Text = "[deg]";
        labelUnitSubstitutionAngleY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // numericSubstitutionAngleY
        // 
        numericSubstitutionAngleY.DecimalPlaces = 3;
        numericSubstitutionAngleY.Dock = DockStyle.Fill;
        numericSubstitutionAngleY.Location = new System.Drawing.Point(57, 60);
        numericSubstitutionAngleY.Maximum = new decimal([135, 0, 0, 131072]);
        numericSubstitutionAngleY.Minimum = new decimal([135, 0, 0, -2147352576]);
        numericSubstitutionAngleY.Name = "numericSubstitutionAngleY";
        numericSubstitutionAngleY.Size = new System.Drawing.Size(96, 24);
        numericSubstitutionAngleY.TabIndex = 5;
        numericSubstitutionAngleY.TextAlign = HorizontalAlignment.Right;
        // 
        // labelTitleSubstitutionAngleY
        // 
        labelTitleSubstitutionAngleY.Dock = DockStyle.Fill;
        labelTitleSubstitutionAngleY.ImeMode = ImeMode.NoControl;
        labelTitleSubstitutionAngleY.Location = new System.Drawing.Point(3, 60);
        labelTitleSubstitutionAngleY.Margin = new Padding(3);
        labelTitleSubstitutionAngleY.Name = "labelTitleSubstitutionAngleY";
        labelTitleSubstitutionAngleY.Size = new System.Drawing.Size(48, 24);
        labelTitleSubstitutionAngleY.TabIndex = 4;
        labelTitleSubstitutionAngleY.Text = "Y";
        labelTitleSubstitutionAngleY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // numericSubstitutionAngleX
        // 
        numericSubstitutionAngleX.DecimalPlaces = 3;
        numericSubstitutionAngleX.Dock = DockStyle.Fill;
        numericSubstitutionAngleX.Location = new System.Drawing.Point(57, 30);
        numericSubstitutionAngleX.Maximum = new decimal([135, 0, 0, 131072]);
        numericSubstitutionAngleX.Minimum = new decimal([135, 0, 0, -2147352576]);
        numericSubstitutionAngleX.Name = "numericSubstitutionAngleX";
        numericSubstitutionAngleX.Size = new System.Drawing.Size(96, 24);
        numericSubstitutionAngleX.TabIndex = 2;
        numericSubstitutionAngleX.TextAlign = HorizontalAlignment.Right;
        // 
        // labelUnitSubstitutionAngleX
        // 
        labelUnitSubstitutionAngleX.AutoSize = true;
        labelUnitSubstitutionAngleX.Dock = DockStyle.Fill;
        labelUnitSubstitutionAngleX.ImeMode = ImeMode.NoControl;
        labelUnitSubstitutionAngleX.Location = new System.Drawing.Point(159, 30);
        labelUnitSubstitutionAngleX.Margin = new Padding(3);
        labelUnitSubstitutionAngleX.Name = "labelUnitSubstitutionAngleX";
        labelUnitSubstitutionAngleX.Size = new System.Drawing.Size(48, 24);
        labelUnitSubstitutionAngleX.TabIndex = 3;
        labelUnitSubstitutionAngleX.Text = "[deg]";
        labelUnitSubstitutionAngleX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelTitleSubstitutionAngleX
        // 
        labelTitleSubstitutionAngleX.Dock = DockStyle.Fill;
        labelTitleSubstitutionAngleX.ImeMode = ImeMode.NoControl;
        labelTitleSubstitutionAngleX.Location = new System.Drawing.Point(3, 30);
        labelTitleSubstitutionAngleX.Margin = new Padding(3);
        labelTitleSubstitutionAngleX.Name = "labelTitleSubstitutionAngleX";
        labelTitleSubstitutionAngleX.Size = new System.Drawing.Size(48, 24);
        labelTitleSubstitutionAngleX.TabIndex = 1;
        labelTitleSubstitutionAngleX.Text = "X";
        labelTitleSubstitutionAngleX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tabPageDisplay
        // 
        tabPageDisplay.BackColor = System.Drawing.SystemColors.Control;
        tabPageDisplay.Controls.Add(panelDisplay);
        tabPageDisplay.Location = new System.Drawing.Point(4, 26);
        tabPageDisplay.Name = "tabPageDisplay";
        tabPageDisplay.Padding = new Padding(3);
        tabPageDisplay.Size = new System.Drawing.Size(992, 620);
        tabPageDisplay.TabIndex = 1;
        tabPageDisplay.Text = "Display";
        // 
        // panelDisplay
        // 
        panelDisplay.Controls.Add(groupBoxDecimalPoints);
        panelDisplay.Controls.Add(groupBoxDisplay);
        panelDisplay.Controls.Add(groupResultVisible);
        panelDisplay.Controls.Add(groupFontSize);
        panelDisplay.Dock = DockStyle.Fill;
        panelDisplay.FlowDirection = FlowDirection.TopDown;
        panelDisplay.Location = new System.Drawing.Point(3, 3);
        panelDisplay.Name = "panelDisplay";
        panelDisplay.Size = new System.Drawing.Size(986, 614);
        panelDisplay.TabIndex = 0;
        // 
        // groupResultVisible
        // 
        groupResultVisible.Controls.Add(tableResultVisible);
        groupResultVisible.Location = new System.Drawing.Point(3, 163);
        groupResultVisible.Name = "groupResultVisible";
        groupResultVisible.Size = new System.Drawing.Size(225, 137);
        groupResultVisible.TabIndex = 2;
        groupResultVisible.TabStop = false;
        groupResultVisible.Text = "Result Visible";
        // 
        // tableResultVisible
        // 
        tableResultVisible.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tableResultVisible.ColumnCount = 1;
        tableResultVisible.ColumnStyles.Add(new ColumnStyle());
        tableResultVisible.Controls.Add(checkVisiblePeak, 0, 3);
        tableResultVisible.Controls.Add(checkVisibleTotalCount, 0, 2);
        tableResultVisible.Controls.Add(checkVisibleThickness, 0, 1);
        tableResultVisible.Controls.Add(checkVisibleDisplacement, 0, 0);
        tableResultVisible.Location = new System.Drawing.Point(6, 23);
        tableResultVisible.Name = "tableResultVisible";
        tableResultVisible.RowCount = 4;
        tableResultVisible.RowStyles.Add(new RowStyle());
        tableResultVisible.RowStyles.Add(new RowStyle());
        tableResultVisible.RowStyles.Add(new RowStyle());
        tableResultVisible.RowStyles.Add(new RowStyle());
        tableResultVisible.Size = new System.Drawing.Size(213, 108);
        tableResultVisible.TabIndex = 0;
        // 
        // checkVisiblePeak
        // 
        checkVisiblePeak.AutoSize = true;
        checkVisiblePeak.Dock = DockStyle.Fill;
        checkVisiblePeak.Location = new System.Drawing.Point(3, 84);
        checkVisiblePeak.Name = "checkVisiblePeak";
        checkVisiblePeak.Size = new System.Drawing.Size(207, 21);
        checkVisiblePeak.TabIndex = 3;
        checkVisiblePeak.Text = "Peak";
        checkVisiblePeak.UseVisualStyleBackColor = true;
        // 
        // checkVisibleTotalCount
        // 
        checkVisibleTotalCount.AutoSize = true;
        checkVisibleTotalCount.Dock = DockStyle.Fill;
        checkVisibleTotalCount.Location = new System.Drawing.Point(3, 57);
        checkVisibleTotalCount.Name = "checkVisibleTotalCount";
        checkVisibleTotalCount.Size = new System.Drawing.Size(207, 21);
        checkVisibleTotalCount.TabIndex = 2;
        checkVisibleTotalCount.Text = "Total Count";
        checkVisibleTotalCount.UseVisualStyleBackColor = true;
        // 
        // checkVisibleThickness
        // 
        checkVisibleThickness.AutoSize = true;
        checkVisibleThickness.Dock = DockStyle.Fill;
        checkVisibleThickness.Location = new System.Drawing.Point(3, 30);
        checkVisibleThickness.Name = "checkVisibleThickness";
        checkVisibleThickness.Size = new System.Drawing.Size(207, 21);
        checkVisibleThickness.TabIndex = 1;
        checkVisibleThickness.Text = "Thickness";
        checkVisibleThickness.UseVisualStyleBackColor = true;
        // 
        // checkVisibleDisplacement
        // 
        checkVisibleDisplacement.AutoSize = true;
        checkVisibleDisplacement.Dock = DockStyle.Fill;
        checkVisibleDisplacement.Location = new System.Drawing.Point(3, 3);
        checkVisibleDisplacement.Name = "checkVisibleDisplacement";
        checkVisibleDisplacement.Size = new System.Drawing.Size(207, 21);
        checkVisibleDisplacement.TabIndex = 0;
        checkVisibleDisplacement.Text = "Displacement";
        checkVisibleDisplacement.UseVisualStyleBackColor = true;
        // 
        // groupFontSize
        // 
        groupFontSize.Controls.Add(tableFontSize);
        groupFontSize.Location = new System.Drawing.Point(3, 306);
        groupFontSize.Name = "groupFontSize";
        groupFontSize.Size = new System.Drawing.Size(225, 122);
        groupFontSize.TabIndex = 3;
        groupFontSize.TabStop = false;
        groupFontSize.Text = "Font Size";
        // 
        // tableFontSize
        // 
        tableFontSize.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tableFontSize.ColumnCount = 2;
        tableFontSize.ColumnStyles.Add(new ColumnStyle());
        tableFontSize.ColumnStyles.Add(new ColumnStyle());
        tableFontSize.Controls.Add(comboFontSizePower, 1, 2);
        tableFontSize.Controls.Add(labelFontSizePower, 0, 2);
        tableFontSize.Controls.Add(comboFontSizeThickness, 1, 1);
        tableFontSize.Controls.Add(labelFontSizeThickness, 0, 1);
        tableFontSize.Controls.Add(comboFontSizeDisplacement, 1, 0);
        tableFontSize.Controls.Add(labelFontSizeDisplacement, 0, 0);
        tableFontSize.Location = new System.Drawing.Point(6, 23);
        tableFontSize.Name = "tableFontSize";
        tableFontSize.RowCount = 3;
        tableFontSize.RowStyles.Add(new RowStyle());
        tableFontSize.RowStyles.Add(new RowStyle());
        tableFontSize.RowStyles.Add(new RowStyle());
        tableFontSize.Size = new System.Drawing.Size(213, 93);
        tableFontSize.TabIndex = 0;
        // 
        // comboFontSizePower
        // 
        comboFontSizePower.Dock = DockStyle.Fill;
        comboFontSizePower.DropDownStyle = ComboBoxStyle.DropDownList;
        comboFontSizePower.FormattingEnabled = true;
        comboFontSizePower.Location = new System.Drawing.Point(103, 65);
        comboFontSizePower.Name = "comboFontSizePower";
        comboFontSizePower.Size = new System.Drawing.Size(107, 25);
        comboFontSizePower.TabIndex = 5;
        // 
        // labelFontSizePower
        // 
        labelFontSizePower.AutoSize = true;
        labelFontSizePower.Dock = DockStyle.Fill;
        labelFontSizePower.ImeMode = ImeMode.NoControl;
        labelFontSizePower.Location = new System.Drawing.Point(3, 65);
        labelFontSizePower.Margin = new Padding(3);
        labelFontSizePower.Name = "labelFontSizePower";
        labelFontSizePower.Size = new System.Drawing.Size(94, 25);
        labelFontSizePower.TabIndex = 4;
        labelFontSizePower.Text = "Power";
        labelFontSizePower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // comboFontSizeThickness
        // 
        comboFontSizeThickness.Dock = DockStyle.Fill;
        comboFontSizeThickness.DropDownStyle = ComboBoxStyle.DropDownList;
        comboFontSizeThickness.FormattingEnabled = true;
        comboFontSizeThickness.Location = new System.Drawing.Point(103, 34);
        comboFontSizeThickness.Name = "comboFontSizeThickness";
        comboFontSizeThickness.Size = new System.Drawing.Size(107, 25);
        comboFontSizeThickness.TabIndex = 3;
    }
}
