/*
 * Holds fixed HTML fragments that frame translation output: one header for each translation
 * direction and a closing footer.
 */
namespace Zenbemex {
	/// <summary>
	/// Provides application-wide constant values
	/// </summary>
	public class Constants {
		
		/// <summary>
		/// Both headers carry the same markup and ids and differ only in their caption text.
		/// </summary>
		public const string Turkish2EnglishHeader = @"<div id=""tabsResult""><div id=""lang_en_tab"" class=""lang_tab"">
<div class=""resultset"" id=""rhen""><div class=""top lang lang_en""><a name=""lang_en""></a> &nbsp;Türkçe - İngilizce çevirisi</div>";
		public const string English2TurkishHeader = @"<div id=""tabsResult""><div id=""lang_en_tab"" class=""lang_tab"">
<div class=""resultset"" id=""rhen""><div class=""top lang lang_en""><a name=""lang_en""></a> &nbsp;İngilizce - Türkçe çevirisi</div>";
		public const string TranslateBlockFooter = @"</div></div>";
	}
}
