/*
 * Extracts the results table from a fetched HTML page after trimming unwanted markup, and returns
 * the table or a fixed message when no table appears.
 */
namespace Zenbemex.Parsers {
	using System;
	
	
	public class ZarganResultParser : ResultParser {
		
		public override string GetResult(string rawResult) {
			string fixedResult = rawResult.Replace("&nbsp;", "");
			fixedResult = fixedResult.Replace("<img src=\"/iv5/g.gif\" />", "");
			int begIndex = fixedResult.IndexOf("<table class=\"zr\"");
			int endIndex = fixedResult.LastIndexOf("</table>");
			if (begIndex >= 0 && endIndex >= 0) {
				// The cut runs from the table start to the start of the last "</table>" plus 16,
				// capped at the text length: with that tag starting at 100, the cut ends before
				// 116.
				string table = fixedResult.Substring(begIndex, Math.Min(endIndex + 16, fixedResult.Length) - begIndex);
				int headerRowIndex = table.IndexOf("<tr>");
				int headerRowEndIndex = table.IndexOf("</tr>");
				if (headerRowIndex >= 0)
					table = table.Substring(0, headerRowIndex) + table.Substring(headerRowEndIndex + 5);
				// Repeats until no ka cell remains, and each pass cuts one cell through its
				// closing tag.
				for (;;) {
					int kaIndex = table.IndexOf("<td class=\"ka\">");
					if (kaIndex < 0) {
						break;
					}
					int kaEndIndex = table.IndexOf("</td>", kaIndex);
					table = table.Substring(0, kaIndex) + table.Substring(kaEndIndex + 5);
				}
				return table;
			}
			else {
				return "Sonuç bulunamadı! Lütfen internet bağlantınızı kontrol edin.";
			}
		}
	}
}
