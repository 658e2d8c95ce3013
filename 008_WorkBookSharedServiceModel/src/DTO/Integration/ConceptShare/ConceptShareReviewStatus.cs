/*
 * Holds a review status as id, code and name, nested in chain and member visualizations; it
 * carries no OrmLite key attributes, unlike the row classes beside it.
 */
using System.ComponentModel.DataAnnotations;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.ExtensionMethods; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    [DatabaseTable(false)]
    public class ConceptShareReviewStatus
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
