namespace Zenbemex.Parsers
{
    public class BabylonParser : ResultParser
    {
        public override string GetResult(string rawResult)
        {
            int begIndex = rawResult.IndexOf("<div class=\"definition\">");
            int endIndex = begIndex < 0 ? -1 : rawResult.IndexOf("</div>", begIndex);
            if (endIndex >= 0)
                return rawResult.Substring(begIndex, endIndex + 6 - begIndex);
            else
                return "Sonuç bulunamadı! Lütfen internet bağlantınızı kontrol edin.";
        }
    }
}
