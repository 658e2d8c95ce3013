/*
 * POST request that moves hours from the job in the path to MoveToJobId, with an optional date,
 * explanation and flags; it returns no body.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System;
using ServiceStack;

[Route("/job/{JobId}/Expenditure/hours/timeregmovehours", Verbs = HttpMethods.Post, Summary = "moves hours from one job to another")]
public class ExpendituresHoursMoveRequest : IReturnVoid
{
    /// <summary>
    /// Bound from {JobId} in the route; this is the source job.
    /// </summary>
    [ApiMember(Name = "JobId", Description = "The id of the job to move hours from.",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int JobId { get; set; }

    /// <summary>
    /// Nullable, so null stands for no date supplied, which the non-nullable MoveDate of the
    /// material move request cannot express.
    /// </summary>
    [ApiMember(Name = "MoveDate", Description = "Date for moving the hours.", IsRequired = false, ParameterType = "query", DataType = "string", Format = "date-time")]
    public DateTime? MoveDate { get; set; }

    /// <summary>
    /// Target job id; a plain int, so an omitted value binds as 0 rather than null.
    /// </summary>
    [ApiMember(Name = "MoveToJobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int MoveToJobId { get; set; }

    [ApiMember(Name = "Explanation", Description = "Explanation for moving the hours.", IsRequired = false, ParameterType = "query", DataType = "string")]
    public string Explanation { get; set; }

    /// <summary>
    /// Nullable bool, so null, true and false are three distinct states here, as they are for
    /// DuplicateTask.
    /// </summary>
    [ApiMember(Name = "UpdateSalePrice", Description = "Flags if the sales price should be updated when moving hours. Defaults to false.", IsRequired = false, ParameterType = "query", DataType = "boolean")]
    public bool? UpdateSalePrice { get; set; }

    [ApiMember(Name = "DuplicateTask", Description = "Flags if a task duplicate should be created when moving hours. Defaults to false.", IsRequired = false, ParameterType = "query", DataType = "boolean")]
    public bool? DuplicateTask { get; set; }

    /// <summary>
    /// Null when no target task is given.
    /// </summary>
    [ApiMember(Name = "TargetTaskId", Description = "The target task id.", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int? TargetTaskId { get; set; }
}
