namespace WorkBook.Client.Common.SpellChecking
{
    /// <summary>
    /// A language whose spell-checking dictionary can be installed (My settings, spell checking tab).
    /// </summary>
    public class SupportedLanguage
    {
        public SupportedLanguage(string name, string cultureName)
        {
            Name = name;
            CultureName = cultureName;
        }

        /// <summary>The name shown to the user.</summary>
        public string Name { get; private set; }

        /// <summary>The culture of the dictionary, e.g. "da-DK".</summary>
        public string CultureName { get; private set; }
    }
}
