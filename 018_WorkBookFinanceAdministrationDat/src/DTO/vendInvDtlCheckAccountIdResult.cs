/*
 * Result of the account-id check; every field starts null, so a value that is never assigned reads
 * as null rather than zero.
 */
namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class VendInvDtlCheckAccountIdResult
{
    public int? JobId { get; set; } = null;
    public int? ActivityId { get; set; } = null;
    public int? GoodsOrServices { get; set; } = null;
    public int? AccountId { get; set; } = null;
    public decimal? PriceFactor { get; set; } = null;
}
