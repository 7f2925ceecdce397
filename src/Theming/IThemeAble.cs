/*
 * Contract for types that apply a Theme and supply a default one.
 */
using System.Windows.Forms;
namespace Zenbemex.Theming {
    public interface IThemeAble {
        void ApplyTheme(Theme theme);
        Theme DefaultTheme { get; }

    }
}
