using System;
using System.Drawing;
using System.Windows.Forms;
using Zenbemex.Properties;

namespace Zenbemex.Theming
{
    /// <summary>
    /// Mavi tema
    /// </summary>
    public class BlueTheme : Theme
    {
        public override string Name { get { return "Mavi"; } }
        /// <summary>
        /// Used only when no background image is loaded. This theme supplies one.
        /// </summary>
        public override Color BackgroundColor { get { return Color.Blue; } }
        /// <summary>
        /// The same style block heads both the loading page and the result page.
        /// </summary>
        public override String CssStyle
        {
            get
            {
                return @"
<style>
body {overflow-x: hidden; font-family:arial,helvetica,sans-serif; font-size:13px; vertical-align:middle;background-color:#CEF6F5;color:darkblue; padding:0px;margin:0px;}
div.resultset { color:black; font-weight:bold; margin-bottom:6px;}
.dict_result {  vertical-align:middle; padding:6px; color:#000; font-weight:normal;  }
.lang { background-color:#58ACFA; border-top:1px solid purple;border-bottom:1px solid blue; padding: 1px; }
</style>";
            }
        }
        /// <summary>
        /// Its top-left pixel sets the window's transparency key.
        /// </summary>
        public override Image BackgroundImage { get { return Resources.blue_bar; } }
    }
}
