/*
 * Carries the query for the account statement lines of one chart of account row, returned as
 * AccountStatementVisualization items; Id comes from the route path, and the other fields come
 * from the query string.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// AccountStatement visualizations request
    /// </summary>
    [Route("/finance/account/visualization/chartofaccount/accountstatement/{Id}", "GET",
        Summary = "Get account statement lines")]
    public class AccountStatementsVisualizationRequest : IReturn<List<AccountStatementVisualization>>
    {

        /// <summary>
        /// Not part of the route, so it is bound from the query string and stays 0 when omitted.
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// We get the chart of account id from request
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of the selected chart of account",
                   IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so a caller can leave the start of the range unset.
        /// </summary>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Nullable like FromDate, so the end of the range may be omitted.
        /// </summary>
        public DateTime? EndDate { get; set; }
    }
}
