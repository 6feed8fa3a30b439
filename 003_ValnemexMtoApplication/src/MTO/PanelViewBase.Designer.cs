namespace Valnemex.MtoApplication.MTO
{
    partial class PanelViewBase
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelViewTitle = new System.Windows.Forms.Label();
            this.labelFrameRate = new System.Windows.Forms.Label();
            this.splitView = new System.Windows.Forms.SplitContainer();
            this.pictureLowerImage = new System.Windows.Forms.PictureBox();
            this.pictureUpperImage = new System.Windows.Forms.PictureBox();
            this.pictureBoxColorBar = new System.Windows.Forms.PictureBox();
            this.labelCursorPosition = new System.Windows.Forms.Label();
            this.labelImageSize = new System.Windows.Forms.Label();
            this.labelEnlargeRate = new System.Windows.Forms.Label();
            this.groupPower = new System.Windows.Forms.GroupBox();
            this.labelTitleTotalCount = new System.Windows.Forms.Label();
            this.labelTotalCount = new System.Windows.Forms.Label();
            this.labelUnitTotalCount = new System.Windows.Forms.Label();
            this.labelTitlePeak = new System.Windows.Forms.Label();
            this.labelPeak = new System.Windows.Forms.Label();
            this.labelUnitPeak = new System.Windows.Forms.Label();
            this.buttonAdaptiveCal = new System.Windows.Forms.Button();
            this.labelLdAdjustment = new System.Windows.Forms.Label();
            this.toolTipView = new System.Windows.Forms.ToolTip(this.components);
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitView)).BeginInit();
            this.splitView.Panel1.SuspendLayout();
            this.splitView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLowerImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpperImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColorBar)).BeginInit();
            this.groupPower.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.labelViewTitle);
            this.panelTitle.Controls.Add(this.labelFrameRate);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(640, 30);
            this.panelTitle.TabIndex = 0;
            // 
            // labelViewTitle
            // 
            this.labelViewTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelViewTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelViewTitle.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold);
            this.labelViewTitle.Location = new System.Drawing.Point(0, 0);
            this.labelViewTitle.Name = "labelViewTitle";
            this.labelViewTitle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.labelViewTitle.Size = new System.Drawing.Size(540, 30);
            this.labelViewTitle.TabIndex = 0;
            this.labelViewTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelViewTitle.Click += new System.EventHandler(this.labelViewTitle_Click);
            // 
            // labelFrameRate
            // 
            this.labelFrameRate.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelFrameRate.Location = new System.Drawing.Point(540, 0);
            this.labelFrameRate.Name = "labelFrameRate";
            this.labelFrameRate.Size = new System.Drawing.Size(100, 30);
            this.labelFrameRate.TabIndex = 1;
            this.labelFrameRate.Text = "0.0 fps";
            this.labelFrameRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // splitView
            // 
            this.splitView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitView.Location = new System.Drawing.Point(0, 30);
            this.splitView.Name = "splitView";
            // 
            // splitView.Panel1
            // 
            this.splitView.Panel1.Controls.Add(this.pictureLowerImage);
            this.splitView.Panel1.Controls.Add(this.pictureBoxColorBar);
            this.splitView.Panel1.Controls.Add(this.labelCursorPosition);
            this.splitView.Panel1.Controls.Add(this.labelImageSize);
            this.splitView.Panel1.Controls.Add(this.labelEnlargeRate);
            this.splitView.Panel1.Controls.Add(this.groupPower);
            this.splitView.Panel1.Controls.Add(this.buttonAdaptiveCal);
            this.splitView.Panel1.Controls.Add(this.labelLdAdjustment);
            this.splitView.Panel1.SizeChanged += new System.EventHandler(this.splitViewPanel1_SizeChanged);
            this.splitView.Size = new System.Drawing.Size(640, 670);
            this.splitView.SplitterDistance = 375;
            this.splitView.TabIndex = 1;
            // 
            // pictureLowerImage
            // 
            this.pictureLowerImage.BackColor = System.Drawing.Color.Black;
            this.pictureLowerImage.Controls.Add(this.pictureUpperImage);
            this.pictureLowerImage.Location = new System.Drawing.Point(8, 3);
            this.pictureLowerImage.Name = "pictureLowerImage";
            this.pictureLowerImage.Size = new System.Drawing.Size(359, 359);
            this.pictureLowerImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureLowerImage.TabIndex = 0;
            this.pictureLowerImage.TabStop = false;
            // 
            // pictureUpperImage
            // 
            this.pictureUpperImage.BackColor = System.Drawing.Color.Transparent;
            this.pictureUpperImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureUpperImage.Location = new System.Drawing.Point(0, 0);
            this.pictureUpperImage.Name = "pictureUpperImage";
            this.pictureUpperImage.Size = new System.Drawing.Size(359, 359);
            this.pictureUpperImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureUpperImage.TabIndex = 0;
            this.pictureUpperImage.TabStop = false;
            this.pictureUpperImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureUpperImage_MouseDown);
            this.pictureUpperImage.MouseLeave += new System.EventHandler(this.pictureUpperImage_MouseLeave);
            this.pictureUpperImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureUpperImage_MouseMove);
            this.pictureUpperImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureUpperImage_MouseUp);
            this.pictureUpperImage.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.pictureUpperImage_MouseWheel);
            // 
            // pictureBoxColorBar
            // 
            this.pictureBoxColorBar.Location = new System.Drawing.Point(367, 3);
            this.pictureBoxColorBar.Name = "pictureBoxColorBar";
            this.pictureBoxColorBar.Size = new System.Drawing.Size(5, 359);
            this.pictureBoxColorBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxColorBar.TabIndex = 1;
            this.pictureBoxColorBar.TabStop = false;
            this.pictureBoxColorBar.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxColorBar_Paint);
            // 
            // labelCursorPosition
            // 
            this.labelCursorPosition.AutoSize = true;
            this.labelCursorPosition.Location = new System.Drawing.Point(8, 362);
            this.labelCursorPosition.Name = "labelCursorPosition";
            this.labelCursorPosition.Size = new System.Drawing.Size(79, 15);
            this.labelCursorPosition.TabIndex = 2;
            this.labelCursorPosition.Text = "X: --- Y: ---";
            // 
            // labelImageSize
            // 
            this.labelImageSize.AutoSize = true;
            this.labelImageSize.Location = new System.Drawing.Point(268, 362);
            this.labelImageSize.Name = "labelImageSize";
            this.labelImageSize.Size = new System.Drawing.Size(0, 15);
            this.labelImageSize.TabIndex = 3;
            // 
            // labelEnlargeRate
            // 
            this.labelEnlargeRate.AutoSize = true;
            this.labelEnlargeRate.Location = new System.Drawing.Point(268, 376);
            this.labelEnlargeRate.Name = "labelEnlargeRate";
            this.labelEnlargeRate.Size = new System.Drawing.Size(0, 15);
            this.labelEnlargeRate.TabIndex = 4;
            // 
            // groupPower
            // 
            this.groupPower.Controls.Add(this.labelTitleTotalCount);
            this.groupPower.Controls.Add(this.labelTotalCount);
            this.groupPower.Controls.Add(this.labelUnitTotalCount);
            this.groupPower.Controls.Add(this.labelTitlePeak);
            this.groupPower.Controls.Add(this.labelPeak);
            this.groupPower.Controls.Add(this.labelUnitPeak);
            this.groupPower.Location = new System.Drawing.Point(8, 394);
            this.groupPower.Name = "groupPower";
            this.groupPower.Size = new System.Drawing.Size(359, 95);
            this.groupPower.TabIndex = 5;
            this.groupPower.TabStop = false;
            this.groupPower.Text = "Power";
            // 
            // labelTitleTotalCount
            // 
            this.labelTitleTotalCount.Location = new System.Drawing.Point(6, 24);
            this.labelTitleTotalCount.Name = "labelTitleTotalCount";
            this.labelTitleTotalCount.Size = new System.Drawing.Size(110, 24);
            this.labelTitleTotalCount.TabIndex = 0;
            this.labelTitleTotalCount.Text = "Total Count";
            this.labelTitleTotalCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTotalCount
            // 
            this.labelTotalCount.Location = new System.Drawing.Point(116, 24);
            this.labelTotalCount.Name = "labelTotalCount";
            this.labelTotalCount.Size = new System.Drawing.Size(170, 24);
            this.labelTotalCount.TabIndex = 1;
            this.labelTotalCount.Text = "-";
            this.labelTotalCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelUnitTotalCount
            // 
            this.labelUnitTotalCount.Location = new System.Drawing.Point(290, 24);
            this.labelUnitTotalCount.Name = "labelUnitTotalCount";
            this.labelUnitTotalCount.Size = new System.Drawing.Size(60, 24);
            this.labelUnitTotalCount.TabIndex = 2;
            this.labelUnitTotalCount.Text = "[cnts]";
            this.labelUnitTotalCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTitlePeak
            // 
            this.labelTitlePeak.Location = new System.Drawing.Point(6, 56);
            this.labelTitlePeak.Name = "labelTitlePeak";
            this.labelTitlePeak.Size = new System.Drawing.Size(110, 24);
            this.labelTitlePeak.TabIndex = 3;
            this.labelTitlePeak.Text = "Peak";
            this.labelTitlePeak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPeak
            // 
            this.labelPeak.Location = new System.Drawing.Point(116, 56);
            this.labelPeak.Name = "labelPeak";
            this.labelPeak.Size = new System.Drawing.Size(170, 24);
            this.labelPeak.TabIndex = 4;
            this.labelPeak.Text = "-";
            this.labelPeak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelUnitPeak
            // 
            this.labelUnitPeak.Location = new System.Drawing.Point(290, 56);
            this.labelUnitPeak.Name = "labelUnitPeak";
            this.labelUnitPeak.Size = new System.Drawing.Size(60, 24);
            this.labelUnitPeak.TabIndex = 5;
            this.labelUnitPeak.Text = "[cnts]";
            this.labelUnitPeak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonAdaptiveCal
            // 
            this.buttonAdaptiveCal.Location = new System.Drawing.Point(289, 495);
            this.buttonAdaptiveCal.Name = "buttonAdaptiveCal";
            this.buttonAdaptiveCal.Size = new System.Drawing.Size(78, 28);
            this.buttonAdaptiveCal.TabIndex = 6;
            this.buttonAdaptiveCal.Text = "Adaptive Cal";
            this.buttonAdaptiveCal.UseVisualStyleBackColor = true;
            this.buttonAdaptiveCal.Click += new System.EventHandler(this.buttonAdaptiveCal_Click);
            // 
            // labelLdAdjustment
            // 
            this.labelLdAdjustment.AutoSize = true;
            this.labelLdAdjustment.Location = new System.Drawing.Point(8, 495);
            this.labelLdAdjustment.Name = "labelLdAdjustment";
            this.labelLdAdjustment.Size = new System.Drawing.Size(0, 15);
            this.labelLdAdjustment.TabIndex = 7;
            // 
            // PanelViewBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitView);
            this.Controls.Add(this.panelTitle);
            this.Name = "PanelViewBase";
            this.Size = new System.Drawing.Size(640, 700);
            this.panelTitle.ResumeLayout(false);
            this.splitView.Panel1.ResumeLayout(false);
            this.splitView.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitView)).EndInit();
            this.splitView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureLowerImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpperImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColorBar)).EndInit();
            this.groupPower.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label labelViewTitle;
        private System.Windows.Forms.Label labelFrameRate;
        private protected System.Windows.Forms.SplitContainer splitView;
        private protected System.Windows.Forms.PictureBox pictureLowerImage;
        private protected System.Windows.Forms.PictureBox pictureUpperImage;
        private protected System.Windows.Forms.PictureBox pictureBoxColorBar;
        private protected System.Windows.Forms.Label labelCursorPosition;
        private protected System.Windows.Forms.Label labelImageSize;
        private protected System.Windows.Forms.Label labelEnlargeRate;
        private protected System.Windows.Forms.GroupBox groupPower;
        private System.Windows.Forms.Label labelTitleTotalCount;
        private System.Windows.Forms.Label labelTotalCount;
        private System.Windows.Forms.Label labelUnitTotalCount;
        private System.Windows.Forms.Label labelTitlePeak;
        private System.Windows.Forms.Label labelPeak;
        private System.Windows.Forms.Label labelUnitPeak;
        private protected System.Windows.Forms.Button buttonAdaptiveCal;
        private protected System.Windows.Forms.Label labelLdAdjustment;
        private System.Windows.Forms.ToolTip toolTipView;
    }
}
