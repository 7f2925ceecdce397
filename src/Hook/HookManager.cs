using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Zenbemex.Hook
{
    /// <summary>
    /// A global low-level mouse hook, installed while MouseClickExt has a subscriber.
    /// </summary>
    public static class HookManager
    {
        internal const int WH_KEYBOARD_LL = 13;
        internal const int WH_MOUSE_LL = 14;

        internal delegate IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hMod, uint dwThreadId);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool UnhookWindowsHookEx(IntPtr hhk);

        [DllImport("user32.dll")]
        internal static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

        internal static IntPtr SetHook(int idHook, HookProc proc)
        {
            return SetWindowsHookEx(idHook, proc, Marshal.GetHINSTANCE(typeof(HookManager).Module), 0);
        }

        [StructLayout(LayoutKind.Sequential)]
        struct MSLLHOOKSTRUCT
        {
            public int X;
            public int Y;
            public int MouseData;
            public int Flags;
            public int Time;
            public IntPtr ExtraInfo;
        }

        const int WM_LBUTTONDOWN = 0x201;
        const int WM_RBUTTONDOWN = 0x204;
        const int WM_MBUTTONDOWN = 0x207;

        static HookProc mouseHookProc;
        static IntPtr mouseHookHandle;
        static EventHandler<MouseEventExtArgs> mouseClickExt;

        /// <summary>
        /// Raised for each mouse button press anywhere. A handler that sets Handled swallows it.
        /// </summary>
        public static event EventHandler<MouseEventExtArgs> MouseClickExt
        {
            add
            {
                if (mouseClickExt == null)
                {
                    mouseHookProc = MouseHookProc;
                    mouseHookHandle = SetHook(WH_MOUSE_LL, mouseHookProc);
                }
                mouseClickExt += value;
            }
            remove
            {
                mouseClickExt -= value;
                if (mouseClickExt == null && mouseHookHandle != IntPtr.Zero)
                {
                    UnhookWindowsHookEx(mouseHookHandle);
                    mouseHookHandle = IntPtr.Zero;
                }
            }
        }

        static IntPtr MouseHookProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            MouseButtons button = MouseButtons.None;
            switch (wParam.ToInt32())
            {
                case WM_LBUTTONDOWN: button = MouseButtons.Left; break;
                case WM_RBUTTONDOWN: button = MouseButtons.Right; break;
                case WM_MBUTTONDOWN: button = MouseButtons.Middle; break;
            }
            if (nCode >= 0 && button != MouseButtons.None && mouseClickExt != null)
            {
                MSLLHOOKSTRUCT data = (MSLLHOOKSTRUCT)Marshal.PtrToStructure(lParam, typeof(MSLLHOOKSTRUCT));
                MouseEventExtArgs e = new MouseEventExtArgs(button, 1, data.X, data.Y, 0);
                mouseClickExt(null, e);
                if (e.Handled) return new IntPtr(1);
            }
            return CallNextHookEx(mouseHookHandle, nCode, wParam, lParam);
        }
    }
}
