/*
 * Stores one URL entry with a generated Id; the URL property is stored in column ConceptShareUrl,
 * with a Config string beside it.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareURL
    {
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        [Alias("ConceptShareUrl")]
        public string URL { get; set; } //ConceptShareUrl

        public string Config { get; set; } //Config
    }
}
