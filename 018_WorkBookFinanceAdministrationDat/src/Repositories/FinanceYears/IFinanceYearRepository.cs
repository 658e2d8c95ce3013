/*
 * Finance year repository with one lookup: the finance year of a company for a given date.
 */
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceYears
{
    public interface IFinanceYearRepository : IRepository<FinanceYearModel>
    {
        Task<FinanceYearModel> GetFinanceYearForDateAsync(int companyId, System.DateTime selectedDate);
    }
}
