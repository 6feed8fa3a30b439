using System.Drawing;
using System.Windows.Forms;

namespace Valnemex.MtoApplication.MeasurementForms
{
    partial class FormAbout
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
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

        #endregion

        private Label labelInformation;
        private Button buttonOk;
    }
}
