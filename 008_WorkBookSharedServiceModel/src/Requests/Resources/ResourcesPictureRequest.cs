/*
 * Request objects for resource pictures: image bytes at the default or a chosen size, a base64
 * form, delete, upload, an existence check, cache-busting values, an image built from initials,
 * and an internal image request. A client can fetch a cache value and pass it with the picture
 * request; when the picture changes, the value and the URL both change, so a browser cache keyed
 * on the URL will not serve the old image. The upload reads the raw request body as a stream,
 * while the internal request carries its bytes inside the object.
 */
using System.IO;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack;
using ServiceStack.Web;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// One type serves both routes; when the shorter route matches, Size stays at its default of 0.
    /// </summary>
    [Route("/resource/{Id}/picture", Summary = "Returns an resource picture with the default size", Verbs = "GET")]
    [Route("/resource/{Id}/picture/{Size}", Summary = "Returns an resource picture with the size closeset to the requested Size", Notes = "Size interval: 16,24,36,48,64,128,256 or orginal", Verbs = "GET")]
    public class ResourcePictureRequest : IReturn<byte[]>
    {
        [ApiMember(
           Name = "Id",
           Description = "Resource id",
           DataType = "integer",
           Format = "int32",
           IsRequired = true,
           ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// Set only by the {Size} segment of the second route.
        /// </summary>
        [ApiMember(
            Name = "Size",
            Description = "Size of the image to return, both vertical and horizontal",
            DataType = "integer",
            Format = "int32",
            ParameterType = "path"
        )]
        public int Size { get; set; }

        /// <summary>
        /// A string that only needs to change when the picture changes; its content is not part of
        /// choosing the image.
        /// </summary>
        [ApiMember(
            Name = "CacheValue",
            Description = "The value returned by ResourcePictureCacheValueRequest or ResourcePictureCacheValuesRequest. Use this value to force the browser to bypass the cache when the value changes.",
            DataType = "string",
            ParameterType = "query",
            IsOptional = true
        )]
        public string C { get; set; }
    }

    /// <summary>
    /// Unlike ResourcePictureRequest, this reply is an object holding encoded text, not raw bytes.
    /// </summary>
    [Route("/resource/{Id}/picture/base64encoded", Summary = "Returns a 24x29 px base64 encoded resource picture for use in data URLs", Verbs = "GET")]
    public class ResourcePictureBase64EncodedRequest : IReturn<ResourcePictureBase64Encoded>
    {
        [ApiMember(
            Name = "Id",
            Description = "Resource id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Same path as the picture GET; the DELETE verb selects this type.
    /// </summary>
    [Route("/resource/{Id}/picture", Summary = "Deletes a resource picture with the given id.", Verbs = "DELETE")]
    public class ResourcePictureDeleteRequest : IReturn<bool>
    {
        [ApiMember(
           Name = "Id",
           Description = "Resource id",
           DataType = "integer",
           Format = "int32",
           IsRequired = true,
           ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Through IRequiresRequestStream, ServiceStack leaves the body unparsed and hands it over as
    /// RequestStream, so Id and CropImageToCenter have to come from the query string.
    /// </summary>
    [Route("/resource/picture", Summary = "Changes the resource picture", Verbs = "PUT, POST")]
    public class ChangeResourcePictureRequest : IRequiresRequestStream, IReturnVoid
    {
        [ApiMember(
           Name = "Id",
           Description = "Resource id",
           DataType = "integer",
           ParameterType = "query",
           IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// A plain bool, so leaving it out gives false and no crop.
        /// </summary>
        [ApiMember(Name = "CropImageToCenter", Description = "If the image should be cropped and centered", ParameterType="query", DataType = "boolean")]
        public bool CropImageToCenter { get; set; }

        /// <summary>
        /// The framework assigns the incoming body stream here before the service runs; the stream
        /// belongs to the current request.
        /// </summary>
        [ApiMember(Name = "RequestStream", Description = "Resource Image", DataType = "string", ParameterType = "body", IsRequired = true)]
        public Stream RequestStream
        {
            get;
            set;
        }
    }


    /// <summary>
    /// The bool reply answers whether a picture is stored.
    /// </summary>
    [Route("/resource/{Id}/picture/exists", "GET", Summary = "Returns wether the picture of this resource exsists.")]
    public class ResourcePictureExsistsRequest : IReturn<bool>
    {
        [ApiMember(
           Name = "Id",
           Description = "Resource id",
           DataType = "integer",
           ParameterType = "path",
           IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// The path uses lowercase {id}; ServiceStack matches path variables to properties without
    /// regard to case, so it fills Id.
    /// </summary>
    [Route("/resource/{id}/pictures/cachevalue", "GET", Summary = "A value that can be prepened to resource picture request, this value will change when the picture is updated breaking the cache")]
    public class ResourcePictureCacheValueRequest : IReturn<ResourcePictureCacheValueVisualization>
    {
        [ApiMember(
            Name = "Id",
            Description = "Resource id",
            DataType = "integer",
            ParameterType = "path",
            IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Takes no parameters and returns a list, so values for many pictures come back in one call.
    /// </summary>
    [Route("/resource/pictures/cachevalues", "GET", Summary = "Returns a collection of values that can be prepened to resource picture requests, this value will change when the picture is updated breaking the cache")]
    public class ResourcePictureCacheValuesRequest : IReturn<System.Collections.Generic.List<ResourcePictureCacheValueVisualization>>
    {
    }

    /// <summary>
    /// IReturn&lt;object&gt; declares no concrete reply type, so a typed client gets the reply
    /// untyped.
    /// </summary>
    [Route("/resource/picture/generate/{Initials}", "GET", Summary = "Generates a default resource image from initials.")]
    public class ResourcePictureGenereateFromNameRequest : IReturn<object>
    {
        public string Initials { get; set; }
        /// <summary>
        /// Size is not in the route template, so it must be sent as a query value or it stays 0.
        /// </summary>
        public int Size { get; set; }
    }

    /// <summary>
    /// Restrict accepts calls only from the local subnet or a message queue, and
    /// VisibleLocalhostOnly keeps the type out of metadata except on localhost. It has no Route
    /// attribute, so it is not on any custom path.
    /// </summary>
    [Restrict(VisibleLocalhostOnly = true, VisibilityTo=ServiceStack.RequestAttributes.None, AccessTo = RequestAttributes.LocalSubnet | RequestAttributes.MessageQueue)]
    public class InternalResourceInitialImageRequest : IReturnVoid
    {
        [ApiMember(
            Name = "Id",
            Description = "Resource id",
            DataType = "integer",
            IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The image bytes are part of the serialized object, unlike the stream upload of
        /// ChangeResourcePictureRequest.
        /// </summary>
        [ApiMember(
            Name = "Data",
            Description = "Image data",
            DataType = "array",
            IsRequired = true)]
        public byte[] Data { get; set; }

        [ApiMember(
            Name = "Size",
            Description = "Image size",
            DataType = "integer",
            IsRequired = true)]
        public int Size { get; set; }
    }
}
