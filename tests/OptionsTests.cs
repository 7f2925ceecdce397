using System.Drawing;
using System.Windows.Forms;
using Xunit;
using Zenbemex.Configuration;
using Zenbemex.Forms;
using Zenbemex.Properties;
using Zenbemex.Theming;

namespace Zenbemex.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void SavingHidesTheWindowWhichThenShowsTheNewTheme()
        {
            Ui.Run(() =>
            {
                AppController.Current.ShowSearchForm();
                Ui.OnDialog<OptionsForm>(form =>
                {
                    Ui.Field<ComboBox>(form, "cmbThemes").SelectedItem = "Yeşil";
                    Ui.Field<CheckBox>(form, "checkBox1").Checked = false;
                    Ui.Field<Button>(form, "buttonSave").PerformClick();
                });
                AppController.Current.ShowOptions();
                Assert.Equal("Yeşil", Settings.Default.Theme);
                Assert.False(Settings.Default.DoubleCtrlActivation);
                Assert.False(Ui.Window.Visible);
                Settings.Default.Reload();
                Assert.Equal("Yeşil", Settings.Default.Theme);

                AppController.Current.ShowSearchForm();
                Assert.Equal(Color.LightGreen.ToArgb(), ((Bitmap)Ui.Window.BackgroundImage).GetPixel(1, 1).ToArgb());
            });
        }

        [Fact]
        public void CancelReturnsCancelAndKeepsTheTheme()
        {
            Ui.Run(() =>
            {
                Ui.OnDialog<OptionsForm>(form =>
                {
                    Ui.Field<ComboBox>(form, "cmbThemes").SelectedItem = "Kara";
                    Ui.Field<Button>(form, "buttonClose").PerformClick();
                });
                Assert.Equal(DialogResult.Cancel, OptionsForm.ShowOptions());
                Assert.Equal("Mavi", Settings.Default.Theme);
            });
        }

        [Fact]
        public void UnknownThemeNameGivesTheDefaultTheme()
        {
            Assert.Equal("Mavi", ThemeCollection.Current.GetTheme("Default").Name);
        }

        [Fact]
        public void AboutShowsTheDialogWhenTheWebSiteIsUnreachable()
        {
            Ui.Run(() =>
            {
                string shown = null;
                Ui.OnDialog<AboutForm>(form =>
                {
                    shown = form.Controls[0].Text;
                    form.Close();
                });
                AppController.Current.ShowAbout();
                Assert.Contains(AppConfig.Current.AppWebSite, shown);
            });
        }
    }
}
