/*
 * Defines a steel-blue theme with the same members as the green one: a name, a background color, a
 * banner image and CSS for result pages.
 */
namespace Zenbemex.Themes {
	using System.Drawing;
	
	
	public class SteelTheme : Theme {
		
		public override string Name {
			get {
				return "Çelik";
			}
		}
		
		public override Color BackgroundColor {
			get {
				return Color.SteelBlue;
			}
		}
		
		/// <summary>
		/// Unlike the green CSS, this one makes resultset text bold and black and gives lang
		/// headers a light gray background, matching class names in the Constants headers.
		/// </summary>
		public override string CssStyle {
			get {
				return @"
<style>
body {
overflow-x: hidden; 
font-family:arial,helvetica,sans-serif; font-size:13px; vertical-align:middle;background-color:#F2F2F2;color:black; padding:0px;margin:0px;}
div.resultset { color:black; font-weight:bold; margin-bottom:6px;}
.dict_result {  vertical-align:middle; padding:6px; color:#000; font-weight:normal;  }
.lang { background-color:lightgray; border-top:1px solid black;border-bottom:1px solid lightgray; padding: 1px; }
</style>";
			}
		}
		
		public override Image BackgroundImage {
			get {
				return Zenbemex.Properties.Resources.steel_bar;
			}
		}
	}
}
