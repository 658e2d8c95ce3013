/*
 * Declares a GET request that lists a debtor's transactions in one company. The debtor id comes
 * from the path and the filters come from the query. Every filter except CompanyId is nullable, so
 * each one can be left out on its own.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DSL.PublicConstants; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [OpenApiExport]
    [Route("/finance/debtor/{Id}/visualization/transaction", "GET", Summary = "Get transactions for a debtor")]
    public class DebtorTransactionsRequest : IReturn<List<Transactions>>
    {
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "the selected CompanyId", ParameterType = "query")]
        public int CompanyId { get; set; }

        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the debtor", ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// SubInvoices is nullable, so leaving it out is distinct from sending 0.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = false, Description = "SubInvoices of the debtor", ParameterType = "query")]
        public int? SubInvoices { get; set; }

        /// <summary>
        /// Per the description, 1 selects open, 2 closed and 3 due transactions. All transactions
        /// need null, not 0, so a caller wanting all of them must leave this out.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = false, Description = "showType of the debtor. There are 4 values available: 1 = open, 2 = closed, 3 = due, null = all", ParameterType = "query")]
        public int? showType { get; set; }

        /// <summary>
        /// This lets "due" be judged against the client's own date; when it is left null the
        /// server's time decides.
        /// </summary>
        [ApiMember(DataType = "string", Format = "date", IsRequired = false, Description = "Clients current time. time of due transactions. if null server time is used", ParameterType = "query")]
        public DateTime? ClientDate { get; set; }

        /// <summary>
        /// The start bound is exclusive and the end bound inclusive. A posting dated on StartDate
        /// is left out, while one dated on ToDate is kept.
        /// </summary>
        [ApiMember(DataType = "string", Format = "date-time", IsRequired = false, Description = "Filter transactions where posting date is greater than the selected start date", ParameterType = "query")]
        public DateTime? StartDate { get; set; }

        [ApiMember(DataType = "string", Format = "date-time", IsRequired = false, Description = "Filter transactions where posting date is less than or equal to the selected end date", ParameterType = "query")]
        public DateTime? ToDate { get; set; }
    }
}
