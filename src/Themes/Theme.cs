namespace Zenbemex.Themes
{
    public abstract class Theme : Zenbemex.Theming.Theme { }
}
