using System.Text.RegularExpressions;

namespace WorkBook.Core.Module.Services
{
    public partial class CompanyService
    {
        /// <summary>
        /// The URL slug of a resource (here a company) that the multi-company settings list names each company by: the
        /// name in lower case, every run of other characters than letters and digits one hyphen, then the id
        /// ("Acme A/S", 12 gives "acme-a-s-12").
        /// </summary>
        private static string CalcResourceNameURLSlug(string name, int id)
        {
            var slug = Regex.Replace((name ?? string.Empty).ToLowerInvariant(), @"[^\p{L}\p{Nd}]+", "-").Trim('-');
            return slug.Length > 0 ? slug + "-" + id : id.ToString();
        }
    }
}
