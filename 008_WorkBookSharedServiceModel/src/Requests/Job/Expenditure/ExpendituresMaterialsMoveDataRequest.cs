/*
 * GET request for a job's transferable material rows, shown in the move-material grid.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/{JobId}/Expenditure/material/transferables", Verbs = HttpMethods.Get, Summary = "gets data for the move material datagrid")]
public class ExpendituresMaterialsMoveDataRequest : IReturn<List<JobMaterialMove>>
{
    /// <summary>
    /// Bound from {JobId}; the POST on this same route template toggles previously moved records.
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int JobId { get; set; }
}
