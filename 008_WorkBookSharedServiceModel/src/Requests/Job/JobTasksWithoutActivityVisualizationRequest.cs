/*
 * GET request for missing-activity follow-up views of tasks, answered with a list. The optional
 * CompanyId narrows which company the data comes from.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/plan/tasks/visualization/without/activity", "GET")]
    public class JobTasksWithoutActivityVisualizationRequest: IReturn<List<TaskMissingActivityFollowUpViewVisualization>>
    {
        /// <summary>
        /// Nullable, so leaving it out yields null rather than 0.
        /// </summary>
        [ApiMember(Name = nameof(CompanyId),
            DataType = "integer", Format = "int32",
            Description = "The Id of the company you want the information from", IsRequired = false)]
        public int? CompanyId { get; set; }
    }
}
