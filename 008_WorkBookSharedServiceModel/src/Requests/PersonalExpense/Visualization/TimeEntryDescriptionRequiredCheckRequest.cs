/*
 * Declares two GET checks, one for a task and one for a job, that report as a bool whether a time
 * entry there needs a description. Each takes the task or job id from its route path, so the id is
 * always present in the URL.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    [Route("/personalexpense/timeentry/task/{Id}/description/required", "GET", Summary = "Check if a description is required for time entry on task")]
    public class TimeEntryTaskDescriptionRequiredCheckRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Task id to check for")]
        public int Id { get; set; }
    }

    [Route("/personalexpense/timeentry/job/{Id}/description/required", "GET", Summary = "Check if a description is required for time entry on job")]
    public class TimeEntryJobDescriptionRequiredCheckRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Job id to check for")]
        public int Id { get; set; }
    }
}
