/*
 * Declares a POST endpoint that sets the copy flag on one WorkTableCopyJobPlanToPrice record,
 * chosen by the Id path segment, and answers with that record.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Scheduling;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    [Route("/schedule/plan/copy/worktable/{Id}", "POST", Summary = "Updates a record on WorkTableCopyJobPlanToPrice.")]
    public class SchedulingWorkTableUpdateRequest : IReturn<WorkTableCopyJobPlanToPrice>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the record you wish to update.")]
        public int? Id { get; set; }
        
        /// <summary>
        /// Nullable, so a request without Copy binds as null rather than false, and the handler can
        /// tell a missing flag apart from an explicit false.
        /// </summary>
        [ApiMember(Name = "Copy", IsRequired = true, DataType = "boolean", ParameterType = "query", Description = "Copy column. Determines if a record should be copied.")]
        public bool? Copy { get; set; }
    }
}
