using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Core
{
    /// <summary>
    /// Callers usually combine this with GetCompanyCurrencyLookupAsync to turn a company into its
    /// currency symbol.
    /// </summary>
    public interface ICurrencyQuerier
    {
        /// <summary>
        /// Gets a dictionary where the key is the currency id and the value is the currency symbol
        /// </summary>
        /// <returns></returns>
        Task<Dictionary<int, string>> GetCurrencyLookupAsync();
    }
}
