/*
 * Describes a thumbnail fetch for an asset: ServiceStack fills ReferenceType, ReferenceId and
 * AssetId from the path segments, and the HttpResult return type lets the service send raw content
 * with its own content type and headers.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
    /// <summary>
    /// Get a thumbnail of an asset
    /// </summary>
    [Route("/integration/conceptshare/{ReferenceType}/{ReferenceId}/asset/{AssetId}/thumbnail/", "GET", Summary = @"Returns a thumbnail of an asset.")]
    public class ConceptShareGetAssetThumbnailRequest : IReturn<HttpResult>
    {
        [ApiMember(Name = "AssetId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int AssetId { get; set; }

        /// <summary>
        /// Width and Height are optional and stay null when omitted; neither appears in the route,
        /// so on a GET they are read from the query string.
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
