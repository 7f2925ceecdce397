namespace Zenbemex.Logging
{
    public abstract class ALogger
    {
        /// <summary>
        /// How grave a reported problem is.
        /// </summary>
        public enum Severity { Warning, Error, Critical }
    }
}
