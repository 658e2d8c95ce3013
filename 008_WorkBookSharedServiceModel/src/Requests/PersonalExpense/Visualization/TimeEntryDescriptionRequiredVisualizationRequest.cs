/*
 * Defines a GET that asks whether a description is required for a time entry id, a task id or a
 * job id. A nested FluentValidation validator demands at least one of the three.
 */
using ServiceStack;
using ServiceStack.FluentValidation;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    [Route("/personalexpense/timeentry/description/required", "GET", Summary = "Check if description is required on a time entry or a task and/or job combination")]
    public class TimeEntryDescriptionRequiredVisualizationRequest : IReturn<TimeEntryDescriptionRequiredVisualization>
    {
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "Integer", IsRequired = false, Description = "Time entry ID to check. Takes presedence over Job and Task ID.")]
        public int? Id { get; set; }

        [ApiMember(Name = "TaskId", ParameterType = "query", DataType = "Integer", IsRequired = false, Description = "Task ID to check. Used if Time Entry ID is not specified, and takes presedence over Job ID")]
        public int? TaskId { get; set; }

        [ApiMember(Name = "JobId", ParameterType = "query", DataType = "Integer", IsRequired = false, Description = "Job ID to check. Used if none of the others are defined.")]
        public int? JobId { get; set; }

        public class TimeEntryDescriptionRequiredVisualizationRequestValidator : AbstractValidator<TimeEntryDescriptionRequiredVisualizationRequest>
        {
            public TimeEntryDescriptionRequiredVisualizationRequestValidator()
            {
                // Each rule applies only when both other ids are null. With only TaskId=5, only
                // the TaskId rule applies and it passes. With all three null, every condition is
                // true, so the request fails with three errors, one per id.
                RuleFor(x => x.Id).NotEmpty().When(x => !x.TaskId.HasValue && !x.JobId.HasValue);
                RuleFor(x => x.TaskId).NotEmpty().When(x => !x.Id.HasValue && !x.JobId.HasValue);
                // These rules check presence only; they do not decide which id wins when several
                // are sent.
                RuleFor(x => x.JobId).NotEmpty().When(x => !x.TaskId.HasValue && !x.Id.HasValue);
            }
        }
    }
}
