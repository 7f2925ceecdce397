using System.Collections.Generic;
using Zenbemex.Properties;

namespace Zenbemex.Providers
{
    /// <summary>
    /// The providers the program knows.
    /// </summary>
    public class ProviderCollection : List<Provider>
    {
        private static ProviderCollection instance;
        public static ProviderCollection Instance
        {
            get
            {
                if (instance == null) instance = new ProviderCollection();
                return instance;
            }
        }

        private ProviderCollection()
        {
            Add(new ZarganProvider());
            Add(new BabylonProvider());
        }

        /// <summary>
        /// The provider whose Name is the Provider setting; null when none is.
        /// </summary>
        public Provider CurrentProvider
        {
            get { return Find(p => p.Name == Settings.Default.Provider); }
        }
    }
}
