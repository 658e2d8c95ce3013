using ServiceStack.DataAnnotations;

namespace WorkBook.Jobs.DataAccess.InterCompanySettlement.DTO;

/// <summary>
/// A job's elements row, as InterCompanySettlementDbContext reads it: how the inter-company settlement treats the job's margin
/// and negative expenditures. Only the columns the settlement reads.
/// </summary>
[Alias("JobElements")]
public class JobElements
{
    [Alias("JobId")]
    public int Id { get; set; }

    public bool ExceedActMarginConsumption { get; set; }
    public bool TreatNegativeExpendituresAsCost { get; set; }
}
