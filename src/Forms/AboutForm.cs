using System.Drawing;
using System.Windows.Forms;
using Zenbemex.Configuration;

namespace Zenbemex.Forms
{
    /// <summary>
    /// Shows the product's name, version and web address.
    /// </summary>
    public class AboutForm : Form
    {
        private Label labelAbout;
        private Button buttonOk;

        private AboutForm()
        {
            this.labelAbout = new Label();
            this.buttonOk = new Button();
            this.SuspendLayout();
            // 
            // labelAbout
            // 
            this.labelAbout.Dock = DockStyle.Fill;
            this.labelAbout.Name = "labelAbout";
            this.labelAbout.Text = string.Format("{0}\r\nSürüm {1}\r\n{2}", Application.ProductName, Application.ProductVersion, AppConfig.Current.AppWebSite);
            this.labelAbout.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Dock = DockStyle.Bottom;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Text = "Tamam";
            // 
            // AboutForm
            // 
            this.AcceptButton = this.buttonOk;
            this.ClientSize = new Size(280, 140);
            this.Controls.Add(this.labelAbout);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.Padding = new Padding(9);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Hakkında";
            this.ResumeLayout(false);
        }

        public static void ShowAbout()
        {
            using (AboutForm form = new AboutForm())
                form.ShowDialog();
        }
    }
}
