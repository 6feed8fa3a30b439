using System.Runtime.Versioning;
using System.Windows.Forms;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Options.AutoSave;

namespace Valnemex.MtoApplication.MeasurementForms
{
    /// <summary>
    /// The measurement window of a ProCo sensor: the profile view and the angle view side by side.
    /// </summary>
    public class FormProCo : FormMeasurementBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FormProCo" /> class.
        /// </summary>
        /// <param name="authFileInformation">Authentication file information.</param>
        /// <param name="autoSaveOption">Automatic Save Option.</param>
        [SupportedOSPlatform("windows")]
        public FormProCo(AuthFileInformation authFileInformation, AutoSaveOption autoSaveOption)
            : base(authFileInformation, autoSaveOption)
        {
            this.formMainTitleBase = this.Text;
            this.CreateViewPanels(CameraType.Profile, CameraType.Angle);
            this.InitializeWindow();
            this.InitializeEventHandler();
        }

        /// <summary>
        /// The profile camera and the angle camera.
        /// </summary>
        protected override int usedCameraCount => 2;

        /// <summary>
        /// Keeps the window size and state and the splitter distances of the left and right views.
        /// </summary>
        private protected override void updateAutoSaveConfig()
        {
            this.autoSaveOption.WindowState = this.WindowState;
            this.autoSaveOption.WindowSize = this.WindowState == FormWindowState.Normal ? this.Size : this.RestoreBounds.Size;
            this.autoSaveOption.LeftPanelSplitterDistance = this.panelViews[CameraType.Profile].SplitterDistance;
            this.autoSaveOption.RightPanelSplitterDistance = this.panelViews[CameraType.Angle].SplitterDistance;
        }
    }
}
