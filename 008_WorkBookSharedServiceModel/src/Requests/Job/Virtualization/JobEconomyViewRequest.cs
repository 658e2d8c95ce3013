using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    /// <summary>
    /// Visualization request dto for job economy 
    /// </summary>
    [Route("/job/{Id}/visualization/economy", "GET", Summary = "Retrieves a visualization for a job economy entry based on a given identifier of a job.")]
    public class JobEconomyViewRequest : IReturn<JobEconomyVisualization>
    {
        /// <summary>
        /// The job (pipeline) identifier.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The identifier of the job.", ParameterType = "query",
            DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The associated currency identifier.
        /// </summary>
        [ApiMember(Name = "CurrencyId", Description = "The identifier of the associated currency.",
            ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CurrencyId { get; set; }
    }
}
