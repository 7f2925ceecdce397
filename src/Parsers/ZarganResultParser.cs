namespace Zenbemex.Parsers {
	using System;
	
	
	public class ZarganResultParser : ResultParser {
		
		public override string GetResult(string rawResult) {
			string fixedResult = rawResult.Replace("&nbsp;", "");
			fixedResult = fixedResult.Replace("<img src=\"/iv5/g.gif\" />", "");
			int begIndex = fixedResult.IndexOf("<table class=\"zr\"");
			int endIndex = fixedResult.LastIndexOf("</table>");
			if ((begIndex >= 0 && endIndex >= 0)) {
				string tble = fixedResult.Substring(begIndex, (Math.Min(endIndex + 16, fixedResult.Length) - begIndex));
				int systrIndex = tble.IndexOf("<tr>");
				int systrEndIndex = tble.IndexOf("</tr>");
				if (systrIndex >= 0)
					tble = (tble.Substring(0, systrIndex) + tble.Substring((systrEndIndex + 5)));
				for (;;) {
					int kaIndex = tble.IndexOf("<td class=\"ka\">");
					if ((kaIndex < 0)) {
						break;
					}
					int kaEndIndex = tble.IndexOf("</td>", kaIndex);
					tble = (tble.Substring(0, kaIndex) + tble.Substring((kaEndIndex + 5)));
				}
				return tble;
			}
			else {
				return "Sonuç bulunamadı! Lütfen internet bağlantınızı kontrol edin.";
			}
		}
	}
}
