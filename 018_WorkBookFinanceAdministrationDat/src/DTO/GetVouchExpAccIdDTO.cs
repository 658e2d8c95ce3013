/*
 * Input for an expense-account lookup on a voucher; the company and user ids are non-nullable,
 * while vendor, job, activity and account may be left null.
 */
namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class GetVouchExpAccIdDTO
{
    public int CompanyId { get; set; }
    public string VoucherNumber { get; set; }
    public int UserId { get; set; }

    public int? VendorId { get; set; }
    public int? JobId { get; set; }
    public int? ActivityId { get; set; }
    public int? AccountId { get; set; }
    public bool FieldActivityId { get; set; }
}
