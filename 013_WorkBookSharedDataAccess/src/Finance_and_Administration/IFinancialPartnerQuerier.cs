using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Finance_and_Administration
{
    /// <summary>
    /// The value tuple's fields have no names, so callers must rely on their position. A null
    /// filter means no filtering on that list.
    /// </summary>
    public interface IFinancialPartnerQuerier
    {
        /// <summary>
        /// For use when needing to look up debtor information not belonging to the user's company
        /// </summary>
        /// <param name="companyIds">The company ids.</param>
        /// <param name="debtorIds">The debtor ids.</param>
        /// <returns></returns>
        Task<Dictionary<int, (int, string, string, int)>> GetNonInternalDebtorLookupAsync(IEnumerable<int> companyIds = null, IEnumerable<int> debtorIds = null);
    }
}
