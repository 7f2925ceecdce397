using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Zenbemex.Hook;
using Zenbemex.Properties;

namespace Zenbemex.Tests
{
    /// <summary>
    /// Runs every test body on one UI thread, where the program itself was loaded as Main loads
    /// it, and feeds the user32 stand-in's hooks as the device would.
    /// </summary>
    static class Ui
    {
        static Control invoker;
        public static SearcherForm Window;

        static void Start()
        {
            var ready = new ManualResetEvent(false);
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    invoker = new Control();
                    invoker.CreateControl();
                    AppController.Current.Load();
                    Window = Field<SearcherForm>(AppController.Current, "win");
                }
                catch (Exception e) { error = e; }
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            if (error != null) throw error;
        }

        /// <summary>
        /// Runs body on the UI thread with the settings at their defaults and the window hidden.
        /// </summary>
        public static void Run(Action body)
        {
            if (invoker == null) Start();
            Exception error = null;
            invoker.Invoke((Action)(() =>
            {
                try
                {
                    Settings.Default.Reset();
                    if (Window.Visible) Window.HideForm();
                    body();
                }
                catch (Exception e) { error = e; }
            }));
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static string BrowserText
        {
            get { return Field<TextBox>(Window, "browser").Text; }
        }

        /// <summary>
        /// Pumps messages until condition holds or the time (ten seconds by default) passes.
        /// </summary>
        public static bool WaitUntil(Func<bool> condition, int milliseconds = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        public static void Pump(int milliseconds)
        {
            WaitUntil(() => false, milliseconds);
        }

        /// <summary>
        /// Hands the first dialog of type T that opens to act, which must close it.
        /// </summary>
        public static void OnDialog<T>(Action<T> act) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        [DllImport("user32.dll")]
        static extern IntPtr DeliverHookEvent(int idHook, IntPtr wParam, int[] lParam);

        /// <summary>
        /// A key down (0x100) or up (0x101) of a virtual key; true when a hook swallowed it.
        /// </summary>
        public static bool Key(int message, int virtualKey)
        {
            return DeliverHookEvent(HookManager.WH_KEYBOARD_LL, new IntPtr(message), new[] { virtualKey, 0, 0, 0, 0, 0 }) != IntPtr.Zero;
        }

        /// <summary>
        /// A mouse button message at a screen point; true when a hook swallowed it.
        /// </summary>
        public static bool Mouse(int message, System.Drawing.Point point)
        {
            return DeliverHookEvent(HookManager.WH_MOUSE_LL, new IntPtr(message), new[] { point.X, point.Y, 0, 0, 0, 0, 0, 0 }) != IntPtr.Zero;
        }
    }
}
