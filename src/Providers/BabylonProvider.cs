using System;
using System.Windows.Forms;

using Zenbemex.Properties;
using Zenbemex.Providers;
using Zenbemex.Parsers;

namespace Zenbemex.Providers
{
	class BabylonProvider : OnlineProvider
	{
		private BabylonParser parser = new BabylonParser();

		public override string Name
		{
			get { return "Babylon Online"; }
		}

		protected override ResultParser Parser
		{
			get { return parser; }
		}

		public override Uri GetURL(string query)
		{
			return new Uri(string.Format("http://info.babylon.com/cgi-bin/info.cgi?lang=13&ot=2&layout=combo2.html&n=10&keeplang=13&word={0}", Uri.EscapeDataString(query)));
		}
	}
}
