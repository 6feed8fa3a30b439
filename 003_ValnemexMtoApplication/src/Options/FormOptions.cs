/*
 * Runs the options window, which puts one option panel per supported view plus a communication
 * panel into tabs and lets the user save, discard or switch the current option set. Three dirty
 * flags track unsaved work: edited option values, a switched current set and an added or removed
 * set. Each flag is raised by change notifications from OptionsManager or from the panels' child
 * controls. The flags drive the Save and Cancel buttons, whether the set selector is enabled, and
 * the unsaved-changes prompt on close. Panels are built in the constructor, and each one hooks its
 * edit handlers when it first loads.
 */
using System.ComponentModel;
using System.Runtime.Versioning;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Attributes;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.Options.Angle;
using Valnemex.MtoApplication.Options.Displacement;
using Valnemex.MtoApplication.Options.Profile;

namespace Valnemex.MtoApplication.Options;

public class FormOptions : Form
{
    private readonly string productSerialNumber;
    /// <summary>
    /// Each page constructor reads this dictionary by indexer, so a page that is shown needs an
    /// entry for its camera type, or building the form throws KeyNotFoundException.
    /// </summary>
    private Dictionary<CameraType, LatestResult> latestViewResults;

    private readonly OptionsManager optionsManager;
    /// <summary>
    /// The four handler delegates are stored so that the same instances are attached on a panel's
    /// Load and removed on its HandleDestroyed; a fresh lambda would not match on removal.
    /// </summary>
    private EventHandler textChangedEventHandler;
    private EventHandler checkedChangedEventHandler;
    private DataGridViewCellEventHandler cellChangedEventHandler;
    private CollectionChangeEventHandler collectionChangedEventHandler;
    /// <summary>
    /// Created once per form and reused each time the "..." button is pressed; it is disposed both
    /// in FormClosed and in Dispose.
    /// </summary>
    private FormOptionsRegistration formOptionsRegistration;

    /// <summary>
    /// Set by any edit in a panel control; cleared by saving, reloading or switching the current
    /// set.
    /// </summary>
    private bool optionsChanged;
    private bool tableIndexChanged;
    /// <summary>
    /// Set by any list notification from the options table, including Reset; while set, the set
    /// selector stays disabled.
    /// </summary>
    private bool tableListChanged;

    private IContainer components;
    private TabControl tabControlOptions;
    private Button buttonOptionsCancel;
    private Button buttonOptionsSave;
    private TabPage tabPageProfile;
    private TabPage tabPageAngle;
    private ComboBox comboOptionsSelect;
    private GroupBox groupOptionSelect;
    private Button buttonOptionsSelect;
    private TabPage tabPageCommunication;
    private TabPage tabPageDisplacement;

    /// <summary>
    /// Passes SensorType.None and an empty serial number, so every view page is kept.
    /// </summary>
    [SupportedOSPlatform("windows")]
    internal FormOptions(OptionsManager optionsManager, Dictionary<CameraType, LatestResult> latestViewResults, ProductType productType)
        : this(optionsManager, latestViewResults, SensorType.None, string.Empty, productType) { }

    private SensorType sensorType = SensorType.None;

