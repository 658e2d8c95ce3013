using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
    /// <summary>
    /// Add a new reference between a contact and a ConceptShare URL
    /// </summary>
    [OpenApiExport]
    [Route("/integration/conceptshare/settings/addcompanyurl", "PUT", Summary = @"Add a reference to ConceptShare URL")]
    public class ConceptShareCompanyUrlAddNewRequest : IReturn<ConceptShareCompanyUrlSettingsVisualization>
    {
        /// <summary>
        /// CompanyId identifies the company that the new ConceptShare URL reference is attached to.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "body", DataType = "integer", Format ="int32")]
        public int CompanyId { get; set; }
    }
}
