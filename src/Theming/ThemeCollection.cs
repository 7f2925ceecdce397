using System;
using System.Collections.Generic;

namespace Zenbemex.Theming
{
    /// <summary>
    /// The themes by Name.
    /// </summary>
    public class ThemeCollection : Dictionary<String, Theme>
    {
        private static ThemeCollection current;
        public static ThemeCollection Current
        {
            get
            {
                if (current == null) current = new ThemeCollection();
                return current;
            }
        }

        private readonly Theme defaultTheme = new BlueTheme();

        private ThemeCollection()
        {
            foreach (Theme theme in new Theme[] { defaultTheme, new DarkTheme(), new GreenTheme(), new OrangeTheme(), new SteelTheme() })
                Add(theme.Name, theme);
        }

        /// <summary>
        /// A name it does not hold gives the default theme.
        /// </summary>
        public Theme GetTheme(String name)
        {
            Theme theme;
            return name != null && TryGetValue(name, out theme) ? theme : defaultTheme;
        }
    }
}
