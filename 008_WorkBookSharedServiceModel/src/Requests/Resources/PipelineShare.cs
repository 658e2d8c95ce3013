using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Gets all PipelineShare resources
    /// </summary>
    [Route("/resource/pipelineshares", Verbs = "GET", Summary = "Returns a list of valid pipeline share resource")]
    public class PipelineShareResourcesRequest : IReturn<List<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>>
    {
    }

    /// <summary>
    /// Gets list of resourceId of all PipelineShare resources
    /// </summary>
    [Route("/resource/pipelineshare/filter", Verbs = "GET", Summary = "Returns a list of resourceids of valid pipeline share resource")]
    public class PipelineShareResourceIdsRequest : IReturn<List<int>>
    {
    }

    /// <summary>
    /// Gets a single PipelineShare class
    /// </summary>
    [Route("/resource/pipelineshare/{Id}", Verbs = "GET", Summary = "Returns a single pipeline share resource")]
    public class PipelineShareResourceRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>
    {
        /// <summary>
        /// The Id of a specific resource pipeline share.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
