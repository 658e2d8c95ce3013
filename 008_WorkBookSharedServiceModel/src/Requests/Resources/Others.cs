using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Lists all other resources
    /// </summary>
    [Route("/Resource/others", "GET", Summary = "Gets all resources of the resource type other.", Verbs = "GET")]
    public class OthersRequest : IReturn<List<ResourceCommonDTO>>
    {
    }

    /// <summary>
    /// Gets a single other resource class
    /// </summary>
    [Route("/Resource/other/{Id}", "GET", Summary = "Gets a single resource of the resource type other based on a resource id.", Verbs = "GET")]
    public class OtherRequest : IReturn<ResourceCommonDTO>
    {
        /// <summary>
        /// The Id of a specific resource other resource.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Insert a new simple other resource.
    /// </summary>
    [OpenApiExport]
    [Api("Create other resource.")]
    [Route("/resource/other", Verbs = "PUT", Summary = "Creates a new simple other resource.")]
    public class InserOtherResourceRequest : IReturn<Resource>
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
