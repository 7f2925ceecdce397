using System.Windows.Forms;
using Zenbemex.Properties;
using Zenbemex.Theming;

namespace Zenbemex
{
    /// <summary>
    /// An AnimatedWindow that takes its background from the theme named by the Theme setting.
    /// </summary>
    public class BaseForm : AnimatedWindow
    {
        /// <summary>
        /// The control that takes the focus when the window opens.
        /// </summary>
        public Control PrimaryControl { get; set; }

        /// <summary>
        /// The theme applied last.
        /// </summary>
        public Theme Theme { get; private set; }

        public void ApplyTheme()
        {
            Theme = ThemeCollection.Current.GetTheme(Settings.Default.Theme);

            // Layout is suspended so the image, layout and transparency key are applied in one
            // pass.
            SuspendLayout();
            BackgroundImage = Theme.BackgroundImage;
            BackgroundImageLayout = Theme.BackgroundImageLayout;
            TransparencyKey = Theme.TransparencyKey;
            ResumeLayout();
        }
    }
}
