/*
 * Fetches the scheduling overview of the job in the {Id} segment; the route names no verb, so any
 * verb matches.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    [Route("/job/{Id}/visualization/schedulingoverview")]
    public class JobSchedulingOverviewRequest : IReturn<JobSchedulingOverview>
    {
        public int Id { get; set; }
    }
}
