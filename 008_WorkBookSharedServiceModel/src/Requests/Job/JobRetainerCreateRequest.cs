/*
 * PUT request that closes a job into a retainer, with no response body. TransMethod chooses how
 * the close is handled, and its value decides which of NewJobName and NewJobId applies: the
 * descriptions tie 2 to a new name and 1 to an existing job id.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

[Route("/job/{Id}/retainer", Verbs = WebRequestMethods.Http.Put,
    Summary = "Create the new retainer job in JobRetainer.")]
public class JobRetainerCreateRequest : IReturnVoid
{
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
        Description = "Id for the job you are closing it.")]
    public int Id { get; set; }

    /// <summary>
    /// The description allows 1, 2 or 3; this DTO carries no validation, so range checks belong to
    /// the service.
    /// </summary>
    [ApiMember(Name = "TransMethod", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true,
        Description = "Transaction method that you use to close the job(1,2,3).")]
    public int TransMethod { get; set; }

    [ApiMember(Name = "NewJobName", ParameterType = "body", DataType = "string", IsRequired = false,
        Description = "The new name of the job if you chose TransMethod 2.")]
    public string NewJobName { get; set; }

    /// <summary>
    /// Nullable, so it is null when no target job is sent, as when TransMethod is not 1.
    /// </summary>
    [ApiMember(Name = "NewJobId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false,
        Description = "The id of the Job you are transfering the adjustments, if TransMethod 1.")]
    public int? NewJobId { get; set; }

    /// <summary>
    /// Decimal keeps the amounts exact. AdjustmentTotal is sent as its own value, so the DTO does
    /// not work it out from the three parts.
    /// </summary>
    [ApiMember(Name = "AdjustmentHours", ParameterType = "body", DataType = "number", Format = "double",
        IsRequired = true, Description = "The amount of adjustment for hours.")]
    public decimal AdjustmentHours { get; set; }

    [ApiMember(Name = "AdjustmentMaterials", ParameterType = "body", DataType = "number", Format = "double",
        IsRequired = true, Description = "The amount of adjustment for materials.")]
    public decimal AdjustmentMaterials { get; set; }

    [ApiMember(Name = "AdjustmentPurchases", ParameterType = "body", DataType = "number", Format = "double",
        IsRequired = true, Description = "The amount of adjustment for purchases.")]
    public decimal AdjustmentPurchases { get; set; }

    [ApiMember(Name = "AdjustmentTotal", ParameterType = "body", DataType = "number", Format = "double",
        IsRequired = true, Description = "The total amount of adjustments.")]
    public decimal AdjustmentTotal { get; set; }

    [ApiMember(Name = "Status", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true,
        Description = "The status you are changing the job you want to close.")]
    public int Status { get; set; }
}
