/*
 * Request DTO for an OpenAPI-exported PATCH on one application structure access entry; the reply
 * is the resulting ApplicationStructureAccess.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Access
{
    [Api("Create new secondary chart account")]
    [OpenApiExport]
    [Route("/navigation/access/accessright", Verbs = "PATCH", Summary = "Patch application structure access")]
    public class ApplicationStructureAccessPatchRequest : IReturn<ApplicationStructureAccess>
    {
        /// <summary>
        /// Field names map to string values carried in the request body, and the handler decides
        /// how the keys and values are read.
        /// </summary>
        [ApiMember(DataType = "object", IsRequired = true, ParameterType = "body", Name = "Patch", Description = "Patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
