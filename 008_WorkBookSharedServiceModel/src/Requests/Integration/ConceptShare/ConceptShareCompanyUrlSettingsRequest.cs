/*
 * Requests the list of WorkBook company to ConceptShare URL settings, returned as visualization
 * objects, optionally carrying a company id.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
    /// <summary>
    /// Get all reference point between contacts and ConceptShare URLs
    /// </summary>
    [OpenApiExport]
    [Route("/integration/conceptshare/settings/companyurl", "GET", Summary = @"Get a list of all WorkBook-Company and ConceptShare-URL references.")]
    public class ConceptShareCompanyUrlSettingsRequest : IReturn<System.Collections.Generic.List<ConceptShareCompanyUrlSettingsVisualization>>
    {
        /// <summary>
        /// Nullable, so it stays null when the caller sends none; the route has no {CompanyId}
        /// segment, so on this GET it is bound from the query string.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "body", DataType = "integer", Format = "int32")]
        public int? CompanyId { get; set; }
    }
}
