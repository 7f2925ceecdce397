using System;
using System.Net;
using Zenbemex.Properties;

namespace Zenbemex.Configuration
{
    public class AppConfig
    {
        private static AppConfig current;
        public static AppConfig Current
        {
            get
            {
                if (current == null) current = new AppConfig();
                return current;
            }
        }

        public string AppWebSite
        {
            get { return Settings.Default.AppWebSite; }
        }

        /// <summary>
        /// Whether AppWebSite answers a short HEAD request.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(AppWebSite);
                    request.Method = "HEAD";
                    request.Timeout = 3000;
                    using (request.GetResponse())
                        return true;
                }
                catch (WebException)
                {
                    return false;
                }
            }
        }
    }
}
