using System;

namespace Zenbemex.Providers
{
    /// <summary>
    /// A dictionary source. Query starts a search; the events tell of its start, progress and end,
    /// and Result holds what was found.
    /// </summary>
    public abstract class Provider
    {
        public class SearchProgressChangedEventArgs : EventArgs
        {
            /// <summary>
            /// Set by a handler to stop the search.
            /// </summary>
            public bool Cancel { get; set; }
        }

        public class SearchCompletedEventArgs : EventArgs
        {
            public SearchCompletedEventArgs(bool hasError, string resultMessage)
            {
                HasError = hasError;
                ResultMessage = resultMessage;
            }

            public bool HasError { get; private set; }
            public string ResultMessage { get; private set; }
        }

        public delegate void SearchStartedEventHandler(EventArgs e);
        public delegate void SearchProgressChangedEventHandler(SearchProgressChangedEventArgs e);
        public delegate void SearchCompletedEventHandler(SearchCompletedEventArgs e);

        public event SearchStartedEventHandler SearchStarted;
        public event SearchProgressChangedEventHandler SearchProgressChanged;
        public event SearchCompletedEventHandler SearchCompleted;

        public abstract string Name { get; }

        public string Result { get; protected set; }

        public abstract void Query(string query);

        protected void OnSearchStarted(EventArgs e)
        {
            if (SearchStarted != null) SearchStarted(e);
        }

        protected void OnSearchProgressChanged(SearchProgressChangedEventArgs e)
        {
            if (SearchProgressChanged != null) SearchProgressChanged(e);
        }

        protected void OnSearchCompleted(SearchCompletedEventArgs e)
        {
            if (SearchCompleted != null) SearchCompleted(e);
        }
    }
}
