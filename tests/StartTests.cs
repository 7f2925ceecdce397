using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zenbemex.Logging;

namespace Zenbemex.Tests
{
    public class StartTests
    {
        [Fact]
        public void TrayOpenShowsTheLookupWindowSmall()
        {
            Ui.Run(() =>
            {
                using (var appIcon = new AppIcon())
                {
                    var icon = Ui.Field<NotifyIcon>(appIcon, "icon");
                    Assert.Equal(new[] { "Aç", "Hakkında", "-", "Çıkış" }, icon.ContextMenu.MenuItems.Cast<MenuItem>().Select(m => m.Text));
                    icon.ContextMenu.MenuItems[0].PerformClick();
                    Assert.True(Ui.Window.Visible);
                    Assert.Equal(65, Ui.Window.Height);
                }
            });
        }

        [Fact]
        public void CrashReportShowsTheExceptionMessage()
        {
            Ui.Run(() =>
            {
                string shown = null;
                Ui.OnDialog<CrashReportForm>(form =>
                {
                    shown = string.Join("\n", form.Controls.Cast<Control>().Select(c => c.Text));
                    form.Close();
                });
                CrashReportForm.ShowReport(new InvalidOperationException("bozuk veri"), ALogger.Severity.Critical);
                Assert.Contains("Critical: bozuk veri", shown);
                Assert.Contains("InvalidOperationException", shown);
            });
        }
    }
}
