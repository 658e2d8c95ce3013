/*
 * Copies a plan's data into an existing price quote over PUT, with the target quote in the path
 * and the source plan in the query, and returns no response body.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price;

/// <summary>
/// HTTP PUT method that copies plans to an existing price quote.
/// </summary>
[Route("/job/price/{PriceId}/copy/plan", "PUT", Summary = "Copy plan data into price quote.")]
public class JobPriceCopyPlanRequest : IReturnVoid
{
    [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The target price id you wish to copy to.")]
    public int PriceId { get; set; }

    [ApiMember(Name = "PlanId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The plan you wish to copy from.")]
    public int PlanId { get; set; }

    [ApiMember(Name = "UsePlanPhaseText", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Determines if you wish to copy plan phase text.")]
    public bool? UsePlanPhaseText { get; set; }

    /// <summary>
    /// A plain bool rather than a nullable one, so leaving it out binds as false; when true, it
    /// fills the department dimension only on lines that have an employee and no value yet.
    /// </summary>
    [ApiMember(Name = "ApplyEmployeeDepartment", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "If true, applies the employee department as dimension value to all lines on the price quote that have employees set after the insert (doesn't overwrite existing values).")]
    public bool ApplyEmployeeDepartment { get; set; }
}
