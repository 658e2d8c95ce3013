/*
 * GET request for the missing-activity follow-up view of one task. It is answered with a single
 * TaskMissingActivityFollowUpViewVisualization.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/plan/task/visualization/without/activity", "GET")]
    public class JobTaskWithoutActivityVisualizationRequest : IReturn<TaskMissingActivityFollowUpViewVisualization>
    {
        /// <summary>
        /// A plain int, so an omitted Id binds as 0 even though it is documented as not required.
        /// </summary>
        [ApiMember(Name = nameof(Id),
            DataType = "integer", Format = "int32",
            Description = "Id of the task",
            IsRequired = false)]
        public int Id { get; set; }
    }
}
