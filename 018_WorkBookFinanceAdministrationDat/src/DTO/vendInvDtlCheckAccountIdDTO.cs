/*
 * Input for checking a detail line's account id: company, voucher number and user give the
 * context, and the six nullable values (job, vendor, activity, goods-or-services, requisition,
 * account) may each be left unset.
 */
namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class VendInvDtlCheckAccountIdDTO
{
    public int CompanyId { get; set; }
    public string VoucherNumber { get; set; }
    public int UserId { get; set; }

    public int? JobId { get; set; }
    public int? VendorId { get; set; }
    public int? ActivityId { get; set; }
    public int? GoodsOrServices { get; set; }
    public int? RequisitionId { get; set; }
    public int? AccountId { get; set; }
}
