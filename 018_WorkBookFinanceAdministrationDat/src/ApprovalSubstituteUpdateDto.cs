/*
 * Input for ApprovalSubstituteUpdate. A UserId of zero is sent to the procedure as null.
 */
namespace WorkBook.FinanceAdministration.DataAccess;

public class ApprovalSubstituteUpdateDto
{
	public int UserId { get; set; }
	public int? CompanyId { get; set; }
}
