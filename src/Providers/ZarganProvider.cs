/*
 * Gives the online provider base a display name, the Windows Turkish code page 1254, a query URL
 * and one reused parser.
 */
namespace Zenbemex.Providers {
	using System;
	using System.Text;
	using Zenbemex.Parsers;
	
	
	public class ZarganProvider : OnlineProvider {
		
		private ZarganResultParser parser = new ZarganResultParser();
		
		public override string Name {
			get {
				return "Zargan Sözlük";
			}
		}
		
		public override Encoding Encoding {
			get {
				return Encoding.GetEncoding(1254);
			}
		}
		
		public override Uri GetURL(string query) {
			// Escaping stops spaces and symbols in the query from breaking the URL.
			return new Uri("http://www.zargan.com/sozluk.asp?Sozcuk=" + Uri.EscapeDataString(query));
		}
		
		protected override ResultParser Parser {
			get {
				return this.parser;
			}
		}
	}
}
