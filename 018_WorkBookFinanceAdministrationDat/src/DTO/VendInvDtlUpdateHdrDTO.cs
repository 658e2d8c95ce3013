/*
 * Mutable parameter object of company id, voucher number and user id, passed to
 * ISPExecutor.VendInvDtlUpdateHdr.
 */
namespace WorkBook.FinanceAdministration.DataAccess.DTO
{
    public class VendInvDtlUpdateHdrDTO
    {
        public int CompanyId { get; set; }
        public string VoucherNumber { get; set; }
        public int UserId { get; set; }
    }
}
