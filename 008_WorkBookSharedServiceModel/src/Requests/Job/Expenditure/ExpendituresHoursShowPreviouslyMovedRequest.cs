/*
 * POST request that switches whether previously moved time entries are shown for a job, and
 * answers with a bool.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using ServiceStack;

[Route("/job/{JobId}/Expenditure/hours/showpreviousmoved", Verbs = HttpMethods.Post, Summary = "Show/hide previously moved time entries")]
public class ExpendituresHoursShowPreviouslyMovedRequest : IReturn<bool>
{
    /// <summary>
    /// Documented as a path parameter and bound from {JobId}.
    /// </summary>
    [ApiMember(Name = nameof(JobId), Description = "the selected job jobId", IsRequired = true, ParameterType = "path", DataType = "integer", Format = "int32")]
    public int JobId { get; set; }

    /// <summary>
    /// A plain bool, so omitting it binds false and the moved entries are hidden.
    /// </summary>
    [ApiMember(Name = nameof(RecordIsVisible), IsRequired = true, Description = "If true, shows previously moved time entries. If false, it does not show previously moved time entries", DataType = "boolean", ParameterType = "query")]
    public bool RecordIsVisible { get; set; }
}
