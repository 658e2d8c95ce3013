using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// ChangeLog request
    /// </summary>
    [OpenApiExport]
    [Route("/finance/account/visualization/chartofaccount/changelog", "GET",
        Summary = "Get changelog lines")]
    public class ChangeLogsRequest : IReturn<List<ChangeLog>>
    {
        /// <summary>
        /// We get the chart of account id from request
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of the selected chart of account",
                   IsRequired = false, DataType = "integer", Format = "int32")]
        public int? Id { get; set; }

        /// <summary>
        /// The type of log
        /// </summary>
        [ApiMember(Name = "LogType",
    Description =
        "the Changelog type: 1 = company, 2 = employee, 3 = customer, 4 = suppliers, 5 = connections, 6 = prospects, 7 = Technical resources, 8 = media businesses, 9 = other, 10 = contacts, 11 = not defined , 12 = debtor, 13 = creditor , 14 = chartofaccount - See enum 790",
            IsRequired = false, DataType = "integer", Format = "int32")]
        public int? LogType { get; set; }

        /// <summary>
        /// Use this if you wish to filter on multiple log types
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "array", Name = "LogTypes", Description = "Log types to filter on")]
        public List<int> LogTypes { get; set; }

        /// <summary>
        /// FromDate for ChangeLog
        /// </summary>
        [ApiMember(Name = "FromDate", Description = "Start date of the account log. Only considers the date part.",
            IsRequired = false, DataType = "string", Format = "date")]
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// EndDate for ChangeLog
        /// </summary>
        [ApiMember(Name = "EndDate", Description = "End date of the account log. Only considers the date part.",
            IsRequired = false, DataType = "string", Format = "date")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// The ids of the values to be used as a filter
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "array", Name = "Ids", Description =
            "A list of ids to filter on - can be resource ids, company ids or task ids")]
        public List<int> Ids { get; set; }

        /// <summary>
        /// The actions to filter on
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "array", Name = "Actions", Description =
            "Actions to filter on - 1 = Created, 2 = Updated, 3 = Deleted")]
        public List<int> Actions { get; set; }

        /// <summary>
        /// The resource id that should be included in the basic filter
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "integer", Format = "int32", Name = "ResourceId", Description =
            "Resource id to filter data on")]
        public int? ResourceId { get; set; }

        /// <summary>
        /// The company id that should be included in the basic filter
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "integer", Format = "int32", Name = "CompanyId", Description =
            "Company id to filter data on")]
        public int? CompanyId { get; set; }

        /// <summary>Only the last change of each period is wanted.</summary>
        public bool OnlyReturnLastPerPeriod { get; set; }

        /// <summary>The changes are wanted per period.</summary>
        public bool PerPeriod { get; set; }
    }
}
