using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Patches a single company
    /// </summary>
    [OpenApiExport]
    [Route("/core/company", Verbs = "PATCH", Summary = "Updates a company.")]
    public class CompanyPatchRequest : IReturn<Company>
    {
        /// <summary>
        /// Fields and field values to be updated
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "object", IsRequired = true, Description = "Patch company's fields", ParameterType = "body")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
