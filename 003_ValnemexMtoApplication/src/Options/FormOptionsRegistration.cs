using Valnemex.MtoApplication.MTO.Common;

namespace Valnemex.MtoApplication.Options;

/// <summary>名前を付けた動作設定を登録・削除するフォーム</summary>
public class FormOptionsRegistration : Form
{
    private readonly OptionsManager optionsManager;

    private ListBox listOptions;
    private TextBox textOptionsName;
    private Button buttonAdd;
    private Button buttonRemove;
    private Button buttonClose;
    private Label labelOptionsName;

    /// <summary>Initializes a new instance of the <see cref="FormOptionsRegistration" /> class.</summary>
    public FormOptionsRegistration(OptionsManager optionsManager)
    {
        InitializeComponent();

        this.optionsManager = optionsManager ?? throw new ArgumentNullException(nameof(optionsManager));

        // The list shows the table's entries and follows its additions and removals.
        listOptions.DisplayMember = nameof(OptionsTable.OptionsEntry.OptionsName);
        listOptions.DataSource = optionsManager.OptionsTable.Options;
        updateButtonEnabled();
    }

    private void buttonAdd_Click(object sender, EventArgs e)
    {
        var optionsName = textOptionsName.Text.Trim();
        if (!optionsManager.AddOptionsTableEntry(optionsName))
        {
            MtoApplicationUtilities.ShowWarningMessage(this, "Enter a name that is not registered yet.");
            return;
        }

        textOptionsName.Clear();
        listOptions.SelectedIndex = listOptions.Items.Count - 1;
    }

    private void buttonRemove_Click(object sender, EventArgs e)
    {
        if (listOptions.SelectedItem is not OptionsTable.OptionsEntry entry)
        {
            return;
        }

        // The table refuses to remove the options in use.
        if (!optionsManager.RemoveOptionsTableEntry(entry.OptionsName))
        {
            MtoApplicationUtilities.ShowWarningMessage(this, "The options in use cannot be removed.");
        }
    }

    private void buttonClose_Click(object sender, EventArgs e) => Close();

    private void textOptionsName_TextChanged(object sender, EventArgs e) => updateButtonEnabled();

    private void listOptions_SelectedIndexChanged(object sender, EventArgs e) => updateButtonEnabled();

    private void FormOptionsRegistration_FormClosing(object sender, FormClosingEventArgs e)
    {
        // The options window reuses this form, so a user close only hides it.
        if (e.CloseReason == CloseReason.UserClosing)
        {
            e.Cancel = true;
            Hide();
        }
    }

    private void updateButtonEnabled()
    {
        buttonAdd.Enabled = !string.IsNullOrWhiteSpace(textOptionsName.Text);
        buttonRemove.Enabled = listOptions.SelectedItem != null;
    }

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
}
