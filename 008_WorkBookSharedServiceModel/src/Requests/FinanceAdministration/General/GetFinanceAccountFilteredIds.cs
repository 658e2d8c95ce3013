/*
 * GET request that returns the ids of finance accounts, optionally narrowed by company list and
 * blocked state.
 */
using System.Collections.Generic;
using ServiceStack;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    [Route("/finance/finance/account/filter/id", "GET", Summary = "Returns filtered ids of finance accounts")]
    public class GetFinanceAccountFilteredIds : IReturn<List<int>>
    {
        /// <summary>
        /// Nullable list, so leaving it out sends no company filter at all.
        /// </summary>
        [ApiMember(Name = "CompanyIds", Description = "List of company ids to filter on", IsRequired = false, ParameterType = "Body", DataType = "array")]
        public List<int> CompanyIds { get; set; }

        /// <summary>
        /// The nullable bool supplies the three states the description lists: all accounts,
        /// accounts excluding blocked ones, or only blocked accounts.
        /// </summary>
        [ApiMember(Name = "Blocked", Description = "Used to filter data to either return all account, all accounts excluding blocked or only blocked accounts", IsRequired = false, ParameterType = "Body", DataType = "boolean")]
        public bool? Blocked { get; set; }
    }
}
