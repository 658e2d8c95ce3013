using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Finance_and_Administration
{
    /// <summary>
    /// Keys are account ids. Both values in a tuple can be null when nothing has been logged.
    /// </summary>
    public interface IActivityLogQuerier
    {
        /// <summary>
        /// Gets the most recent activity log date by company and asscociated accounts
        /// </summary>
        /// <param name="accountIds"></param>
        /// <returns></returns>
        Task<Dictionary<int, (DateTime? LastUpdate, string Description)>> GetMostRecentActivityLogDateAndDescriptionAsync(IEnumerable<int> accountIds);
    }
}
