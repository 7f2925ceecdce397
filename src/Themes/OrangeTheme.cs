using System.Drawing;
using Zenbemex.Properties;

namespace Zenbemex.Themes
{
	public class OrangeTheme : Theme
	{
		#region Public Properties
		public override string Name
		{
			get { return "Turuncu"; }
		}

		public override Color BackgroundColor
		{
			get { return Color.Orange; }
		}

		public override string CssStyle
		{
			get
			{
				return @"
<style>
body {
overflow-x: hidden; 
font-family:arial,helvetica,sans-serif; font-size:13px; vertical-align:middle;background-color:#FFD97F;color:#ED3102; padding:0px;margin:0px;}
div.resultset { color:black; font-weight:bold; margin-bottom:6px;}
.dict_result {  vertical-align:middle; padding:6px; color:#000; font-weight:normal;  }
.lang { background-color:#FF8000; border-top:1px solid black;border-bottom:1px solid #F4A091; padding: 1px; }
</style>";
			}
		}
		
		public override Image BackgroundImage
		{
			get { return Resources.orange_bar; }
		}
		#endregion
	}
}
