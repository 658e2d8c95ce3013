using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// List all media business resources
    /// </summary>
    [Route("/Resource/mediabusinesses", "GET", Summary = "Gets all the media business resources.", Verbs = "GET")]
    public class MediaBussinessesRequest : IReturn<List<ResourceCommonDTO>>
    {
    }

    /// <summary>
    /// Gets a single media business resource class
    /// </summary>
    [Route("/Resource/mediabusiness/{Id}", "GET", Summary = "Gets a single business resource based on id.", Verbs = "GET")]
    public class MediaBussinessRequest : IReturn<ResourceCommonDTO>
    {
        /// <summary>
        /// The Id of a specific resource media business resource.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Insert a new media business resource.
    /// </summary>
    [OpenApiExport]
    [Api("Create media business resource.")]
    [Route("/resource/mediabusiness", Verbs = "PUT", Summary = "Creates a new simple media business resource.")]
    public class InsertMediaBussinessRequest : IReturn<Resource>
    {
        /// <summary>
        /// Name of the resource.
        /// </summary>
        [ApiMember(Name = "Name", IsRequired = true, Description = "The name of the resource.", DataType = "string", ParameterType = "body")]
        public string Name { get; set; }

        /// <summary>
        /// Initials of the resource.
        /// </summary>
        [ApiMember(Name = "Initials", IsRequired = false, Description = "Initials for this resource.", DataType = "string", ParameterType = "body")]
        public string Initials { get; set; }

        /// <summary>
        /// Overwrite duplicate resources?
        /// </summary>
        [ApiMember(Name = "IgnoreDuplicate", IsRequired = false, DataType = "boolean", Description = "Overwrite duplicate resources?", ParameterType = "body")]
        public bool? IgnoreDuplicate { get; set; }
    }
}
