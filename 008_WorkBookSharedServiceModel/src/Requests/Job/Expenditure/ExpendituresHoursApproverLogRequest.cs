/*
 * GET request for the approver log entries of one time registration, returned as a list even
 * though the route addresses a single Id.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/Expenditure/hours/visualization/approver/log/{Id}", Verbs = HttpMethods.Get, Summary = "gets single line for the move material  datagrid")]
public class ExpendituresHoursApproverLogRequest : IReturn<List<TimeRegistrationApproverList>>
{
    /// <summary>
    /// Not part of the route template, so it arrives as a query value and is 0 when omitted.
    /// </summary>
    [ApiMember(Name = "RecordId", Description = "the selected recordId",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int RecordId { get; set; }
    /// <summary>
    /// Filled from {Id} in the path.
    /// </summary>
    [ApiMember(Name = "Id", Description = "the Id of the destinct record",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int Id { get; set; }
}
