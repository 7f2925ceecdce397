using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Zenbemex.Properties;

namespace Zenbemex.Theming
{
    /// <summary>
    /// Tema taban sınıfı
    /// </summary>
    public abstract class Theme
    {
        /// <summary>
        /// Temanın adı
        /// </summary>
        public virtual String Name { get { return "Temel"; } }

        /// <summary>
        /// Stillere ekleyeceğimiz CSS metni
        /// </summary>
        public virtual String CssStyle { get { return "<style></style>"; } }

        /// <summary>
        /// Form'un arkaplan rengi.
        /// Arkaplan resmi yüklenmemişse kullanılır
        /// </summary>
        public virtual Color BackgroundColor { get { return SystemColors.Control; } }

        /// <summary>
        /// Birincil arkaplan resmi
        /// </summary>
        public virtual Image BackgroundImage { get { return null; } }

        /// <summary>
        /// Birincil arkaplan resminin yerleşim tipi
        /// </summary>
        public virtual ImageLayout BackgroundImageLayout { get { return ImageLayout.None; } }

        /// <summary>
        /// İkincil arkaplan resmi
        /// </summary>
        public virtual Image SecondBackgroundImage { get { return null; } }

        /// <summary>
        /// İkincil resmin yerleşim tipi
        /// </summary>
        public virtual ImageLayout SecondBackgroundImageLayout { get { return ImageLayout.None; } }

        /// <summary>
        /// Takes the top-left pixel of BackgroundImage, so the image's border colour becomes
        /// see-through. A theme that keeps the base null image must override this. A new Bitmap is
        /// built on each read.
        /// </summary>
        public virtual Color TransparencyKey { get { return new Bitmap(BackgroundImage).GetPixel(0, 0); } }

        static String loaderGifPath;

        /// <summary>
        /// The loader animation, written to disk once so the loading page's img tag can point to it
        /// by file path.
        /// </summary>
        public String LoaderGifPath
        {
            get
            {
                if (loaderGifPath == null)
                {
                    loaderGifPath = Path.GetTempFileName() + ".gif";
                    Resources.loader.Save(loaderGifPath, ImageFormat.Gif);
                }
                return loaderGifPath;
            }
        }

        /// <summary>
        /// Lists that show Theme objects display Name.
        /// </summary>
        public override String ToString()
        {
            return this.Name;
        }
    }

}
