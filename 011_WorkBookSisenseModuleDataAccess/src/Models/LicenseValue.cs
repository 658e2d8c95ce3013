/*
 * Maps rows of the LicenseValues table as Key and Value string pairs for the Sisense handlers.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Sisense.Module.DataAccess.Models
{
    [Alias("LicenseValues")]
    public class LicenseValue
    {
        [Alias("Key")]
        public string Key { get; set; }

        [Alias("Value")]
        public string Value { get; set; }
    }
}
