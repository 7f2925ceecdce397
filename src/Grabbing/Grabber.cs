namespace Zenbemex.Grabbing
{
    /// <summary>
    /// Takes the words to look up from somewhere on the screen.
    /// </summary>
    public abstract class Grabber
    {
        private string grabbedWords;
        public string GrabbedWords
        {
            get { return grabbedWords; }
            set { grabbedWords = value; }
        }

        /// <summary>
        /// Returns whether words were grabbed into GrabbedWords.
        /// </summary>
        public abstract bool Grab();
    }
}
