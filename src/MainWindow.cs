using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using onlyconnect;
using System.IO;
using System.ComponentModel;
using Zenbemex.Theming;
using Zenbemex.Properties;

namespace Zenbemex
{
    /// <summary>
    /// Pop-up lookup window. It grows from Mini to Full while a search runs and shrinks to Closed
    /// when hidden. It takes its background and result styling from the current Theme.
    /// </summary>
    public class MainWindow : AnimatedWindow, IThemeAble
    {
        #region private members

        private SozlukBaslatici sozluk;
        private TextBox tb;
        private HtmlEditor browser;
        private string loaderGifPath;

        Label editInfo;
        Label editClose;
        Label editOptions;
        ToolTip toolTip1;
        private IContainer components;
        private Panel panel1;
        public Theme _defaultTheme = ThemeCollection.Current.GetTheme(Settings.Default.Theme);

        #endregion

        #region constructors

        public MainWindow()
        {
            InitializeComponent();

            sozluk = new SozlukBaslatici();

            // The loader animation is written to disk so the loading page's img tag can point to
            // it by file path.
            loaderGifPath = Path.GetTempFileName() + ".gif";
            Resources.loader.Save(loaderGifPath, ImageFormat.Gif);
        }

        #endregion
        #region UI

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
            this.tb.KeyDown += new KeyEventHandler(tb_KeyDown);
            // 
            // browser
            // 
            this.browser.DefaultComposeSettings.BackColor = System.Drawing.Color.White;
            this.browser.DefaultComposeSettings.DefaultFont = new System.Drawing.Font("Arial", 10F);
            this.browser.DefaultComposeSettings.Enabled = false;
            this.browser.DefaultComposeSettings.ForeColor = System.Drawing.Color.Black;
            this.browser.DefaultPreamble = onlyconnect.EncodingType.Unicode;
            this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browser.DocumentEncoding = onlyconnect.EncodingType.Unicode;
            this.browser.IsActiveContentEnabled = false;
            this.browser.IsContextMenuEnabled = false;
            this.browser.Location = new System.Drawing.Point(0, 0);
            this.browser.MinimumSize = new System.Drawing.Size(20, 20);
            this.browser.Name = "browser";
            this.browser.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.browser.SelectionBackColor = System.Drawing.Color.Empty;
            this.browser.SelectionBullets = false;
            this.browser.SelectionFont = null;
            this.browser.SelectionForeColor = System.Drawing.Color.Empty;
            this.browser.SelectionNumbering = false;
            this.browser.Size = new System.Drawing.Size(398, 232);
            this.browser.TabIndex = 1;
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
            this.editInfo.TabIndex = 6;
            this.editInfo.Text = ")";
            this.toolTip1.SetToolTip(this.editInfo, "Hakkında");
            this.editInfo.Click += new System.EventHandler(this.editInfo_Click);
            this.editInfo.MouseLeave += new EventHandler(editInfo_MouseLeave);
            this.editInfo.MouseHover += new EventHandler(editInfo_MouseHover);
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
            this.editClose.TabIndex = 6;
            this.editClose.Text = "r";
            this.toolTip1.SetToolTip(this.editClose, "Pencereyi gizle");
            this.editClose.Click += new System.EventHandler(this.editClose_Click);
            this.editClose.MouseLeave += new EventHandler(editClose_MouseLeave);
            this.editClose.MouseHover += new EventHandler(editClose_MouseHover);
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
            this.editOptions.TabIndex = 6;
            this.editOptions.Text = "~";
            this.toolTip1.SetToolTip(this.editOptions, "Ayarlar");
            this.editOptions.Click += new System.EventHandler(this.editOptions_Click);
            this.editOptions.MouseLeave += new EventHandler(editInfo_MouseLeave);
            this.editOptions.MouseHover += new EventHandler(editInfo_MouseHover);
            // 
            // MainWindow
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.editClose);
            this.Controls.Add(this.editOptions);
            this.Controls.Add(this.editInfo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tb);
            this.Name = "MainWindow";
            this.Shown += new System.EventHandler(this.MainWindow_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region events


        /// <summary>
        /// This handler is also attached to the browser and the form, so Enter and Escape work
        /// while focus is in the results.
        /// </summary>
        private void tb_KeyDown(object sender, KeyEventArgs e)
        {
            // Arguments is refreshed on every key, Enter included, so LoadResult always searches
            // the trimmed text as it stands.
            sozluk.Arguments = tb.Text.Trim();

            // Escape works in two steps: the first clears the text and shrinks the window, and the
            // second, on an empty box, hides it.
            if (e.KeyCode == Keys.Escape)
            {
                if (tb.Text.Trim().Length > 0)
                {
                    tb.Text = String.Empty;
                    this.WindowSizeFormat = SizeFormat.Mini;
                }
                else
                    HideForm();
                // Suppressing the key keeps the Escape or Enter keystroke from being passed on to
                // the control.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                LoadResult();
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }
       
        #endregion
        protected void LoadResult()
        {
            try
            {
                // The loading page uses the theme's CSS so it matches the results that replace it.
                browser.LoadDocument(String.Format("<head>{0}</head><body><p align='center'><img src='{1}'><br>Aranıyor...</p></body></html>",
                    this.DefaultTheme.CssStyle, loaderGifPath));
                
                // The window is enlarged before the search starts so the loading page is visible
                // during it.
                WindowSizeFormat = SizeFormat.Full;
                sozluk.Execute();

                // Pumping messages here keeps the window painting and the GIF animating until the
                // search finishes.
                while (sozluk.IsBusy)
                    Application.DoEvents();

                browser.LoadDocument(String.Format("<head>{0}</head><body>{1}</body></html>", DefaultTheme.CssStyle, sozluk.Result));

            }
            catch (Exception e)
            {
                MessageBox.Show(String.Format(@"Sonuçlar yüklenirken hata oluştu: {0}", e.Message));
                // The error is shown to the user and then passed on, so the caller still sees the
                // failure.
                throw;
            }
        }

        /// <summary>
        /// Sonuçları göster
        /// </summary>
        public void ShowResult(string query)
        {
            // An empty query only shrinks the window and runs no search.
            if (String.IsNullOrEmpty(query))
                WindowSizeFormat = SizeFormat.Mini;
            else
            {
                sozluk.Arguments = query;
                tb.Text = sozluk.Arguments;
                LoadResult();
            }
        }

        /// <summary>
        /// Pencereyi kapat
        /// </summary>
        public void HideForm()
        {
            tb.Text = String.Empty;
            WindowSizeFormat = SizeFormat.Closed;
        }

        /// <summary>
        /// Uygula
        /// </summary>
        public void ApplyTheme(Theme theme)
        {
            // The setter swaps a null theme for "Default", so DefaultTheme is never null
            // afterwards.
            DefaultTheme = theme;

            // Layout is suspended so the image, layout and transparency key are applied in one
            // pass.
            this.SuspendLayout();

            this.BackgroundImage = DefaultTheme.BackgroundImage;
            this.BackgroundImageLayout = DefaultTheme.BackgroundImageLayout;
            this.TransparencyKey = DefaultTheme.TransparencyKey;
            this.ResumeLayout();
        }

        public Theme DefaultTheme
        {
            get { return _defaultTheme; }
            private set
            {
                if (value != null)
                    _defaultTheme = value;
                else
                    _defaultTheme = ThemeCollection.Current.GetTheme("Default");
            }
        }

        #endregion

        #region events
        private void editClose_Click(object sender, EventArgs e)
        {
            HideForm();
        }
        private void editInfo_Click(object sender, EventArgs e)
        {
            AppController.Current.ShowAbout();
        }
        private void editOptions_Click(object sender, EventArgs e)
        {
            AppController.Current.ShowOptions();
        }
        private void editClose_MouseHover(object sender, EventArgs e)
        {
            editClose.ForeColor = Color.Red;
        }
        private void editClose_MouseLeave(object sender, EventArgs e)
        {
            editClose.ForeColor = Color.DarkRed;
        }
        private void editInfo_MouseHover(object sender, EventArgs e)
        {
            (sender as Control).ForeColor = Color.Black;
        }
        private void editInfo_MouseLeave(object sender, EventArgs e)
        {
            (sender as Control).ForeColor = Color.DarkGray;
        }
        private void MainWindow_Shown(object sender, EventArgs e)
        {
            // The field initializer only picks the theme. The window's images and transparency are
            // set here, once it is shown.
            ApplyTheme(ThemeCollection.Current.GetTheme(Settings.Default.Theme));
        }
        #endregion
    }
}
