/*
 * Describes a PUT upload whose body is handed to the service as a raw stream instead of being
 * deserialized, because the type implements IRequiresRequestStream; the file name is bound from
 * the route segment and the call returns a bool.
 */
using System.ComponentModel.DataAnnotations;
using System.IO;
using ServiceStack;
using ServiceStack.Web;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
    /// <summary>
    /// Upload a new asset to ConceptShare
    /// </summary>
    [Route("/integration/conceptshare/project/asset/{FileName}", "PUT", Summary = @"Add a new asset to ConceptShare.")]
    public class ConceptShareAssetUploadRequest : IReturn<bool>, IRequiresRequestStream
    {
        /// <summary>
        /// The raw Http Request Input Stream
        /// </summary>
        [ApiMember(Name = "RequestStream", ParameterType = "body", DataType = "file", IsRequired = true,
            Description = "Multipart form upload / file")]
        public System.IO.Stream RequestStream { get; set; }

        /// <summary>
        /// The name of the incoming file
        /// </summary>
        [ApiMember(Name = "FileName", ParameterType = "path", DataType = "string", IsRequired = true,
            Description = "File name")]
        public string FileName { get; set; }

        /// <summary>
        /// ReferenceId and ReferenceType together name the item the upload is tied to; neither is
        /// in the route, so ServiceStack binds them from the query string.
        /// </summary>
        [ApiMember(Name = "ReferenceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body")]
        public int ReferenceId { get; set; }
        [ApiMember(Name = "ReferenceType", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body")]
        public ReferenceType ReferenceType { get; set; }
    }
}
