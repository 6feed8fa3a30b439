namespace Valnemex.MtoApplication.Options;

partial class PageCommunicationOption
{
    #region コンポーネント デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        groupInterface = new GroupBox();
        radioTcpIp = new RadioButton();
        radioCom = new RadioButton();
        groupTcpIp = new GroupBox();
        labelTitleTcpIpPort = new Label();
        numericTcpIpPort = new NumericUpDown();
        groupCom = new GroupBox();
        labelTitleComPort = new Label();
        comboComPort = new ComboBox();
        labelTitleBaudRate = new Label();
        comboBaudRate = new ComboBox();
        labelUnitBaudRate = new Label();
        groupInterface.SuspendLayout();
        groupTcpIp.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)numericTcpIpPort).BeginInit();
        groupCom.SuspendLayout();
        SuspendLayout();
        // 
        // groupInterface
        // 
        groupInterface.Controls.Add(radioTcpIp);
        groupInterface.Controls.Add(radioCom);
        groupInterface.Location = new Point(10, 10);
        groupInterface.Name = "groupInterface";
        groupInterface.Size = new Size(286, 60);
        groupInterface.TabIndex = 0;
        groupInterface.TabStop = false;
        groupInterface.Text = "Interface";
        // 
        // radioTcpIp
        // 
        radioTcpIp.AutoSize = true;
        radioTcpIp.Location = new Point(15, 25);
        radioTcpIp.Name = "radioTcpIp";
        radioTcpIp.Size = new Size(70, 21);
        radioTcpIp.TabIndex = 0;
        radioTcpIp.TabStop = true;
        radioTcpIp.Text = "TCP/IP";
        radioTcpIp.UseVisualStyleBackColor = true;
        radioTcpIp.CheckedChanged += radioInterface_CheckedChanged;
        // 
        // radioCom
        // 
        radioCom.AutoSize = true;
        radioCom.Location = new Point(140, 25);
        radioCom.Name = "radioCom";
        radioCom.Size = new Size(60, 21);
        radioCom.TabIndex = 1;
        radioCom.TabStop = true;
        radioCom.Text = "COM";
        radioCom.UseVisualStyleBackColor = true;
        radioCom.CheckedChanged += radioInterface_CheckedChanged;
        // 
        // groupTcpIp
        // 
        groupTcpIp.Controls.Add(labelTitleTcpIpPort);
        groupTcpIp.Controls.Add(numericTcpIpPort);
        groupTcpIp.Location = new Point(10, 80);
        groupTcpIp.Name = "groupTcpIp";
        groupTcpIp.Size = new Size(286, 60);
        groupTcpIp.TabIndex = 1;
        groupTcpIp.TabStop = false;
        groupTcpIp.Text = "TCP/IP";
        // 
        // labelTitleTcpIpPort
        // 
        labelTitleTcpIpPort.Location = new Point(15, 25);
        labelTitleTcpIpPort.Name = "labelTitleTcpIpPort";
        labelTitleTcpIpPort.Size = new Size(100, 24);
        labelTitleTcpIpPort.TabIndex = 0;
        labelTitleTcpIpPort.Text = "Port";
        labelTitleTcpIpPort.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // numericTcpIpPort
        // 
        numericTcpIpPort.Location = new Point(120, 25);
        numericTcpIpPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
        numericTcpIpPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        numericTcpIpPort.Name = "numericTcpIpPort";
        numericTcpIpPort.Size = new Size(110, 24);
        numericTcpIpPort.TabIndex = 1;
        numericTcpIpPort.TextAlign = HorizontalAlignment.Right;
        numericTcpIpPort.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // groupCom
        // 
        groupCom.Controls.Add(labelTitleComPort);
        groupCom.Controls.Add(comboComPort);
        groupCom.Controls.Add(labelTitleBaudRate);
        groupCom.Controls.Add(comboBaudRate);
        groupCom.Controls.Add(labelUnitBaudRate);
        groupCom.Location = new Point(10, 150);
        groupCom.Name = "groupCom";
        groupCom.Size = new Size(286, 95);
        groupCom.TabIndex = 2;
        groupCom.TabStop = false;
        groupCom.Text = "COM";
        // 
        // labelTitleComPort
        // 
        labelTitleComPort.Location = new Point(15, 25);
        labelTitleComPort.Name = "labelTitleComPort";
        labelTitleComPort.Size = new Size(100, 24);
        labelTitleComPort.TabIndex = 0;
        labelTitleComPort.Text = "Port";
        labelTitleComPort.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // comboComPort
        // 
        comboComPort.FormattingEnabled = true;
        comboComPort.Location = new Point(120, 25);
        comboComPort.Name = "comboComPort";
        comboComPort.Size = new Size(110, 25);
        comboComPort.TabIndex = 1;
        // 
        // labelTitleBaudRate
        // 
        labelTitleBaudRate.Location = new Point(15, 58);
        labelTitleBaudRate.Name = "labelTitleBaudRate";
        labelTitleBaudRate.Size = new Size(100, 24);
        labelTitleBaudRate.TabIndex = 2;
        labelTitleBaudRate.Text = "Baud Rate";
        labelTitleBaudRate.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // comboBaudRate
        // 
        comboBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBaudRate.FormattingEnabled = true;
        comboBaudRate.Location = new Point(120, 58);
        comboBaudRate.Name = "comboBaudRate";
        comboBaudRate.Size = new Size(110, 25);
        comboBaudRate.TabIndex = 3;
        // 
        // labelUnitBaudRate
        // 
        labelUnitBaudRate.Location = new Point(236, 58);
        labelUnitBaudRate.Name = "labelUnitBaudRate";
        labelUnitBaudRate.Size = new Size(44, 24);
        labelUnitBaudRate.TabIndex = 4;
        labelUnitBaudRate.Text = "[bps]";
        labelUnitBaudRate.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // PageCommunicationOption
        // 
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(groupInterface);
        Controls.Add(groupTcpIp);
        Controls.Add(groupCom);
        Font = new Font("Meiryo UI", 9.5F);
        Name = "PageCommunicationOption";
        Size = new Size(952, 747);
        groupInterface.ResumeLayout(false);
        groupInterface.PerformLayout();
        groupTcpIp.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)numericTcpIpPort).EndInit();
        groupCom.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    private GroupBox groupInterface;
    private RadioButton radioTcpIp;
    private RadioButton radioCom;
    private GroupBox groupTcpIp;
    private Label labelTitleTcpIpPort;
    private NumericUpDown numericTcpIpPort;
    private GroupBox groupCom;
    private Label labelTitleComPort;
    private ComboBox comboComPort;
    private Label labelTitleBaudRate;
    private ComboBox comboBaudRate;
    private Label labelUnitBaudRate;
}
