using System.Runtime.Versioning;
using System.Windows.Forms;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Options.AutoSave;

namespace Valnemex.MtoApplication.MeasurementForms
{
    /// <summary>
    /// The measurement window of a LAC sensor: the angle view.
    /// </summary>
    public class FormLac : FormMeasurementBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FormLac" /> class.
        /// </summary>
        /// <param name="authFileInformation">Authentication file information.</param>
        /// <param name="autoSaveOption">Automatic Save Option.</param>
        [SupportedOSPlatform("windows")]
        public FormLac(AuthFileInformation authFileInformation, AutoSaveOption autoSaveOption)
            : base(authFileInformation, autoSaveOption)
        {
            this.formMainTitleBase = this.Text;
            this.CreateViewPanels(CameraType.Angle);
            this.InitializeWindow();
            this.InitializeEventHandler();
        }

        /// <summary>
        /// Keeps the window size and state and the splitter distance of the view.
        /// </summary>
        private protected override void updateAutoSaveConfig()
        {
            this.autoSaveOption.WindowState = this.WindowState;
            this.autoSaveOption.WindowSize = this.WindowState == FormWindowState.Normal ? this.Size : this.RestoreBounds.Size;
            this.autoSaveOption.RightPanelSplitterDistance = this.panelViews[CameraType.Angle].SplitterDistance;
        }
    }
}
