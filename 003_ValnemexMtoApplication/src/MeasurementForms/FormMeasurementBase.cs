/*
 * Provides the main measurement window that camera-specific forms build on. The public constructor
 * checks the authentication information, builds the options manager, the options dialog and a
 * command responder, and routes remote commands to the panel views. CreateViewPanels must run
 * before InitializeEventHandler and InitializeWindow, because those two act only on views already
 * in panelViews. The Load handler runs loadProcess on a worker thread, which initializes each view
 * and starts communication. Command-requested result output waits on one AutoResetEvent per camera
 * until that view reports back or the timeout passes. Window size, state and splitter distances
 * come from the auto-save option.
 */
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Communications;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Angle;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.Displacement;
using Valnemex.MtoApplication.MTO.MtoEventArgs;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.MTO.UserControls;
using Valnemex.MtoApplication.MTO.Profile;
using Valnemex.MtoApplication.Options;
using Valnemex.MtoApplication.Options.AutoSave;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Versioning;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Valnemex.MtoApplication.MeasurementForms
{
    /// <summary>
    /// The base form for the application.
    /// </summary>
    public class FormMeasurementBase : Form
    {
        #region Protected, Internal and Private Properties and Fields.
        /// <summary>
        /// The authentication file information.
        /// </summary>
        public AuthFileInformation AuthFileInformation;
        /// <summary>
        /// Parsed from the authenticated type name. The constructor throws unless parsing succeeds,
        /// and the same instance goes to the options manager and to every panel view.
        /// </summary>
        private protected OptionCode optionCode;
        /// <summary>
        /// The Options form of this application.
        /// </summary>
        protected FormOptions formOptions;
        /// <summary>
        /// The OptionsManager instance.
        /// </summary>
        protected OptionsManager optionsManager;
        /// <summary>
        /// The dictionary for the latest
        /// measurement results of all cameras.
        /// </summary>
        protected Dictionary<CameraType, LatestResult> LatestResults;
        /// <summary>
        /// Started in loadProcess and stopped when the form closes. Its CommandReceived handler
        /// routes remote requests to the panel views.
        /// </summary>
        private protected CommandResponder commandResponder;
        /// <summary>
        /// Holds the dialog's designer text without the appended options title, so
        /// updateApplicationTitle can rebuild the title without stacking earlier suffixes.
        /// </summary>
        protected string formOptionsTitleBase;
        /// <summary>
        /// The middle part of the main title. updateApplicationTitle places it between the
        /// authentication text and the options title.
        /// </summary>
        protected string formMainTitleBase;
        /// <summary>
        /// The dictionary of panel view for all cameras in this application.
        /// </summary>
        protected Dictionary<CameraType, PanelViewBase> panelViews = new Dictionary<CameraType, PanelViewBase>();
        /// <summary>
        /// The dictionary of container controls for all panel views.
        /// </summary>
        protected Dictionary<CameraType, Control> containerControls = new Dictionary<CameraType, Control>();
        /// <summary>
        /// Whether to output the raw data.
        /// </summary>
        protected bool isOutputRaw;
        /// <summary>
        /// Holds one event per camera and is recreated for each command-requested output.
        /// panelView_OutputResultLogCompleted sets the event and outputResultLog waits on it.
        /// </summary>
        private Dictionary<CameraType, AutoResetEvent> outputResultLogCompletedEvents = new Dictionary<CameraType, AutoResetEvent>();
        /// <summary>
        /// Holds one entry per camera for the current command-requested output. An entry stays null
        /// until that camera's view reports back, and outputResultLog counts null as a failure.
        /// </summary>
        private Dictionary<CameraType, CommandReceivedEventArgs> outputResultLogEventArgs = new Dictionary<CameraType, CommandReceivedEventArgs>();
        /// <summary>
        /// Saved window size, window state and splitter distances, applied when InitializeWindow
        /// lays out the window.
        /// </summary>
        private protected AutoSaveOption autoSaveOption;
        #endregion
        #region Protected Constructor.
        /// <summary>
        /// Initializes a new instance of the <see cref="FormMeasurementBase" /> class.
        /// </summary>
        protected FormMeasurementBase()
        {
            // Builds only the designer controls. The public constructor chains here first, so the
            // controls exist before options and communication are set up.
            InitializeComponent();
        }
        #endregion
        #region Public Constructor.
        /// <summary>
        /// Initializes a new instance of the <see cref="FormMeasurementBase" /> class.
        /// </summary>
        /// <param name="authFileInformation">Authentication file information.</param>
        /// <param name="autoSaveOption">Automatic Save Option.</param>
        public FormMeasurementBase(AuthFileInformation authFileInformation, AutoSaveOption autoSaveOption)
            : this()
        {
            // Derived forms override usedCameraCount, so an authentication file listing a
            // different number of devices cannot open this form.
            if (authFileInformation.Devices.Count != this.usedCameraCount)
                throw new ArgumentException("Invalid number of cameras.");
            this.AuthFileInformation = authFileInformation;
            this.optionCode = new OptionCode(authFileInformation.TypeName);
            // IsAnalyzed is false when the type name could not be parsed. Construction then stops
            // before any manager is created.
            if (!this.optionCode.IsAnalyzed)
                throw new ArgumentException("Could not parse the option code for the type name.", nameof(this.optionCode));
            this.autoSaveOption = autoSaveOption;

            // The light source is initialized from the product type before the options manager is
            // built with the same option code.
            InternalLightSource.Initialize(this.optionCode.ProductType);
            // SynchronizationContext.Current is captured on the thread that runs the constructor.
            this.optionsManager = new OptionsManager(
                authFileInformation.ProductSerialNumber, SynchronizationContext.Current,
                this.AuthFileInformation, this.optionCode);
            this.optionsManager.OptionsConfigSaved += (s, e) => {
                var optionsName = this.optionsManager.OptionsTable.CurrentConfig.OptionsName;
                // The message spells the word once. A name such as "Standard" gives "Standard
                // options saved.", and an empty name gives "Options saved.".
                this.outputSystemLog($"{optionsName}{(optionsName != string.Empty ? " o":"O")}ptions saved.");
            };
            // Changing the current options entry changes the options title, so both window titles
            // are rebuilt.
            this.optionsManager.OptionsTable.PropertyChanged += (s, e) => {
                if (e.PropertyName == nameof(this.optionsManager.OptionsTable.CurrentIndex))
                    this.updateApplicationTitle();
            };
            var optionsTitle = this.optionsManager.GenerateOptionsTitle();

            // LatestResults must exist before FormOptions and CommandResponder are built, because
            // both receive this same dictionary instance. CreateViewPanel later looks up each
            // camera's entry in it.
            this.initializeLatestViewResults(authFileInformation.SensorType);
            this.formOptions = new FormOptions(this.optionsManager, this.LatestResults,
                authFileInformation.SensorType, authFileInformation.ProductSerialNumber, this.optionCode.ProductType);
            // Saved before the options title is appended, so the base keeps only the designer
            // text.
            this.formOptionsTitleBase = this.formOptions.Text;
            this.formOptions.Text += $" {optionsTitle}";

            this.commandResponder = new CommandResponder(this.optionsManager, authFileInformation.SensorType, this.LatestResults);
            this.commandResponder.SystemLogEvent += (s, e) => this.outputSystemLog(e.LogMessage);
            this.commandResponder.CommandReceived += (sender, e) => {
                // Each request starts from a cleared result. Only a handled case calls
                // UpdateResult, so an unknown request type, or one that fails validation, ends
                // with the cleared result.
                e.ClearResult();
                switch (e.CommandRequestType)
                {
                    case CommandRequestType.MainSpotNumberChange:
                        // The spot change runs only when the camera has a view, at least one
                        // argument exists and its text parses as an int. Arguments {"3"} select
                        // spot 3; an empty array or {"x"} leaves the result cleared.
                        if (this.panelViews.TryGetValue(e.CameraType, out var panelView)
                            && (e.Arguments?.Length ?? 0) != 0
                            && int.TryParse(e.Arguments[0]?.ToString() ?? string.Empty, out var mainSpotNumber))
                        {
                            var result = panelView.ChangeMainSpotNumber(mainSpotNumber);
                            e.UpdateResult(result);
                        }
                        break;
                    case CommandRequestType.ResultOutput:
                        {
                            // Runs in command mode, which waits for every view to report
                            // completion before the result is set.
                            var result = this.outputResultLog(true);
                            e.UpdateResult(result);
                        }
                        break;
                }
            };
        }
        #endregion

        #region Protected And Private Virtual And Abstract Properties.
        /// <summary>
        /// The number of cameras to use in this application. Default is 1.
        /// </summary>
        protected virtual int usedCameraCount => 1;
        /// <summary>
        /// Timeout value when the file output process times out.
        /// </summary>
        private static int outputResultLogTimeout => 10000;
        /// <summary>
        /// Default window size when this form is displayed.
        /// </summary>
        protected virtual Size DefaultWindowSize { get; set; }
        /// <summary>
        /// Default view splitter distance when this form is displayed.
        /// </summary>
        protected virtual int DefaultViewSplitterDistance { get; set; }
        #endregion

        #region Public Events.
        /// <summary>
        /// Notification of Boot Manager display request.
        /// </summary>
        public event ShowBootManagerCallback NotifyBootManagerShow;
        #endregion

        #region Private Event Handlers.
        /// <summary>
        /// The load work runs on a pool thread. The title, font and log helpers it calls marshal
        /// themselves back to the UI thread through Invoke.
        /// </summary>
        private void FormMeasurementBase_Load(object sender, EventArgs e)
            => Task.Run(() => this.loadProcess());

        private void FormMain_FormClosing(object sender, CancelEventArgs e)
        {
            // Asks for confirmation only when options have unsaved changes. Choosing Cancel keeps
            // the form open.
            if (this.optionsManager.OptionChanged && MessageBox.Show(
                "There are unsaved changes." + Environment.NewLine +
                "Are you sure you want to close?",
                "Options", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)
                == DialogResult.Cancel)
            {
                e.Cancel = true;
            }

            // A hook for derived forms; the base implementation does nothing.
            this.updateAutoSaveConfig();
        }

        private void FormMeasurementBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A failed stop is only logged; the views are still terminated afterwards.
            if (!this.commandResponder.Stop())
                this.outputSystemLog($"Failed to stop serial communication on {this.optionsManager.CommunicationOption.ComPort}.");

            // Each view is terminated through IMeasurementView before the form releases its
            // resources.
            foreach (var panelView in this.panelViews.Values)
            {
                ((IMeasurementView)panelView).Terminate();
            }
            this.Dispose();
        }

        /// <summary>
        /// Raw output is armed only while Ctrl and Shift are both held. KeyPreview is set on the
        /// form, so these handlers fire whichever child control has focus.
        /// </summary>
        private void FormMeasurementBase_KeyDown(object sender, KeyEventArgs e)
            => this.isOutputRaw = e.Control && e.Shift;

        private void FormMeasurementBase_KeyUp(object sender, KeyEventArgs e)
            => this.isOutputRaw = e.Control && e.Shift;

        /// <summary>
        /// The button runs in non-command mode, so it neither resets nor waits on the completion
        /// events.
        /// </summary>
        private void buttonResultLogOutput_Click(object sender, EventArgs e)
            => this.outputResultLog();

        private void panelView_OutputResultLogCompleted(object sender, CommandReceivedEventArgs e)
        {
            // The arguments are stored before the event is set, so the thread waiting in
            // outputResultLog can read them once it wakes.
            this.outputResultLogEventArgs[e.CameraType] = e;
            Task.Run(() => this.outputResultLogCompletedEvents[e.CameraType].Set());
        }

        private void itemFileExit_Click(object sender, EventArgs e)
            => this.Close();

        private void itemOption_Click(object sender, EventArgs e)
        {
            // The single dialog instance is reused. If it is already open it gets focus; otherwise
            // it is shown modeless.
            if (this.formOptions.Visible)
            {
                this.formOptions.Focus();
                return;
            }
            this.formOptions.Show();
        }

        private void itemHelpAbout_Click(object sender, EventArgs e)
        {
            // The About dialog is modal, owned by this form and disposed once it closes.
            using(var form = new FormAbout())
            {
                form.ShowDialog(this);
            }
        }

        private void itemBootManager_Click(object sender, EventArgs e)
        {
            this.NotifyBootManagerShow.Invoke(true);
        }

        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancel leaves the window untouched; OK resets the size and the splitters.
            if (MessageBox.Show(
                    "Do you want to reset the window size?",
                    "Window Size Reset",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Information) == DialogResult.Cancel)
                return;
            this.ResetWindowSize();
        }
        #endregion

        #region Protected Virtual And Abstract Methods.
        /// <summary>
        /// Initialize the additional control.
        /// </summary>
        protected virtual void InitializeControl() { }

        /// <summary>
        /// Saves the optional data to auto save setting of this window.
        /// </summary>
        protected virtual void SaveAutoSaveConfig() { }
        /// <summary>
        /// Initialize the control for the data that contains in the automatic save setting.
        /// </summary>
        private protected virtual void updateAutoSaveConfig() { }
        /// <summary>
        /// Initialize the view splitter distance.
        /// </summary>
        protected virtual void InitializeViewSplitterDistance() { }
        #endregion

        #region Protected Methods.
        /// <summary>
        /// Initializes the window.
        /// </summary>
        protected void InitializeWindow()
        {
            // Records the current size as the default before any saved size replaces it, so
            // ResetWindowSize can return to it. If CreateViewPanels already ran, this is the
            // widened size.
            this.DefaultWindowSize = this.Size;
            // The size is applied first, then the splitter distances, and the window state last,
            // so a saved maximized state applies on top of the restored size.
            this.initializeWindowSize();
            this.InitializeViewSplitterDistance();
            this.initializePanelSplitView();
            this.initializeWindowState();
        }

        /// <summary>
        /// Initialize the control event handlers.
        /// </summary>
        protected void InitializeEventHandler()
        {
            // Only views already in panelViews are hooked, so CreateViewPanels must run first.
            foreach (var panelView in this.panelViews.Values)
            {
                panelView.SystemLogEvent += (sender, e) => outputSystemLog(e.LogMessage);
                // Feeds view completions into the per-camera events used by outputResultLog.
                panelView.OutputResultLogCompleted += this.panelView_OutputResultLogCompleted;
            }
        }

        /// <summary>
        /// Creates the view panel for this application from the authenticated information.
        /// </summary>
        /// <param name="sensorType">Configured sensor type.</param>
        /// <param name="device">Authentication file's device information.</param>
        /// <param name="waveLength">Configured wave length.</param>
        /// <param name="productSerialNumber">Serial number.</param>
        /// <param name="typeName">Product model name.</param>
        /// <returns>A view panel manages the measurement view of the specified camera.</returns>
        /// <exception cref="ArgumentException">Invalid camera type.</exception>
        [SupportedOSPlatform("windows")]
        protected PanelViewBase CreateViewPanel(
            SensorType sensorType, DeviceInformation device,
            ushort waveLength, string productSerialNumber, string typeName)
        {
            PanelViewBase panel;
            // Each camera type maps to its own view class, options section and LatestResults
            // entry. The indexer throws KeyNotFoundException when the sensor type created no entry
            // for that camera, for example Profile on a LAC sensor.
            switch (device.CameraType)
            {
                case CameraType.Profile:
                    panel = new PanelProfileView(this.optionsManager.ProfileOption, sensorType, device,
                        waveLength, productSerialNumber, typeName,
                        this.LatestResults[CameraType.Profile], this.optionCode);
                    break;
                case CameraType.Angle:
                    panel = new PanelAngleView(this.optionsManager.AngleOption, sensorType, device,
                        waveLength, productSerialNumber, typeName,
                        this.LatestResults[CameraType.Angle], this.optionCode);
                    break;
                case CameraType.Displacement:
                    panel = new PanelDisplacementView(this.optionsManager.DisplacementOption, sensorType, device,
                        waveLength, productSerialNumber, typeName,
                        this.LatestResults[CameraType.Displacement], this.optionCode);
                    break;
                default:
                    throw new ArgumentException("Invalid camera type.");
            }
            // Fill docking makes the panel take its whole table cell.
            panel.Dock = DockStyle.Fill;
            return panel;
        }

        /// <summary>
        /// Creates the view panels of the given cameras and places them side by side, left to right,
        /// between the logo and the footer. The window is widened by one view width for each
        /// further view.
        /// </summary>
        /// <param name="cameraTypes">The cameras of the views, left to right.</param>
        [SupportedOSPlatform("windows")]
        protected void CreateViewPanels(params CameraType[] cameraTypes)
        {
            var tableViews = new DoubleBufferingTableLayoutPanel
            {
                ColumnCount = cameraTypes.Length,
                RowCount = 1,
                Dock = DockStyle.Fill,
                Margin = new Padding(0),
            };
            // One row as high as the table: an auto-sized row would grow to the views' designer height.
            tableViews.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            foreach (var cameraType in cameraTypes)
            {
                // First throws InvalidOperationException when the authentication file has no
                // device of this camera type.
                var device = this.AuthFileInformation.Devices.First(authFileDevice => authFileDevice.CameraType == cameraType);
                var panel = this.CreateViewPanel(this.AuthFileInformation.SensorType, device, this.AuthFileInformation.WaveLength,
                    this.AuthFileInformation.ProductSerialNumber, this.AuthFileInformation.TypeName);
                // Columns get equal percentages: two cameras give 50% each, three give about
                // 33.3%.
                tableViews.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cameraTypes.Length));
                tableViews.Controls.Add(panel);
                this.panelViews.Add(cameraType, panel);
                // Every camera maps to the same shared table, so all entries in containerControls
                // point to one container.
                this.containerControls.Add(cameraType, tableViews);
            }
            // The client width is multiplied by the view count while the height stays unchanged. A
            // 652-pixel width with two cameras becomes 1304.
            this.ClientSize = new Size(this.ClientSize.Width * cameraTypes.Length, this.ClientSize.Height);
            this.Controls.Add(tableViews);
            // Docked last, so it fills what the logo, the menu and the footer leave.
            tableViews.BringToFront();
        }

        /// <summary>
        /// Returns to normal state, then restores the size captured in InitializeWindow and each
        /// view's default splitter distance.
        /// </summary>
        protected virtual void ResetWindowSize()
        {
            this.WindowState = FormWindowState.Normal;
            this.Size = this.DefaultWindowSize;
            // Walks every CameraType value and skips those that have no view.
            foreach (var cameraType in (CameraType[])Enum.GetValues(typeof(CameraType)))
            {
                if (this.panelViews.ContainsKey(cameraType))
                    this.panelViews[cameraType].SplitterDistance = this.panelViews[cameraType].DefaultSplitterDistance;
            }
        }
        #endregion

        #region Private Methods.
        /// <summary>
        /// Recursively makes group box captions italic and strips italic from other controls, each
        /// time building the new font from the form's family and size. A group box is changed
        /// before its children. Children that inherit its font then report italic, which the else
        /// branch removes again, so only the captions stay italic.
        /// </summary>
        [SupportedOSPlatform("windows")]
        private void changeContainerFont(Control.ControlCollection controls)
        {
            // Called from the worker thread in loadProcess. Invoke re-enters on the UI thread and
            // blocks until the walk finishes.
            if (this.InvokeRequired)
            {
                this.Invoke((System.Windows.Forms.MethodInvoker)(() => this.changeContainerFont(controls)));
                return;
            }
            foreach (Control control in controls)
            {
                if (control is GroupBox)
                    control.Font = new Font(this.Font, FontStyle.Italic);
                else if (control.Font.Style.HasFlag(FontStyle.Italic))
                    control.Font = new Font(this.Font, control.Font.Style & ~FontStyle.Italic);

                if (control.HasChildren)
                    this.changeContainerFont(control.Controls);
            }
        }

        private void loadProcess()
        {
            this.updateApplicationTitle();
            this.changeContainerFont(this.Controls);

            // Camera serial numbers are written into the options before the views are initialized.
            this.registSerialOfAuthenticatedCamera();

            foreach (IMeasurementView view in this.panelViews.Values)
            {
                // Each view is subscribed to the options dialog's visibility changes before it is
                // initialized.
                this.formOptions.VisibleChanged += view.OptionDialogVisibleChenged;
                view.Initialize();
            }


            // Communication Start
            var isSucceeded = this.commandResponder.Start();
            // The log line depends on the configured interface; any other interface value logs
            // nothing.
            switch (this.optionsManager.CommunicationOption.CommunicationInterface)
            {
                case CommunicationInterface.TCP_IP:
                    this.outputSystemLog(isSucceeded ?
                        $"TCP/IP communication started on port {this.optionsManager.CommunicationOption.TcpIpPort}." :
                        $"Failed to start TCP/IP communication on port {this.optionsManager.CommunicationOption.TcpIpPort}. Please review the communication settings.");
                    break;
                case CommunicationInterface.COM:
                    this.outputSystemLog(isSucceeded ?
                        $"Serial communication started on {this.optionsManager.CommunicationOption.ComPort}." :
                        $"Failed to start serial communication on {this.optionsManager.CommunicationOption.ComPort}. Please review the communication settings.");
                    break;
            }
            // The unsaved-changes prompt is attached only at the end of loading, so closing before
            // that skips the check.
            this.Closing += new CancelEventHandler(this.FormMain_FormClosing);
        }

        /// <summary>
        /// Asks every view to write its result log and returns whether the output succeeded. Button
        /// requests return true at once. Command requests wait for each view's completion event and
        /// succeed only if every camera reported success.
        /// </summary>
        private bool outputResultLog(bool isCommandRequest = false)
        {
            if (isCommandRequest)
            {
                // Fresh events and null results are created for every command, so signals and
                // answers from an earlier run are never reused.
                this.outputResultLogCompletedEvents.Clear();
                this.outputResultLogEventArgs.Clear();
                foreach (var panel in this.panelViews)
                {
                    this.outputResultLogCompletedEvents[panel.Key] = new AutoResetEvent(false);
                    this.outputResultLogEventArgs[panel.Key] = null;
                }
            }

            foreach (var panelView in this.panelViews.Values)
            {
                panelView.OutputMeasurementLog(isCommandRequest);
                if (this.isOutputRaw)
                    panelView.OutputRawData();
            }
            // Raw output is one-shot. It is cleared after this output even if the keys are still
            // held, until the next key event arms it again.
            this.isOutputRaw = false;

            if (isCommandRequest)
            {
                // All waits run in parallel, each for up to outputResultLogTimeout (10000 ms). The
                // total wait is therefore about that of the slowest view, not the sum of all of
                // them.
                Parallel.ForEach(this.outputResultLogCompletedEvents, completedEvent =>
                {
                    completedEvent.Value.WaitOne(FormMeasurementBase.outputResultLogTimeout);
                });
                // A camera that timed out still has a null entry and makes the result false. With
                // no views at all, All over an empty dictionary returns true.
                return this.outputResultLogEventArgs.All(e => e.Value?.IsSucceed ?? false);
            }
            return true;
        }

        /// <summary>
        /// Can be called from any thread. A caller off the UI thread re-enters through Invoke and
        /// blocks until the line is appended.
        /// </summary>
        private void outputSystemLog(string logMessage)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((System.Windows.Forms.MethodInvoker)(() => this.outputSystemLog(logMessage)));
                return;
            }
            // Null or empty messages are dropped, so no line with a bare timestamp is written.
            if (string.IsNullOrEmpty(logMessage))
                return;

            // Display system log
            var nowTimeString = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss ");
            this.textSystemLog.AppendText(nowTimeString + logMessage + Environment.NewLine);
        }

        private void updateApplicationTitle()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((System.Windows.Forms.MethodInvoker)(() => this.updateApplicationTitle()));
                return;
            }
            // Both titles share the same authentication text and options title and differ only in
            // their base text. Each part is joined by a single space.
            var authFileTitle = this.getWindowTitleWithAuthFileInformation(this.AuthFileInformation);
            var optionsTitle = this.optionsManager.GenerateOptionsTitle();
            this.Text = authFileTitle + " " + this.formMainTitleBase + " " + optionsTitle;

            this.formOptions.Text = authFileTitle + " " + this.formOptionsTitleBase + " " + optionsTitle;
        }
        #endregion
        #region Private Support Methods.
        private void registSerialOfAuthenticatedCamera()
        {
            // In stub mode no camera serial numbers are copied into the options.
            if (MtoApplicationUtilities.IsStub)
                return;
            foreach (var authFileDevice in this.AuthFileInformation.Devices)
            {
                // Copies each device's camera serial number into the options section of its camera
                // type; other camera types are ignored.
                switch (authFileDevice.CameraType)
                {
                    case CameraType.Profile:
                        this.optionsManager.ProfileOption.SerialNumber = authFileDevice.Camera.SerialNumber;
                        break;
                    case CameraType.Angle:
                        this.optionsManager.AngleOption.SerialNumber = authFileDevice.Camera.SerialNumber;
                        break;
                    case CameraType.Displacement:
                        this.optionsManager.DisplacementOption.SerialNumber = authFileDevice.Camera.SerialNumber;
                        break;
                }
            }
        }

        private string getWindowTitleWithAuthFileInformation(AuthFileInformation authFileInformation)
        {
            // Only the first three version parts appear, the revision is dropped, and the text
            // ends with a trailing space.
            var applicationVer = Assembly.GetExecutingAssembly().GetName().Version;
            return Application.CompanyName + " " +
                Application.ProductName + " - " + authFileInformation.TypeName + " - " +
                authFileInformation.ProductSerialNumber + " " +
                $"Ver.{applicationVer.Major}.{applicationVer.Minor}.{applicationVer.Build} ";
        }

        private void initializeLatestViewResults(SensorType sensorType)
        {
            this.LatestResults = new Dictionary<CameraType, LatestResult>();
            // Decides which cameras have result slots: LAC gets Angle only, ProCo gets Angle and
            // Profile, LAC3D gets Angle and Displacement. Any other sensor type throws.
            switch (sensorType)
            {
                case SensorType.LAC:
                    this.LatestResults.Add(CameraType.Angle, new LatestResult());
                    break;
                case SensorType.ProCo:
                    this.LatestResults.Add(CameraType.Angle, new LatestResult());
                    this.LatestResults.Add(CameraType.Profile, new LatestResult());
                    break;
                case SensorType.LAC3D:
                    this.LatestResults.Add(CameraType.Angle, new LatestResult());
                    this.LatestResults.Add(CameraType.Displacement, new LatestResult());
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        private void initializeWindowSize()
        {
            // An empty saved size means nothing was saved, so the default size is used.
            if (this.autoSaveOption.WindowSize.IsEmpty)
                this.Size = this.DefaultWindowSize;
            else
                this.Size = this.autoSaveOption.WindowSize;
        }

        private void initializePanelSplitView()
        {
            foreach (var panelView in this.panelViews)
            {
                // Profile views use the left saved distance, and Angle or Displacement views use
                // the right one. A saved value of zero or less falls back to the view's own
                // default.
                switch (panelView.Key)
                {
                    case CameraType.Profile:
                        if (this.autoSaveOption.LeftPanelSplitterDistance <= 0)
                            panelView.Value.SplitterDistance = panelView.Value.DefaultSplitterDistance;
                        else
                            panelView.Value.SplitterDistance = this.autoSaveOption.LeftPanelSplitterDistance;
                        break;
                    case CameraType.Angle:
                    case CameraType.Displacement:
                        if (this.autoSaveOption.RightPanelSplitterDistance <= 0)
                            panelView.Value.SplitterDistance = panelView.Value.DefaultSplitterDistance;
                        else
                            panelView.Value.SplitterDistance = this.autoSaveOption.RightPanelSplitterDistance;
                        break;
                }
            }
        }

        private void initializeWindowState()
        {
            // A saved minimized state opens as Normal, so the window is visible at start; any
            // other saved state is restored as is.
            if (this.autoSaveOption.WindowState == FormWindowState.Minimized)
                this.WindowState = FormWindowState.Normal;
            else
                this.WindowState = this.autoSaveOption.WindowState;
        }

        /// <summary>
        /// Disposes the owned dialog, the command responder, the views and the latest results.
        /// LatestResults is null when only the parameterless constructor ran, hence the check.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.components?.Dispose();
                this.formOptions?.Dispose();
                this.commandResponder?.Dispose();
                foreach (var panelView in this.panelViews.Values)
                {
                    panelView?.Dispose();
                }
                if (this.LatestResults != null)
                    foreach (var latestResult in this.LatestResults.Values)
                    {
                        latestResult.Dispose();
                    }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu, the logo and a footer holding the result-log button and the system log.
        /// The File and Help menus and the Reset item start hidden. Footer widths are derived from
        /// the 652-pixel client width, and KeyPreview plus the load, close and key handlers are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMeasurementBase));
            menuMtoApplication = new MenuStrip();
            itemFile = new ToolStripMenuItem();    // To support future functions.
            itemFileExit = new ToolStripMenuItem();
            itemOption = new ToolStripMenuItem();
            itemHelp = new ToolStripMenuItem();    // To support future functions.
            itemHelpAbout = new ToolStripMenuItem();
            itemWindow = new ToolStripMenuItem();
            itemBootManager = new ToolStripMenuItem();
            resetToolStripMenuItem = new ToolStripMenuItem();
            pictureBoxLogo = new PictureBox();
            groupResultLog = new GroupBox();
            buttonResultLogOutput = new Button();
            groupSystemLog = new GroupBox();
            textSystemLog = new TextBox();
            panelFooter = new Panel();
            menuMtoApplication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLogo).BeginInit();
            groupResultLog.SuspendLayout();
            groupSystemLog.SuspendLayout();
            panelFooter.SuspendLayout();
            SuspendLayout();

            //
            // menuMtoApplication
            //
            menuMtoApplication.Items.AddRange(new ToolStripItem[] { itemFile, itemOption, itemHelp, itemWindow });
            menuMtoApplication.Location = new Point(0, 0);
            menuMtoApplication.Name = "menuMtoApplication";
            menuMtoApplication.Size = new Size(652, 24);
            menuMtoApplication.TabIndex = 0;
            menuMtoApplication.Text = "menuStrip1";

            //
            // itemFile
            //
            itemFile.DropDownItems.AddRange(new ToolStripItem[] { itemFileExit });
            itemFile.Name = "itemFile";
            itemFile.Size = new Size(54, 20);
            itemFile.Text = "File (&F)";
            itemFile.Visible = false;

            //
            // itemFileExit
            //
            itemFileExit.Name = "itemFileExit";
            itemFileExit.Size = new Size(108, 22);
            itemFileExit.Text = "Exit(&X)";
            itemFileExit.Click += this.itemFileExit_Click;

            //
            // itemOption
            //
            itemOption.Name = "itemOption";
            itemOption.Size = new Size(76, 20);
            itemOption.Text = "Option (&O)";
            itemOption.Click += this.itemOption_Click;

            //
            // itemHelp
            //
            itemHelp.DropDownItems.AddRange(new ToolStripItem[] { itemHelpAbout });
            itemHelp.Name = "itemHelp";
            itemHelp.Size = new Size(64, 20);
            itemHelp.Text = "Help (&H)";
            itemHelp.Visible = false;

            //
            // itemHelpAbout
            //
            itemHelpAbout.Name = "itemHelpAbout";
            itemHelpAbout.Size = new Size(126, 22);
            itemHelpAbout.Text = "About (&A)";
            itemHelpAbout.Click += this.itemHelpAbout_Click;

            //
            // itemWindow
            //
            itemWindow.DropDownItems.AddRange(new ToolStripItem[] { itemBootManager, resetToolStripMenuItem });
            itemWindow.Name = "itemWindow";
            itemWindow.Size = new Size(85, 20);
            itemWindow.Text = "Window (&W)";

            //
            // itemBootManager
            //
            itemBootManager.Name = "itemBootManager";
            itemBootManager.Size = new Size(167, 22);
            itemBootManager.Text = "Boot Manager (&B)";
            itemBootManager.Click += itemBootManager_Click;

            //
            // resetToolStripMenuItem
            //
            resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            resetToolStripMenuItem.Size = new Size(167, 22);
            resetToolStripMenuItem.Text = "Reset (&R)";
            resetToolStripMenuItem.Visible = false;
            resetToolStripMenuItem.Click += resetToolStripMenuItem_Click;

            //
            // pictureBoxLogo
            //
            pictureBoxLogo.BackColor = Color.White;
            pictureBoxLogo.Dock = DockStyle.Top;
            pictureBoxLogo.Image = ((Image)(resources.GetObject("pictureBoxLogo.Image")));
            pictureBoxLogo.Location = new Point(0, 24);
            pictureBoxLogo.Margin = new Padding(0, 0, 0, 9);
            pictureBoxLogo.Name = "pictureBoxLogo";
            pictureBoxLogo.Size = new Size(652, 51);
            pictureBoxLogo.TabIndex = 0;
            pictureBoxLogo.TabStop = false;

            //
            // groupResultLog
            //
            groupResultLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            groupResultLog.Controls.Add(buttonResultLogOutput);
            groupResultLog.Location = new Point(158 - 146, 3);
            groupResultLog.Name = "groupResultLog";
            groupResultLog.Size = new Size(140, 61);
            groupResultLog.TabIndex = 2;
            groupResultLog.TabStop = false;
            groupResultLog.Text = "Result Log";

            //
            // buttonResultLogOutput
            //
            buttonResultLogOutput.Font = new Font("Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
            buttonResultLogOutput.Location = new Point(6, 23);
            buttonResultLogOutput.Name = "buttonResultLogOutput";
            buttonResultLogOutput.Size = new Size(128, 32);
            buttonResultLogOutput.TabIndex = 0;
            buttonResultLogOutput.Text = "Output Once";
            buttonResultLogOutput.UseVisualStyleBackColor = true;
            buttonResultLogOutput.Click += new EventHandler(this.buttonResultLogOutput_Click);

            //
            // groupSystemLog
            //
            groupSystemLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupSystemLog.Controls.Add(textSystemLog);
            groupSystemLog.Location = new Point(158, 3);
            groupSystemLog.Name = "groupSystemLog";
            groupSystemLog.Padding = new Padding(3, 4, 3, 4);
            groupSystemLog.Size = new Size(652 - 170, 106);
            groupSystemLog.TabIndex = 3;
            groupSystemLog.TabStop = false;
            groupSystemLog.Text = "System Log";

            //
            // textSystemLog
            //
            textSystemLog.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textSystemLog.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            textSystemLog.Location = new Point(6, 24);
            textSystemLog.MaxLength = 0;
            textSystemLog.Multiline = true;
            textSystemLog.Name = "textSystemLog";
            textSystemLog.ReadOnly = true;
            textSystemLog.ScrollBars = ScrollBars.Both;
            textSystemLog.Size = new Size(652 - 170 - 12, 78);
            textSystemLog.TabIndex = 1;
            textSystemLog.WordWrap = false;

            //
            // panelFooter
            //
            panelFooter.Controls.Add(groupResultLog);
            panelFooter.Controls.Add(groupSystemLog);
            panelFooter.Dock = DockStyle.Bottom;
            panelFooter.Location = new Point(0, 740);
            panelFooter.Name = "panelFooter";
            panelFooter.Size = new Size(652, 121);
            panelFooter.TabIndex = 5;

            //
            // FormMeasurementBase
            //
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(652, 740 + 121);
            Controls.Add(panelFooter);
            Controls.Add(pictureBoxLogo);
            Controls.Add(menuMtoApplication);
            Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MainMenuStrip = menuMtoApplication;
            MaximizeBox = false;
            Name = "FormMeasurementBase";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Valnemex OptGauge";
            FormClosed += this.FormMeasurementBase_FormClosed;
            Load += this.FormMeasurementBase_Load;
            KeyDown += this.FormMeasurementBase_KeyDown;
            KeyUp += this.FormMeasurementBase_KeyUp;
            menuMtoApplication.ResumeLayout(false);
            menuMtoApplication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLogo).EndInit();
            groupResultLog.ResumeLayout(false);
            groupSystemLog.ResumeLayout(false);
            groupSystemLog.PerformLayout();
            panelFooter.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region Private Field.
        private IContainer components;
        private MenuStrip menuMtoApplication;
        private ToolStripMenuItem itemFile;
        private ToolStripMenuItem itemFileExit;
        private ToolStripMenuItem itemOption;
        private ToolStripMenuItem itemHelp;
        private PictureBox pictureBoxLogo;
        private ToolStripMenuItem itemHelpAbout;
        private GroupBox groupResultLog;
        private Button buttonResultLogOutput;
        private GroupBox groupSystemLog;
        /// <summary>
        /// Read-only multiline log; in this class only outputSystemLog writes to it.
        /// </summary>
        private TextBox textSystemLog;
        private Panel panelFooter;
        private ToolStripMenuItem itemWindow;
        private ToolStripMenuItem itemBootManager;
        private ToolStripMenuItem resetToolStripMenuItem;
        #endregion

        /// <summary>
        /// Callback for the Boot Manager display request.
        /// </summary>
        /// <param name="visible">Whether to show the Boot Manager.</param>
        public delegate void ShowBootManagerCallback(bool visible);
    }
}
