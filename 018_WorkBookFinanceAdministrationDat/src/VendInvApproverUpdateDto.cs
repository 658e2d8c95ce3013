/*
 * Input for VendInvApproverUpdate. A UserId of zero is sent to the procedure as null.
 */
namespace WorkBook.FinanceAdministration.DataAccess;

public class VendInvApproverUpdateDto
{
	public int UserId { get; set; }
	public int CompanyId { get; set; }
	public string VoucherNumber { get; set; }
}
