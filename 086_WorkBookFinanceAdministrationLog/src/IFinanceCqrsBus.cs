/*
 * Contract that sends one request and answers the output type that request declares.
 */
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.Logic;

public interface IFinanceCqrsBus
{
    Task<TOutput> Send<TOutput>(IRequest<TOutput> query);
}
