/*
 * Result of the job-id check; NullTaskId starts false, and every other value starts null, so an
 * unassigned field never reads as zero.
 */
namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class VendInvDtlCheckJobIdResult
{
    public bool NullTaskId { get; set; } = false;
    public decimal? PriceFactor { get; set; } = null;
    public int? ActivityId { get; set; } = null;
    public int? AccountId { get; set; } = null;
    public int? GoodsOrServices { get; set; } = null;
}