    /// <summary>Initializes a new instance of the <see cref="FormOptions" /> class.</summary>
    [SupportedOSPlatform("windows")]
    public FormOptions(OptionsManager optionsManager, Dictionary<CameraType, LatestResult> latestViewResults, SensorType sensorType, string productSerialNumber, ProductType productType)
    {
        // Runs first because the handlers and page setup below use the designer-created combo and
        // tab pages.
        InitializeComponent();

        if (optionsManager == null)
        {
            throw new ArgumentNullException();
        }

        this.optionsManager = optionsManager;
        this.sensorType = sensorType;
        this.productSerialNumber = productSerialNumber;
        this.latestViewResults = latestViewResults;

        formOptionsRegistration = new FormOptionsRegistration(optionsManager);

        // 変更通知の設定
        optionsManager.OptionsTable.Options.ListChanged += optionsListChangedEvent;
        optionsManager.OptionsTable.PropertyChanged += optionsTablePropertyChangedEvent;
        // Clears the flag whenever the manager reports a config save, whichever caller saved it.
        optionsManager.OptionsConfigSaved += (sender, e) =>
        {
            optionsChanged = false;
            updateButtonEnabled();
        };
        // Clears only tableIndexChanged; the Save button clears tableListChanged itself.
        optionsManager.OptionsTableSaved += (sender, e) =>
        {
            tableIndexChanged = false;
            updateButtonEnabled();
        };

        // ComboBoxItem設定
        comboOptionsSelect.Items.AddRange(optionsManager.OptionsTable.Options.Select(x => x.OptionsName).ToArray());

        // オプションページの初期化
        initializeOptionPages(productType);

        // バインディング初期化
        initializeBindings();
        NotifiedBindingReader.Attach(this);
    }

    /// <summary>
    /// Load fires once per form instance, and hiding then showing the form does not raise it again.
    /// </summary>
    private void FormOptions_Load(object sender, EventArgs e)
    {
        // バインディング初期化に伴って発火したイベントによるフラグ立てをリセット
        tableIndexChanged = false;
        tableListChanged = false;

        // Takes the manager's flag rather than false, so edits the manager already records as
        // pending show as unsaved.
        optionsChanged = optionsManager.OptionChanged;
        updateButtonEnabled();

        // Runs after the flags are settled, so that changes raised while panels first load are the
        // only ones left to count.
        displayTabPage();
    }

