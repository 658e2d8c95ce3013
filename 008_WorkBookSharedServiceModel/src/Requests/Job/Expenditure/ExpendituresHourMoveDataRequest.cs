/*
 * GET request for one line of the move-hours grid, identified by Id and answered with a single
 * TimeRegistrationMoveHours.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/Expenditure/hours/movehour/{Id}", Verbs = HttpMethods.Get, Summary = "gets single line for the move hours datagrid")]
public class ExpendituresHourMoveDataRequest : IReturn<TimeRegistrationMoveHours>
{
    /// <summary>
    /// Bound from the {Id} path segment of the route.
    /// </summary>
    [ApiMember(Name = "Id", Description = "the Id of the destinct record",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int Id { get; set; }
}
