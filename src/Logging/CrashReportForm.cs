using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zenbemex.Logging
{
    /// <summary>
    /// Shows a problem's severity, message and details.
    /// </summary>
    public class CrashReportForm : Form
    {
        private Label labelMessage;
        private TextBox textDetails;
        private Button buttonOk;

        private CrashReportForm(Exception exception, ALogger.Severity severity)
        {
            this.labelMessage = new Label();
            this.textDetails = new TextBox();
            this.buttonOk = new Button();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Dock = DockStyle.Top;
            this.labelMessage.Height = 60;
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Text = string.Format("{0}: {1}", severity, exception.Message);
            // 
            // textDetails
            // 
            this.textDetails.Dock = DockStyle.Fill;
            this.textDetails.Multiline = true;
            this.textDetails.Name = "textDetails";
            this.textDetails.ReadOnly = true;
            this.textDetails.ScrollBars = ScrollBars.Both;
            this.textDetails.Text = exception.ToString();
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Dock = DockStyle.Bottom;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Text = "Tamam";
            // 
            // CrashReportForm
            // 
            this.AcceptButton = this.buttonOk;
            this.ClientSize = new Size(400, 260);
            this.Controls.Add(this.textDetails);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonOk);
            this.Name = "CrashReportForm";
            this.Padding = new Padding(9);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Hata raporu";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public static void ShowReport(Exception exception, ALogger.Severity severity)
        {
            using (CrashReportForm form = new CrashReportForm(exception, severity))
                form.ShowDialog();
        }
    }
}
