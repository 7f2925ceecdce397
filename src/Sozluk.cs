using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OCR;
using Zenbemex.Hook;
using System.Drawing;
using Zenbemex.Properties;
using Zenbemex.Theming;
using tessnet2;

namespace Zenbemex {
    /// <summary>
    /// Hooks the keyboard and mouse globally, grabs a word, and shows its translation in
    /// MainWindow. Dispose removes both hooks.
    /// </summary>
    public class Sozluk : IDisposable
    {
        Timer timer;
        MainWindow win;
        private string grabbedWords;
        public string GrabbedWords
        {
            get { return grabbedWords; }
            set { grabbedWords = value; }
        }

        public Sozluk() {
            win = new MainWindow();

            timer = new Timer();
            // This is the double-press window. A first Ctrl press enables the timer, and a second
            // press within 400 ms triggers the lookup. Otherwise the tick disables it.
            timer.Interval = 400;
            timer.Tick += delegate {
                timer.Enabled = false;
            };

            CreateHook();
        }

        public void Dispose() {
            Unhook();
        }

        KeyboardHook kbHook;

        public void CreateHook()
        {
            HookManager.MouseClickExt += new EventHandler<MouseEventExtArgs>(HookManager_MouseClickExt);

            kbHook = new KeyboardHook(KeyboardHook.Parameters.PassAllKeysToNextApp);
            kbHook.KeyIntercepted += new KeyboardHook.KeyboardHookEventHandler(kbHook_KeyIntercepted);

            kbHook.KeyUp += new KeyEventHandler(kbHook_KeyUp);
            kbHook.KeyDown += new KeyEventHandler(kbHook_KeyDown);
        }

        private bool ctrlDown = false;
        void kbHook_KeyDown(object sender, KeyEventArgs e) {
            // Any key down sets ctrlDown and any key up clears it.
            ctrlDown = true;
            e.Handled = true;
        }

        void kbHook_KeyUp(object sender, KeyEventArgs e) {
            ctrlDown = false;
        }

        public void Unhook()
        {
            if (kbHook != null)
            {
                kbHook.Dispose();
                kbHook = null;
            }
            // Removing a new delegate still works, because delegate equality compares the target
            // and the method.
            HookManager.MouseClickExt -= new EventHandler<MouseEventExtArgs>(HookManager_MouseClickExt);
        }

        void kbHook_KeyIntercepted(KeyboardHook.KeyboardHookEventArgs e) {
            if (Settings.Default.DoubleCtrlActivation &&
                (e.KeyCode == KeyboardHook.LCONTROL_KEY || e.KeyCode == KeyboardHook.RCONTROL_KEY)) {
                // A second press hides the window if it is showing, otherwise it performs a
                // lookup. The timer is then disabled, so a third press starts a new pair.
                if (timer.Enabled) {
                    if (win.Visible)
                        win.HideForm();
                    else {
                        GrabWords();
                        ShowResult();
                    }
                    timer.Enabled = false;
                } else
                    timer.Enabled = true;
            }
        }

        void HookManager_MouseClickExt(object sender, MouseEventExtArgs e) {
            if (ctrlDown && Settings.Default.BabylonStyleActivation && e.Button == MouseButtons.Right) {
                GrabWordsMouse(e.Location);
                ShowResult();
                e.Handled = true;
            }
        }

        private bool GrabWords()
        {
            bool isSuccess = false;
            // The clipboard is cleared first so stale text is not taken when Ctrl+C copies
            // nothing. The user's clipboard content is lost.
            Clipboard.Clear();
            SendKeys.SendWait("^c");
            if (Clipboard.ContainsText())
            {
                GrabbedWords = Clipboard.GetText();
                GrabbedWords = GrabbedWords.Trim();
                isSuccess = !String.IsNullOrEmpty(GrabbedWords);
            }
            return isSuccess;
        }

        private bool GrabWordsMouse(Point location) {
            OcrReader reader = new OcrReader();
            List<Word> words = reader.Read(CaptureScreenShot(location));
            // Only words on the line whose LineIndex equals lineCount / 2 are kept. For example,
            // three lines give index 1.
            var lineCount = words.GroupBy(x => x.LineIndex).Count();
            var clean = words.Where(x => x.Text != "~" &&
                !x.Text.Contains('!') && !x.Text.Contains('+') &&
                !x.Text.Contains('%') && !x.Text.Contains('&') &&
                !x.Text.Contains('/') && !x.Text.Contains('(') &&
                !x.Text.Contains(')') && !x.Text.Contains('=') &&
                !x.Text.Contains('?') && !x.Text.Contains('-') &&
                !x.Text.Contains('#') && !x.Text.Contains('[') &&
                !x.Text.Contains(']') && !x.Text.Contains('{') &&
                !x.Text.Contains('}') && !x.Text.Contains('*') &&
                !x.Text.Contains('_') && !x.Text.Contains('\\') &&
                x.LineIndex == lineCount / 2);
            // Takes the first word with the smallest Confidence. With nothing left it returns
            // false and GrabbedWords is unchanged.
            Word word = clean.Where(x => x.Confidence == clean.Min(y => y.Confidence)).FirstOrDefault();
            if (word != null) {
                GrabbedWords = word.Text;
                return true;
            }
            else
                return false;
        }

        Bitmap CaptureScreenShot(Point mousePos) {
            var box = new Size(200, 50);
            var b = new Bitmap(box.Width, box.Height);

            using (var g = Graphics.FromImage(b)) {

                // Copies a 200x50 box centred on the cursor. A cursor at (500,300) copies from
                // (400,275). The image is then enlarged three times to 600x150.
                g.CopyFromScreen(new Point(mousePos.X - (box.Width / 2), mousePos.Y - (box.Height / 2)), Point.Empty, box);

            }

            var resized = new Bitmap(b, new Size(box.Width * 3, box.Height * 3));
            return resized;
        }

        public void ShowResult()
        {
            win.ShowResult(GrabbedWords);
            // Clearing here means a failed grab later shows an empty string rather than the
            // previous word.
            GrabbedWords = String.Empty;
        }

        public void ApplyTheme() {
            win.ApplyTheme(ThemeCollection.Current.GetTheme(Settings.Default.Theme));
        }
    }
}
