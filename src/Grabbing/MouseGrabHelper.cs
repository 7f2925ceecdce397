using System;
using System.Drawing;
using System.Windows.Forms;
using Zenbemex.Hook;
using Zenbemex.Properties;

namespace Zenbemex.Grabbing
{
    /// <summary>
    /// Hooks the keyboard and mouse globally and raises CtrlClickClicked for a right click while a
    /// key is held, while the BabylonStyleActivation setting is on. Unhook removes both hooks.
    /// </summary>
    public class MouseGrabHelper
    {
        public class MouseGrabEventArgs : EventArgs
        {
            public Point MouseLocation { get; set; }
        }

        public delegate void CtrlClickClickedEventHandler(MouseGrabEventArgs e);
        public event CtrlClickClickedEventHandler CtrlClickClicked;

        KeyboardHook kbHook;

        public MouseGrabHelper()
        {
            HookManager.MouseClickExt += new EventHandler<MouseEventExtArgs>(HookManager_MouseClickExt);

            kbHook = new KeyboardHook(KeyboardHook.Parameters.PassAllKeysToNextApp);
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

        void HookManager_MouseClickExt(object sender, MouseEventExtArgs e) {
            if (ctrlDown && Settings.Default.BabylonStyleActivation && e.Button == MouseButtons.Right) {
                if (CtrlClickClicked != null)
                    CtrlClickClicked(new MouseGrabEventArgs() { MouseLocation = e.Location });
                e.Handled = true;
            }
        }
    }
}
