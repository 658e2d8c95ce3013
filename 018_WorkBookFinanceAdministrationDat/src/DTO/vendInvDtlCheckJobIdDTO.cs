/*
 * Input for checking a detail line's job id: the context ids, the nullable job, vendor, activity
 * and goods-or-services values, and three flags that default to false, marking changed activity or
 * task fields and whether to skip the price factor check.
 */
namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class VendInvDtlCheckJobIdDTO
{
    public int CompanyId { get; set; }
    public string VoucherNumber { get; set; }
    public int UserId { get; set; }

    public int? JobId { get; set; }
    public int? VendorId { get; set; }
    public int? ActivityId { get; set; }
    public int? GoodsOrServices { get; set; }

    public bool ActivityIdChanged { get; set; }
    public bool SkipPriceFactorCheck { get; set; }
    public bool TaskIdChanged { get; set; }
}
