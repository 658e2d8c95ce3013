/*
 * Declares two routes that export a JSON object to another file format, both built on ExportCommon
 * and returning an HttpResult.
 */
using ServiceStack;
using ServiceStack.Web;
using System.IO;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.Definitions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Admin; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// IRequiresRequestStream makes ServiceStack skip body deserialization and hand over the raw
    /// body.
    /// </summary>
    [Route("/Export/Data", "Post", Summary = "Exports a json object to another file format")]
    public class ExportDataRequest : ExportCommon, IRequiresRequestStream, IReturn<HttpResult>
    {
        [ApiMember(Description = "The request body is always expected to be json")]
        public Stream RequestStream { get; set; }
    }

    /// <summary>
    /// Here the JSON arrives as the Data string instead of a raw stream.
    /// </summary>
    [Route("/Export/Form", "Post", Summary = "Exports a json object to another file format")]
    [DisableTokenCheck]
    public class ExportFormRequest : ExportCommon, IReturn<HttpResult>
    {
        [ApiMember(Name = "Data", Description = "The json object to export")]
        public string Data { get; set; }
    }
}
