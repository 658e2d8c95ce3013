/*
 * Describes a fetch of a comment's markup thumbnail, with ReferenceType, ReferenceId and CommentId
 * bound from the path; the HttpResult return type lets the service send raw content with its own
 * content type and headers.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
    /// <summary>
    /// Get the markup drawing of a comment
    /// </summary>
    [Route("/integration/conceptshare/{ReferenceType}/{ReferenceId}/comment/{CommentId}/thumbnail/", "GET", Summary = @"Returns a thumbnail of a comment markup.")]
    public class ConceptShareGetMarkupRequest : IReturn<HttpResult>
    {
        [ApiMember(Name = "CommentId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int CommentId { get; set; }

        /// <summary>
        /// Optional size values that stay null when not sent; they are absent from the path, so on
        /// a GET they are bound from the query string.
        /// </summary>
        [ApiMember(Name = "Width", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Body")]
        public int? Width { get; set; }
        [ApiMember(Name = "Height", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Body")]
        public int? Height { get; set; }
        [ApiMember(Name = "ReferenceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body")]
        public int ReferenceId { get; set; }
        [ApiMember(Name = "ReferenceType", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body")]
        public ReferenceType ReferenceType { get; set; }
    }
}
