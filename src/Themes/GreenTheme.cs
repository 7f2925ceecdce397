/*
 * Defines a green theme: a display name, a background color, a banner image from embedded
 * resources and CSS for result pages.
 */
namespace Zenbemex.Themes {
	using System.Drawing;
	
	
	public class GreenTheme : Theme {
		
		public override string Name {
			get {
				return "Yeşil";
			}
		}
		
		public override Color BackgroundColor {
			get {
				return Color.Green;
			}
		}
		
		/// <summary>
		/// The resultset and lang rules style the header markup in Constants that wraps results,
		/// and the dict_result rule styles elements of that class.
		/// </summary>
		public override string CssStyle {
			get {
				return @"
<style>
body {
font-family:arial,helvetica,sans-serif;
overflow-x: hidden; 
font-size:13px; 
vertical-align:middle;background-color:lightgreen;
color:darkgreen; 
padding:0px;margin:0px;
}
div.resultset { color:#F4FA58; font-weight:normal; margin-bottom:6px;}
.dict_result {  vertical-align:middle; padding:6px; color:#000; font-weight:normal;  }
.lang { background-color:darkgreen; border-top:1px solid Khaki;border-bottom:1px solid green; padding: 1px; }
</style>";
			}
		}
		
		public override Image BackgroundImage {
			get {
				return Zenbemex.Properties.Resources.green_bar;
			}
		}
	}
}
