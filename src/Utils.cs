/*
 * Maps each language enum value to a short text code, and returns the Turkish code for any value
 * that has no case of its own.
 */
namespace Zenbemex
{
    public class Utils
    {
        public static string GetLangShortName(Languages lng)
        {
            switch (lng)
            {
                // AllTranslations gets an empty string instead of a code, so callers receive no
                // language name for it.
                case Languages.AllTranslations:
                    return string.Empty;
                case Languages.English:
                    return "en";
                case Languages.French:
                    return "fr";
                case Languages.Italian:
                    return "it";
                case Languages.Spanish:
                    return "es";
                case Languages.Dutch:
                    return "nl";
                case Languages.Portuguese:
                    return "pt";
                case Languages.German:
                    return "de";
                case Languages.Russian:
                    return "ru";
                case Languages.Japanese:
                    return "ja";
                case Languages.Chinese:
                    return "zh";
                // Simplified Chinese carries a region suffix, which keeps it apart from the plain
                // zh code above.
                case Languages.ChineseSimplified:
                    return "zh-CN";
                case Languages.Greek:
                    return "el";
                case Languages.Korean:
                    return "ko";
                case Languages.Turkish:
                    return "tr";
                // Hebrew uses the older iw code, not he.
                case Languages.Hebrew:
                    return "iw";
                case Languages.Arabic:
                    return "ar";
                case Languages.Thai:
                    return "th";
                case Languages.Esperanto:
                    return "eo";
                // Values with no case here fall back to tr, the same result as Turkish.
                default:
                    return "tr";
            }
        }
    }
}
