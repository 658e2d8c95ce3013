/*
 * Internal carrier, hidden from service metadata, that bundles the public plan copy request with
 * its task resources, target plan and target job, plus the copy flags, and returns a bool.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Utility.Abstractions.Interfaces.Http.Internal; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Job.Plan
{
    [ServiceStack.Restrict(VisibilityTo = ServiceStack.RequestAttributes.None)]
    public class JobPlanCopyPlanListCreateBackgroundInternalRequest : ServiceStack.IReturn<bool>
    {
        public JobPlanCopyPlanListCreateRequest JobPlanCopyPlanListCreateRequest { get; set; }
        public List<TaskResDTO> TaskReses { get; set; }
        public JobPlan ToPlan { get; set; }
        public DTO.Job.Job ToJob { get; set; }
        public bool PlanActivated { get; set; }
        public bool CopyTaskResource { get; set; }
        public bool CopyResourceHours { get; set; }
        /// <summary>
        /// A list of integer pairs rather than a dictionary, so the same key may appear more than
        /// once.
        /// </summary>
        public List<KeyValuePair<int, int>> DuplicateDocumentRequestList { get; set; }
    }
}
