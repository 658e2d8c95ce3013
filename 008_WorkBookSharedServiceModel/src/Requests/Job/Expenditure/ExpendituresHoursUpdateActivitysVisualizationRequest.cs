/*
 * GET request for the rows of a job's update-activity grid, returned as
 * TimeRegistrationChangeActivityVisualization items.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/{JobId}/Expenditure/hours/visualization/activities", Verbs = HttpMethods.Get, Summary = "gets data for the update Activity datagrid")]
public class ExpendituresHoursUpdateActivitysVisualizationRequest : IReturn<List<TimeRegistrationChangeActivityVisualization>>
{
    /// <summary>
    /// Comes from {JobId} in the path.
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int JobId { get; set; }
}
