using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Gets all lead sources
    /// </summary>
    [Route("/resource/leadsources", "GET", Summary = "Returns a list of lead sources")]
    public class LeadSourcesRequest : IReturn<List<Resource>>
    {
    }

    /// <summary>
    /// Gets a single lead source
    /// </summary>
    [Route("/resource/leadsource/{Id}", "GET", Summary = "Returns a single lead sources")]
    public class LeadSourceRequest : IReturn<Resource>
    {
        /// <summary>
        /// The Id of a specific resource lead source.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", ParameterType = "Path", Format = "int32")]
        public int Id { get; set; }
    }
}
