/*
 * Input for VendInvDtlLinetypeUpdate. All three values are passed to the procedure unchanged.
 */
namespace WorkBook.FinanceAdministration.DataAccess;

public class VendInvDtlLinetypeUpdateDto
{
	public int UserId { get; set; }
	public int DetailId { get; set; }
	public int LineType { get; set; }
}
