namespace Valnemex.MtoApplication.Options;

partial class FormOptionsRegistration
{
    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        listOptions = new ListBox();
        textOptionsName = new TextBox();
        buttonAdd = new Button();
        buttonRemove = new Button();
        buttonClose = new Button();
        labelOptionsName = new Label();
        SuspendLayout();
        // 
        // listOptions
        // 
        listOptions.FormattingEnabled = true;
        listOptions.IntegralHeight = false;
        listOptions.Location = new Point(12, 12);
        listOptions.Name = "listOptions";
        listOptions.Size = new Size(220, 200);
        listOptions.TabIndex = 0;
        listOptions.SelectedIndexChanged += listOptions_SelectedIndexChanged;
        // 
        // labelOptionsName
        // 
        labelOptionsName.AutoSize = true;
        labelOptionsName.Location = new Point(12, 224);
        labelOptionsName.Name = "labelOptionsName";
        labelOptionsName.Size = new Size(40, 15);
        labelOptionsName.TabIndex = 1;
        labelOptionsName.Text = "Name";
        // 
        // textOptionsName
        // 
        textOptionsName.Location = new Point(60, 220);
        textOptionsName.Name = "textOptionsName";
        textOptionsName.Size = new Size(172, 23);
        textOptionsName.TabIndex = 2;
        textOptionsName.TextChanged += textOptionsName_TextChanged;
        // 
        // buttonAdd
        // 
        buttonAdd.Location = new Point(244, 219);
        buttonAdd.Name = "buttonAdd";
        buttonAdd.Size = new Size(90, 25);
        buttonAdd.TabIndex = 3;
        buttonAdd.Text = "Add";
        buttonAdd.UseVisualStyleBackColor = true;
        buttonAdd.Click += buttonAdd_Click;
        // 
        // buttonRemove
        // 
        buttonRemove.Location = new Point(244, 12);
        buttonRemove.Name = "buttonRemove";
        buttonRemove.Size = new Size(90, 25);
        buttonRemove.TabIndex = 4;
        buttonRemove.Text = "Remove";
        buttonRemove.UseVisualStyleBackColor = true;
        buttonRemove.Click += buttonRemove_Click;
        // 
        // buttonClose
        // 
        buttonClose.Location = new Point(244, 258);
        buttonClose.Name = "buttonClose";
        buttonClose.Size = new Size(90, 25);
        buttonClose.TabIndex = 5;
        buttonClose.Text = "Close";
        buttonClose.UseVisualStyleBackColor = true;
        buttonClose.Click += buttonClose_Click;
        // 
        // FormOptionsRegistration
        // 
        AcceptButton = buttonAdd;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(346, 295);
        Controls.Add(buttonClose);
        Controls.Add(buttonRemove);
        Controls.Add(buttonAdd);
        Controls.Add(textOptionsName);
        Controls.Add(labelOptionsName);
        Controls.Add(listOptions);
        Font = new Font("Meiryo UI", 9F);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FormOptionsRegistration";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Options Registration";
        FormClosing += FormOptionsRegistration_FormClosing;
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private ListBox listOptions;
    private TextBox textOptionsName;
    private Button buttonAdd;
    private Button buttonRemove;
    private Button buttonClose;
    private Label labelOptionsName;
}