    /// <summary>
    /// Pressing OK discards pending edits by reloading the table and the config from storage, and
    /// pressing Cancel keeps the window open. A close by the user then only hides the form, so
    /// FormClosed and the disposal of the registration dialog happen only for other close reasons.
    /// </summary>
    private void FormOptions_FormClosing(object sender, FormClosingEventArgs e)
    {
        // フォームが閉じる前にデータを確認
        if (tableIndexChanged || tableListChanged || optionsChanged)
        {
            if (MessageBox.Show(
                    "There are unsaved changes.\r\nAre you sure you want to close?",
                    "OptGuage Options", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                // テーブルを再読み込み
                if (tableIndexChanged || tableListChanged)
                {
                    optionsManager.LoadTable();
                    tableIndexChanged = false;
                    tableListChanged = false;
                }

                if (optionsChanged)
                {
                    optionsManager.LoadConfig();
                    optionsChanged = false;
                }

                updateButtonEnabled();
            }
            else
            {
                e.Cancel = true;
                return;
            }
        }

        // ユーザーが閉じた場合は破棄せず非表示にする
        if (e.CloseReason == CloseReason.UserClosing)
        {
            e.Cancel = true;
            Hide();
        }
    }

    private void FormOptions_FormClosed(object sender, FormClosedEventArgs e)
    {
        formOptionsRegistration.Dispose();
    }

    /// <summary>
    /// The table is saved before the config. SynchronizeConfigFiles runs between the two so that
    /// sets added to the table get config files. For example, after adding a set and editing a
    /// value, both branches run in that order.
    /// </summary>
    private void buttonOptionsSave_Click(object sender, EventArgs e)
    {
        // テーブルのSave
        if (tableIndexChanged || tableListChanged)
        {
            optionsManager.SaveTable();
            // 新しいオプションが追加された場合にもconfigファイルが作成されるようにする
            optionsManager.SynchronizeConfigFiles();

            tableIndexChanged = false;
            tableListChanged = false;
        }
        // Optionsの設定値のSave
        if (optionsChanged)
        {
            optionsManager.SaveConfig();
            optionsChanged = false;
        }

        updateButtonEnabled();
    }

    /// <summary>
    /// Unlike the close prompt, this also clears the manager's OptionChanged. Clearing it keeps a
    /// later Load from reporting the discarded edits again.
    /// </summary>
    private void buttonOptionsCancel_Click(object sender, EventArgs e)
    {
        // テーブルを再読み込み
        if (tableIndexChanged || tableListChanged)
        {
            optionsManager.LoadTable();
            tableIndexChanged = false;
            tableListChanged = false;
        }
        // Optionsの設定値を再読み込み
        if (optionsChanged)
        {
            // 角度計のオプション画面で読み込んだOption Tableのデータ削除
            optionsManager.AngleOption.IsOptionTableChanged = true;
            optionsManager.LoadConfig();
            optionsManager.OptionChanged = optionsChanged = false;
        }

        updateButtonEnabled();
    }

    /// <summary>
    /// The dialog is owned by this form and shown modeless; a second press while it is open does
    /// nothing.
    /// </summary>
    private void buttonOptionsSelect_Click(object sender, EventArgs e)
    {
        if (formOptionsRegistration.Visible)
        {
            return;
        }

        formOptionsRegistration.Show(this);
    }

    /// <summary>OptionsTableが変更された時のイベントハンドラ</summary>
    private void optionsListChangedEvent(object sender, ListChangedEventArgs e)
    {
        switch (e.ListChangedType)
        {
            case ListChangedType.Reset:
                comboOptionsSelect.Items.Clear();
                break;
            case ListChangedType.ItemAdded:
                comboOptionsSelect.Items.Add(optionsManager.OptionsTable.Options[e.NewIndex].OptionsName);
                // A reloaded table adds the current set again after the Reset emptied the combo, and
                // an unchanged CurrentIndex sends no notice, so the set is selected here.
                if (e.NewIndex == optionsManager.OptionsTable.CurrentIndex) comboOptionsSelect.SelectedIndex = e.NewIndex;
                break;
            // For a deletion, e.NewIndex is the position the removed set held. If that was before
            // the current set, the index is shifted down so the same set stays current: with
            // current 3 and set 1 deleted, current becomes 2.
            case ListChangedType.ItemDeleted:
                comboOptionsSelect.Items.RemoveAt(e.NewIndex);
                // 現在のオプションより前にあるオプションが削除された場合
                if (e.NewIndex < optionsManager.OptionsTable.CurrentIndex)
                {
                    optionsManager.OptionsTable.CurrentIndex--;
                }
                break;
        }
        // Any list change counts as unsaved, so the set selector is disabled until Save or Cancel.
        tableListChanged = true;
        updateButtonEnabled();
    }

    /// <summary>OptionsTableが変更された時のイベントハンドラ</summary>
    private void optionsTablePropertyChangedEvent(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "CurrentIndex")
        {
            // 角度計のオプション画面で読み込んだOption Tableのデータ削除
            optionsManager.AngleOption.IsOptionTableChanged = true;
            // When LoadConfig returns false, defaults are built and written at once, so the set
            // has a config file from then on.
            if (!optionsManager.LoadConfig())
            {
                // configが存在しないデフォルト設定の場合はどうせ失われているので永続化
                optionsManager.InitializeOptionData();
                optionsManager.SaveConfig();
            }

            optionsManager.OptionChanged = optionsChanged = false;
            // A switch made while the form is hidden is not counted as an unsaved change.
            tableIndexChanged = Visible;
            updateButtonEnabled();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            components?.Dispose();
            formOptionsRegistration?.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>すべてのTabControlのTabPageを切り替える</summary>
    private void displayTabPage()
    {
        try
        {
            // Layout is suspended so the tab switching does not relayout on each step; finally
            // resumes it even if a switch throws.
            SuspendLayout();

            foreach (var tabControl in getTabControl(Controls))
            {
                if (tabControl.TabPages.Count == 0)
                {
                    continue;
                }

                // タブページを切り替えないと値がずれる対応
                foreach (TabPage tabPage in tabControl.TabPages)
                {
                    tabControl.SelectedTab = tabPage;
                }

                tabControl.SelectedIndex = 0;
            }
        }
        finally
        {
            ResumeLayout();
        }
    }

    /// <summary>
    /// Searches depth first through every level of child controls, so tab controls nested inside
    /// option panels are found too, not just the top-level one.
    /// </summary>
    private List<TabControl> getTabControl(Control.ControlCollection controls)
    {
        var list = new List<TabControl>();
        foreach (Control control in controls)
        {
            if (control is TabControl tabPage)
            {
                list.Add(tabPage);
            }

            if (control.HasChildren)
            {
                list.AddRange(getTabControl(control.Controls));
            }
        }
        return list;
    }

    /// <summary>
    /// SensorType.None keeps every view page. Otherwise only the pages whose flag is in the
    /// sensor's view type are built, and the rest are removed from the tab control. The
    /// communication page is always added.
    /// </summary>
    [SupportedOSPlatform("windows")]
    private void initializeOptionPages(ProductType productType)
    {
        var pages = new List<UserControl>();

        var viewtype = sensorType.GetViewType().GetValueOrDefault();

        if (sensorType == SensorType.None || viewtype.HasFlag(ViewType.Profile))
        {
            var page = initializeProfilePage(optionsManager.ProfileOption, productType);
            pages.Add(page);
        }
        else
        {
            tabControlOptions.TabPages.Remove(tabPageProfile);
        }

        if (sensorType == SensorType.None || viewtype.HasFlag(ViewType.Angle))
        {
            var page = initializeAnglePage(optionsManager.AngleOption, productType);
            pages.Add(page);
        }
        else
        {
            tabControlOptions.TabPages.Remove(tabPageAngle);
        }
        
        if (sensorType == SensorType.None || viewtype.HasFlag(ViewType.Displacement))
        {
            var page = initializeDisplacementPage(optionsManager.DisplacementOption, sensorType);
            pages.Add(page);
        }
        else
        {
            tabControlOptions.TabPages.Remove(tabPageDisplacement);
        }

        var pageCommuication = initializeCommunicationPage(optionsManager.CommunicationOption);
        pages.Add(pageCommuication);

        // OptionPageが変更された時に呼び出すイベント
        textChangedEventHandler = (sender, e) => setOptionsChanged();
        checkedChangedEventHandler = (sender, e) => setOptionsChanged();
        cellChangedEventHandler = (sender, e) => setOptionsChanged();
        collectionChangedEventHandler = (sender, e) => setOptionsChanged();

        setChangedEventHandlers(pages);
    }


    private UserControl initializeProfilePage(Options.ProfileOption profileOption, ProductType productType)
    {
        // The panel is added to its tab page and docked to fill it. The same pattern is used for
        // the other three pages.
        var optionPanel = new PanelProfileOption(profileOption, productType, productSerialNumber, latestViewResults[CameraType.Profile]);
        tabPageProfile.Controls.Add(optionPanel);
        optionPanel.Dock = DockStyle.Fill;
        return optionPanel;
    }

    [SupportedOSPlatform("windows")]
    private UserControl initializeAnglePage(Options.AngleOption angleOption, ProductType productType)
    {
        var optionPanel = new PanelAngleOption(angleOption, productType, productSerialNumber, latestViewResults[CameraType.Angle]);
        tabPageAngle.Controls.Add(optionPanel);
        optionPanel.Dock = DockStyle.Fill;
        return optionPanel;
    }

    [SupportedOSPlatform("windows")]
    private UserControl initializeDisplacementPage(Displacement.DisplacementOption displacementOption, SensorType sensorType)
    {
        var optionPanel = new PanelDisplacementOption(displacementOption, sensorType, productSerialNumber, latestViewResults[CameraType.Displacement]);
        tabPageDisplacement.Controls.Add(optionPanel);
        optionPanel.Dock = DockStyle.Fill;
        return optionPanel;
    }

    private UserControl initializeCommunicationPage(Options.CommunicationOption communicationOption)
    {
        var optionPanel = new PageCommunicationOption(communicationOption);
        tabPageCommunication.Controls.Add(optionPanel);
        optionPanel.Dock = DockStyle.Fill;
        return optionPanel;
    }

    /// <summary>
    /// The control list of each page is taken once, here. Controls added to a page later are never
    /// hooked. The IsSubclassOf check passes only for panel types derived from UserControl, not for
    /// a plain UserControl.
    /// </summary>
    private void setChangedEventHandlers(IEnumerable<UserControl> optionPages)
    {
        foreach (var page in optionPages)
        {
            var allControls = getAllControls(page);
            if (page.GetType().IsSubclassOf(typeof(UserControl)))
            {
                page.Load += (sender, e) => addControlChangedEvent(allControls);

                page.HandleDestroyed += (sender, e) => removeControlChangedEvent(allControls);
            }
        }
    }

    /// <summary>
    /// Switching the current set alone keeps the selector enabled so the user can switch again, but
    /// Save and Cancel still light up.
    /// </summary>
    private void updateButtonEnabled()
    {
        buttonOptionsSave.Enabled = tableIndexChanged || tableListChanged || optionsChanged;
        buttonOptionsCancel.Enabled = tableIndexChanged || tableListChanged || optionsChanged;
        groupOptionSelect.Enabled = !optionsChanged && !tableListChanged;
    }

    /// <summary>
    /// Returns the control and all of its descendants. Children come before their parent, and the
    /// top control is last.
    /// </summary>
    private IEnumerable<Control> getAllControls(Control topControl)
    {
        var list = new List<Control>();

        foreach (Control control in topControl.Controls)
        {
            list.AddRange(getAllControls(control));
        }

        list.Add(topControl);

        return list;
    }

    /// <summary>
    /// Matching uses the exact runtime type, so a control of a class derived from TextBox, ComboBox
    /// and the others is not hooked. A ComboBox gets both its text and selection events, and a
    /// DataGridView also reports added or removed rows. Repeated calls to setOptionsChanged do no
    /// harm, since it only sets flags.
    /// </summary>
    private void addControlChangedEvent(IEnumerable<Control> controls)
    {
        foreach (var control in controls)
        {
            if (control.GetType().Equals(typeof(TextBox)))
            {
                control.TextChanged += textChangedEventHandler;
            }
            else if (control.GetType().Equals(typeof(ComboBox)))
            {
                control.TextChanged += textChangedEventHandler;
                ((ComboBox)control).SelectedIndexChanged += textChangedEventHandler;
            }
            else if (control.GetType().Equals(typeof(NumericUpDown)))
            {
                ((NumericUpDown)control).ValueChanged += textChangedEventHandler;
            }
            else if (control.GetType().Equals(typeof(CheckBox)))
            {
                ((CheckBox)control).CheckedChanged += checkedChangedEventHandler;
            }
            else if (control.GetType().Equals(typeof(RadioButton)))
            {
                ((RadioButton)control).CheckedChanged += checkedChangedEventHandler;
            }
            else if (control.GetType().Equals(typeof(DataGridView)))
            {
                ((DataGridView)control).CellValueChanged += cellChangedEventHandler;
                ((DataGridView)control).Rows.CollectionChanged += collectionChangedEventHandler;
            }
        }
    }

    /// <summary>
    /// Mirrors addControlChangedEvent type for type. Removing the same stored delegate instances
    /// detaches exactly what was attached.
    /// </summary>
    private void removeControlChangedEvent(IEnumerable<Control> controls)
    {
        foreach (var control in controls)
        {
            if (control.GetType().Equals(typeof(TextBox)))
            {
                control.TextChanged -= textChangedEventHandler;
            }
            else if (control.GetType().Equals(typeof(ComboBox)))
            {
                control.TextChanged -= textChangedEventHandler;
                ((ComboBox)control).SelectedIndexChanged -= textChangedEventHandler;
            }
            else if (control.GetType().Equals(typeof(NumericUpDown)))
            {
                ((NumericUpDown)control).ValueChanged -= textChangedEventHandler;
            }
            else if (control.GetType().Equals(typeof(CheckBox)))
            {
                ((CheckBox)control).CheckedChanged -= checkedChangedEventHandler;
            }
            else if (control.GetType().Equals(typeof(RadioButton)))
            {
                ((RadioButton)control).CheckedChanged -= checkedChangedEventHandler;
            }
            else if (control.GetType().Equals(typeof(DataGridView)))
            {
                ((DataGridView)control).CellValueChanged -= cellChangedEventHandler;
                ((DataGridView)control).Rows.CollectionChanged -= collectionChangedEventHandler;
            }
        }
    }

    /// <summary>
    /// The binding works both ways. With OnPropertyChanged, picking a set in the combo writes
    /// CurrentIndex at once, which raises PropertyChanged and loads that set's config.
    /// </summary>
    private void initializeBindings()
    {
        comboOptionsSelect.DataBindings.Add("SelectedIndex", optionsManager.OptionsTable, "CurrentIndex",
            false, DataSourceUpdateMode.OnPropertyChanged);
    }

    /// <summary>
    /// Also sets the manager's flag, so a form that loads later sees the edits as pending.
    /// </summary>
    private void setOptionsChanged()
    {
        optionsChanged = optionsManager.OptionChanged = true;
        updateButtonEnabled();
    }

    /// <summary>
    /// The tab pages are added in the order Angle, Profile, Displacement, Communication;
    /// initializeOptionPages then removes the ones the sensor does not use.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new ComponentResourceManager(typeof(FormOptions));
        tabControlOptions = new TabControl();
        tabPageAngle = new TabPage();
        tabPageProfile = new TabPage();
        tabPageDisplacement = new TabPage();
        tabPageCommunication = new TabPage();
        buttonOptionsCancel = new Button();
        buttonOptionsSave = new Button();
        comboOptionsSelect = new ComboBox();
        groupOptionSelect = new GroupBox();
        buttonOptionsSelect = new Button();
        tabControlOptions.SuspendLayout();
        groupOptionSelect.SuspendLayout();
        SuspendLayout();
        // 
        // tabControlOptions
        // 
        tabControlOptions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tabControlOptions.Controls.Add(tabPageAngle);
        tabControlOptions.Controls.Add(tabPageProfile);
        tabControlOptions.Controls.Add(tabPageDisplacement);
        tabControlOptions.Controls.Add(tabPageCommunication);
        tabControlOptions.Font = new Font("Meiryo UI", 9.75F);
        tabControlOptions.ItemSize = new Size(140, 35);
        tabControlOptions.Location = new Point(12, 14);
        tabControlOptions.Margin = new Padding(3, 5, 3, 5);
        tabControlOptions.Name = "tabControlOptions";
        tabControlOptions.SelectedIndex = 0;
        tabControlOptions.Size = new Size(960, 800);
        tabControlOptions.SizeMode = TabSizeMode.Fixed;
        tabControlOptions.TabIndex = 1;
        // 
        // tabPageAngle
        // 
        tabPageAngle.BackColor = SystemColors.Control;
        tabPageAngle.Location = new Point(4, 39);
        tabPageAngle.Name = "tabPageAngle";
        tabPageAngle.Padding = new Padding(5);
        tabPageAngle.Size = new Size(952, 757);
        tabPageAngle.TabIndex = 5;
        tabPageAngle.Text = "Angle";
        // 
        // tabPageProfile
        // 
        tabPageProfile.BackColor = SystemColors.Control;
        tabPageProfile.Location = new Point(4, 39);
        tabPageProfile.Name = "tabPageProfile";
        tabPageProfile.Padding = new Padding(5);
        tabPageProfile.Size = new Size(952, 747);
        tabPageProfile.TabIndex = 4;
        tabPageProfile.Text = "Profile";
        // 
        // tabPageDisplacement
        // 
        tabPageDisplacement.Location = new Point(4, 39);
        tabPageDisplacement.Name = "tabPageDisplacement";
        tabPageDisplacement.Padding = new Padding(5);
        tabPageDisplacement.Size = new Size(952, 747);
        tabPageDisplacement.TabIndex = 9;
        tabPageDisplacement.Text = "Displacement";
        // 
        // tabPageCommunication
        // 
        tabPageCommunication.BackColor = SystemColors.Control;
        tabPageCommunication.Location = new Point(4, 39);
        tabPageCommunication.Name = "tabPageCommunication";
        tabPageCommunication.Size = new Size(952, 747);
        tabPageCommunication.TabIndex = 8;
        tabPageCommunication.Text = "Communication";
        // 
        // buttonOptionsCancel
        // 
        buttonOptionsCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        buttonOptionsCancel.Font = new Font("Meiryo UI", 9.5F);
        buttonOptionsCancel.ImeMode = ImeMode.NoControl;
        buttonOptionsCancel.Location = new Point(855, 832);
        buttonOptionsCancel.Margin = new Padding(3, 4, 3, 4);
        buttonOptionsCancel.Name = "buttonOptionsCancel";
        buttonOptionsCancel.Size = new Size(117, 35);
        buttonOptionsCancel.TabIndex = 16;
        buttonOptionsCancel.Text = "Cancel";
        buttonOptionsCancel.UseVisualStyleBackColor = true;
        buttonOptionsCancel.Click += buttonOptionsCancel_Click;
        // 
        // buttonOptionsSave
        // 
        buttonOptionsSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        buttonOptionsSave.Font = new Font("Meiryo UI", 9.5F);
        buttonOptionsSave.ImeMode = ImeMode.NoControl;
        buttonOptionsSave.Location = new Point(731, 832);
        buttonOptionsSave.Margin = new Padding(3, 4, 3, 4);
        buttonOptionsSave.Name = "buttonOptionsSave";
        buttonOptionsSave.Size = new Size(117, 35);
        buttonOptionsSave.TabIndex = 15;
        buttonOptionsSave.Text = "Save";
        buttonOptionsSave.UseVisualStyleBackColor = true;
        buttonOptionsSave.Click += buttonOptionsSave_Click;
        // 
        // comboOptionsSelect
        // 
        comboOptionsSelect.DropDownStyle = ComboBoxStyle.DropDownList;
        comboOptionsSelect.FormattingEnabled = true;
        comboOptionsSelect.Location = new Point(6, 17);
        comboOptionsSelect.Name = "comboOptionsSelect";
        comboOptionsSelect.Size = new Size(153, 23);
        comboOptionsSelect.TabIndex = 17;
        // 
        // groupOptionSelect
        // 
        groupOptionSelect.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        groupOptionSelect.Controls.Add(buttonOptionsSelect);
        groupOptionSelect.Controls.Add(comboOptionsSelect);
        groupOptionSelect.Location = new Point(527, 823);
        groupOptionSelect.Name = "groupOptionSelect";
        groupOptionSelect.Size = new Size(198, 46);
        groupOptionSelect.TabIndex = 18;
        groupOptionSelect.TabStop = false;
        groupOptionSelect.Text = "Options Select";
        // 
        // buttonOptionsSelect
        // 
        buttonOptionsSelect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttonOptionsSelect.Location = new Point(165, 17);
        buttonOptionsSelect.Name = "buttonOptionsSelect";
        buttonOptionsSelect.Size = new Size(27, 23);
        buttonOptionsSelect.TabIndex = 19;
        buttonOptionsSelect.Text = "...";
        buttonOptionsSelect.UseVisualStyleBackColor = true;
        buttonOptionsSelect.Click += buttonOptionsSelect_Click;
        // 
        // FormOptions
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(984, 881);
        Controls.Add(groupOptionSelect);
        Controls.Add(buttonOptionsCancel);
        Controls.Add(buttonOptionsSave);
        Controls.Add(tabControlOptions);
        Font = new Font("Meiryo UI", 9F);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = (Icon)resources.GetObject("$this.Icon");
        Margin = new Padding(3, 4, 3, 4);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FormOptions";
        Text = "Options";
        FormClosing += FormOptions_FormClosing;
        FormClosed += FormOptions_FormClosed;
        Load += FormOptions_Load;
        tabControlOptions.ResumeLayout(false);
        groupOptionSelect.ResumeLayout(false);
        ResumeLayout(false);
    }
}
