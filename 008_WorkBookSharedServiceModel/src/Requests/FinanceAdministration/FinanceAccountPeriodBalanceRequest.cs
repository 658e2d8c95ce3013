/*
 * GET request for the period balances of one account within one company, returned as a list of
 * visualization rows.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// The route has no placeholders, so CompanyId and AccountId both travel in the query string.
    /// </summary>
    [Route("/finance/account/period/balance", Summary = "Get financial period balance for a account", Verbs = "GET")]
    public class FinanceAccountPeriodBalanceRequest : IReturn<List<FinancialAccountPeriodBalanceVisualization>>
    {
        /// <summary>
        /// Non-nullable, so an omitted CompanyId or AccountId binds as 0 instead of null.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Filter on company id.")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "AccountId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Filter on Account id.")]
        public int AccountId { get; set; }

    }
}
