/*
 * Contract for moving finance manager assignments from one resource to another.
 */
namespace WorkBook.Resources.DataAccess;

public interface ICustomerDbContext
{
    Task UpdateFinanceManagers(int fromResourceId, int toResourceId);
}
