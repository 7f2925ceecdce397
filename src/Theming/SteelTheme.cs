using System;
using System.Drawing;
using System.Windows.Forms;
using Zenbemex.Properties;

namespace Zenbemex.Theming
{
    /// <summary>
    /// Celik tema
    /// </summary>
    public class SteelTheme : Theme
    {
        public override string Name { get { return "Çelik"; } }
        /// <summary>
        /// Used only when no background image is loaded. This theme supplies one.
        /// </summary>
        public override Color BackgroundColor { get { return Color.SteelBlue; } }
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
font-family:arial,helvetica,sans-serif; font-size:13px; vertical-align:middle;background-color:#F2F2F2;color:black; padding:0px;margin:0px;}
div.resultset { color:black; font-weight:bold; margin-bottom:6px;}
.dict_result {  vertical-align:middle; padding:6px; color:#000; font-weight:normal;  }
.lang { background-color:lightgray; border-top:1px solid black;border-bottom:1px solid lightgray; padding: 1px; }
</style>";
            }
        }
        /// <summary>
        /// Its top-left pixel sets the window's transparency key.
        /// </summary>
        public override Image BackgroundImage { get { return Resources.steel_bar; } }
    }
}
