using System.Drawing;
using System.Windows.Forms;
using Xunit;
using Zenbemex.Hook;
using Zenbemex.Properties;

namespace Zenbemex.Tests
{
    public class GrabTests
    {
        const int KeyDown = 0x100, KeyUp = 0x101, RightButtonDown = 0x204, LControl = KeyboardHook.LCONTROL_KEY;

        /// <summary>
        /// A window of the test's own process, standing in for another program's, active, holding the word.
        /// </summary>
        static Form ShowWindow(Control content)
        {
            var form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(500, 400), ClientSize = new Size(400, 120), TopMost = true };
            content.Dock = DockStyle.Fill;
            form.Controls.Add(content);
            form.Show();
            form.Activate();
            Assert.True(Ui.WaitUntil(() => Form.ActiveForm == form));
            return form;
        }

        static void DoubleCtrl()
        {
            Ui.Key(KeyDown, LControl);
            Ui.Key(KeyUp, LControl);
            Ui.Pump(100);
            Ui.Key(KeyDown, LControl);
            Ui.Key(KeyUp, LControl);
        }

        [Fact]
        public void DoubleCtrlLooksUpTheSelectionThenHides()
        {
            Ui.Run(() =>
            {
                var box = new TextBox { Text = "elma" };
                using (ShowWindow(box))
                {
                    box.SelectAll();
                    DoubleCtrl();
                    Assert.True(Ui.WaitUntil(() => Ui.BrowserText.Contains("apple")), Ui.BrowserText);
                    Assert.True(Ui.Window.Visible);

                    DoubleCtrl();
                    Assert.False(Ui.Window.Visible);
                }
            });
        }

        [Fact]
        public void DoubleCtrlDoesNothingWhenOffOrSlow()
        {
            Ui.Run(() =>
            {
                var box = new TextBox { Text = "elma" };
                using (ShowWindow(box))
                {
                    box.SelectAll();
                    Settings.Default.DoubleCtrlActivation = false;
                    DoubleCtrl();
                    Ui.Pump(500);
                    Assert.False(Ui.Window.Visible);

                    Settings.Default.DoubleCtrlActivation = true;
                    Ui.Key(KeyDown, LControl);
                    Ui.Pump(600);
                    Ui.Key(KeyDown, LControl);
                    Ui.Pump(300);
                    Assert.False(Ui.Window.Visible);
                }
            });
        }

        static Label ShowWord()
        {
            var label = new Label { Text = "kitap", Font = new Font(FontFamily.GenericSansSerif, 24), TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.White };
            ShowWindow(label);
            Ui.Pump(300);
            return label;
        }

        static Point Centre(Control control)
        {
            return control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
        }

        [Fact]
        public void CtrlRightClickReadsTheWordUnderTheCursor()
        {
            Ui.Run(() =>
            {
                Settings.Default.BabylonStyleActivation = true;
                var label = ShowWord();
                using (label.FindForm())
                {
                    Ui.Key(KeyDown, LControl);
                    Assert.True(Ui.Mouse(RightButtonDown, Centre(label)));
                    Ui.Key(KeyUp, LControl);
                    Assert.True(Ui.WaitUntil(() => Ui.BrowserText.Contains("book")), Ui.BrowserText);
                }
            });
        }

        [Fact]
        public void RightClickGoesOnWhenOffOrWithoutCtrl()
        {
            Ui.Run(() =>
            {
                var label = ShowWord();
                using (label.FindForm())
                {
                    Ui.Key(KeyDown, LControl);
                    Assert.False(Ui.Mouse(RightButtonDown, Centre(label)));
                    Ui.Key(KeyUp, LControl);

                    Settings.Default.BabylonStyleActivation = true;
                    Assert.False(Ui.Mouse(RightButtonDown, Centre(label)));
                    Ui.Pump(300);
                    Assert.False(Ui.Window.Visible);
                }
            });
        }
    }
}
