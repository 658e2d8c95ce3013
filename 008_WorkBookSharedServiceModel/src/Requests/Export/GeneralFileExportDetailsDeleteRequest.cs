/*
 * Deletes the export details listed in DetailIds, sent as a query array, via DELETE.
 * GeneralFileExportDetailsDeletePostRequest serves the same path for POST. The response is a bool.
 */
using System.Collections.Generic;
using ServiceStack;
// using WorkBook.Shared.Constants.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Export
{
    [AgentRequest]
    [Route("/general/file/export/details/delete", "DELETE", Summary = "Deletes a bunch of export details based on provided detail ids")]
    public class GeneralFileExportDetailsDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "DetailIds", ParameterType = "query", DataType = "array", IsRequired = true)]
        public List<int> DetailIds { get; set; }
    }
}
