/*
 * Maps the Oauth2WorkBookScope table of scope definitions.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Settings.DataAccess.Oauth2.Model
{
    [Alias("Oauth2WorkBookScope")]
    public class Oauth2WorkBookScopeModel
    {
        public int Id { get; set; }
        /// <summary>
        /// Used as the scope's Name when scopes are built.
        /// </summary>
        public string WorkBookScope { get; set; }
        public bool IsSystemExclusive { get; set; }
    }
}
