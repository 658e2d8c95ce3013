using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
    /// <summary>
    /// Update a concept share URL on selected company
    /// </summary>
    [OpenApiExport]
    [Route("/integration/conceptshare/settings/conceptshareurl/patch", "PATCH", Summary = @"Update ConceptShare URL of the selected company")]
    public class ConceptShareURLPatchRequest : IReturn<ConceptShareURL>
    {
        /// <summary>
        /// The patch object
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Update concept share url", ParameterType = "body", DataType = "array", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }        
    }
}
