using System;
using System.Drawing;
using System.Windows.Forms;
using Zenbemex.Properties;

namespace Zenbemex.Theming  
{
    /// <summary>
    /// Siyah tema
    /// </summary>
    public class DarkTheme : Theme
    {
        public override string Name { get { return "Kara"; } }
        public override Color BackgroundColor { get { return Color.Blue; } }
        /// <summary>
        /// The body is black, so result text is set to white in .dict_result.
        /// </summary>
        public override String CssStyle
        {
            get
            {
                // Goes into the head of both the loading page and the result page.
                return @"
<style>
body {
overflow-x: hidden; 
font-family:arial,helvetica,sans-serif; 
font-size:13px; 
vertical-align:middle;
background-color:#000;
color:white; 
padding:0px;margin:0px;
}
div.resultset { color:#000; font-weight:bold;margin-bottom:6px; }
.dict_result {  vertical-align:middle; padding:6px; color:#fff; font-weight:normal;  }
.lang { background-color:#E6E6E6; border-bottom:1px solid darkgray; padding: 1px; }
</style>";
            }
        }
        /// <summary>
        /// Its top-left pixel sets the window's transparency key.
        /// </summary>
        public override Image BackgroundImage { get { return Resources.dark_bar; } }
    }
}
