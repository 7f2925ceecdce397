namespace Zenbemex.Parsers
{
    /// <summary>
    /// Cuts the part to show out of a provider's page.
    /// </summary>
    public abstract class ResultParser
    {
        public abstract string GetResult(string rawResult);
    }
}
