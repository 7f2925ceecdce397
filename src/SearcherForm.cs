using System;
using System.Windows.Forms;

using Zenbemex.Providers;
using Zenbemex.Properties;

namespace Zenbemex
{
    public partial class SearcherForm : BaseForm
    {
		private Provider provider = null;

        public SearcherForm()
        {
            InitializeComponent();

			Enter += delegate 
			{
				tb.Focus(); 
			};

			PrimaryControl = tb;
        }

		#region [	Provider Events	]
		private void provider_SearchCompleted(Provider.SearchCompletedEventArgs e)
		{
			string resultText = e.HasError ? e.ResultMessage : provider.Result;
			browser.LoadDocument(string.Format("<html><head>{0}</head><body>{1}</body></html>", Theme.CssStyle, resultText));
		}

		private void provider_SearchProgressChanged(Provider.SearchProgressChangedEventArgs e)
		{
			if (!this.Visible) e.Cancel = true;
		}

		private void provider_SearchStarted(EventArgs e)
		{
			browser.LoadDocument(string.Format("<html><head>{0}</head><body style='text-align:center;'><img src='{1}'><br>Aranıyor...</body></html>", Theme.CssStyle, Theme.LoaderGifPath));
		}
		#endregion

        private void tb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (tb.Text.Trim().Length > 0)
                {
                    tb.Text = string.Empty;
                    WindowSizeFormat = SizeFormat.Mini;
                }
                else
                    HideForm();

                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
            else if (e.KeyCode == Keys.Return)
            {
                ShowResult(tb.Text.Trim());
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
        }

        protected void LoadResult(string query)
        {
            try
            {
                tb.Text = query;

				if (provider != ProviderCollection.Instance.CurrentProvider)
				{
				    provider = ProviderCollection.Instance.CurrentProvider;

					provider.SearchStarted -= provider_SearchStarted;
					provider.SearchStarted += provider_SearchStarted;
					
					provider.SearchProgressChanged -= provider_SearchProgressChanged;
					provider.SearchProgressChanged += provider_SearchProgressChanged;
					
					provider.SearchCompleted -= provider_SearchCompleted;
					provider.SearchCompleted += provider_SearchCompleted;
				}

				provider.Query(query);
            }
            catch (Exception ex)
            {
                if (ex is NullReferenceException)
                    Logging.CrashReportForm.ShowReport(new Exception("Lütfen ayarlar bölümden sözlük sağlayıcıyı seçiniz.", ex),
                        Logging.ALogger.Severity.Warning);
                else Logging.CrashReportForm.ShowReport(ex, Logging.ALogger.Severity.Error);
            }
        }

        public void ShowResult(string query = null)
        {
            ApplyTheme();

            WindowSizeFormat = SizeFormat.Mini;
            if (!string.IsNullOrEmpty(query))
            {
                LoadResult(query);
                WindowSizeFormat = SizeFormat.Full;
            }
            PrimaryControl.Focus();
        }

        public void HideForm()
        {
            tb.Text = string.Empty;
            WindowSizeFormat = SizeFormat.Closed;
        }

        #region [ Controls ]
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
        #endregion

        #region [ Mouse events ]
        private void editClose_MouseHover(object sender, EventArgs e)
        {
            editClose.ForeColor = System.Drawing.Color.Red;
        }

        private void editClose_MouseLeave(object sender, EventArgs e)
        {
            editClose.ForeColor = System.Drawing.Color.DarkRed;
        }

        private void editInfo_MouseHover(object sender, EventArgs e)
        {
            (sender as Control).ForeColor = System.Drawing.Color.Black;
        }

        private void editInfo_MouseLeave(object sender, EventArgs e)
        {
            (sender as Control).ForeColor = System.Drawing.Color.DarkGray;
        }
        #endregion
    }
}
