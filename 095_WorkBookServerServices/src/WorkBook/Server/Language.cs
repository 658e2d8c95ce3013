/*
 * Plain data class for a language entry. Lcid is marked as the Key, so instances are identified by
 * it, and no table mapping is declared here.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;

namespace WorkBook.Server
{
    namespace Services.Translation
    {
        public class Language
        {
            [Key]
            public int Lcid { get; set; }
            public string Iso { get; set; }
            public string Name { get; set; }
        }
    }
}
