namespace Valnemex.MtoApplication.MTO.Angle;
partial class PanelAngleView
{
    /// <summary> 
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            components?.Dispose();
            timerTriggerChangeWait?.Dispose();
            triggerChangeWaitEvent?.Dispose();
            measurementRangePen?.Dispose();
        }
        base.Dispose(disposing);
    }

    #region コンポーネント デザイナーで生成されたコード

    /// <summary> 
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelAngleView));
            splitResult = new System.Windows.Forms.SplitContainer();
            panelMainSpotResult = new System.Windows.Forms.FlowLayoutPanel();
            groupAngle = new System.Windows.Forms.GroupBox();
            labelCentroidMethod = new System.Windows.Forms.Label();
            tableAngle = new UserControls.DoubleBufferingTableLayoutPanel();
            labelUnitAngleD = new System.Windows.Forms.Label();
            labelUnitAngleY = new System.Windows.Forms.Label();
            labelUnitAngleX = new System.Windows.Forms.Label();
            labelAngleD = new System.Windows.Forms.Label();
            labelAngleY = new System.Windows.Forms.Label();
            labelAngleX = new System.Windows.Forms.Label();
            labelTitleAngleD = new System.Windows.Forms.Label();
            labelTitleAngleY = new System.Windows.Forms.Label();
            labelTitleAngleX = new System.Windows.Forms.Label();
            groupBeamDivergence = new System.Windows.Forms.GroupBox();
            tableBeamDivergence = new UserControls.DoubleBufferingTableLayoutPanel();
            labelUnitD4Sigma = new System.Windows.Forms.Label();
            labelD4Sigma = new System.Windows.Forms.Label();
            labelTitleD4Sigma = new System.Windows.Forms.Label();
            labelD4SigmaY = new System.Windows.Forms.Label();
            labelD4SigmaX = new System.Windows.Forms.Label();
            labelTitleD4SigmaY = new System.Windows.Forms.Label();
            labelTitleD4SigmaX = new System.Windows.Forms.Label();
            labelUnitD4SigmaY = new System.Windows.Forms.Label();
            labelUnitD4SigmaX = new System.Windows.Forms.Label();
            labelTitleD86 = new System.Windows.Forms.Label();
            labelD86 = new System.Windows.Forms.Label();
            labelUnitD86 = new System.Windows.Forms.Label();
            groupEllipticity = new System.Windows.Forms.GroupBox();
            tableEllipticity = new UserControls.DoubleBufferingTableLayoutPanel();
            labelEllipticity = new System.Windows.Forms.Label();
            labelTitleEllipticity = new System.Windows.Forms.Label();
            groupOrientation = new System.Windows.Forms.GroupBox();
            tableOrientation = new UserControls.DoubleBufferingTableLayoutPanel();
            labelUnitOrientation = new System.Windows.Forms.Label();
            labelOrientation = new System.Windows.Forms.Label();
            labelTitleOrientation = new System.Windows.Forms.Label();
            groupJudgement = new System.Windows.Forms.GroupBox();
            tableJudgement = new UserControls.DoubleBufferingTableLayoutPanel();
            labelOrientationJudgement = new System.Windows.Forms.Label();
            labelTitleOrientationJudgement = new System.Windows.Forms.Label();
            labelTitleEllipticityJudgement = new System.Windows.Forms.Label();
            labelEllipticityJudgement = new System.Windows.Forms.Label();
            labelTitleDivergenceJudgement = new System.Windows.Forms.Label();
            labelTitleAngleJudgement = new System.Windows.Forms.Label();
            labelAngleJudgement = new System.Windows.Forms.Label();
            labelDivergenceJudgement = new System.Windows.Forms.Label();
            panelMultiSpotResult = new System.Windows.Forms.FlowLayoutPanel();
            groupMainSpot = new System.Windows.Forms.GroupBox();
            tableMainSpot = new UserControls.DoubleBufferingTableLayoutPanel();
            labelTitleMainSpotNumber = new System.Windows.Forms.Label();
            comboMainSpotNumber = new System.Windows.Forms.ComboBox();
            gridMeasurementResult = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)pictureLowerImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureUpperImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxColorBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitView).BeginInit();
            splitView.Panel1.SuspendLayout();
            splitView.Panel2.SuspendLayout();
            splitView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitResult).BeginInit();
            splitResult.Panel1.SuspendLayout();
            splitResult.Panel2.SuspendLayout();
            splitResult.SuspendLayout();
            panelMainSpotResult.SuspendLayout();
            groupAngle.SuspendLayout();
            tableAngle.SuspendLayout();
            groupBeamDivergence.SuspendLayout();
            tableBeamDivergence.SuspendLayout();
            groupEllipticity.SuspendLayout();
            tableEllipticity.SuspendLayout();
            groupOrientation.SuspendLayout();
            tableOrientation.SuspendLayout();
            groupJudgement.SuspendLayout();
            tableJudgement.SuspendLayout();
            panelMultiSpotResult.SuspendLayout();
            groupMainSpot.SuspendLayout();
            tableMainSpot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridMeasurementResult).BeginInit();
            SuspendLayout();
            // 
            // pictureLowerImage
            // 
            pictureLowerImage.Size = new System.Drawing.Size(359, 359);
            // 
            // pictureUpperImage
            // 
            pictureUpperImage.Size = new System.Drawing.Size(359, 359);
            // 
            // pictureBoxColorBar
            // 
            pictureBoxColorBar.Image = (System.Drawing.Image)resources.GetObject("pictureBoxColorBar.Image");
            pictureBoxColorBar.Location = new System.Drawing.Point(367, 3);
            pictureBoxColorBar.Size = new System.Drawing.Size(5, 359);
            // 
            // labelCursorPosition
            // 
            labelCursorPosition.Location = new System.Drawing.Point(8, 362);
            // 
            // labelImageSize
            // 
            labelImageSize.Location = new System.Drawing.Point(268, 362);
            // 
            // buttonAdaptiveCal
            // 
            buttonAdaptiveCal.Location = new System.Drawing.Point(289, 495);
            // 
            // groupPower
            // 
            groupPower.Location = new System.Drawing.Point(8, 394);
            groupPower.Size = new System.Drawing.Size(359, 95);
            // 
            // labelLdAdjustment
            // 
            labelLdAdjustment.Location = new System.Drawing.Point(8, 495);
            // 
            // labelEnlargeRate
            // 
            labelEnlargeRate.Location = new System.Drawing.Point(268, 376);
            // 
            // splitView
            // 
            splitView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            splitView.Panel1MinSize = 200;
            splitView.Panel2.Controls.Add(splitResult);
            splitView.Panel2MinSize = 200;
            splitView.SplitterDistance = 375;
            // 
            // splitResult
            // 
            splitResult.Dock = System.Windows.Forms.DockStyle.Fill;
            splitResult.IsSplitterFixed = true;
            splitResult.Location = new System.Drawing.Point(0, 0);
            splitResult.Margin = new System.Windows.Forms.Padding(0);
            splitResult.Name = "splitResult";
            splitResult.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitResult.Panel1
            // 
            splitResult.Panel1.Controls.Add(panelMainSpotResult);
            // 
            // splitResult.Panel2
            // 
            splitResult.Panel2.Controls.Add(panelMultiSpotResult);
            splitResult.Size = new System.Drawing.Size(261, 617);
            splitResult.SplitterDistance = 459;
            splitResult.TabIndex = 23;
            splitResult.TabStop = false;
            // 
            // panelMainSpotResult
            // 
            panelMainSpotResult.Controls.Add(groupAngle);
            panelMainSpotResult.Controls.Add(groupBeamDivergence);
            panelMainSpotResult.Controls.Add(groupEllipticity);
            panelMainSpotResult.Controls.Add(groupOrientation);
            panelMainSpotResult.Controls.Add(groupJudgement);
            panelMainSpotResult.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMainSpotResult.Location = new System.Drawing.Point(0, 0);
            panelMainSpotResult.Name = "panelMainSpotResult";
            panelMainSpotResult.Size = new System.Drawing.Size(261, 459);
            panelMainSpotResult.TabIndex = 0;
            // 
            // groupAngle
            // 
            groupAngle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupAngle.Controls.Add(labelCentroidMethod);
            groupAngle.Controls.Add(tableAngle);
            groupAngle.Location = new System.Drawing.Point(3, 3);
            groupAngle.Name = "groupAngle";
            groupAngle.Size = new System.Drawing.Size(250, 88);
            groupAngle.TabIndex = 0;
            groupAngle.TabStop = false;
            groupAngle.Text = "Angle";
            // 
            // labelCentroidMethod
            // 
            labelCentroidMethod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelCentroidMethod.AutoSize = true;
            labelCentroidMethod.BackColor = System.Drawing.Color.Transparent;
            labelCentroidMethod.ForeColor = System.Drawing.Color.FromArgb(11, 78, 162);
            labelCentroidMethod.Location = new System.Drawing.Point(135, 3);
            labelCentroidMethod.Name = "labelCentroidMethod";
            labelCentroidMethod.Size = new System.Drawing.Size(112, 15);
            labelCentroidMethod.TabIndex = 1;
            labelCentroidMethod.Text = "Intensity Centroid";
            // 
            // tableAngle
            // 
            tableAngle.ColumnCount = 3;
            tableAngle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableAngle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            tableAngle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableAngle.Controls.Add(labelUnitAngleD, 2, 2);
            tableAngle.Controls.Add(labelUnitAngleY, 2, 1);
            tableAngle.Controls.Add(labelUnitAngleX, 2, 0);
            tableAngle.Controls.Add(labelAngleD, 1, 2);
            tableAngle.Controls.Add(labelAngleY, 1, 1);
            tableAngle.Controls.Add(labelAngleX, 1, 0);
            tableAngle.Controls.Add(labelTitleAngleD, 0, 2);
            tableAngle.Controls.Add(labelTitleAngleY, 0, 1);
            tableAngle.Controls.Add(labelTitleAngleX, 0, 0);
            tableAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            tableAngle.Location = new System.Drawing.Point(3, 19);
            tableAngle.Name = "tableAngle";
            tableAngle.RowCount = 3;
            tableAngle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableAngle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableAngle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableAngle.Size = new System.Drawing.Size(244, 66);
            tableAngle.TabIndex = 0;
            // 
            // labelUnitAngleD
            // 
            labelUnitAngleD.AutoSize = true;
            labelUnitAngleD.Dock = System.Windows.Forms.DockStyle.Fill;
            labelUnitAngleD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelUnitAngleD.Location = new System.Drawing.Point(185, 47);
            labelUnitAngleD.Margin = new System.Windows.Forms.Padding(3);
            labelUnitAngleD.Name = "labelUnitAngleD";
            labelUnitAngleD.Size = new System.Drawing.Size(56, 16);
            labelUnitAngleD.TabIndex = 8;
            labelUnitAngleD.Text = "[deg]";
            labelUnitAngleD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitAngleY
            // 
            labelUnitAngleY.AutoSize = true;
            labelUnitAngleY.Dock = System.Windows.Forms.DockStyle.Fill;
            labelUnitAngleY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelUnitAngleY.Location = new System.Drawing.Point(185, 25);
            labelUnitAngleY.Margin = new System.Windows.Forms.Padding(3);
            labelUnitAngleY.Name = "labelUnitAngleY";
            labelUnitAngleY.Size = new System.Drawing.Size(56, 16);
            labelUnitAngleY.TabIndex = 5;
            labelUnitAngleY.Text = "[deg]";
            labelUnitAngleY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitAngleX
            // 
            labelUnitAngleX.AutoSize = true;
            labelUnitAngleX.Dock = System.Windows.Forms.DockStyle.Fill;
            labelUnitAngleX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelUnitAngleX.Location = new System.Drawing.Point(185, 3);
            labelUnitAngleX.Margin = new System.Windows.Forms.Padding(3);
            labelUnitAngleX.Name = "labelUnitAngleX";
            labelUnitAngleX.Size = new System.Drawing.Size(56, 16);
            labelUnitAngleX.TabIndex = 2;
            labelUnitAngleX.Text = "[deg]";
            labelUnitAngleX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAngleD
            // 
            labelAngleD.AutoSize = true;
            labelAngleD.Dock = System.Windows.Forms.DockStyle.Fill;
            labelAngleD.ForeColor = System.Drawing.SystemColors.ControlText;
            labelAngleD.Location = new System.Drawing.Point(100, 47);
            labelAngleD.Margin = new System.Windows.Forms.Padding(3);
            labelAngleD.Name = "labelAngleD";
            labelAngleD.Size = new System.Drawing.Size(79, 16);
            labelAngleD.TabIndex = 7;
            labelAngleD.Text = "0.0000";
            labelAngleD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAngleY
            // 
            labelAngleY.AutoSize = true;
            labelAngleY.Dock = System.Windows.Forms.DockStyle.Fill;
            labelAngleY.ForeColor = System.Drawing.SystemColors.ControlText;
            labelAngleY.Location = new System.Drawing.Point(100, 25);
            labelAngleY.Margin = new System.Windows.Forms.Padding(3);
            labelAngleY.Name = "labelAngleY";
            labelAngleY.Size = new System.Drawing.Size(79, 16);
            labelAngleY.TabIndex = 4;
            labelAngleY.Text = "0.0000";
            labelAngleY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAngleX
            // 
            labelAngleX.AutoSize = true;
            labelAngleX.Dock = System.Windows.Forms.DockStyle.Fill;
            labelAngleX.ForeColor = System.Drawing.SystemColors.ControlText;
            labelAngleX.Location = new System.Drawing.Point(100, 3);
            labelAngleX.Margin = new System.Windows.Forms.Padding(3);
            labelAngleX.Name = "labelAngleX";
            labelAngleX.Size = new System.Drawing.Size(79, 16);
            labelAngleX.TabIndex = 1;
            labelAngleX.Text = "0.0000";
            labelAngleX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleAngleD
            // 
            labelTitleAngleD.AutoSize = true;
            labelTitleAngleD.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTitleAngleD.Location = new System.Drawing.Point(3, 47);
            labelTitleAngleD.Margin = new System.Windows.Forms.Padding(3);
            labelTitleAngleD.Name = "labelTitleAngleD";
            labelTitleAngleD.Size = new System.Drawing.Size(91, 16);
            labelTitleAngleD.TabIndex = 6;
            labelTitleAngleD.Text = "Angle D";
            labelTitleAngleD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleAngleY
            // 
            labelTitleAngleY.AutoSize = true;
            labelTitleAngleY.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTitleAngleY.Location = new System.Drawing.Point(3, 25);
            labelTitleAngleY.Margin = new System.Windows.Forms.Padding(3);
            labelTitleAngleY.Name = "labelTitleAngleY";
            labelTitleAngleY.Size = new System.Drawing.Size(91, 16);
            labelTitleAngleY.TabIndex = 3;
            labelTitleAngleY.Text = "Angle Y";
            labelTitleAngleY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleAngleX
            // 
            labelTitleAngleX.AutoSize = true;
            labelTitleAngleX.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTitleAngleX.Location = new System.Drawing.Point(3, 3);
            labelTitleAngleX.Margin = new System.Windows.Forms.Padding(3);
            labelTitleAngleX.Name = "labelTitleAngleX";
            labelTitleAngleX.Size = new System.Drawing.Size(91, 16);
            labelTitleAngleX.TabIndex = 0;
            labelTitleAngleX.Text = "Angle X";
            labelTitleAngleX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBeamDivergence
            // 
            groupBeamDivergence.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBeamDivergence.Controls.Add(tableBeamDivergence);
            groupBeamDivergence.Location = new System.Drawing.Point(3, 97);
            groupBeamDivergence.Name = "groupBeamDivergence";
            groupBeamDivergence.Size = new System.Drawing.Size(250, 110);
            groupBeamDivergence.TabIndex = 2;
            groupBeamDivergence.TabStop = false;
            groupBeamDivergence.Text = "Beam Divergence";
            // 
            // tableBeamDivergence
            // 
            tableBeamDivergence.ColumnCount = 3;
            tableBeamDivergence.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableBeamDivergence.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            tableBeamDivergence.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableBeamDivergence.Controls.Add(labelUnitD4Sigma, 0, 0);
            tableBeamDivergence.Controls.Add(labelD4Sigma, 0, 0);
            tableBeamDivergence.Controls.Add(labelTitleD4Sigma, 0, 0);
            tableBeamDivergence.Controls.Add(labelD4SigmaY, 1, 2);
            tableBeamDivergence.Controls.Add(labelD4SigmaX, 1, 1);
            tableBeamDivergence.Controls.Add(labelTitleD4SigmaY, 0, 2);
            tableBeamDivergence.Controls.Add(labelTitleD4SigmaX, 0, 1);
            tableBeamDivergence.Controls.Add(labelUnitD4SigmaY, 2, 2);
            tableBeamDivergence.Controls.Add(labelUnitD4SigmaX, 2, 1);
            tableBeamDivergence.Controls.Add(labelTitleD86, 0, 3);
            tableBeamDivergence.Controls.Add(labelD86, 1, 3);
            tableBeamDivergence.Controls.Add(labelUnitD86, 2, 3);
            tableBeamDivergence.Dock = System.Windows.Forms.DockStyle.Fill;
            tableBeamDivergence.Location = new System.Drawing.Point(3, 19);
            tableBeamDivergence.Name = "tableBeamDivergence";
            tableBeamDivergence.RowCount = 4;
            tableBeamDivergence.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableBeamDivergence.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableBeamDivergence.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableBeamDivergence.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableBeamDivergence.Size = new System.Drawing.Size(244, 88);
            tableBeamDivergence.TabIndex = 0;
            // 
            // labelUnitD4Sigma
            // 
            labelUnitD4Sigma.AutoSize = true;
            labelUnitD4Sigma.Dock = System.Windows.Forms.DockStyle.Fill;
            labelUnitD4Sigma.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelUnitD4Sigma.Location = new System.Drawing.Point(185, 3);
            labelUnitD4Sigma.Margin = new System.Windows.Forms.Padding(3);
            labelUnitD4Sigma.Name = "labelUnitD4Sigma";
            labelUnitD4Sigma.Size = new System.Drawing.Size(56, 16);
            labelUnitD4Sigma.TabIndex = 2;
            labelUnitD4Sigma.Text = "[mrad]";
            labelUnitD4Sigma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD4Sigma
            // 
            labelD4Sigma.AutoSize = true;
            labelD4Sigma.Dock = System.Windows.Forms.DockStyle.Fill;
            labelD4Sigma.ForeColor = System.Drawing.SystemColors.ControlText;
            labelD4Sigma.Location = new System.Drawing.Point(100, 3);
            labelD4Sigma.Margin = new System.Windows.Forms.Padding(3);
            labelD4Sigma.Name = "labelD4Sigma";
            labelD4Sigma.Size = new System.Drawing.Size(79, 16);
            labelD4Sigma.TabIndex = 1;
            labelD4Sigma.Text = "0.0000";
            labelD4Sigma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleD4Sigma
            // 
            labelTitleD4Sigma.AutoSize = true;
            labelTitleD4Sigma.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTitleD4Sigma.Location = new System.Drawing.Point(3, 3);
            labelTitleD4Sigma.Margin = new System.Windows.Forms.Padding(3);
            labelTitleD4Sigma.Name = "labelTitleD4Sigma";
            labelTitleD4Sigma.Size = new System.Drawing.Size(91, 16);
            labelTitleD4Sigma.TabIndex = 0;
            labelTitleD4Sigma.Text = "D4Sigma";
            labelTitleD4Sigma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD4SigmaY
            // 
            labelD4SigmaY.AutoSize = true;
            labelD4SigmaY.Dock = System.Windows.Forms.DockStyle.Fill;
            labelD4SigmaY.ForeColor = System.Drawing.SystemColors.ControlText;
            labelD4SigmaY.Location = new System.Drawing.Point(100, 47);
            labelD4SigmaY.Margin = new System.Windows.Forms.Padding(3);
            labelD4SigmaY.Name = "labelD4SigmaY";
            labelD4SigmaY.Size = new System.Drawing.Size(79, 16);
            labelD4SigmaY.TabIndex = 7;
            labelD4SigmaY.Text = "0.0000";
            labelD4SigmaY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelD4SigmaX
            // 
            labelD4SigmaX.AutoSize = true;
            labelD4SigmaX.Dock = System.Windows.Forms.DockStyle.Fill;
            labelD4SigmaX.ForeColor = System.Drawing.SystemColors.ControlText;
            labelD4SigmaX.Location = new System.Drawing.Point(100, 25);
            labelD4SigmaX.Margin = new System.Windows.Forms.Padding(3);
            labelD4SigmaX.Name = "labelD4SigmaX";
            labelD4SigmaX.Size = new System.Drawing.Size(79, 16);
            labelD4SigmaX.TabIndex = 4;
            labelD4SigmaX.Text = "0.0000";
            labelD4SigmaX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleD4SigmaY
            // 
            labelTitleD4SigmaY.AutoSize = true;
            labelTitleD4SigmaY.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTitleD4SigmaY.Location = new System.Drawing.Point(3, 47);
            labelTitleD4SigmaY.Margin = new System.Windows.Forms.Padding(3);
            labelTitleD4SigmaY.Name = "labelTitleD4SigmaY";
            labelTitleD4SigmaY.Size = new System.Drawing.Size(91, 16);
            labelTitleD4SigmaY.TabIndex = 6;
            labelTitleD4SigmaY.Text = "D4Sigma m";
            labelTitleD4SigmaY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleD4SigmaX
            // 
            labelTitleD4SigmaX.AutoSize = true;
            labelTitleD4SigmaX.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTitleD4SigmaX.Location = new System.Drawing.Point(3, 25);
            labelTitleD4SigmaX.Margin = new System.Windows.Forms.Padding(3);
            labelTitleD4SigmaX.Name = "labelTitleD4SigmaX";
            labelTitleD4SigmaX.Size = new System.Drawing.Size(91, 16);
            labelTitleD4SigmaX.TabIndex = 3;
            labelTitleD4SigmaX.Text = "D4Sigma M";
            labelTitleD4SigmaX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitD4SigmaY
            // 
            labelUnitD4SigmaY.AutoSize = true;
            labelUnitD4SigmaY.Dock = System.Windows.Forms.DockStyle.Fill;
            labelUnitD4SigmaY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelUnitD4SigmaY.Location = new System.Drawing.Point(185, 47);
            labelUnitD4SigmaY.Margin = new System.Windows.Forms.Padding(3);
            labelUnitD4SigmaY.Name = "labelUnitD4SigmaY";
            labelUnitD4SigmaY.Size = new System.Drawing.Size(56, 16);
            labelUnitD4SigmaY.TabIndex = 8;
            labelUnitD4SigmaY.Text = "[mrad]";
            labelUnitD4SigmaY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitD4SigmaX
            // 
            labelUnitD4SigmaX.AutoSize = true;
            labelUnitD4SigmaX.Dock = System.Windows.Forms.DockStyle.Fill;
            labelUnitD4SigmaX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelUnitD4SigmaX.Location = new System.Drawing.Point(185, 25);
            labelUnitD4SigmaX.Margin = new System.Windows.Forms.Padding(3);
            labelUnitD4SigmaX.Name = "labelUnitD4SigmaX";
            labelUnitD4SigmaX.Size = new System.Drawing.Size(56, 16);
            labelUnitD4SigmaX.TabIndex = 5;
            labelUnitD4SigmaX.Text = "[mrad]";
            labelUnitD4SigmaX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleD86
            // 
            labelTitleD86.AutoSize = true;
            labelTitleD86.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTitleD86.Location = new System.Drawing.Point(3, 69);
            labelTitleD86.Margin = new System.Windows.Forms.Padding(3);
            labelTitleD86.Name = "labelTitleD86";
            labelTitleD86.Size = new System.Drawing.Size(91, 16);
            labelTitleD86.TabIndex = 9;
            labelTitleD86.Text = "D86";
            labelTitleD86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD86
            // 
            labelD86.AutoSize = true;
            labelD86.Dock = System.Windows.Forms.DockStyle.Fill;
            labelD86.ForeColor = System.Drawing.SystemColors.ControlText;
            labelD86.Location = new System.Drawing.Point(100, 69);
            labelD86.Margin = new System.Windows.Forms.Padding(3);
            labelD86.Name = "labelD86";
            labelD86.Size = new System.Drawing.Size(79, 16);
            labelD86.TabIndex = 10;
            labelD86.Text = "0.0000";
            labelD86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelUnitD86
            // 
            labelUnitD86.AutoSize = true;
            labelUnitD86.Dock = System.Windows.Forms.DockStyle.Fill;
            labelUnitD86.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelUnitD86.Location = new System.Drawing.Point(185, 69);
            labelUnitD86.Margin = new System.Windows.Forms.Padding(3);
            labelUnitD86.Name = "labelUnitD86";
            labelUnitD86.Size = new System.Drawing.Size(56, 16);
            labelUnitD86.TabIndex = 11;
            labelUnitD86.Text = "[mrad]";
            labelUnitD86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupEllipticity
            // 
            groupEllipticity.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupEllipticity.Controls.Add(tableEllipticity);
            groupEllipticity.Location = new System.Drawing.Point(3, 213);
            groupEllipticity.Name = "groupEllipticity";
            groupEllipticity.Size = new System.Drawing.Size(250, 44);
            groupEllipticity.TabIndex = 3;
            groupEllipticity.TabStop = false;
            groupEllipticity.Text = "Beam Ellipticity";
            // 
            // tableEllipticity
            // 
            tableEllipticity.ColumnCount = 3;
            tableEllipticity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableEllipticity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            tableEllipticity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableEllipticity.Controls.Add(labelEllipticity, 0, 0);
            tableEllipticity.Controls.Add(labelTitleEllipticity, 0, 0);
            tableEllipticity.Dock = System.Windows.Forms.DockStyle.Fill;
            tableEllipticity.Location = new System.Drawing.Point(3, 19);
            tableEllipticity.Name = "tableEllipticity";
            tableEllipticity.RowCount = 1;
            tableEllipticity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableEllipticity.Size = new System.Drawing.Size(244, 22);
            tableEllipticity.TabIndex = 0;
            // 
            // labelEllipticity
            // 
            labelEllipticity.AutoSize = true;
            labelEllipticity.Dock = System.Windows.Forms.DockStyle.Fill;
            labelEllipticity.ForeColor = System.Drawing.SystemColors.ControlText;
            labelEllipticity.Location = new System.Drawing.Point(100, 3);
            labelEllipticity.Margin = new System.Windows.Forms.Padding(3);
            labelEllipticity.Name = "labelEllipticity";
            labelEllipticity.Size = new System.Drawing.Size(79, 16);
            labelEllipticity.TabIndex = 1;
            labelEllipticity.Text = "0.0000";
            labelEllipticity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleEllipticity
            // 
            labelTitleEllipticity.AutoSize = true;
            labelTitleEllipticity.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTitleEllipticity.Location = new System.Drawing.Point(3, 3);
            labelTitleEllipticity.Margin = new System.Windows.Forms.Padding(3);
            labelTitleEllipticity.Name = "labelTitleEllipticity";
            labelTitleEllipticity.Size = new System.Drawing.Size(91, 16);
            labelTitleEllipticity.TabIndex = 0;
            labelTitleEllipticity.Text = "Ellipticity m/M";
            labelTitleEllipticity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupOrientation
            // 
            groupOrientation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupOrientation.Controls.Add(tableOrientation);
            groupOrientation.Location = new System.Drawing.Point(3, 263);
            groupOrientation.Name = "groupOrientation";
            groupOrientation.Size = new System.Drawing.Size(250, 44);
            groupOrientation.TabIndex = 4;
            groupOrientation.TabStop = false;
            groupOrientation.Text = "Orientation";
            // 
            // tableOrientation
            // 
            tableOrientation.ColumnCount = 3;
            tableOrientation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableOrientation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            tableOrientation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableOrientation.Controls.Add(labelUnitOrientation, 2, 0);
            tableOrientation.Controls.Add(labelOrientation, 0, 0);
            tableOrientation.Controls.Add(labelTitleOrientation, 0, 0);
            tableOrientation.Dock = System.Windows.Forms.DockStyle.Fill;
            tableOrientation.Location = new System.Drawing.Point(3, 19);
            tableOrientation.Name = "tableOrientation";
            tableOrientation.RowCount = 1;
            tableOrientation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableOrientation.Size = new System.Drawing.Size(244, 22);
            tableOrientation.TabIndex = 0;
            // 
            // labelUnitOrientation
            // 
            labelUnitOrientation.AutoSize = true;
            labelUnitOrientation.Dock = System.Windows.Forms.DockStyle.Fill;
            labelUnitOrientation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelUnitOrientation.Location = new System.Drawing.Point(185, 3);
            labelUnitOrientation.Margin = new System.Windows.Forms.Padding(3);
            labelUnitOrientation.Name = "labelUnitOrientation";
            labelUnitOrientation.Size = new System.Drawing.Size(56, 16);
            labelUnitOrientation.TabIndex = 2;
            labelUnitOrientation.Text = "[deg]";
            labelUnitOrientation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOrientation
            // 
            labelOrientation.AutoSize = true;
            labelOrientation.Dock = System.Windows.Forms.DockStyle.Fill;
            labelOrientation.ForeColor = System.Drawing.SystemColors.ControlText;
            labelOrientation.Location = new System.Drawing.Point(100, 3);
            labelOrientation.Margin = new System.Windows.Forms.Padding(3);
            labelOrientation.Name = "labelOrientation";
            labelOrientation.Size = new System.Drawing.Size(79, 16);
            labelOrientation.TabIndex = 1;
            labelOrientation.Text = "0.0000";
            labelOrientation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleOrientation
            // 
            labelTitleOrientation.AutoSize = true;
            labelTitleOrientation.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTitleOrientation.Location = new System.Drawing.Point(3, 3);
            labelTitleOrientation.Margin = new System.Windows.Forms.Padding(3);
            labelTitleOrientation.Name = "labelTitleOrientation";
            labelTitleOrientation.Size = new System.Drawing.Size(91, 16);
            labelTitleOrientation.TabIndex = 0;
            labelTitleOrientation.Text = "θ";
            labelTitleOrientation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupJudgement
            // 
            groupJudgement.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupJudgement.Controls.Add(tableJudgement);
            groupJudgement.Location = new System.Drawing.Point(3, 313);
            groupJudgement.Name = "groupJudgement";
            groupJudgement.Size = new System.Drawing.Size(250, 119);
            groupJudgement.TabIndex = 5;
            groupJudgement.TabStop = false;
            groupJudgement.Text = "Judgement";
            // 
            // tableJudgement
            // 
            tableJudgement.ColumnCount = 3;
            tableJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableJudgement.Controls.Add(labelOrientationJudgement, 1, 3);
            tableJudgement.Controls.Add(labelTitleOrientationJudgement, 0, 3);
            tableJudgement.Controls.Add(labelTitleEllipticityJudgement, 0, 2);
            tableJudgement.Controls.Add(labelEllipticityJudgement, 1, 2);
            tableJudgement.Controls.Add(labelTitleDivergenceJudgement, 0, 1);
            tableJudgement.Controls.Add(labelTitleAngleJudgement, 0, 0);
            tableJudgement.Controls.Add(labelAngleJudgement, 1, 0);
            tableJudgement.Controls.Add(labelDivergenceJudgement, 1, 1);
            tableJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            tableJudgement.Location = new System.Drawing.Point(3, 19);
            tableJudgement.Name = "tableJudgement";
            tableJudgement.RowCount = 4;
            tableJudgement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableJudgement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableJudgement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableJudgement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableJudgement.Size = new System.Drawing.Size(244, 97);
            tableJudgement.TabIndex = 0;
            // 
            // labelOrientationJudgement
            // 
            labelOrientationJudgement.BackColor = System.Drawing.SystemColors.ControlLight;
            labelOrientationJudgement.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            labelOrientationJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            labelOrientationJudgement.ForeColor = System.Drawing.Color.White;
            labelOrientationJudgement.Location = new System.Drawing.Point(125, 72);
            labelOrientationJudgement.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            labelOrientationJudgement.Name = "labelOrientationJudgement";
            labelOrientationJudgement.Size = new System.Drawing.Size(55, 22);
            labelOrientationJudgement.TabIndex = 7;
            labelOrientationJudgement.Text = "-";
            labelOrientationJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitleOrientationJudgement
            // 
            labelTitleOrientationJudgement.AutoSize = true;
            labelTitleOrientationJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTitleOrientationJudgement.Location = new System.Drawing.Point(3, 74);
            labelTitleOrientationJudgement.Margin = new System.Windows.Forms.Padding(3);
            labelTitleOrientationJudgement.Name = "labelTitleOrientationJudgement";
            labelTitleOrientationJudgement.Size = new System.Drawing.Size(116, 20);
            labelTitleOrientationJudgement.TabIndex = 6;
            labelTitleOrientationJudgement.Text = "Orientation";
            labelTitleOrientationJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleEllipticityJudgement
            // 
            labelTitleEllipticityJudgement.AutoSize = true;
            labelTitleEllipticityJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTitleEllipticityJudgement.Location = new System.Drawing.Point(3, 50);
            labelTitleEllipticityJudgement.Margin = new System.Windows.Forms.Padding(3);
            labelTitleEllipticityJudgement.Name = "labelTitleEllipticityJudgement";
            labelTitleEllipticityJudgement.Size = new System.Drawing.Size(116, 18);
            labelTitleEllipticityJudgement.TabIndex = 4;
            labelTitleEllipticityJudgement.Text = "Beam Ellipticity";
            labelTitleEllipticityJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEllipticityJudgement
            // 
            labelEllipticityJudgement.BackColor = System.Drawing.SystemColors.ControlLight;
            labelEllipticityJudgement.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            labelEllipticityJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            labelEllipticityJudgement.ForeColor = System.Drawing.Color.White;
            labelEllipticityJudgement.Location = new System.Drawing.Point(125, 48);
            labelEllipticityJudgement.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            labelEllipticityJudgement.Name = "labelEllipticityJudgement";
            labelEllipticityJudgement.Size = new System.Drawing.Size(55, 22);
            labelEllipticityJudgement.TabIndex = 5;
            labelEllipticityJudgement.Text = "-";
            labelEllipticityJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitleDivergenceJudgement
            // 
            labelTitleDivergenceJudgement.AutoSize = true;
            labelTitleDivergenceJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTitleDivergenceJudgement.Location = new System.Drawing.Point(3, 26);
            labelTitleDivergenceJudgement.Margin = new System.Windows.Forms.Padding(3);
            labelTitleDivergenceJudgement.Name = "labelTitleDivergenceJudgement";
            labelTitleDivergenceJudgement.Size = new System.Drawing.Size(116, 18);
            labelTitleDivergenceJudgement.TabIndex = 2;
            labelTitleDivergenceJudgement.Text = "Beam Divergence";
            labelTitleDivergenceJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleAngleJudgement
            // 
            labelTitleAngleJudgement.AutoSize = true;
            labelTitleAngleJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTitleAngleJudgement.Location = new System.Drawing.Point(3, 3);
            labelTitleAngleJudgement.Margin = new System.Windows.Forms.Padding(3);
            labelTitleAngleJudgement.Name = "labelTitleAngleJudgement";
            labelTitleAngleJudgement.Size = new System.Drawing.Size(116, 17);
            labelTitleAngleJudgement.TabIndex = 0;
            labelTitleAngleJudgement.Text = "Angle (D)";
            labelTitleAngleJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAngleJudgement
            // 
            labelAngleJudgement.BackColor = System.Drawing.SystemColors.ControlLight;
            labelAngleJudgement.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            labelAngleJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            labelAngleJudgement.ForeColor = System.Drawing.Color.White;
            labelAngleJudgement.Location = new System.Drawing.Point(125, 0);
            labelAngleJudgement.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            labelAngleJudgement.Name = "labelAngleJudgement";
            labelAngleJudgement.Size = new System.Drawing.Size(55, 22);
            labelAngleJudgement.TabIndex = 1;
            labelAngleJudgement.Text = "OK";
            labelAngleJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDivergenceJudgement
            // 
            labelDivergenceJudgement.BackColor = System.Drawing.SystemColors.ControlLight;
            labelDivergenceJudgement.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            labelDivergenceJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            labelDivergenceJudgement.ForeColor = System.Drawing.Color.White;
            labelDivergenceJudgement.Location = new System.Drawing.Point(125, 24);
            labelDivergenceJudgement.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            labelDivergenceJudgement.Name = "labelDivergenceJudgement";
            labelDivergenceJudgement.Size = new System.Drawing.Size(55, 22);
            labelDivergenceJudgement.TabIndex = 3;
            labelDivergenceJudgement.Text = "-";
            labelDivergenceJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelMultiSpotResult
            // 
            panelMultiSpotResult.Controls.Add(groupMainSpot);
            panelMultiSpotResult.Controls.Add(gridMeasurementResult);
            panelMultiSpotResult.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMultiSpotResult.Location = new System.Drawing.Point(0, 0);
            panelMultiSpotResult.Name = "panelMultiSpotResult";
            panelMultiSpotResult.Size = new System.Drawing.Size(261, 154);
            panelMultiSpotResult.TabIndex = 0;
            // 
            // groupMainSpot
            // 
            groupMainSpot.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupMainSpot.Controls.Add(tableMainSpot);
            groupMainSpot.Location = new System.Drawing.Point(3, 3);
            groupMainSpot.Name = "groupMainSpot";
            groupMainSpot.Size = new System.Drawing.Size(250, 52);
            groupMainSpot.TabIndex = 0;
            groupMainSpot.TabStop = false;
            groupMainSpot.Text = "Main Spot";
            // 
            // tableMainSpot
            // 
            tableMainSpot.ColumnCount = 3;
            tableMainSpot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            tableMainSpot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableMainSpot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableMainSpot.Controls.Add(labelTitleMainSpotNumber, 0, 0);
            tableMainSpot.Controls.Add(comboMainSpotNumber, 1, 0);
            tableMainSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            tableMainSpot.Location = new System.Drawing.Point(3, 19);
            tableMainSpot.Name = "tableMainSpot";
            tableMainSpot.RowCount = 1;
            tableMainSpot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableMainSpot.Size = new System.Drawing.Size(244, 30);
            tableMainSpot.TabIndex = 0;
            // 
            // labelTitleMainSpotNumber
            // 
            labelTitleMainSpotNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTitleMainSpotNumber.Location = new System.Drawing.Point(3, 3);
            labelTitleMainSpotNumber.Margin = new System.Windows.Forms.Padding(3);
            labelTitleMainSpotNumber.Name = "labelTitleMainSpotNumber";
            labelTitleMainSpotNumber.Size = new System.Drawing.Size(79, 24);
            labelTitleMainSpotNumber.TabIndex = 0;
            labelTitleMainSpotNumber.Text = "Number";
            labelTitleMainSpotNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboMainSpotNumber
            // 
            comboMainSpotNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            comboMainSpotNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboMainSpotNumber.FormattingEnabled = true;
            comboMainSpotNumber.Location = new System.Drawing.Point(88, 3);
            comboMainSpotNumber.Name = "comboMainSpotNumber";
            comboMainSpotNumber.Size = new System.Drawing.Size(91, 23);
            comboMainSpotNumber.TabIndex = 1;
            // 
            // gridMeasurementResult
            // 
            gridMeasurementResult.AllowUserToAddRows = false;
            gridMeasurementResult.AllowUserToDeleteRows = false;
            gridMeasurementResult.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridMeasurementResult.Location = new System.Drawing.Point(3, 61);
            gridMeasurementResult.Name = "gridMeasurementResult";
            gridMeasurementResult.RowHeadersVisible = false;
            gridMeasurementResult.Size = new System.Drawing.Size(250, 190);
            gridMeasurementResult.TabIndex = 1;
            // 
            // PanelAngleView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = "PanelAngleView";
            SplitterDistance = 375;
            Load += PanelAngleView_Load;
            ((System.ComponentModel.ISupportInitialize)pictureLowerImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureUpperImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxColorBar).EndInit();
            splitView.Panel1.ResumeLayout(false);
            splitView.Panel1.PerformLayout();
            splitView.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitView).EndInit();
            splitView.ResumeLayout(false);
            splitResult.Panel1.ResumeLayout(false);
            splitResult.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitResult).EndInit();
            splitResult.ResumeLayout(false);
            panelMainSpotResult.ResumeLayout(false);
            groupAngle.ResumeLayout(false);
            groupAngle.PerformLayout();
            tableAngle.ResumeLayout(false);
            tableAngle.PerformLayout();
            groupBeamDivergence.ResumeLayout(false);
            tableBeamDivergence.ResumeLayout(false);
            tableBeamDivergence.PerformLayout();
            groupEllipticity.ResumeLayout(false);
            tableEllipticity.ResumeLayout(false);
            tableEllipticity.PerformLayout();
            groupOrientation.ResumeLayout(false);
            tableOrientation.ResumeLayout(false);
            tableOrientation.PerformLayout();
            groupJudgement.ResumeLayout(false);
            tableJudgement.ResumeLayout(false);
            tableJudgement.PerformLayout();
            panelMultiSpotResult.ResumeLayout(false);
            groupMainSpot.ResumeLayout(false);
            tableMainSpot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridMeasurementResult).EndInit();
            ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.SplitContainer splitResult;
    private System.Windows.Forms.FlowLayoutPanel panelMainSpotResult;
    private System.Windows.Forms.GroupBox groupAngle;
    private System.Windows.Forms.Label labelCentroidMethod;
    private UserControls.DoubleBufferingTableLayoutPanel tableAngle;
    private System.Windows.Forms.Label labelUnitAngleD;
    private System.Windows.Forms.Label labelUnitAngleY;
    private System.Windows.Forms.Label labelUnitAngleX;
    private System.Windows.Forms.Label labelAngleD;
    private System.Windows.Forms.Label labelAngleY;
    private System.Windows.Forms.Label labelAngleX;
    private System.Windows.Forms.Label labelTitleAngleD;
    private System.Windows.Forms.Label labelTitleAngleY;
    private System.Windows.Forms.Label labelTitleAngleX;
    private System.Windows.Forms.GroupBox groupBeamDivergence;
    private UserControls.DoubleBufferingTableLayoutPanel tableBeamDivergence;
    private System.Windows.Forms.Label labelUnitD4Sigma;
    private System.Windows.Forms.Label labelD4Sigma;
    private System.Windows.Forms.Label labelTitleD4Sigma;
    private System.Windows.Forms.Label labelD4SigmaY;
    private System.Windows.Forms.Label labelD4SigmaX;
    private System.Windows.Forms.Label labelTitleD4SigmaY;
    private System.Windows.Forms.Label labelTitleD4SigmaX;
    private System.Windows.Forms.Label labelUnitD4SigmaY;
    private System.Windows.Forms.Label labelUnitD4SigmaX;
    private System.Windows.Forms.Label labelTitleD86;
    private System.Windows.Forms.Label labelD86;
    private System.Windows.Forms.Label labelUnitD86;
    private System.Windows.Forms.GroupBox groupEllipticity;
    private UserControls.DoubleBufferingTableLayoutPanel tableEllipticity;
    private System.Windows.Forms.Label labelEllipticity;
    private System.Windows.Forms.Label labelTitleEllipticity;
    private System.Windows.Forms.GroupBox groupJudgement;
    private UserControls.DoubleBufferingTableLayoutPanel tableJudgement;
    private System.Windows.Forms.Label labelTitleEllipticityJudgement;
    private System.Windows.Forms.Label labelEllipticityJudgement;
    private System.Windows.Forms.Label labelTitleDivergenceJudgement;
    private System.Windows.Forms.Label labelTitleAngleJudgement;
    private System.Windows.Forms.Label labelAngleJudgement;
    private System.Windows.Forms.Label labelDivergenceJudgement;
    private System.Windows.Forms.FlowLayoutPanel panelMultiSpotResult;
    private System.Windows.Forms.GroupBox groupMainSpot;
    private UserControls.DoubleBufferingTableLayoutPanel tableMainSpot;
    private System.Windows.Forms.Label labelTitleMainSpotNumber;
    private System.Windows.Forms.ComboBox comboMainSpotNumber;
    private System.Windows.Forms.DataGridView gridMeasurementResult;
    private System.Windows.Forms.GroupBox groupOrientation;
    private UserControls.DoubleBufferingTableLayoutPanel tableOrientation;
    private System.Windows.Forms.Label labelOrientation;
    private System.Windows.Forms.Label labelTitleOrientation;
    private System.Windows.Forms.Label labelUnitOrientation;
    private System.Windows.Forms.Label labelOrientationJudgement;
    private System.Windows.Forms.Label labelTitleOrientationJudgement;
}
