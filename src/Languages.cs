/*
 * Lists selectable languages; AllTranslations is -1, so English is 0 and the rest count up in
 * order.
 */
namespace Zenbemex
{
    public enum Languages
    {
        AllTranslations = -1,
        English,
        French,
        Italian,
        Spanish,
        Dutch,
        Portuguese,
        German,
        Russian,
        Japanese,
        Chinese,
        ChineseSimplified,
        Greek,
        Korean,
        Turkish,
        Hebrew,
        Arabic,
        Thai,
        Esperanto

    }
}
