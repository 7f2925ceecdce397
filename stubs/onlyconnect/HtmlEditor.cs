// Stand-in for onlyconnect.HtmlEditor, an HTML renderer control: a read-only
// multi-line TextBox that shows the text of the loaded document.
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace onlyconnect
{
    public enum EncodingType { Unicode, UTF8 }

    public class ComposeSettings
    {
        public Color BackColor { get; set; }
        public Font DefaultFont { get; set; }
        public bool Enabled { get; set; }
        public Color ForeColor { get; set; }
    }

    public class HtmlEditor : TextBox
    {
        private readonly ComposeSettings composeSettings = new ComposeSettings();

        public HtmlEditor()
        {
            Multiline = true;
            ReadOnly = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public ComposeSettings DefaultComposeSettings { get { return composeSettings; } }
        public EncodingType DefaultPreamble { get; set; }
        public EncodingType DocumentEncoding { get; set; }
        public bool IsActiveContentEnabled { get; set; }
        public bool IsContextMenuEnabled { get; set; }
        public bool OpenLinksInNewWindow { get; set; }
        public bool SelectionBullets { get; set; }
        public bool SelectionNumbering { get; set; }
        public HorizontalAlignment SelectionAlignment { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionForeColor { get; set; }
        public Font SelectionFont { get; set; }

        public void LoadDocument(string html)
        {
            const RegexOptions opts = RegexOptions.IgnoreCase | RegexOptions.Singleline;
            string s = Regex.Replace(html ?? "", @"<(head|style|script)\b.*?</\1\s*>", "", opts);
            s = Regex.Replace(s, @"<!--.*?-->", "", opts);
            s = Regex.Replace(s, @"\s+", " ");
            s = Regex.Replace(s, @"<br\b[^>]*>|</(p|div|tr|table|h[1-6]|li)\s*>", "\n", opts);
            s = Regex.Replace(s, @"</t[dh]\s*>", " ", opts);
            s = Regex.Replace(s, @"<[^>]*>", "", opts);
            s = WebUtility.HtmlDecode(s);

            var lines = new System.Collections.Generic.List<string>();
            foreach (string line in s.Split('\n'))
            {
                string t = Regex.Replace(line, " {2,}", " ").Trim();
                if (t.Length > 0)
                    lines.Add(t);
            }
            Text = string.Join("\r\n", lines);
        }
    }
}
