using System;
using System.Windows.Forms;

namespace Zenbemex.Grabbing
{
    /// <summary>
    /// Grabs the selected text of the active window by copying it.
    /// </summary>
    public class KeyboardGrabber : Grabber
    {
        public override bool Grab()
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
    }
}
