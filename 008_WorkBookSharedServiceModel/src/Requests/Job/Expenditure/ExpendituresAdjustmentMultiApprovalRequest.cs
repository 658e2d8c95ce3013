/*
 * Request to approve several expenditure adjustments in one POST, with no response body; the route
 * has no path placeholders.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/Expenditure/adjustments", Verbs = HttpMethods.Post, Summary = "Approve all items in af list")]
public class ExpendituresAdjustmentMultiApprovalRequest : IReturnVoid
{
    /// <summary>
    /// Ids of the adjustments to approve; null when the client sends none.
    /// </summary>
    public List<int> AdjustmentIds { get; set; }

    [Obsolete("This value is no longer used. The request will differ the JobId based on the provided adjustment IDs")]
    [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int? JobId { get; set; }
}
