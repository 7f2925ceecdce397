namespace Zenbemex
{
    partial class SearcherForm
    {
        private System.Windows.Forms.TextBox tb;
        private onlyconnect.HtmlEditor browser;
        private System.Windows.Forms.Label editInfo;
        private System.Windows.Forms.Label editClose;
        private System.Windows.Forms.Label editOptions;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tb = new System.Windows.Forms.TextBox();
            this.browser = new onlyconnect.HtmlEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.editInfo = new System.Windows.Forms.Label();
            this.editClose = new System.Windows.Forms.Label();
            this.editOptions = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb
            // 
            this.tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tb.Location = new System.Drawing.Point(12, 20);
            this.tb.Name = "tb";
            this.tb.Size = new System.Drawing.Size(376, 24);
            this.tb.TabIndex = 0;
            this.tb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // browser
            // 
            this.browser.DefaultComposeSettings.BackColor = System.Drawing.Color.White;
            this.browser.DefaultComposeSettings.DefaultFont = new System.Drawing.Font("Arial", 10F);
            this.browser.DefaultComposeSettings.Enabled = false;
            this.browser.DefaultComposeSettings.ForeColor = System.Drawing.Color.Black;
            this.browser.DefaultPreamble = onlyconnect.EncodingType.UTF8;
            this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browser.DocumentEncoding = onlyconnect.EncodingType.UTF8;
            this.browser.IsActiveContentEnabled = false;
            this.browser.Location = new System.Drawing.Point(0, 0);
            this.browser.MinimumSize = new System.Drawing.Size(20, 20);
            this.browser.Name = "browser";
            this.browser.OpenLinksInNewWindow = true;
            this.browser.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.browser.SelectionBackColor = System.Drawing.Color.Empty;
            this.browser.SelectionBullets = false;
            this.browser.SelectionFont = null;
            this.browser.SelectionForeColor = System.Drawing.Color.Empty;
            this.browser.SelectionNumbering = false;
            this.browser.Size = new System.Drawing.Size(398, 232);
            this.browser.TabIndex = 0;
            this.browser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.browser);
            this.panel1.Location = new System.Drawing.Point(0, 65);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 234);
            this.panel1.TabIndex = 3;
            // 
            // editInfo
            // 
            this.editInfo.AutoSize = true;
            this.editInfo.BackColor = System.Drawing.Color.Transparent;
            this.editInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.editInfo.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.editInfo.ForeColor = System.Drawing.Color.DarkGray;
            this.editInfo.Location = new System.Drawing.Point(351, -1);
            this.editInfo.Name = "editInfo";
            this.editInfo.Size = new System.Drawing.Size(21, 18);
            this.editInfo.TabIndex = 3;
            this.editInfo.Text = ")";
            this.toolTip1.SetToolTip(this.editInfo, "Hakkında");
            this.editInfo.Click += new System.EventHandler(this.editInfo_Click);
            this.editInfo.MouseLeave += new System.EventHandler(this.editInfo_MouseLeave);
            this.editInfo.MouseHover += new System.EventHandler(this.editInfo_MouseHover);
            // 
            // editClose
            // 
            this.editClose.AutoSize = true;
            this.editClose.BackColor = System.Drawing.Color.Transparent;
            this.editClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.editClose.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.editClose.ForeColor = System.Drawing.Color.DarkRed;
            this.editClose.Location = new System.Drawing.Point(378, -1);
            this.editClose.Name = "editClose";
            this.editClose.Size = new System.Drawing.Size(21, 18);
            this.editClose.TabIndex = 1;
            this.editClose.Text = "r";
            this.toolTip1.SetToolTip(this.editClose, "Pencereyi gizle");
            this.editClose.Click += new System.EventHandler(this.editClose_Click);
            this.editClose.MouseLeave += new System.EventHandler(this.editClose_MouseLeave);
            this.editClose.MouseHover += new System.EventHandler(this.editClose_MouseHover);
            // 
            // editOptions
            // 
            this.editOptions.AutoSize = true;
            this.editOptions.BackColor = System.Drawing.Color.Transparent;
            this.editOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.editOptions.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.editOptions.ForeColor = System.Drawing.Color.DarkGray;
            this.editOptions.Location = new System.Drawing.Point(324, -1);
            this.editOptions.Name = "editOptions";
            this.editOptions.Size = new System.Drawing.Size(21, 18);
            this.editOptions.TabIndex = 2;
            this.editOptions.Text = "~";
            this.toolTip1.SetToolTip(this.editOptions, "Ayarlar");
            this.editOptions.Click += new System.EventHandler(this.editOptions_Click);
            this.editOptions.MouseLeave += new System.EventHandler(this.editInfo_MouseLeave);
            this.editOptions.MouseHover += new System.EventHandler(this.editInfo_MouseHover);
            // 
            // SearcherForm
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.editClose);
            this.Controls.Add(this.editOptions);
            this.Controls.Add(this.editInfo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tb);
            this.Name = "SearcherForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
