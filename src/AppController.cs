/*
 * Lazily created singleton that connects global keyboard and mouse grab helpers to one searcher
 * window. Load must run before any handler or public method, because it creates the window and
 * both helpers and subscribes to their events. Each event builds a Grabber, and TryShowResult
 * shows its grabbed words, or an empty result when grabbing fails. The finalizer unhooks both
 * helpers.
 */
using Zenbemex.Forms;
using Zenbemex.Grabbing;
using System;
using System.Windows.Forms;
using Zenbemex.Configuration;

namespace Zenbemex
{
    public sealed class AppController
    {
        SearcherForm win;
        KeyboardGrabHelper kbGrabHelper;
        MouseGrabHelper mGrabHelper;
        private static AppController current;
        public static AppController Current
        {
            get
            {
                if (current == null) current = new AppController();
                return current;
            }
        }
        private readonly object lockObject = new object();
        private AppController()
        {

        }
        ~AppController()
        {
            kbGrabHelper.Unhook();
            mGrabHelper.Unhook();
        }
        public void Load()
        {
            win = new SearcherForm();

            kbGrabHelper = new KeyboardGrabHelper();
            kbGrabHelper.KeyDoubleClicked += kbGrabHelper_KeyDoubleClicked;


            mGrabHelper = new MouseGrabHelper();
            mGrabHelper.CtrlClickClicked += mGrabHelper_CtrlClickClicked;
        }

        private void mGrabHelper_CtrlClickClicked(MouseGrabHelper.MouseGrabEventArgs e)
        {
            TryShowResult(new MouseGrabber() { MouseLocation = e.MouseLocation });
        }
        private void kbGrabHelper_KeyDoubleClicked(EventArgs e)
        {
            // The key double-press toggles the window: it hides it if shown, otherwise grabs words
            // through the keyboard.
            if (win.Visible) win.HideForm();

            else TryShowResult(new KeyboardGrabber());
        }

        private void TryShowResult(Grabber grabber)
        {
            // Serializes grabs so keyboard and mouse events cannot overlap while filling the same
            // window.
            lock (lockObject)
            {
                if (grabber.Grab())
                    win.ShowResult(grabber.GrabbedWords);
                else win.ShowResult(null);
            }
        }
        public void ShowSearchForm()
        {
            // Passing null opens the window with no grabbed words.
            win.ShowResult(null);
        }
        public void ShowOptions()
        {
            if (OptionsForm.ShowOptions() == DialogResult.OK) win.HideForm();
        }

        public void ShowAbout()
        {
            // When connected, the configured web site opens through Process.Start; otherwise the
            // local About form is shown.
            if (AppConfig.Current.IsConnected)
            {
                System.Diagnostics.Process.Start(AppConfig.Current.AppWebSite);
            }
            else AboutForm.ShowAbout();
        }
    }
}
