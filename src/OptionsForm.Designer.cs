namespace Zenbemex {
    partial class OptionsForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.toolbar = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbThemes = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioZargan = new System.Windows.Forms.RadioButton();
            this.radioBing = new System.Windows.Forms.RadioButton();
            this.radioGTranslate = new System.Windows.Forms.RadioButton();
            this.radioSesliSozluk = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.toolbar.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(184, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "İptal";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(103, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "Kaydet";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // toolbar
            // 
            this.toolbar.Controls.Add(this.buttonClose);
            this.toolbar.Controls.Add(this.buttonSave);
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbar.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.toolbar.Location = new System.Drawing.Point(9, 257);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(262, 30);
            this.toolbar.TabIndex = 0;
            // 
            // cmbThemes
            // 
            this.cmbThemes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbThemes.FormattingEnabled = true;
            this.cmbThemes.Location = new System.Drawing.Point(6, 19);
            this.cmbThemes.Name = "cmbThemes";
            this.cmbThemes.Size = new System.Drawing.Size(241, 21);
            this.cmbThemes.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioZargan);
            this.groupBox1.Controls.Add(this.radioBing);
            this.groupBox1.Controls.Add(this.radioGTranslate);
            this.groupBox1.Controls.Add(this.radioSesliSozluk);
            this.groupBox1.Location = new System.Drawing.Point(3, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(253, 109);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sözlük Sağlayıcı (Bu özellik henüz hazır değil)";
            // 
            // radioZargan
            // 
            this.radioZargan.AutoSize = true;
            this.radioZargan.Enabled = false;
            this.radioZargan.Location = new System.Drawing.Point(22, 88);
            this.radioZargan.Name = "radioZargan";
            this.radioZargan.Size = new System.Drawing.Size(75, 17);
            this.radioZargan.TabIndex = 0;
            this.radioZargan.Text = "zargan.net";
            this.radioZargan.UseVisualStyleBackColor = true;
            // 
            // radioBing
            // 
            this.radioBing.AutoSize = true;
            this.radioBing.Enabled = false;
            this.radioBing.Location = new System.Drawing.Point(22, 65);
            this.radioBing.Name = "radioBing";
            this.radioBing.Size = new System.Drawing.Size(148, 17);
            this.radioBing.TabIndex = 0;
            this.radioBing.Text = "Microsoft (Bing) Translator";
            this.radioBing.UseVisualStyleBackColor = true;
            // 
            // radioGTranslate
            // 
            this.radioGTranslate.AutoSize = true;
            this.radioGTranslate.Enabled = false;
            this.radioGTranslate.Location = new System.Drawing.Point(22, 42);
            this.radioGTranslate.Name = "radioGTranslate";
            this.radioGTranslate.Size = new System.Drawing.Size(106, 17);
            this.radioGTranslate.TabIndex = 0;
            this.radioGTranslate.Text = "Google Translate";
            this.radioGTranslate.UseVisualStyleBackColor = true;
            // 
            // radioSesliSozluk
            // 
            this.radioSesliSozluk.AutoSize = true;
            this.radioSesliSozluk.Checked = true;
            this.radioSesliSozluk.Location = new System.Drawing.Point(22, 19);
            this.radioSesliSozluk.Name = "radioSesliSozluk";
            this.radioSesliSozluk.Size = new System.Drawing.Size(98, 17);
            this.radioSesliSozluk.TabIndex = 0;
            this.radioSesliSozluk.TabStop = true;
            this.radioSesliSozluk.Text = "seslisozluk.com";
            this.radioSesliSozluk.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.groupBox3);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(9, 9);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(262, 248);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbThemes);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(253, 53);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tema";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBox2);
            this.groupBox3.Controls.Add(this.checkBox1);
            this.groupBox3.Location = new System.Drawing.Point(3, 177);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(256, 64);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Aktivasyon";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = global::Zenbemex.Properties.Settings.Default.DoubleCtrlActivation;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Zenbemex.Properties.Settings.Default, "DoubleCtrlActivation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox1.Location = new System.Drawing.Point(22, 19);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(141, 17);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "Ctrl tuşuna çift tıklayarak";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = global::Zenbemex.Properties.Settings.Default.BabylonStyleActivation;
            this.checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Zenbemex.Properties.Settings.Default, "BabylonStyleActivation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox2.Location = new System.Drawing.Point(22, 42);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(189, 17);
            this.checkBox2.TabIndex = 3;
            this.checkBox2.Text = "Babylon Stili ( Ctrl + Sağ tuş) (Beta)";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // Options
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(280, 296);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.toolbar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ayarlar";
            this.Load += new System.EventHandler(this.Options_Load);
            this.toolbar.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.FlowLayoutPanel toolbar;
        private System.Windows.Forms.ComboBox cmbThemes;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioZargan;
        private System.Windows.Forms.RadioButton radioBing;
        private System.Windows.Forms.RadioButton radioGTranslate;
        private System.Windows.Forms.RadioButton radioSesliSozluk;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
