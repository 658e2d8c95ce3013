/*
 * Grants or revokes an employee's access to a company's finances; only granting returns a bool.
 */
namespace WorkBook.FinanceAdministration.DataAccess.Shared;

public interface IFinanceAccess
{
    Task<bool> GrantAccessToFinancesAsync(int companyId, int employeeId);
    Task RevokeAccessToFinancesAsync(int companyId, int employeeId);
}
