/*
 * Declares a GET request for the balance visualizations of all debtors in one company, optionally
 * narrowed by blocked status.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [OpenApiExport]
    [Route("/finance/debtors/visualization/balance", "GET", Summary = "Get debtors balance data")]
    public class DebtorsBalenceRequest : IReturn<List<AccountReceivablePayableBalanceVisualization>>
    {
        /// <summary>
        /// CompanyId is a plain int, so an omitted company binds as 0.
        /// </summary>
        [ApiMember(IsRequired = true, Description = "the selected CompanyId", ParameterType = "query")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Blocked is nullable, so leaving it out applies no blocked filter, which is distinct from
        /// sending false.
        /// </summary>
        [ApiMember(IsRequired = false, Description = "filter on blocked status", ParameterType = "query")]
        public bool? Blocked { get; set; }
    }
}
