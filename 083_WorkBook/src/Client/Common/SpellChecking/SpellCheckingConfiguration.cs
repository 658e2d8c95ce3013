using System.Collections.Generic;

namespace WorkBook.Client.Common.SpellChecking
{
    /// <summary>
    /// The spell-checking settings of this machine: the culture names of the installed dictionaries.
    /// </summary>
    public class SpellCheckingConfiguration
    {
        public SpellCheckingConfiguration()
        {
            InstalledLanguages = new List<string>();
        }

        public List<string> InstalledLanguages { get; set; }
    }
}
