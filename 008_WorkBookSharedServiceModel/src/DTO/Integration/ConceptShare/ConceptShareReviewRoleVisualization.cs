/*
 * Describes a review role by id, name and code; ActionRequired is a string here, unlike the bool
 * of the same name on ConceptShareReviewMemberVisualization.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareReviewRoleVisualization
    {
        public int Id { get; set; }
        public string ActionRequired { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
