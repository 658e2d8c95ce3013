/*
 * GET request that returns the retainer jobs tied to a job id and a resource id, with typed
 * clients receiving an IEnumerable of Job.
 */
using WorkBook.Shared.ServiceModel.DTO.Job;
using ServiceStack;
using System.Collections.Generic;


namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/jobs/{Id}/retainer/{ResourceId}", "GET", Summary = "Returns a list of retainer jobs associated to a Customer")]
    public class JobRetainerRequest : IReturn<IEnumerable<global::WorkBook.Shared.ServiceModel.DTO.Job.Job>>
    {
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "path", IsRequired = true,
            Description = "Id for the Retainer Job")]
        public int Id { get; set; }

        /// <summary>
        /// The route template contains a {ResourceId} segment, so a value always arrives from the
        /// path.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "path", IsRequired = false,
            Description = "Id for the Customer which contains the retainer jobs.")]
        public int ResourceId { get; set; }
    }
}
