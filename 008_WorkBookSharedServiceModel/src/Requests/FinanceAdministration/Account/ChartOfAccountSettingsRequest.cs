/*
 * Returns a list of ChartOfAccountsVisualization rows for a company's settings view, with all
 * filters in the query string. It has the same filter fields as the single-row request but no Id,
 * so it yields a list rather than one row.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// Get chart of account line settings
    /// </summary>
    [Route("/finance/account/visualization/chartofaccount/settings", "GET",
    Summary = "Get Chart of account line settings")]
    public class ChartOfAccountSettingsRequest : IReturn<List<ChartOfAccountsVisualization>>
    {
        /// <summary>
        /// Optional start of the period; null means no value was sent.
        /// </summary>
        [ApiMember(Name = "FromDate", Description = "The selected fromdate",
            IsRequired = false, DataType = "string", Format = "date-time")]
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Optional end of the period, sent in date-time format like FromDate.
        /// </summary>
        [ApiMember(Name = "EndDate", Description = "the selected enddate",
            IsRequired = false, DataType = "string", Format = "date-time")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Bound as false when omitted, because bool has no null state.
        /// </summary>
        [ApiMember(Name = "HideNullAccounts", Description = "shows or hides accounts with nu data",
                IsRequired = true, DataType = "boolean")]
        public bool HideNullAccounts { get; set; }

        /// <summary>
        /// Selects the company whose chart of account rows are listed; it is 0 if absent.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "The company id of the chart of account",
            IsRequired = true, DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }
    }
}
