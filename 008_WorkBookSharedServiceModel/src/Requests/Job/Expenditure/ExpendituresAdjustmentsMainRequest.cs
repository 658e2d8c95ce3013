/*
 * GET request for the rows of one job's adjustment grid, returned as a list of
 * ExpendituresAdjustmentsMain.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/{JobId}/Expenditure/Adjustment", Verbs = HttpMethods.Get, Summary = "Get records for the grid")]
public class ExpendituresAdjustmentsMainRequest : IReturn<List<ExpendituresAdjustmentsMain>>
{
    /// <summary>
    /// Filled from the {JobId} route segment, so every call names one job.
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int JobId { get; set; }
}
