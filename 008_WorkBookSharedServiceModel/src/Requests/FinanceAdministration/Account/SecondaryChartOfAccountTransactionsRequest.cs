using System;
using System.IO;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {

    /// <summary>
    /// Returns a raw stream holding CSV, not a typed DTO.
    /// </summary>
    [Route("/finance/account/secondarychartofaccounts/transactions", "GET",
        Summary = "Download CSV report of financial transactions mapped to secondary chart of accounts")]
    public class SecondaryChartOfAccountTransactionsRequest : IReturn<Stream> {
        /// <summary>
        /// Company id to pull transactions from. Requires access to finance.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company id to pull transactions from. Requires access to finance.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Include transactions from and including this date.
        /// </summary>
        [ApiMember(Name = "FromDate", Description = "Include transactions from and including this date")]
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Include transactions up to and including this date.
        /// </summary>
        [ApiMember(Name = "ToDate", Description = "Include transactions up to and including this date")]
        public DateTime ToDate { get; set; }
    }
}
