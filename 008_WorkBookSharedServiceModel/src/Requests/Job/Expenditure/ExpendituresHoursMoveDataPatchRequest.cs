/*
 * PATCH request for the move-hours grid that sends changed fields as name-value pairs and gets the
 * updated TimeRegistrationMoveHours row back.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/Expenditure/hours/movehours", Verbs = HttpMethods.Patch, Summary = "Used to update move hours datagrid")]
public class ExpendituresHoursMoveDataPatchRequest : IReturn<TimeRegistrationMoveHours>
{
    /// <summary>
    /// Every value travels as a string, whatever the real type of the field.
    /// </summary>
    [ApiMember(Name = nameof(Patch), IsRequired = true, Description = "Patch Fields", ParameterType = "query", DataType = "object")]
    public Dictionary<string, string> Patch { get; set; }
}
