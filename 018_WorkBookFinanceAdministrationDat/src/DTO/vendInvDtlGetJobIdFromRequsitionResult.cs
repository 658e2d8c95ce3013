/*
 * Result of the requisition lookup; all five values start null, so any value the lookup leaves
 * unassigned stays null.
 */
namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class VendInvDtlGetJobIdFromRequsitionResult
{
    public int? JobId { get; set; } = null;
    public int? GoodsOrServices { get; set; } = null;
    public int? AccountId { get; set; } = null;
    public decimal? PriceFactor { get; set; } = null;
    public int? ActivityId { get; set; } = null;
}
