/*
 * Declares a DELETE endpoint that removes the plan named by {Id} and returns a
 * JobPlanDeleteResultVisualization instead of a bare boolean.
 */
using WorkBook.Shared.ServiceModel.DTO.Job;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/plan/{Id}", HttpMethods.Delete)]
    public class JobPlanDeleteRequest : IReturn<JobPlanDeleteResultVisualization>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "Plan id that should be deleted")]
        public int Id { get; set; }
    }
}
