/*
 * Declares an endpoint returning the booking status of a job's plans, keyed by the {Id} route
 * segment.
 */
using WorkBook.Shared.ServiceModel.DTO.Job;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// No verbs are given, so ServiceStack matches this route for any HTTP method.
    /// </summary>
    [Route("/job/{Id}/plans/status")]
    public class JobPlanBookingStatusByJobRequest : IReturn<JobPlanBookingStatusByJobVisualization>
    {
        public int Id { get; set; }
    }
}
