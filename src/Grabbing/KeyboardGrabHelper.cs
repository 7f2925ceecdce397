using System;
using System.Windows.Forms;
using Zenbemex.Hook;
using Zenbemex.Properties;

namespace Zenbemex.Grabbing
{
    /// <summary>
    /// Hooks the keyboard globally and raises KeyDoubleClicked when Ctrl is pressed twice within
    /// 400 ms, while the DoubleCtrlActivation setting is on. Unhook removes the hook.
    /// </summary>
    public class KeyboardGrabHelper
    {
        public delegate void KeyDoubleClickedEventHandler(EventArgs e);
        public event KeyDoubleClickedEventHandler KeyDoubleClicked;

        Timer timer;
        KeyboardHook kbHook;

        public KeyboardGrabHelper() {
            timer = new Timer();
            // This is the double-press window. A first Ctrl press enables the timer, and a second
            // press within 400 ms triggers the lookup. Otherwise the tick disables it.
            timer.Interval = 400;
            timer.Tick += delegate {
                timer.Enabled = false;
            };

            kbHook = new KeyboardHook(KeyboardHook.Parameters.PassAllKeysToNextApp);
            kbHook.KeyIntercepted += new KeyboardHook.KeyboardHookEventHandler(kbHook_KeyIntercepted);
        }

        public void Unhook()
        {
            if (kbHook != null)
            {
                kbHook.Dispose();
                kbHook = null;
            }
        }

        void kbHook_KeyIntercepted(KeyboardHook.KeyboardHookEventArgs e) {
            if (Settings.Default.DoubleCtrlActivation &&
                (e.KeyCode == KeyboardHook.LCONTROL_KEY || e.KeyCode == KeyboardHook.RCONTROL_KEY)) {
                // A second press hides the window if it is showing, otherwise it performs a
                // lookup. The timer is then disabled, so a third press starts a new pair.
                if (timer.Enabled) {
                    if (KeyDoubleClicked != null)
                        KeyDoubleClicked(EventArgs.Empty);
                    timer.Enabled = false;
                } else
                    timer.Enabled = true;
            }
        }
    }
}
