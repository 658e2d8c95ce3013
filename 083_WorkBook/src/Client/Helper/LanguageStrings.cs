using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// The shared texts as a view's bindings read them by name (written from the custom translation view, whose column
    /// headers bind to its resource Language by Strings.&lt;text id&gt;; no file holds it): Strings, whose properties
    /// give each text in the loaded translation (its built-in English text while none is loaded).
    /// </summary>
    public class LanguageStrings
    {
        private readonly Strings strings = new Strings();

        public Strings Strings
        {
            get { return strings; }
        }
    }
}
