namespace Valnemex.MtoApplication.MTO.Profile
{
    partial class PanelProfileView
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelProfileView));
            this.groupBeamCentroid = new System.Windows.Forms.GroupBox();
            this.labelCentroidMethod = new System.Windows.Forms.Label();
            this.tableBeamCentroid = new UserControls.DoubleBufferingTableLayoutPanel();
            this.labelCentroidD = new System.Windows.Forms.Label();
            this.labelCentroidY = new System.Windows.Forms.Label();
            this.labelCentroidX = new System.Windows.Forms.Label();
            this.labelTitleCentroidD = new System.Windows.Forms.Label();
            this.labelTitleCentroidY = new System.Windows.Forms.Label();
            this.labelUnitCentroidX = new System.Windows.Forms.Label();
            this.labelUnitCentroidD = new System.Windows.Forms.Label();
            this.labelUnitCentroidY = new System.Windows.Forms.Label();
            this.labelTitleCentroidX = new System.Windows.Forms.Label();
            this.groupBeamDiameter = new System.Windows.Forms.GroupBox();
            this.tableBeamDiameter = new UserControls.DoubleBufferingTableLayoutPanel();
            this.labelD4SigmaY = new System.Windows.Forms.Label();
            this.labelD4SigmaX = new System.Windows.Forms.Label();
            this.labelD4Sigma = new System.Windows.Forms.Label();
            this.labelTitleD4SigmaY = new System.Windows.Forms.Label();
            this.labelTitleD4SigmaX = new System.Windows.Forms.Label();
            this.labelUnitD4Sigma = new System.Windows.Forms.Label();
            this.labelUnitD4SigmaY = new System.Windows.Forms.Label();
            this.labelUnitD4SigmaX = new System.Windows.Forms.Label();
            this.labelTitleD4Sigma = new System.Windows.Forms.Label();
            this.labelTitleD86 = new System.Windows.Forms.Label();
            this.labelD86 = new System.Windows.Forms.Label();
            this.labelUnitD86 = new System.Windows.Forms.Label();
            this.groupJudgement = new System.Windows.Forms.GroupBox();
            this.tableJudgement = new UserControls.DoubleBufferingTableLayoutPanel();
            this.labelLinePositionJudgement = new System.Windows.Forms.Label();
            this.labelTitleLinePositionJudgement = new System.Windows.Forms.Label();
            this.labelOrientationJudgement = new System.Windows.Forms.Label();
            this.labelTitleOrientationJudgement = new System.Windows.Forms.Label();
            this.labelTitleEllipticityJudgement = new System.Windows.Forms.Label();
            this.labelEllipticityJudgement = new System.Windows.Forms.Label();
            this.labelTitleCentroidJudgement = new System.Windows.Forms.Label();
            this.labelCentroidJudgement = new System.Windows.Forms.Label();
            this.labelTitleDiameterJudgement = new System.Windows.Forms.Label();
            this.labelDiameterJudgement = new System.Windows.Forms.Label();
            this.groupMainSpot = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new UserControls.DoubleBufferingTableLayoutPanel();
            this.labelTitleMainSpotNumber = new System.Windows.Forms.Label();
            this.comboMainSpotNumber = new System.Windows.Forms.ComboBox();
            this.gridMeasurementResult = new System.Windows.Forms.DataGridView();
            this.groupEllipticity = new System.Windows.Forms.GroupBox();
            this.tableEllipticity = new UserControls.DoubleBufferingTableLayoutPanel();
            this.labelEllipticity = new System.Windows.Forms.Label();
            this.labelTitleEllipticity = new System.Windows.Forms.Label();
            this.splitResult = new System.Windows.Forms.SplitContainer();
            this.panelMainSpotResult = new System.Windows.Forms.FlowLayoutPanel();
            this.groupLinePosition = new System.Windows.Forms.GroupBox();
            this.tableLinePosition = new UserControls.DoubleBufferingTableLayoutPanel();
            this.labelLineY = new System.Windows.Forms.Label();
            this.labelLineX = new System.Windows.Forms.Label();
            this.labelTitleLineY = new System.Windows.Forms.Label();
            this.labelUnitLineX = new System.Windows.Forms.Label();
            this.labelUnitLineY = new System.Windows.Forms.Label();
            this.labelTitleLineX = new System.Windows.Forms.Label();
            this.groupOrientation = new System.Windows.Forms.GroupBox();
            this.tableOrientation = new UserControls.DoubleBufferingTableLayoutPanel();
            this.labelUnitOrientation = new System.Windows.Forms.Label();
            this.labelOrientation = new System.Windows.Forms.Label();
            this.labelTitleOrientation = new System.Windows.Forms.Label();
            this.panelMultiSpotResult = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLowerImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpperImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColorBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitView)).BeginInit();
            this.splitView.Panel1.SuspendLayout();
            this.splitView.Panel2.SuspendLayout();
            this.splitView.SuspendLayout();
            this.groupBeamCentroid.SuspendLayout();
            this.tableBeamCentroid.SuspendLayout();
            this.groupBeamDiameter.SuspendLayout();
            this.tableBeamDiameter.SuspendLayout();
            this.groupJudgement.SuspendLayout();
            this.tableJudgement.SuspendLayout();
            this.groupMainSpot.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMeasurementResult)).BeginInit();
            this.groupEllipticity.SuspendLayout();
            this.tableEllipticity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitResult)).BeginInit();
            this.splitResult.Panel1.SuspendLayout();
            this.splitResult.Panel2.SuspendLayout();
            this.splitResult.SuspendLayout();
            this.panelMainSpotResult.SuspendLayout();
            this.groupLinePosition.SuspendLayout();
            this.tableLinePosition.SuspendLayout();
            this.groupOrientation.SuspendLayout();
            this.tableOrientation.SuspendLayout();
            this.panelMultiSpotResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureLowerImage
            // 
            this.pictureLowerImage.Size = new System.Drawing.Size(359, 359);
            // 
            // pictureUpperImage
            // 
            this.pictureUpperImage.Size = new System.Drawing.Size(359, 359);
            // 
            // pictureBoxColorBar
            // 
            this.pictureBoxColorBar.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxColorBar.Image")));
            this.pictureBoxColorBar.Location = new System.Drawing.Point(367, 3);
            this.pictureBoxColorBar.Size = new System.Drawing.Size(5, 359);
            // 
            // labelCursorPosition
            // 
            this.labelCursorPosition.Location = new System.Drawing.Point(8, 362);
            // 
            // labelImageSize
            // 
            this.labelImageSize.Location = new System.Drawing.Point(268, 362);
            // 
            // buttonAdaptiveCal
            // 
            this.buttonAdaptiveCal.Location = new System.Drawing.Point(289, 495);
            // 
            // groupPower
            // 
            this.groupPower.Location = new System.Drawing.Point(8, 394);
            this.groupPower.Size = new System.Drawing.Size(359, 95);
            // 
            // labelLdAdjustment
            // 
            this.labelLdAdjustment.Location = new System.Drawing.Point(8, 495);
            // 
            // labelEnlargeRate
            // 
            this.labelEnlargeRate.Location = new System.Drawing.Point(268, 376);
            // 
            // splitView
            // 
            this.splitView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.splitView.Panel1MinSize = 200;
            // 
            // splitView.Panel2
            // 
            this.splitView.Panel2.Controls.Add(this.splitResult);
            this.splitView.Panel2MinSize = 200;
            this.splitView.Size = new System.Drawing.Size(640, 670);
            this.splitView.SplitterDistance = 375;
            // 
            // groupBeamCentroid
            // 
            this.groupBeamCentroid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBeamCentroid.Controls.Add(this.labelCentroidMethod);
            this.groupBeamCentroid.Controls.Add(this.tableBeamCentroid);
            this.groupBeamCentroid.Location = new System.Drawing.Point(3, 3);
            this.groupBeamCentroid.Name = "groupBeamCentroid";
            this.groupBeamCentroid.Size = new System.Drawing.Size(250, 88);
            this.groupBeamCentroid.TabIndex = 0;
            this.groupBeamCentroid.TabStop = false;
            this.groupBeamCentroid.Text = "Beam Centroid";
            // 
            // labelCentroidMethod
            // 
            this.labelCentroidMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCentroidMethod.AutoSize = true;
            this.labelCentroidMethod.BackColor = System.Drawing.Color.Transparent;
            this.labelCentroidMethod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(78)))), ((int)(((byte)(162)))));
            this.labelCentroidMethod.Location = new System.Drawing.Point(135, 3);
            this.labelCentroidMethod.Name = "labelCentroidMethod";
            this.labelCentroidMethod.Size = new System.Drawing.Size(112, 15);
            this.labelCentroidMethod.TabIndex = 1;
            this.labelCentroidMethod.Text = "Intensity Centroid";
            // 
            // tableBeamCentroid
            // 
            this.tableBeamCentroid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableBeamCentroid.ColumnCount = 3;
            this.tableBeamCentroid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableBeamCentroid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableBeamCentroid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableBeamCentroid.Controls.Add(this.labelCentroidD, 1, 2);
            this.tableBeamCentroid.Controls.Add(this.labelCentroidY, 1, 1);
            this.tableBeamCentroid.Controls.Add(this.labelCentroidX, 1, 0);
            this.tableBeamCentroid.Controls.Add(this.labelTitleCentroidD, 0, 2);
            this.tableBeamCentroid.Controls.Add(this.labelTitleCentroidY, 0, 1);
            this.tableBeamCentroid.Controls.Add(this.labelUnitCentroidX, 2, 0);
            this.tableBeamCentroid.Controls.Add(this.labelUnitCentroidD, 2, 2);
            this.tableBeamCentroid.Controls.Add(this.labelUnitCentroidY, 2, 1);
            this.tableBeamCentroid.Controls.Add(this.labelTitleCentroidX, 0, 0);
            this.tableBeamCentroid.Location = new System.Drawing.Point(3, 19);
            this.tableBeamCentroid.Name = "tableBeamCentroid";
            this.tableBeamCentroid.RowCount = 3;
            this.tableBeamCentroid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableBeamCentroid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableBeamCentroid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableBeamCentroid.Size = new System.Drawing.Size(244, 66);
            this.tableBeamCentroid.TabIndex = 0;
            // 
            // labelCentroidD
            // 
            this.labelCentroidD.AutoSize = true;
            this.labelCentroidD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCentroidD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCentroidD.Location = new System.Drawing.Point(100, 47);
            this.labelCentroidD.Margin = new System.Windows.Forms.Padding(3);
            this.labelCentroidD.Name = "labelCentroidD";
            this.labelCentroidD.Size = new System.Drawing.Size(79, 16);
            this.labelCentroidD.TabIndex = 7;
            this.labelCentroidD.Text = "0.0000";
            this.labelCentroidD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCentroidY
            // 
            this.labelCentroidY.AutoSize = true;
            this.labelCentroidY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCentroidY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCentroidY.Location = new System.Drawing.Point(100, 25);
            this.labelCentroidY.Margin = new System.Windows.Forms.Padding(3);
            this.labelCentroidY.Name = "labelCentroidY";
            this.labelCentroidY.Size = new System.Drawing.Size(79, 16);
            this.labelCentroidY.TabIndex = 4;
            this.labelCentroidY.Text = "0.0000";
            this.labelCentroidY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCentroidX
            // 
            this.labelCentroidX.AutoSize = true;
            this.labelCentroidX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCentroidX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCentroidX.Location = new System.Drawing.Point(100, 3);
            this.labelCentroidX.Margin = new System.Windows.Forms.Padding(3);
            this.labelCentroidX.Name = "labelCentroidX";
            this.labelCentroidX.Size = new System.Drawing.Size(79, 16);
            this.labelCentroidX.TabIndex = 1;
            this.labelCentroidX.Text = "0.0000";
            this.labelCentroidX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleCentroidD
            // 
            this.labelTitleCentroidD.AutoSize = true;
            this.labelTitleCentroidD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleCentroidD.Location = new System.Drawing.Point(3, 47);
            this.labelTitleCentroidD.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleCentroidD.Name = "labelTitleCentroidD";
            this.labelTitleCentroidD.Size = new System.Drawing.Size(91, 16);
            this.labelTitleCentroidD.TabIndex = 6;
            this.labelTitleCentroidD.Text = "Centroid D";
            this.labelTitleCentroidD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleCentroidY
            // 
            this.labelTitleCentroidY.AutoSize = true;
            this.labelTitleCentroidY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleCentroidY.Location = new System.Drawing.Point(3, 25);
            this.labelTitleCentroidY.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleCentroidY.Name = "labelTitleCentroidY";
            this.labelTitleCentroidY.Size = new System.Drawing.Size(91, 16);
            this.labelTitleCentroidY.TabIndex = 3;
            this.labelTitleCentroidY.Text = "Centroid Y";
            this.labelTitleCentroidY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitCentroidX
            // 
            this.labelUnitCentroidX.AutoSize = true;
            this.labelUnitCentroidX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitCentroidX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitCentroidX.Location = new System.Drawing.Point(185, 3);
            this.labelUnitCentroidX.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitCentroidX.Name = "labelUnitCentroidX";
            this.labelUnitCentroidX.Size = new System.Drawing.Size(56, 16);
            this.labelUnitCentroidX.TabIndex = 2;
            this.labelUnitCentroidX.Text = "[mm]";
            this.labelUnitCentroidX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitCentroidD
            // 
            this.labelUnitCentroidD.AutoSize = true;
            this.labelUnitCentroidD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitCentroidD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitCentroidD.Location = new System.Drawing.Point(185, 47);
            this.labelUnitCentroidD.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitCentroidD.Name = "labelUnitCentroidD";
            this.labelUnitCentroidD.Size = new System.Drawing.Size(56, 16);
            this.labelUnitCentroidD.TabIndex = 8;
            this.labelUnitCentroidD.Text = "[mm]";
            this.labelUnitCentroidD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitCentroidY
            // 
            this.labelUnitCentroidY.AutoSize = true;
            this.labelUnitCentroidY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitCentroidY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitCentroidY.Location = new System.Drawing.Point(185, 25);
            this.labelUnitCentroidY.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitCentroidY.Name = "labelUnitCentroidY";
            this.labelUnitCentroidY.Size = new System.Drawing.Size(56, 16);
            this.labelUnitCentroidY.TabIndex = 5;
            this.labelUnitCentroidY.Text = "[mm]";
            this.labelUnitCentroidY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleCentroidX
            // 
            this.labelTitleCentroidX.AutoSize = true;
            this.labelTitleCentroidX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleCentroidX.Location = new System.Drawing.Point(3, 3);
            this.labelTitleCentroidX.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleCentroidX.Name = "labelTitleCentroidX";
            this.labelTitleCentroidX.Size = new System.Drawing.Size(91, 16);
            this.labelTitleCentroidX.TabIndex = 0;
            this.labelTitleCentroidX.Text = "Centroid X";
            this.labelTitleCentroidX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBeamDiameter
            // 
            this.groupBeamDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBeamDiameter.Controls.Add(this.tableBeamDiameter);
            this.groupBeamDiameter.Location = new System.Drawing.Point(3, 97);
            this.groupBeamDiameter.Name = "groupBeamDiameter";
            this.groupBeamDiameter.Size = new System.Drawing.Size(250, 110);
            this.groupBeamDiameter.TabIndex = 1;
            this.groupBeamDiameter.TabStop = false;
            this.groupBeamDiameter.Text = "Beam Diameter";
            // 
            // tableBeamDiameter
            // 
            this.tableBeamDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableBeamDiameter.ColumnCount = 3;
            this.tableBeamDiameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableBeamDiameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableBeamDiameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableBeamDiameter.Controls.Add(this.labelD4SigmaY, 1, 2);
            this.tableBeamDiameter.Controls.Add(this.labelD4SigmaX, 1, 1);
            this.tableBeamDiameter.Controls.Add(this.labelD4Sigma, 1, 0);
            this.tableBeamDiameter.Controls.Add(this.labelTitleD4SigmaY, 0, 2);
            this.tableBeamDiameter.Controls.Add(this.labelTitleD4SigmaX, 0, 1);
            this.tableBeamDiameter.Controls.Add(this.labelUnitD4Sigma, 2, 0);
            this.tableBeamDiameter.Controls.Add(this.labelUnitD4SigmaY, 2, 2);
            this.tableBeamDiameter.Controls.Add(this.labelUnitD4SigmaX, 2, 1);
            this.tableBeamDiameter.Controls.Add(this.labelTitleD4Sigma, 0, 0);
            this.tableBeamDiameter.Controls.Add(this.labelTitleD86, 0, 3);
            this.tableBeamDiameter.Controls.Add(this.labelD86, 1, 3);
            this.tableBeamDiameter.Controls.Add(this.labelUnitD86, 2, 3);
            this.tableBeamDiameter.Location = new System.Drawing.Point(3, 19);
            this.tableBeamDiameter.Name = "tableBeamDiameter";
            this.tableBeamDiameter.RowCount = 4;
            this.tableBeamDiameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableBeamDiameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableBeamDiameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableBeamDiameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableBeamDiameter.Size = new System.Drawing.Size(244, 88);
            this.tableBeamDiameter.TabIndex = 0;
            // 
            // labelD4SigmaY
            // 
            this.labelD4SigmaY.AutoSize = true;
            this.labelD4SigmaY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelD4SigmaY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelD4SigmaY.Location = new System.Drawing.Point(100, 47);
            this.labelD4SigmaY.Margin = new System.Windows.Forms.Padding(3);
            this.labelD4SigmaY.Name = "labelD4SigmaY";
            this.labelD4SigmaY.Size = new System.Drawing.Size(79, 16);
            this.labelD4SigmaY.TabIndex = 7;
            this.labelD4SigmaY.Text = "0.0000";
            this.labelD4SigmaY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelD4SigmaX
            // 
            this.labelD4SigmaX.AutoSize = true;
            this.labelD4SigmaX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelD4SigmaX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelD4SigmaX.Location = new System.Drawing.Point(100, 25);
            this.labelD4SigmaX.Margin = new System.Windows.Forms.Padding(3);
            this.labelD4SigmaX.Name = "labelD4SigmaX";
            this.labelD4SigmaX.Size = new System.Drawing.Size(79, 16);
            this.labelD4SigmaX.TabIndex = 4;
            this.labelD4SigmaX.Text = "0.0000";
            this.labelD4SigmaX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelD4Sigma
            // 
            this.labelD4Sigma.AutoSize = true;
            this.labelD4Sigma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelD4Sigma.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelD4Sigma.Location = new System.Drawing.Point(100, 3);
            this.labelD4Sigma.Margin = new System.Windows.Forms.Padding(3);
            this.labelD4Sigma.Name = "labelD4Sigma";
            this.labelD4Sigma.Size = new System.Drawing.Size(79, 16);
            this.labelD4Sigma.TabIndex = 1;
            this.labelD4Sigma.Text = "0.0000";
            this.labelD4Sigma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleD4SigmaY
            // 
            this.labelTitleD4SigmaY.AutoSize = true;
            this.labelTitleD4SigmaY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleD4SigmaY.Location = new System.Drawing.Point(3, 47);
            this.labelTitleD4SigmaY.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleD4SigmaY.Name = "labelTitleD4SigmaY";
            this.labelTitleD4SigmaY.Size = new System.Drawing.Size(91, 16);
            this.labelTitleD4SigmaY.TabIndex = 6;
            this.labelTitleD4SigmaY.Text = "D4Sigma m";
            this.labelTitleD4SigmaY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleD4SigmaX
            // 
            this.labelTitleD4SigmaX.AutoSize = true;
            this.labelTitleD4SigmaX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleD4SigmaX.Location = new System.Drawing.Point(3, 25);
            this.labelTitleD4SigmaX.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleD4SigmaX.Name = "labelTitleD4SigmaX";
            this.labelTitleD4SigmaX.Size = new System.Drawing.Size(91, 16);
            this.labelTitleD4SigmaX.TabIndex = 3;
            this.labelTitleD4SigmaX.Text = "D4Sigma M";
            this.labelTitleD4SigmaX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitD4Sigma
            // 
            this.labelUnitD4Sigma.AutoSize = true;
            this.labelUnitD4Sigma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitD4Sigma.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitD4Sigma.Location = new System.Drawing.Point(185, 3);
            this.labelUnitD4Sigma.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitD4Sigma.Name = "labelUnitD4Sigma";
            this.labelUnitD4Sigma.Size = new System.Drawing.Size(56, 16);
            this.labelUnitD4Sigma.TabIndex = 2;
            this.labelUnitD4Sigma.Text = "[mm]";
            this.labelUnitD4Sigma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitD4SigmaY
            // 
            this.labelUnitD4SigmaY.AutoSize = true;
            this.labelUnitD4SigmaY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitD4SigmaY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitD4SigmaY.Location = new System.Drawing.Point(185, 47);
            this.labelUnitD4SigmaY.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitD4SigmaY.Name = "labelUnitD4SigmaY";
            this.labelUnitD4SigmaY.Size = new System.Drawing.Size(56, 16);
            this.labelUnitD4SigmaY.TabIndex = 8;
            this.labelUnitD4SigmaY.Text = "[mm]";
            this.labelUnitD4SigmaY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitD4SigmaX
            // 
            this.labelUnitD4SigmaX.AutoSize = true;
            this.labelUnitD4SigmaX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitD4SigmaX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitD4SigmaX.Location = new System.Drawing.Point(185, 25);
            this.labelUnitD4SigmaX.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitD4SigmaX.Name = "labelUnitD4SigmaX";
            this.labelUnitD4SigmaX.Size = new System.Drawing.Size(56, 16);
            this.labelUnitD4SigmaX.TabIndex = 5;
            this.labelUnitD4SigmaX.Text = "[mm]";
            this.labelUnitD4SigmaX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleD4Sigma
            // 
            this.labelTitleD4Sigma.AutoSize = true;
            this.labelTitleD4Sigma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleD4Sigma.Location = new System.Drawing.Point(3, 3);
            this.labelTitleD4Sigma.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleD4Sigma.Name = "labelTitleD4Sigma";
            this.labelTitleD4Sigma.Size = new System.Drawing.Size(91, 16);
            this.labelTitleD4Sigma.TabIndex = 0;
            this.labelTitleD4Sigma.Text = "D4Sigma";
            this.labelTitleD4Sigma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleD86
            // 
            this.labelTitleD86.AutoSize = true;
            this.labelTitleD86.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleD86.Location = new System.Drawing.Point(3, 69);
            this.labelTitleD86.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleD86.Name = "labelTitleD86";
            this.labelTitleD86.Size = new System.Drawing.Size(91, 16);
            this.labelTitleD86.TabIndex = 9;
            this.labelTitleD86.Text = "D86";
            this.labelTitleD86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD86
            // 
            this.labelD86.AutoSize = true;
            this.labelD86.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelD86.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelD86.Location = new System.Drawing.Point(100, 69);
            this.labelD86.Margin = new System.Windows.Forms.Padding(3);
            this.labelD86.Name = "labelD86";
            this.labelD86.Size = new System.Drawing.Size(79, 16);
            this.labelD86.TabIndex = 10;
            this.labelD86.Text = "0.0000";
            this.labelD86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelUnitD86
            // 
            this.labelUnitD86.AutoSize = true;
            this.labelUnitD86.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitD86.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitD86.Location = new System.Drawing.Point(185, 69);
            this.labelUnitD86.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitD86.Name = "labelUnitD86";
            this.labelUnitD86.Size = new System.Drawing.Size(56, 16);
            this.labelUnitD86.TabIndex = 11;
            this.labelUnitD86.Text = "[mm]";
            this.labelUnitD86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupJudgement
            // 
            this.groupJudgement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupJudgement.Controls.Add(this.tableJudgement);
            this.groupJudgement.Location = new System.Drawing.Point(3, 388);
            this.groupJudgement.Name = "groupJudgement";
            this.groupJudgement.Size = new System.Drawing.Size(250, 124);
            this.groupJudgement.TabIndex = 5;
            this.groupJudgement.TabStop = false;
            this.groupJudgement.Text = "Judgement";
            // 
            // tableJudgement
            // 
            this.tableJudgement.ColumnCount = 3;
            this.tableJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tableJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableJudgement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableJudgement.Controls.Add(this.labelLinePositionJudgement, 1, 4);
            this.tableJudgement.Controls.Add(this.labelTitleLinePositionJudgement, 0, 4);
            this.tableJudgement.Controls.Add(this.labelOrientationJudgement, 1, 3);
            this.tableJudgement.Controls.Add(this.labelTitleOrientationJudgement, 0, 3);
            this.tableJudgement.Controls.Add(this.labelTitleEllipticityJudgement, 0, 2);
            this.tableJudgement.Controls.Add(this.labelEllipticityJudgement, 1, 2);
            this.tableJudgement.Controls.Add(this.labelTitleCentroidJudgement, 0, 0);
            this.tableJudgement.Controls.Add(this.labelCentroidJudgement, 1, 0);
            this.tableJudgement.Controls.Add(this.labelTitleDiameterJudgement, 0, 1);
            this.tableJudgement.Controls.Add(this.labelDiameterJudgement, 1, 1);
            this.tableJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableJudgement.Location = new System.Drawing.Point(3, 19);
            this.tableJudgement.Name = "tableJudgement";
            this.tableJudgement.RowCount = 5;
            this.tableJudgement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgement.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableJudgement.Size = new System.Drawing.Size(244, 102);
            this.tableJudgement.TabIndex = 0;
            // 
            // labelLinePositionJudgement
            // 
            this.labelLinePositionJudgement.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelLinePositionJudgement.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelLinePositionJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLinePositionJudgement.ForeColor = System.Drawing.Color.White;
            this.labelLinePositionJudgement.Location = new System.Drawing.Point(129, 99);
            this.labelLinePositionJudgement.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.labelLinePositionJudgement.Name = "labelLinePositionJudgement";
            this.labelLinePositionJudgement.Size = new System.Drawing.Size(55, 22);
            this.labelLinePositionJudgement.TabIndex = 9;
            this.labelLinePositionJudgement.Text = "-";
            this.labelLinePositionJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitleLinePositionJudgement
            // 
            this.labelTitleLinePositionJudgement.AutoSize = true;
            this.labelTitleLinePositionJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleLinePositionJudgement.Location = new System.Drawing.Point(3, 101);
            this.labelTitleLinePositionJudgement.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleLinePositionJudgement.Name = "labelTitleLinePositionJudgement";
            this.labelTitleLinePositionJudgement.Size = new System.Drawing.Size(120, 20);
            this.labelTitleLinePositionJudgement.TabIndex = 8;
            this.labelTitleLinePositionJudgement.Text = "Line Position";
            this.labelTitleLinePositionJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOrientationJudgement
            // 
            this.labelOrientationJudgement.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelOrientationJudgement.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOrientationJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOrientationJudgement.ForeColor = System.Drawing.Color.White;
            this.labelOrientationJudgement.Location = new System.Drawing.Point(129, 75);
            this.labelOrientationJudgement.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.labelOrientationJudgement.Name = "labelOrientationJudgement";
            this.labelOrientationJudgement.Size = new System.Drawing.Size(55, 22);
            this.labelOrientationJudgement.TabIndex = 7;
            this.labelOrientationJudgement.Text = "-";
            this.labelOrientationJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitleOrientationJudgement
            // 
            this.labelTitleOrientationJudgement.AutoSize = true;
            this.labelTitleOrientationJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleOrientationJudgement.Location = new System.Drawing.Point(3, 77);
            this.labelTitleOrientationJudgement.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleOrientationJudgement.Name = "labelTitleOrientationJudgement";
            this.labelTitleOrientationJudgement.Size = new System.Drawing.Size(120, 18);
            this.labelTitleOrientationJudgement.TabIndex = 6;
            this.labelTitleOrientationJudgement.Text = "Orientation";
            this.labelTitleOrientationJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleEllipticityJudgement
            // 
            this.labelTitleEllipticityJudgement.AutoSize = true;
            this.labelTitleEllipticityJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleEllipticityJudgement.Location = new System.Drawing.Point(3, 53);
            this.labelTitleEllipticityJudgement.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleEllipticityJudgement.Name = "labelTitleEllipticityJudgement";
            this.labelTitleEllipticityJudgement.Size = new System.Drawing.Size(120, 18);
            this.labelTitleEllipticityJudgement.TabIndex = 4;
            this.labelTitleEllipticityJudgement.Text = "Beam Ellipticity";
            this.labelTitleEllipticityJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEllipticityJudgement
            // 
            this.labelEllipticityJudgement.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelEllipticityJudgement.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEllipticityJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEllipticityJudgement.ForeColor = System.Drawing.Color.White;
            this.labelEllipticityJudgement.Location = new System.Drawing.Point(129, 51);
            this.labelEllipticityJudgement.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.labelEllipticityJudgement.Name = "labelEllipticityJudgement";
            this.labelEllipticityJudgement.Size = new System.Drawing.Size(55, 22);
            this.labelEllipticityJudgement.TabIndex = 5;
            this.labelEllipticityJudgement.Text = "-";
            this.labelEllipticityJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitleCentroidJudgement
            // 
            this.labelTitleCentroidJudgement.AutoSize = true;
            this.labelTitleCentroidJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleCentroidJudgement.Location = new System.Drawing.Point(3, 3);
            this.labelTitleCentroidJudgement.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleCentroidJudgement.Name = "labelTitleCentroidJudgement";
            this.labelTitleCentroidJudgement.Size = new System.Drawing.Size(120, 20);
            this.labelTitleCentroidJudgement.TabIndex = 0;
            this.labelTitleCentroidJudgement.Text = "Beam Centroid (D)";
            this.labelTitleCentroidJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCentroidJudgement
            // 
            this.labelCentroidJudgement.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelCentroidJudgement.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCentroidJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCentroidJudgement.ForeColor = System.Drawing.Color.White;
            this.labelCentroidJudgement.Location = new System.Drawing.Point(129, 3);
            this.labelCentroidJudgement.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.labelCentroidJudgement.Name = "labelCentroidJudgement";
            this.labelCentroidJudgement.Size = new System.Drawing.Size(55, 22);
            this.labelCentroidJudgement.TabIndex = 1;
            this.labelCentroidJudgement.Text = "-";
            this.labelCentroidJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitleDiameterJudgement
            // 
            this.labelTitleDiameterJudgement.AutoSize = true;
            this.labelTitleDiameterJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleDiameterJudgement.Location = new System.Drawing.Point(3, 29);
            this.labelTitleDiameterJudgement.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleDiameterJudgement.Name = "labelTitleDiameterJudgement";
            this.labelTitleDiameterJudgement.Size = new System.Drawing.Size(120, 18);
            this.labelTitleDiameterJudgement.TabIndex = 2;
            this.labelTitleDiameterJudgement.Text = "Beam Diameter";
            this.labelTitleDiameterJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDiameterJudgement
            // 
            this.labelDiameterJudgement.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelDiameterJudgement.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDiameterJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDiameterJudgement.ForeColor = System.Drawing.Color.White;
            this.labelDiameterJudgement.Location = new System.Drawing.Point(129, 27);
            this.labelDiameterJudgement.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.labelDiameterJudgement.Name = "labelDiameterJudgement";
            this.labelDiameterJudgement.Size = new System.Drawing.Size(55, 22);
            this.labelDiameterJudgement.TabIndex = 3;
            this.labelDiameterJudgement.Text = "-";
            this.labelDiameterJudgement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupMainSpot
            // 
            this.groupMainSpot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupMainSpot.Controls.Add(this.tableLayoutPanel4);
            this.groupMainSpot.Location = new System.Drawing.Point(3, 3);
            this.groupMainSpot.Name = "groupMainSpot";
            this.groupMainSpot.Size = new System.Drawing.Size(250, 52);
            this.groupMainSpot.TabIndex = 0;
            this.groupMainSpot.TabStop = false;
            this.groupMainSpot.Text = "Main Spot";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.Controls.Add(this.labelTitleMainSpotNumber, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.comboMainSpotNumber, 1, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(244, 30);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // labelTitleMainSpotNumber
            // 
            this.labelTitleMainSpotNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleMainSpotNumber.Location = new System.Drawing.Point(3, 3);
            this.labelTitleMainSpotNumber.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleMainSpotNumber.Name = "labelTitleMainSpotNumber";
            this.labelTitleMainSpotNumber.Size = new System.Drawing.Size(79, 24);
            this.labelTitleMainSpotNumber.TabIndex = 0;
            this.labelTitleMainSpotNumber.Text = "Number";
            this.labelTitleMainSpotNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboMainSpotNumber
            // 
            this.comboMainSpotNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboMainSpotNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMainSpotNumber.FormattingEnabled = true;
            this.comboMainSpotNumber.Location = new System.Drawing.Point(88, 3);
            this.comboMainSpotNumber.Name = "comboMainSpotNumber";
            this.comboMainSpotNumber.Size = new System.Drawing.Size(91, 23);
            this.comboMainSpotNumber.TabIndex = 1;
            // 
            // gridMeasurementResult
            // 
            this.gridMeasurementResult.AllowUserToAddRows = false;
            this.gridMeasurementResult.AllowUserToDeleteRows = false;
            this.gridMeasurementResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMeasurementResult.Location = new System.Drawing.Point(3, 61);
            this.gridMeasurementResult.Name = "gridMeasurementResult";
            this.gridMeasurementResult.RowHeadersVisible = false;
            this.gridMeasurementResult.Size = new System.Drawing.Size(250, 60);
            this.gridMeasurementResult.TabIndex = 1;
            // 
            // groupEllipticity
            // 
            this.groupEllipticity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupEllipticity.Controls.Add(this.tableEllipticity);
            this.groupEllipticity.Location = new System.Drawing.Point(3, 288);
            this.groupEllipticity.Name = "groupEllipticity";
            this.groupEllipticity.Size = new System.Drawing.Size(250, 44);
            this.groupEllipticity.TabIndex = 3;
            this.groupEllipticity.TabStop = false;
            this.groupEllipticity.Text = "Beam Ellipticity";
            // 
            // tableEllipticity
            // 
            this.tableEllipticity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableEllipticity.ColumnCount = 3;
            this.tableEllipticity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableEllipticity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableEllipticity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableEllipticity.Controls.Add(this.labelEllipticity, 1, 0);
            this.tableEllipticity.Controls.Add(this.labelTitleEllipticity, 0, 0);
            this.tableEllipticity.Location = new System.Drawing.Point(3, 19);
            this.tableEllipticity.Name = "tableEllipticity";
            this.tableEllipticity.RowCount = 1;
            this.tableEllipticity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableEllipticity.Size = new System.Drawing.Size(244, 22);
            this.tableEllipticity.TabIndex = 0;
            // 
            // labelEllipticity
            // 
            this.labelEllipticity.AutoSize = true;
            this.labelEllipticity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEllipticity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelEllipticity.Location = new System.Drawing.Point(100, 3);
            this.labelEllipticity.Margin = new System.Windows.Forms.Padding(3);
            this.labelEllipticity.Name = "labelEllipticity";
            this.labelEllipticity.Size = new System.Drawing.Size(79, 16);
            this.labelEllipticity.TabIndex = 1;
            this.labelEllipticity.Text = "0.0000";
            this.labelEllipticity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleEllipticity
            // 
            this.labelTitleEllipticity.AutoSize = true;
            this.labelTitleEllipticity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleEllipticity.Location = new System.Drawing.Point(3, 3);
            this.labelTitleEllipticity.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleEllipticity.Name = "labelTitleEllipticity";
            this.labelTitleEllipticity.Size = new System.Drawing.Size(91, 16);
            this.labelTitleEllipticity.TabIndex = 0;
            this.labelTitleEllipticity.Text = "Ellipticity m/M";
            this.labelTitleEllipticity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitResult
            // 
            this.splitResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitResult.IsSplitterFixed = true;
            this.splitResult.Location = new System.Drawing.Point(0, 0);
            this.splitResult.Margin = new System.Windows.Forms.Padding(0);
            this.splitResult.Name = "splitResult";
            this.splitResult.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitResult.Panel1
            // 
            this.splitResult.Panel1.Controls.Add(this.panelMainSpotResult);
            // 
            // splitResult.Panel2
            // 
            this.splitResult.Panel2.Controls.Add(this.panelMultiSpotResult);
            this.splitResult.Size = new System.Drawing.Size(261, 670);
            this.splitResult.SplitterDistance = 542;
            this.splitResult.TabIndex = 0;
            this.splitResult.TabStop = false;
            // 
            // panelMainSpotResult
            // 
            this.panelMainSpotResult.Controls.Add(this.groupBeamCentroid);
            this.panelMainSpotResult.Controls.Add(this.groupBeamDiameter);
            this.panelMainSpotResult.Controls.Add(this.groupLinePosition);
            this.panelMainSpotResult.Controls.Add(this.groupEllipticity);
            this.panelMainSpotResult.Controls.Add(this.groupOrientation);
            this.panelMainSpotResult.Controls.Add(this.groupJudgement);
            this.panelMainSpotResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMainSpotResult.Location = new System.Drawing.Point(0, 0);
            this.panelMainSpotResult.Margin = new System.Windows.Forms.Padding(0);
            this.panelMainSpotResult.Name = "panelMainSpotResult";
            this.panelMainSpotResult.Size = new System.Drawing.Size(261, 542);
            this.panelMainSpotResult.TabIndex = 0;
            // 
            // groupLinePosition
            // 
            this.groupLinePosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupLinePosition.Controls.Add(this.tableLinePosition);
            this.groupLinePosition.Location = new System.Drawing.Point(3, 213);
            this.groupLinePosition.Name = "groupLinePosition";
            this.groupLinePosition.Size = new System.Drawing.Size(250, 69);
            this.groupLinePosition.TabIndex = 2;
            this.groupLinePosition.TabStop = false;
            this.groupLinePosition.Text = "Line Position";
            this.groupLinePosition.Visible = false;
            // 
            // tableLinePosition
            // 
            this.tableLinePosition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLinePosition.ColumnCount = 3;
            this.tableLinePosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLinePosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLinePosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLinePosition.Controls.Add(this.labelLineY, 1, 1);
            this.tableLinePosition.Controls.Add(this.labelLineX, 1, 0);
            this.tableLinePosition.Controls.Add(this.labelTitleLineY, 0, 1);
            this.tableLinePosition.Controls.Add(this.labelUnitLineX, 2, 0);
            this.tableLinePosition.Controls.Add(this.labelUnitLineY, 2, 1);
            this.tableLinePosition.Controls.Add(this.labelTitleLineX, 0, 0);
            this.tableLinePosition.Location = new System.Drawing.Point(3, 19);
            this.tableLinePosition.Name = "tableLinePosition";
            this.tableLinePosition.RowCount = 2;
            this.tableLinePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLinePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLinePosition.Size = new System.Drawing.Size(244, 44);
            this.tableLinePosition.TabIndex = 0;
            // 
            // labelLineY
            // 
            this.labelLineY.AutoSize = true;
            this.labelLineY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelLineY.Location = new System.Drawing.Point(100, 25);
            this.labelLineY.Margin = new System.Windows.Forms.Padding(3);
            this.labelLineY.Name = "labelLineY";
            this.labelLineY.Size = new System.Drawing.Size(79, 16);
            this.labelLineY.TabIndex = 4;
            this.labelLineY.Text = "0.0000";
            this.labelLineY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLineX
            // 
            this.labelLineX.AutoSize = true;
            this.labelLineX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelLineX.Location = new System.Drawing.Point(100, 3);
            this.labelLineX.Margin = new System.Windows.Forms.Padding(3);
            this.labelLineX.Name = "labelLineX";
            this.labelLineX.Size = new System.Drawing.Size(79, 16);
            this.labelLineX.TabIndex = 1;
            this.labelLineX.Text = "0.0000";
            this.labelLineX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleLineY
            // 
            this.labelTitleLineY.AutoSize = true;
            this.labelTitleLineY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleLineY.Location = new System.Drawing.Point(3, 25);
            this.labelTitleLineY.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleLineY.Name = "labelTitleLineY";
            this.labelTitleLineY.Size = new System.Drawing.Size(91, 16);
            this.labelTitleLineY.TabIndex = 3;
            this.labelTitleLineY.Text = "Line Y";
            this.labelTitleLineY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitLineX
            // 
            this.labelUnitLineX.AutoSize = true;
            this.labelUnitLineX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitLineX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitLineX.Location = new System.Drawing.Point(185, 3);
            this.labelUnitLineX.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitLineX.Name = "labelUnitLineX";
            this.labelUnitLineX.Size = new System.Drawing.Size(56, 16);
            this.labelUnitLineX.TabIndex = 2;
            this.labelUnitLineX.Text = "[mm]";
            this.labelUnitLineX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitLineY
            // 
            this.labelUnitLineY.AutoSize = true;
            this.labelUnitLineY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitLineY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitLineY.Location = new System.Drawing.Point(185, 25);
            this.labelUnitLineY.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitLineY.Name = "labelUnitLineY";
            this.labelUnitLineY.Size = new System.Drawing.Size(56, 16);
            this.labelUnitLineY.TabIndex = 5;
            this.labelUnitLineY.Text = "[mm]";
            this.labelUnitLineY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitleLineX
            // 
            this.labelTitleLineX.AutoSize = true;
            this.labelTitleLineX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleLineX.Location = new System.Drawing.Point(3, 3);
            this.labelTitleLineX.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleLineX.Name = "labelTitleLineX";
            this.labelTitleLineX.Size = new System.Drawing.Size(91, 16);
            this.labelTitleLineX.TabIndex = 0;
            this.labelTitleLineX.Text = "Line X";
            this.labelTitleLineX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupOrientation
            // 
            this.groupOrientation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupOrientation.Controls.Add(this.tableOrientation);
            this.groupOrientation.Location = new System.Drawing.Point(3, 338);
            this.groupOrientation.Name = "groupOrientation";
            this.groupOrientation.Size = new System.Drawing.Size(250, 44);
            this.groupOrientation.TabIndex = 4;
            this.groupOrientation.TabStop = false;
            this.groupOrientation.Text = "Orientation";
            // 
            // tableOrientation
            // 
            this.tableOrientation.ColumnCount = 3;
            this.tableOrientation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableOrientation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableOrientation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableOrientation.Controls.Add(this.labelUnitOrientation, 2, 0);
            this.tableOrientation.Controls.Add(this.labelOrientation, 0, 0);
            this.tableOrientation.Controls.Add(this.labelTitleOrientation, 0, 0);
            this.tableOrientation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableOrientation.Location = new System.Drawing.Point(3, 19);
            this.tableOrientation.Name = "tableOrientation";
            this.tableOrientation.RowCount = 1;
            this.tableOrientation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableOrientation.Size = new System.Drawing.Size(244, 22);
            this.tableOrientation.TabIndex = 0;
            // 
            // labelUnitOrientation
            // 
            this.labelUnitOrientation.AutoSize = true;
            this.labelUnitOrientation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitOrientation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitOrientation.Location = new System.Drawing.Point(185, 3);
            this.labelUnitOrientation.Margin = new System.Windows.Forms.Padding(3);
            this.labelUnitOrientation.Name = "labelUnitOrientation";
            this.labelUnitOrientation.Size = new System.Drawing.Size(56, 16);
            this.labelUnitOrientation.TabIndex = 2;
            this.labelUnitOrientation.Text = "[deg]";
            this.labelUnitOrientation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOrientation
            // 
            this.labelOrientation.AutoSize = true;
            this.labelOrientation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOrientation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelOrientation.Location = new System.Drawing.Point(100, 3);
            this.labelOrientation.Margin = new System.Windows.Forms.Padding(3);
            this.labelOrientation.Name = "labelOrientation";
            this.labelOrientation.Size = new System.Drawing.Size(79, 16);
            this.labelOrientation.TabIndex = 1;
            this.labelOrientation.Text = "0.0000";
            this.labelOrientation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleOrientation
            // 
            this.labelTitleOrientation.AutoSize = true;
            this.labelTitleOrientation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleOrientation.Location = new System.Drawing.Point(3, 3);
            this.labelTitleOrientation.Margin = new System.Windows.Forms.Padding(3);
            this.labelTitleOrientation.Name = "labelTitleOrientation";
            this.labelTitleOrientation.Size = new System.Drawing.Size(91, 16);
            this.labelTitleOrientation.TabIndex = 0;
            this.labelTitleOrientation.Text = "θ";
            this.labelTitleOrientation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelMultiSpotResult
            // 
            this.panelMultiSpotResult.Controls.Add(this.groupMainSpot);
            this.panelMultiSpotResult.Controls.Add(this.gridMeasurementResult);
            this.panelMultiSpotResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMultiSpotResult.Location = new System.Drawing.Point(0, 0);
            this.panelMultiSpotResult.Margin = new System.Windows.Forms.Padding(0);
            this.panelMultiSpotResult.Name = "panelMultiSpotResult";
            this.panelMultiSpotResult.Size = new System.Drawing.Size(261, 124);
            this.panelMultiSpotResult.TabIndex = 0;
            // 
            // PanelProfileView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PanelProfileView";
            this.Size = new System.Drawing.Size(640, 700);
            this.SplitterDistance = 375;
            this.Load += new System.EventHandler(this.PanelProfileView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureLowerImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpperImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColorBar)).EndInit();
            this.splitView.Panel1.ResumeLayout(false);
            this.splitView.Panel1.PerformLayout();
            this.splitView.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitView)).EndInit();
            this.splitView.ResumeLayout(false);
            this.groupBeamCentroid.ResumeLayout(false);
            this.groupBeamCentroid.PerformLayout();
            this.tableBeamCentroid.ResumeLayout(false);
            this.tableBeamCentroid.PerformLayout();
            this.groupBeamDiameter.ResumeLayout(false);
            this.tableBeamDiameter.ResumeLayout(false);
            this.tableBeamDiameter.PerformLayout();
            this.groupJudgement.ResumeLayout(false);
            this.tableJudgement.ResumeLayout(false);
            this.tableJudgement.PerformLayout();
            this.groupMainSpot.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMeasurementResult)).EndInit();
            this.groupEllipticity.ResumeLayout(false);
            this.tableEllipticity.ResumeLayout(false);
            this.tableEllipticity.PerformLayout();
            this.splitResult.Panel1.ResumeLayout(false);
            this.splitResult.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitResult)).EndInit();
            this.splitResult.ResumeLayout(false);
            this.panelMainSpotResult.ResumeLayout(false);
            this.groupLinePosition.ResumeLayout(false);
            this.tableLinePosition.ResumeLayout(false);
            this.tableLinePosition.PerformLayout();
            this.groupOrientation.ResumeLayout(false);
            this.tableOrientation.ResumeLayout(false);
            this.tableOrientation.PerformLayout();
            this.panelMultiSpotResult.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBeamCentroid;
        private System.Windows.Forms.Label labelTitleCentroidX;
        private System.Windows.Forms.Label labelCentroidX;
        private System.Windows.Forms.GroupBox groupBeamDiameter;
        private System.Windows.Forms.Label labelTitleCentroidY;
        private System.Windows.Forms.Label labelCentroidY;
        private System.Windows.Forms.Label labelUnitCentroidY;
        private System.Windows.Forms.Label labelTitleD4Sigma;
        private System.Windows.Forms.Label labelD4Sigma;
        private System.Windows.Forms.Label labelTitleD4SigmaY;
        private System.Windows.Forms.Label labelD4SigmaY;
        private System.Windows.Forms.Label labelUnitD4SigmaY;
        private System.Windows.Forms.Label labelTitleD4SigmaX;
        private System.Windows.Forms.Label labelD4SigmaX;
        private System.Windows.Forms.Label labelUnitD4SigmaX;
        private System.Windows.Forms.Label labelTitleCentroidD;
        private System.Windows.Forms.Label labelCentroidD;
        private System.Windows.Forms.Label labelUnitCentroidD;
        private System.Windows.Forms.Label labelTitleEllipticity;
        private System.Windows.Forms.Label labelEllipticity;
        private System.Windows.Forms.Label labelUnitCentroidX;
        private System.Windows.Forms.Label labelUnitD4Sigma;
        private System.Windows.Forms.Label labelTitleCentroidJudgement;
        private System.Windows.Forms.Label labelCentroidJudgement;
        private System.Windows.Forms.Label labelTitleDiameterJudgement;
        private System.Windows.Forms.Label labelDiameterJudgement;
        private System.Windows.Forms.GroupBox groupJudgement;
        private System.Windows.Forms.GroupBox groupMainSpot;
        private System.Windows.Forms.Label labelTitleMainSpotNumber;
        private System.Windows.Forms.DataGridView gridMeasurementResult;
        private System.Windows.Forms.ComboBox comboMainSpotNumber;
        private System.Windows.Forms.Label labelCentroidMethod;
        private System.Windows.Forms.Label labelTitleEllipticityJudgement;
        private System.Windows.Forms.Label labelEllipticityJudgement;
        private System.Windows.Forms.Label labelTitleOrientationJudgement;
        private System.Windows.Forms.Label labelOrientationJudgement;
        private System.Windows.Forms.GroupBox groupEllipticity;
        private System.Windows.Forms.SplitContainer splitResult;
        private Valnemex.MtoApplication.MTO.UserControls.DoubleBufferingTableLayoutPanel tableLayoutPanel4;
        private Valnemex.MtoApplication.MTO.UserControls.DoubleBufferingTableLayoutPanel tableBeamCentroid;
        private Valnemex.MtoApplication.MTO.UserControls.DoubleBufferingTableLayoutPanel tableBeamDiameter;
        private Valnemex.MtoApplication.MTO.UserControls.DoubleBufferingTableLayoutPanel tableJudgement;
        private System.Windows.Forms.FlowLayoutPanel panelMainSpotResult;
        private System.Windows.Forms.FlowLayoutPanel panelMultiSpotResult;
        private UserControls.DoubleBufferingTableLayoutPanel tableEllipticity;
        private System.Windows.Forms.GroupBox groupOrientation;
        private UserControls.DoubleBufferingTableLayoutPanel tableOrientation;
        private System.Windows.Forms.Label labelUnitOrientation;
        private System.Windows.Forms.Label labelOrientation;
        private System.Windows.Forms.Label labelTitleOrientation;
        private System.Windows.Forms.GroupBox groupLinePosition;
        private UserControls.DoubleBufferingTableLayoutPanel tableLinePosition;
        private System.Windows.Forms.Label labelLineY;
        private System.Windows.Forms.Label labelLineX;
        private System.Windows.Forms.Label labelTitleLineY;
        private System.Windows.Forms.Label labelUnitLineX;
        private System.Windows.Forms.Label labelUnitLineY;
        private System.Windows.Forms.Label labelTitleLineX;
        private System.Windows.Forms.Label labelLinePositionJudgement;
        private System.Windows.Forms.Label labelTitleLinePositionJudgement;
        private System.Windows.Forms.Label labelD86;
        private System.Windows.Forms.Label labelTitleD86;
        private System.Windows.Forms.Label labelUnitD86;

        private enum JudgementRowType
        {
            BeamCentroid = 0,
            BeamDiameter = 1,
            BeamEllipticity = 2,
            Orientation = 3,
            LinePosition = 4
        }
    }
}
