using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zenbemex.Logging;
using Zenbemex.Parsers;
using Zenbemex.Properties;
using Zenbemex.Providers;

namespace Zenbemex.Tests
{
    public class LookupTests
    {
        static TextBox Box
        {
            get { return Ui.Field<TextBox>(Ui.Window, "tb"); }
        }

        /// <summary>
        /// A key pressed in the text box, through the box's own KeyDown.
        /// </summary>
        static void Press(Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Box, new object[] { new KeyEventArgs(key) });
        }

        static void TypeAndEnter(string word)
        {
            AppController.Current.ShowSearchForm();
            Box.Text = word;
            Press(Keys.Return);
        }

        [Fact]
        public void TypedWordShowsItsTranslationAndEscapeClearsThenHides()
        {
            Ui.Run(() =>
            {
                TypeAndEnter("kitap");
                Assert.True(Ui.WaitUntil(() => Ui.BrowserText.Contains("book")), Ui.BrowserText);
                Assert.Equal(300, Ui.Window.Height);

                Press(Keys.Escape);
                Assert.Equal("", Box.Text);
                Assert.Equal(65, Ui.Window.Height);
                Press(Keys.Escape);
                Assert.False(Ui.Window.Visible);
            });
        }

        [Fact]
        public void BabylonProviderShowsItsTranslationAndUnknownWordsNoResult()
        {
            Ui.Run(() =>
            {
                Settings.Default.Provider = "Babylon Online";
                TypeAndEnter("house");
                Assert.True(Ui.WaitUntil(() => Ui.BrowserText.Contains("1. ev")), Ui.BrowserText);

                Ui.Window.ShowResult("qqq");
                Assert.True(Ui.WaitUntil(() => Ui.BrowserText.StartsWith("Sonuç bulunamadı!")), Ui.BrowserText);
            });
        }

        [Fact]
        public void ProviderSettingNamingNoProviderGivesTheWarningReport()
        {
            Ui.Run(() =>
            {
                Settings.Default.Provider = "Yok";
                string shown = null;
                Ui.OnDialog<CrashReportForm>(form =>
                {
                    shown = form.Controls[1].Text;
                    form.Close();
                });
                Ui.Window.ShowResult("kitap");
                Assert.Equal("Warning: Lütfen ayarlar bölümden sözlük sağlayıcıyı seçiniz.", shown);
            });
        }

        [Fact]
        public void ZarganParserCutsTheHeaderRowAndNumberCells()
        {
            string page = "<p>x</p><table class=\"zr\"><tr><th>Sözcük</th></tr><tr><td class=\"ka\">1</td><td>kitap</td><td>book</td></tr></table>\r\n<br>\r\n<p>son</p>";
            Assert.Equal("<table class=\"zr\"><tr><td>kitap</td><td>book</td></tr></table>\r\n<br>\r\n",
                new ZarganResultParser().GetResult(page));
            Assert.StartsWith("Sonuç bulunamadı!", new ZarganResultParser().GetResult("<p>Sonuç yok.</p>"));
        }

        class MissingPageProvider : OnlineProvider
        {
            public override string Name { get { return "Yok"; } }
            protected override ResultParser Parser { get { return new ZarganResultParser(); } }
            public override System.Uri GetURL(string query) { return new System.Uri("http://www.zargan.com/yok.asp?Sozcuk=" + query); }
        }

        [Fact]
        public void FailedDownloadCompletesWithItsError()
        {
            Ui.Run(() =>
            {
                Provider.SearchCompletedEventArgs completed = null;
                var provider = new MissingPageProvider();
                provider.SearchCompleted += e => completed = e;
                provider.Query("kitap");
                Assert.True(Ui.WaitUntil(() => completed != null));
                Assert.True(completed.HasError);
                Assert.Contains("404", completed.ResultMessage);
            });
        }

        [Fact]
        public void FailedDownloadLeavesTheLauncherIdleWithItsError()
        {
            Ui.Run(() =>
            {
                var sozluk = (Baslatici<string>)System.Activator.CreateInstance(typeof(MainWindow).Assembly.GetType("Zenbemex.SozlukBaslatici"));
                sozluk.Arguments = "kitap";
                sozluk.Execute();
                Assert.True(Ui.WaitUntil(() => !sozluk.IsBusy));
                Assert.Contains("404", sozluk.Result);
            });
        }
    }
}
