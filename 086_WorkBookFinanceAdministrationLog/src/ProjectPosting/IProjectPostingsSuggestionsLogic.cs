/*
 * Declares intercompany transaction queries for a company and date: a yes/no flag about booking
 * first, and a read-only collection of transaction visualizations.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;

namespace WorkBook.FinanceAdministration.Logic.ProjectPosting;

public interface IProjectPostingsSuggestionsLogic
{
    Task<bool> GetIntercompanyTransactionsIsBookingFirst(int companyId, DateTime date);
    Task<IReadOnlyCollection<InterCompanyAllVisualization>> GetIntercompanyTransactions(int companyId, DateTime date);
}
