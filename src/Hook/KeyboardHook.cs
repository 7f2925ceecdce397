using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Zenbemex.Hook
{
    /// <summary>
    /// A global low-level keyboard hook, installed from construction until Dispose.
    /// </summary>
    public class KeyboardHook : IDisposable
    {
        public enum Parameters
        {
            /// <summary>
            /// Every key goes on to the next hook, whatever a handler sets.
            /// </summary>
            PassAllKeysToNextApp
        }

        public const int LCONTROL_KEY = 162;
        public const int RCONTROL_KEY = 163;

        public class KeyboardHookEventArgs : EventArgs
        {
            public KeyboardHookEventArgs(int keyCode)
            {
                KeyCode = keyCode;
            }

            public int KeyCode { get; private set; }
        }

        public delegate void KeyboardHookEventHandler(KeyboardHookEventArgs e);

        /// <summary>
        /// Raised on each key down, with the virtual key code.
        /// </summary>
        public event KeyboardHookEventHandler KeyIntercepted;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;

        const int WM_KEYDOWN = 0x100;
        const int WM_KEYUP = 0x101;
        const int WM_SYSKEYDOWN = 0x104;
        const int WM_SYSKEYUP = 0x105;

        readonly HookManager.HookProc hookProc;
        IntPtr hookHandle;

        public KeyboardHook(Parameters parameters)
        {
            hookProc = HookProc;
            hookHandle = HookManager.SetHook(HookManager.WH_KEYBOARD_LL, hookProc);
        }

        IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                // The virtual key code is the first field of KBDLLHOOKSTRUCT.
                int keyCode = Marshal.ReadInt32(lParam);
                int message = wParam.ToInt32();
                KeyEventArgs e = new KeyEventArgs((Keys)keyCode);
                if (message == WM_KEYDOWN || message == WM_SYSKEYDOWN)
                {
                    if (KeyIntercepted != null) KeyIntercepted(new KeyboardHookEventArgs(keyCode));
                    if (KeyDown != null) KeyDown(this, e);
                }
                else if ((message == WM_KEYUP || message == WM_SYSKEYUP) && KeyUp != null)
                    KeyUp(this, e);
            }
            return HookManager.CallNextHookEx(hookHandle, nCode, wParam, lParam);
        }

        public void Dispose()
        {
            if (hookHandle != IntPtr.Zero)
            {
                HookManager.UnhookWindowsHookEx(hookHandle);
                hookHandle = IntPtr.Zero;
            }
        }
    }
}
