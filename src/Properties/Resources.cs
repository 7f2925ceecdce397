using System.Drawing;

namespace Zenbemex.Properties
{
    /// <summary>
    /// The images embedded from the Resources folder. Each read gives a new Bitmap.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap GetImage(string fileName)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Zenbemex.Resources." + fileName));
        }

        internal static Bitmap loader { get { return GetImage("loader.gif"); } }
        internal static Bitmap Search { get { return GetImage("Search.png"); } }
        internal static Bitmap blue_bar { get { return GetImage("blue_bar.png"); } }
        internal static Bitmap green_bar { get { return GetImage("green_bar.png"); } }
        internal static Bitmap orange_bar { get { return GetImage("orange_bar.png"); } }
        internal static Bitmap steel_bar { get { return GetImage("steel_bar.png"); } }
        internal static Bitmap dark_bar { get { return GetImage("dark_bar.png"); } }
    }
}
