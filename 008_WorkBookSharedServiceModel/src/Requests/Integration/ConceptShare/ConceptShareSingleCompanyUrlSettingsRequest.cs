using System.ComponentModel.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
    /// <summary>
    /// Get a single reference point between a contact and a ConceptShare URL
    /// </summary>
    [Route("/integration/conceptshare/settings/{CompanyId}/companyurl", "GET", Summary = @"Get a single WorkBook-Company and ConceptShare-URL references.")]
    public class ConceptShareSingleCompanyUrlSettingsRequest : IReturn<ConceptShareCompanyUrlSettingsVisualization>
    {
        /// <summary>
        /// CompanyId is bound from the route; a path segment that is not an integer will not bind
        /// to this property.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "Path", DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }
    }
}
