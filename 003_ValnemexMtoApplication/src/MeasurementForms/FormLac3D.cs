using System.Runtime.Versioning;
using System.Windows.Forms;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Options.AutoSave;

namespace Valnemex.MtoApplication.MeasurementForms
{
    /// <summary>
    /// The measurement window of a LAC3D sensor: the angle view and the displacement view side by side.
    /// </summary>
    public class FormLac3D : FormMeasurementBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FormLac3D" /> class.
        /// </summary>
        /// <param name="authFileInformation">Authentication file information.</param>
        /// <param name="autoSaveOption">Automatic Save Option.</param>
        [SupportedOSPlatform("windows")]
        public FormLac3D(AuthFileInformation authFileInformation, AutoSaveOption autoSaveOption)
            : base(authFileInformation, autoSaveOption)
        {
            this.formMainTitleBase = this.Text;
            this.CreateViewPanels(CameraType.Angle, CameraType.Displacement);
            this.InitializeWindow();
            this.InitializeEventHandler();
        }

        /// <summary>
        /// The angle camera and the displacement camera.
        /// </summary>
        protected override int usedCameraCount => 2;

        /// <summary>
        /// Keeps the window size and state and the splitter distance of the views; both keep the
        /// right one.
        /// </summary>
        private protected override void updateAutoSaveConfig()
        {
            this.autoSaveOption.WindowState = this.WindowState;
            this.autoSaveOption.WindowSize = this.WindowState == FormWindowState.Normal ? this.Size : this.RestoreBounds.Size;
            this.autoSaveOption.RightPanelSplitterDistance = this.panelViews[CameraType.Angle].SplitterDistance;
        }
    }
}
