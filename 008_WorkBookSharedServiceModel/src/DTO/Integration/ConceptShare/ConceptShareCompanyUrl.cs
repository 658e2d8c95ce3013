/*
 * Stores one ConceptShareURLId per Id; the key is not auto-incremented, so callers supply it.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareCompanyUrl
    {
        [PrimaryKey]
        public int Id { get; set; } //Id

        public int ConceptShareURLId { get; set; } //ConceptShareURLId
    }
}
