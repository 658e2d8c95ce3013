/*
 * Declares a single async call taking from and to resource ids and returning a bool.
 */
namespace WorkBook.Resources.Logic;

public interface ICustomerLogic
{
    Task<bool> FinanceManagersUpdate(int fromResourceId, int toResourceId);
}
