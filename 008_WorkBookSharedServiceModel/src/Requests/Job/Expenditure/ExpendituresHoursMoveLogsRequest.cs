/*
 * GET request that returns a list of move-log entries; unlike the single-entry variant, its route
 * has no placeholder.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/Expenditure/hours/visualization/move/logs", Verbs = HttpMethods.Get, Summary = "gets data for the move material datagrid")]
public class ExpendituresHoursMoveLogsRequest : IReturn<List<TimeRegistrationMoveLog>>
{
    /// <summary>
    /// Sent as a query value; 0 when left out.
    /// </summary>
    [ApiMember(Name = "Id", Description = "the selected recordId",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int Id { get; set; }
}
