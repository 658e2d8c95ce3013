using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// ChangeRequestLog request
    /// </summary>
    [Route("/finance/account/visualization/chartofaccount/changerequestlog", "GET",
        Summary = "Get change request log lines")]
    public class ChangeRequestLogsVisualizationRequest : IReturn<List<ChangeRequestChangeLogVisualization>>
    {
        /// <summary>
        /// We get the chart of account id from request
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of the selected chart of account",
                   IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }

        /// <summary>
        /// We get the chart of account accounttype from request
        /// </summary>
        [ApiMember(Name = "AccountType",
                   Description = "Account type - 0 = Debtor, 1 = Creditor ",
            IsRequired = true, DataType = "integer", Format = "int32")]
        public int AccountType { get; set; }

        /// <summary>
        /// How the logs are grouped by period: a value of enum ShortPeriodFilterType (ReportPeriodFilterTypesEnum).
        /// </summary>
        public int PeriodFilterType { get; set; }

        /// <summary>
        /// FromDate for ChangeRequestLog
        /// </summary>
        [ApiMember(Name = "FromDate", Description = "Start date of the account log. Only considers the date part.",
            IsRequired = false, DataType = "string", Format = "date")]
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// EndDate for ChangeRequestLog
        /// </summary>
        [ApiMember(Name = "EndDate", Description = "End date of the account log. Only considers the date part.",
            IsRequired = false, DataType = "string", Format = "date")]
        public DateTime? EndDate { get; set; }
    }
}
