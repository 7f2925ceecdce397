using System;
using System.Drawing;
using System.Windows.Forms;
using Zenbemex.Properties;

namespace Zenbemex.Theming
{
    /// <summary>
    /// Yeşil tema
    /// </summary>
    public class GreenTheme : Theme
    {
        public override string Name { get { return "Yeşil"; } }
        /// <summary>
        /// Used only when no background image is loaded. This theme supplies one.
        /// </summary>
        public override Color BackgroundColor { get { return Color.Green; } }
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
        /// <summary>
        /// Its top-left pixel sets the window's transparency key.
        /// </summary>
        public override Image BackgroundImage { get { return Resources.green_bar; } }
    }
}
