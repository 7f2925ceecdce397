/*
 * Looks up Arguments on a dictionary site by downloading the page asynchronously and keeping only
 * the HTML between its translations markers as Result. IsBusy is set when the download starts and
 * cleared in the completion handler, so a caller should wait for IsBusy to turn false before
 * reading Result.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Net;

namespace Zenbemex {
    class SozlukBaslatici : Baslatici<string> {
        WebClient client;
        bool isBusy;

        public SozlukBaslatici() {
            client = new WebClient();
            client.Encoding = Encoding.UTF8;
            client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(client_DownloadStringCompleted);
        }

        public override bool IsBusy {
            get {
                return isBusy;
            }
            set {
                isBusy = value;
            }
        }

        public override string Command {
            get { return "http://m.seslisozluk.com/?word="; }
        }

        public override string Shortcut {
            get { return "s"; }
        }

        public override void Execute() {
            IsBusy = true;
            try {
                // Arguments is escaped and appended to Command. If building the URI or starting
                // the download throws, the message is shown and the exception is rethrown to the
                // caller.
                client.DownloadStringAsync(new Uri(string.Format("{0}{1}", Command, Uri.EscapeDataString(Arguments))), "Sozluk");
            } catch(Exception ex) {
                MessageBox.Show(string.Format("Web sayfası download edilirken hata oluştu: {0}", ex.Message));
                throw;
            }
        }

        void client_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e) {
            try {
                string page = e.Result.Replace("&nbsp;", "");
                // Takes the first start marker and the last end marker. The slice includes the
                // start marker but not the end one, so start 100 and end 250 give 150 characters.
                // If end comes before start, Substring throws and the catch reports that error.
                int start = page.IndexOf("<div id=\"translations\">");
                int end = page.LastIndexOf("<!-- id=translations -->");
                if(start > -1 && end > -1 ) {
                    result = page.Substring(start, end - start);
                } else
                    result = "Sonuç bulunamadı! Lütfen internet bağlantınızı kontrol edin.";
            } catch(Exception ex) {
                // A failed download throws on e.Result: its error becomes the Result.
                result = string.Format("Web sayfası download edilirken hata oluştu: {0}", (e.Error ?? ex).Message);
            }
            // Cleared after either branch, so Result is already set when IsBusy turns false.
            IsBusy = false;
        }
    }
}
