/*
 * Identifies one detail line by id, company and voucher number, along with the acting user.
 */
namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class VendInvDtlSetEmpDimDTO
{
    public int Id { get; set; }

    public int CompanyId { get; set; }

    public string VoucherNumber { get; set; }

    public int UserId { get; set; }
}
