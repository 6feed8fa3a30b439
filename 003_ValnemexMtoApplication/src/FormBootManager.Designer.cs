using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Valnemex.MtoApplication;

partial class FormBootManager
{
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private IContainer components;

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.dataGridAuthentication = new DataGridView();
        this.buttonAdd = new Button();
        this.buttonRemove = new Button();
        this.buttonStart = new Button();
        this.openFileDialogAuthFile = new OpenFileDialog();
        ((ISupportInitialize)this.dataGridAuthentication).BeginInit();
        this.SuspendLayout();
        //
        // dataGridAuthentication
        //
        this.dataGridAuthentication.AllowUserToAddRows = false;
        this.dataGridAuthentication.AllowUserToDeleteRows = false;
        this.dataGridAuthentication.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.dataGridAuthentication.Columns.AddRange(new DataGridViewColumn[]
        {
            new DataGridViewTextBoxColumn() { Name = "columnPath", HeaderText = "Authentication File", ReadOnly = true },
            new DataGridViewButtonColumn() { Name = "columnSelect", HeaderText = "" },
            new DataGridViewTextBoxColumn() { Name = "columnResult", HeaderText = "Result", ReadOnly = true },
            new DataGridViewTextBoxColumn() { Name = "columnTypeName", HeaderText = "Type Name", ReadOnly = true },
            new DataGridViewTextBoxColumn() { Name = "columnProductSerial", HeaderText = "Product Serial", ReadOnly = true },
            new DataGridViewTextBoxColumn() { Name = "columnSensorName", HeaderText = "Sensor", ReadOnly = true },
            new DataGridViewCheckBoxColumn() { Name = "columnDefault", HeaderText = "Default" },
        });
        this.dataGridAuthentication.Location = new Point(12, 12);
        this.dataGridAuthentication.MultiSelect = false;
        this.dataGridAuthentication.Name = "dataGridAuthentication";
        this.dataGridAuthentication.RowHeadersVisible = false;
        this.dataGridAuthentication.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridAuthentication.Size = new Size(932, 290);
        this.dataGridAuthentication.TabIndex = 0;
        this.dataGridAuthentication.CellContentClick += this.dataGridAuthentication_CellContentClick;
        this.dataGridAuthentication.CurrentCellChanged += this.dataGridAuthentication_CurrentCellChanged;
        //
        // buttonAdd
        //
        this.buttonAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.buttonAdd.Location = new Point(12, 310);
        this.buttonAdd.Name = "buttonAdd";
        this.buttonAdd.Size = new Size(96, 28);
        this.buttonAdd.TabIndex = 1;
        this.buttonAdd.Text = "Add...";
        this.buttonAdd.Click += this.buttonAdd_Click;
        //
        // buttonRemove
        //
        this.buttonRemove.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.buttonRemove.Location = new Point(114, 310);
        this.buttonRemove.Name = "buttonRemove";
        this.buttonRemove.Size = new Size(96, 28);
        this.buttonRemove.TabIndex = 2;
        this.buttonRemove.Text = "Remove";
        this.buttonRemove.Click += this.buttonRemove_Click;
        //
        // buttonStart
        //
        this.buttonStart.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.buttonStart.Location = new Point(848, 310);
        this.buttonStart.Name = "buttonStart";
        this.buttonStart.Size = new Size(96, 28);
        this.buttonStart.TabIndex = 3;
        this.buttonStart.Text = "Start";
        this.buttonStart.Click += this.buttonStart_Click;
        //
        // openFileDialogAuthFile
        //
        this.openFileDialogAuthFile.Title = "Authentication File";
        //
        // FormBootManager
        //
        this.ClientSize = new Size(956, 345);
        this.Controls.Add(this.dataGridAuthentication);
        this.Controls.Add(this.buttonAdd);
        this.Controls.Add(this.buttonRemove);
        this.Controls.Add(this.buttonStart);
        this.Name = "FormBootManager";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Boot Manager";
        this.Load += this.FormBootManager_Load;
        this.FormClosing += this.FormBootManager_FormClosing;
        ((ISupportInitialize)this.dataGridAuthentication).EndInit();
        this.ResumeLayout(false);
    }

    #endregion

    private DataGridView dataGridAuthentication;
    private Button buttonAdd;
    private Button buttonRemove;
    private Button buttonStart;
    private OpenFileDialog openFileDialogAuthFile;
}
