/*
 * Declares a PUT endpoint that saves a plan under the job named by {Id} and returns the resulting
 * JobPlan.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/{Id}/plan", HttpMethods.Put)]
    public class JobPlanInsertRequest : IReturn<JobPlan>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "Job id for saving the plan")]
        public int Id { get; set; }
    }
}
