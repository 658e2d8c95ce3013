/*
 * Deletes several export details at once with a POST to /general/file/export/details/delete and
 * returns a bool. It mirrors GeneralFileExportDetailsDeleteRequest, which uses DELETE on the same
 * path.
 */
using System.Collections.Generic;
using ServiceStack;
// using WorkBook.Shared.Constants.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Export
{
    [AgentRequest]
    [Route("/general/file/export/details/delete", "POST", Summary = "Deletes a bunch of export details based on provided detail ids")]
    public class GeneralFileExportDetailsDeletePostRequest : IReturn<bool>
    {
        [ApiMember(Name = "DetailIds", ParameterType = "query", DataType = "array", IsRequired = true)]
        public List<int> DetailIds { get; set; }
    }
}
