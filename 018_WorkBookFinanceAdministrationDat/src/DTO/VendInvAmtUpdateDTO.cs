/*
 * Inputs for updating a vendor invoice's amounts; RaiseErrors starts true unless the caller clears
 * it.
 */
namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class VendInvAmtUpdateDTO
{
	public int? Id { get; set; }

	public int? CompanyId { get; set; }

	public string VoucherNumber { get; set; }

	public int UserId { get; set; }

	public bool RaiseErrors { get; set; } = true;
}
