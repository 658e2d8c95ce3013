/*
 * Input for VendInvDelete. Each field is forwarded to the procedure unchanged.
 */
namespace WorkBook.FinanceAdministration.DataAccess;

public class VendInvDeleteDto
{
	public int UserId { get; set; }
	public int CompanyId { get; set; }
	public string VoucherNumber { get; set; }
	public bool SkipCheck { get; set; }
}
