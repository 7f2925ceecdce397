using System;
using System.Net;
using System.Text;
using Zenbemex.Parsers;

namespace Zenbemex.Providers
{
    /// <summary>
    /// A provider that downloads GetURL(query) and cuts its result out with Parser.
    /// </summary>
    public abstract class OnlineProvider : Provider
    {
        public abstract Uri GetURL(string query);

        /// <summary>
        /// The encoding of the downloaded page.
        /// </summary>
        public virtual Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }

        protected abstract ResultParser Parser { get; }

        /// <summary>
        /// Returns at once. The events are raised on the calling thread as the download goes on.
        /// </summary>
        public override void Query(string query)
        {
            WebClient client = new WebClient();
            client.Encoding = Encoding;
            client.DownloadProgressChanged += delegate
            {
                SearchProgressChangedEventArgs args = new SearchProgressChangedEventArgs();
                OnSearchProgressChanged(args);
                if (args.Cancel) client.CancelAsync();
            };
            client.DownloadStringCompleted += delegate(object sender, DownloadStringCompletedEventArgs e)
            {
                client.Dispose();
                if (e.Cancelled) return;
                if (e.Error != null)
                    OnSearchCompleted(new SearchCompletedEventArgs(true, e.Error.Message));
                else
                {
                    Result = Parser.GetResult(e.Result);
                    OnSearchCompleted(new SearchCompletedEventArgs(false, null));
                }
            };
            OnSearchStarted(EventArgs.Empty);
            client.DownloadStringAsync(GetURL(query));
        }
    }
}
