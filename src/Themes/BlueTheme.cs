/*
 * Blue theme that overrides the Theme base with fixed values: a name, a blue background colour, a
 * bundled bar image and a CSS block.
 */
namespace Zenbemex.Themes
{
    public class BlueTheme : Theme
    {
        public override string Name { get { return "Mavi"; } }
        public override System.Drawing.Color BackgroundColor { get { return System.Drawing.Color.Blue; } }
        /// <summary>
        /// Returns a complete style element with a leading line break, styling the body, the
        /// resultset divs, dict_result and lang classes.
        /// </summary>
        public override string CssStyle { get { return "\r\n<style>\r\nbody {overflow-x: hidden; font-family:arial,helvetica,sans-serif; font-size:13px; vertical-align:middle;background-color:#CEF6F5;color:darkblue; padding:0px;margin:0px;}\r\ndiv.resultset { color:black; font-weight:bold; margin-bottom:6px;}\r\n.dict_result {  vertical-align:middle; padding:6px; color:#000; font-weight:normal;  }\r\n.lang { background-color:#58ACFA; border-top:1px solid purple;border-bottom:1px solid blue; padding: 1px; }\r\n</style>"; } }
        public override System.Drawing.Image BackgroundImage { get { return Zenbemex.Properties.Resources.blue_bar; } }
    }
}
