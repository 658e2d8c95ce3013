/*
 * Request contracts for reading one resource, its profile lines and profile visualization data,
 * and for listing, deleting and patching resource profile setups. Each class pairs a [Route] with
 * an IReturn<T> reply type. Several older visualization requests carry [Obsolete], so code that
 * still uses them compiles with a warning that names the replacement.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO;
// using WorkBook.Shared.ServiceModel.DTO.OpenXml; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// [Api] supplies the summary text shown for this request in the generated metadata.
    /// </summary>
    [Api("Get single resource by its id")]
    [OpenApiExport]

    [Route("/resource/{Id}", "GET")]
    public class ResourceRequest : IReturn<Resource>
    {
        [ApiMember(Name = "Id", ParameterType = "path", Description = "Id of the resource to get.", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// No verb list is given, so this route answers every HTTP verb, not just GET.
    /// </summary>
    [Route("/resource/{Id}/profile/lines")]
    public class ResourceProfileLinesRequest : IReturn<List<ResourceProfile>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", Description = "Id of the resource.", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// The route has no placeholders, so Id and ProfileId are read from the query string. The whole
    /// class is [Obsolete], so any use raises a compiler warning.
    /// </summary>
    [Route("/resource/visualization/profile", "GET")]
    [System.Obsolete("Visualization request is obsolete and will be deleted in a future version. Use ResourceProfileLinesRequest in stead")]
    public class ResourceProfileDatasRequest : IReturn<List<ResourceProfileDataVisualization>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", Description = "Id of the resource.", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The property-level [Obsolete] only warns code that touches ProfileId. A value sent by a
        /// client is still bound.
        /// </summary>
        [ApiMember(Name = "ProfileId", ParameterType = "path", Description = "Id of the profile.", DataType = "integer", Format = "int32", IsRequired = true)]
        [System.Obsolete("This parameter is not used and will be removed in a future version")]
        public int ProfileId { get; set; }
    }

    /// <summary>
    /// Here Id is the profile's own id, not the resource id used by ResourceProfileDatasRequest,
    /// even though both share the /visualization/profile prefix.
    /// </summary>
    [Route("/resource/visualization/profile/{Id}", "GET")]
    public class ResourceProfileDataRequest : IReturn<ResourceProfileDataVisualization>
    {
        [ApiMember(Name = "Id", ParameterType = "path", Description = "the Resource profile Id", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Carries no fields; the route alone selects the call, and the reply is the full list type.
    /// </summary>
    [Route("/resource/visualization/profile/setups", "GET")]
    public class ResourceProfileSetupsRequest : IReturn<List<SetupRessourceProfile>>
    {
    }

    /// <summary>
    /// A GET on the same Id shape as the DELETE request below. The obsolete message points callers
    /// to that delete request.
    /// </summary>
    [Route("/resource/visualization/profile/setup/{Id}", "GET")]
    [System.Obsolete("Use ResourceProfileSetupDeleteRequest for delete instead")]
    public class ResourceProfileSetupRequest : IReturn<SetupRessourceProfile>
    {
        [ApiMember(Name = "Id", ParameterType = "path", Description = "The Resource profile setup Id", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// The reply is a bare boolean.
    /// </summary>
    [Route("/resource/profile/setup/{Id}", "DELETE")]
    public class ResourceProfileSetupDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", Description = "The Resource profile setup Id", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// The route has no {Id}, so the patch target is not in the URL.
    /// </summary>
    [Route("/resource/profile/setup", "PATCH")]
    public class PatchResourceProfileSetupRequest : IReturn<SetupRessourceProfile>
    {
        /// <summary>
        /// Every key and value is a string, so numbers or flags travel as text. A dictionary cannot
        /// hold the same key twice, so each field can appear at most once per patch.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
}
