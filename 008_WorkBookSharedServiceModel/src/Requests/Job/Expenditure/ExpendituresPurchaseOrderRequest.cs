/*
 * GET request for the rows of a job's purchase order grid, returned as
 * ExpendituresPurchaseOrderVisualization items.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/{JobId}/Expenditure/PurchaseOrder", Verbs = HttpMethods.Get, Summary = "Get records for the grid")]
public class ExpendituresPurchaseOrderRequest : IReturn<List<ExpendituresPurchaseOrderVisualization>>
{
    /// <summary>
    /// Bound from {JobId} in the route.
    /// </summary>
    [ApiMember(Name = "JobId", Description = "the selected job jobId",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int JobId { get; set; }

}
