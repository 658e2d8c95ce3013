/*
 * Request DTO for a GET that returns, as a single decimal, the hours scheduled on resources for
 * one job identified by its path.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/{JobId}/hoursbookedonresources/", Verbs = "GET", Summary = "Get the number of hours that are scheduled on resources on a specified job.")]
    public class JobHoursBookedOnResourcesRequest : IReturn<decimal>
    {
        /// <summary>
        /// Binds from the {JobId} route segment.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(JobId), IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int JobId { get; set; }
    }
}
