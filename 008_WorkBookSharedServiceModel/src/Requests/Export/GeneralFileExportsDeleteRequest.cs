/*
 * Deletes several file exports in one call via DELETE on /general/file/exports/delete. ExportIds
 * is a required query array, and the response is a bool.
 */
using System.Collections.Generic;
using ServiceStack;
// using WorkBook.Shared.Constants.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Export
{
    [AgentRequest]
    [Route("/general/file/exports/delete", "DELETE", Summary = "Deletes a list file export based on export ids")]
    public class GeneralFileExportsDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "ExportIds", ParameterType = "query", DataType = "array", IsRequired = true)]
        public List<int> ExportIds { get; set; }
    }
}
