using System;
using System.Drawing;
using System.Windows.Forms;
using Zenbemex.Properties;

namespace Zenbemex.Theming
{
    /// <summary>
    /// Turuncu tema
    /// </summary>
    public class OrangeTheme : Theme
    {
        public override string Name { get { return "Turuncu"; } }
        /// <summary>
        /// Used only when no background image is loaded. This theme supplies one.
        /// </summary>
        public override Color BackgroundColor { get { return Color.Orange; } }
        /// <summary>
        /// Goes into the head of both the loading page and the result page.
        /// </summary>
        public override String CssStyle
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
        /// <summary>
        /// Its top-left pixel sets the window's transparency key.
        /// </summary>
        public override Image BackgroundImage { get { return Resources.orange_bar; } }
    }
}
