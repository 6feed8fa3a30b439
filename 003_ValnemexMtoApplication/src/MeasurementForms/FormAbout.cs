using System.Windows.Forms;
using Valnemex.MtoApplication.MTO.Common;

namespace Valnemex.MtoApplication.MeasurementForms
{
    /// <summary>
    /// The version information of this application.
    /// </summary>
    public partial class FormAbout : Form
    {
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
    }
}
