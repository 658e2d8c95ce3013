/*
 * Lists a company's chart of account lines as FinanceBalanceSheet items; it takes the same filters
 * as the settings request but uses a different route and element type.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// Get all chart of account
    /// </summary>
    [Route("/finance/account/visualization/chartofaccounts", "GET",
    Summary = "Get all Chart of account lines")]
    public class ChartOfAccountsRequest : IReturn<List<FinanceBalanceSheet>>
    {
        /// <summary>
        /// Optional lower date bound in the query string; it may be null.
        /// </summary>
        [ApiMember(Name = "FromDate", Description = "The selected fromdate",
            IsRequired = false, DataType = "string", Format = "date-time")]
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Optional upper date bound, paired with FromDate.
        /// </summary>
        [ApiMember(Name = "EndDate", Description = "the selected enddate",
            IsRequired = false, DataType = "string", Format = "date-time")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Omitting it yields false, since the property is a non-nullable bool.
        /// </summary>
        [ApiMember(Name = "HideNullAccounts", Description = "shows or hides accounts with nu data",
                    IsRequired = true, DataType = "boolean")]
        public bool HideNullAccounts { get; set; }

        /// <summary>
        /// The only identifier here, since the route has no path segment to carry an id.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "The company id of the chart of account",
            IsRequired = true, DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }
    }
}
