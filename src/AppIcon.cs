/*
 * Puts an icon in the system tray whose menu and double-click either call the shared AppController
 * or exit the application. A saved setting records whether the user has clicked the balloon tip.
 * Until that happens, every construction shows the balloon again. Dispose hides the icon before
 * disposing its menu and the icon itself.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace Zenbemex
{
    public class AppIcon : IDisposable
    {
        NotifyIcon icon;
        public AppIcon() {
            // One handler is shared by the first menu item and the double-click event, so both
            // open the same search form.
            EventHandler open = (sender, e) => AppController.Current.ShowSearchForm();
            icon = new NotifyIcon();
            icon.BalloonTipText = "Arama yapmak için:\r\nBir kelimeyi seçip/işaretleip hızlıca iki kez Ctrl tuşuna basın.\r\nYa da aramak istediğiniz kelimenin üzerine fare işaretçisini getirip bir eliniz Ctrl tuşuna basılı tutarken farenin sağ tuşuna tıklayın. ";
            icon.BalloonTipTitle = "Zenbemex Sözlük";
            icon.Text = "Zenbemex Sözlük";
            icon.Icon = Icon.FromHandle(Properties.Resources.Search.GetHicon());
            icon.ContextMenu = new ContextMenu(new[] { 
                new MenuItem("Aç", open),
                new MenuItem("Hakkında", (sender, e) => AppController.Current.ShowAbout()), 
                new MenuItem("-"),
                new MenuItem("Çıkış", (sender, e) => Application.Exit())   
            });
            icon.DoubleClick += open;
            // Clicking the balloon saves the flag, so later starts skip the greeting balloon shown
            // below.
            icon.BalloonTipClicked += (sender, e) => {
                Properties.Settings.Default.NotificationAccepted = true;
                Properties.Settings.Default.Save();
            };
            icon.Visible = true;
            if (!Properties.Settings.Default.NotificationAccepted)
                icon.ShowBalloonTip(10, "Zenbemex Sözlük", "Sözlük başlatıldı. \r\n\r\nArama yapmak için:\r\nBir kelimeyi seçip/işaretleip hızlıca iki kez Ctrl tuşuna basın.\r\nYa da aramak istediğiniz kelimenin üzerine fare işaretçisini getirip bir eliniz Ctrl tuşuna basılı tutarken farenin sağ tuşuna tıklayın.", ToolTipIcon.Info);


        }

        public void Dispose()
        {
            icon.Visible = false;
            icon.Icon = null;
            icon.ContextMenu.Dispose();
            icon.Dispose();
        }
    }
}
