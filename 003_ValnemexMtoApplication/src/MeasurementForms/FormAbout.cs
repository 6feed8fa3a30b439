using System.Drawing;
using System.Windows.Forms;
using Valnemex.MtoApplication.MTO.Common;

namespace Valnemex.MtoApplication.MeasurementForms
{
    /// <summary>
    /// The version information of this application.
    /// </summary>
    public class FormAbout : Form
    {
        private Label labelInformation;
        private Button buttonOk;

        /// <summary>
        /// Initializes a new instance of the <see cref="FormAbout" /> class.
        /// </summary>
        public FormAbout()
        {
            InitializeComponent();
            this.Text = $"About {AssemblyUtilities.AssemblyTitle}";
            this.labelInformation.Text = string.Join("\r\n",
                AssemblyUtilities.AssemblyProduct,
                $"Version {AssemblyUtilities.AssemblyVersion}",
                AssemblyUtilities.AssemblyCopyright,
                AssemblyUtilities.AssemblyCompany,
                AssemblyUtilities.AssemblyDescription);
        }

        private void InitializeComponent()
        {
            labelInformation = new Label();
            buttonOk = new Button();
            SuspendLayout();
            //
            // labelInformation
            //
            labelInformation.Location = new Point(12, 12);
            labelInformation.Name = "labelInformation";
            labelInformation.Size = new Size(336, 100);
            labelInformation.TabIndex = 0;
            //
            // buttonOk
            //
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.Location = new Point(273, 118);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(75, 27);
            buttonOk.TabIndex = 1;
            buttonOk.Text = "OK";
            //
            // FormAbout
            //
            AcceptButton = buttonOk;
            ClientSize = new Size(360, 157);
            Controls.Add(labelInformation);
            Controls.Add(buttonOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormAbout";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
