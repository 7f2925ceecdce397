/*
 * Looks up words in a local dictionary database and turns each matching meaning into a numbered
 * HTML block. GetResult uses the SourceLang and TargetLang properties to choose the
 * English-to-Turkish or Turkish-to-English table. It fills a typed data table by passing the input
 * to that table adapter's FillBy, then concatenates one fragment per row. Any other language pair
 * yields an empty string.
 */
using Zenbemex.sozlukDataSetTableAdapters;
using Html;

namespace Zenbemex.Parsers
{
    class OfflineResultParser:ResultParser
    {
        public override string GetResult(string words)
        {
            // Stays empty when no rows match, so callers get an empty string rather than null.
            string ListItems = string.Empty;

            if (SourceLang == Languages.English && TargetLang == Languages.Turkish)
            {
                sozluk_en2trTableAdapter adapter = new sozluk_en2trTableAdapter();
                sozlukDataSet.sozluk_en2trDataTable t = new sozlukDataSet.sozluk_en2trDataTable();
                adapter.FillBy(t, words);

                if (t.Count > 0)
                {
                    // Numbering starts at 1 and increases per row, so three meanings render as
                    // "1.", "2." and "3.".
                    int count = 1;
                    foreach (sozlukDataSet.sozluk_en2trRow r in t.Rows)
                    {
                       ListItems += string.Format("<div class=\"dict_result\" id=\"dc_tr_en\" >\r\n<table width=\"100%\" cellpadding=\"3\" cellspacing=\"0\">\r\n<tbody class=\"divDrop\" id=\"dr_tr_en\"><strong>{0}. </strong> {1}</tbody></table></div>",
                           count++, r.sozluk_en2tr_anlam);
                    }
                }
               
            }
            else if (SourceLang == Languages.Turkish && TargetLang == Languages.English)
            {

                sozluk_tr2enTableAdapter adapter = new sozluk_tr2enTableAdapter();
                sozlukDataSet.sozluk_tr2enDataTable t = new sozlukDataSet.sozluk_tr2enDataTable();
                adapter.FillBy(t, words);

                if (t.Count > 0)
                {
                    int count = 1;
                    // This branch uses the same markup and numbering as the English-to-Turkish
                    // branch; only the table and the meaning column differ.
                    foreach (sozlukDataSet.sozluk_tr2enRow r in t.Rows)
                    {
                        ListItems += string.Format("<div class=\"dict_result\" id=\"dc_tr_en\" >\r\n<table width=\"100%\" cellpadding=\"3\" cellspacing=\"0\">\r\n<tbody class=\"divDrop\" id=\"dr_tr_en\"><strong>{0}. </strong> {1}</tbody></table></div>",
                            count++, r.sozluk_tr2en_anlam);
                    }
                }
            }

            return ListItems;
           
        } 
    }
}
