/*
 * Declares a GET request that returns summed transaction amounts for one debtor in a company. It
 * takes the same optional filters as the transaction listing request, apart from ClientDate.
 */
using ServiceStack;
using System;
// using WorkBook.Shared.ServiceModel.DSL.PublicConstants; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/debtor/{Id}/visualization/transactions/amounts/", "GET", Summary = "Get transaction for a debtor")]
    public class DebtorTransactionsVisualizationAmountsRequest : IReturn<TransactionVisualizationAmountSum>
    {
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "the selected CompanyId", ParameterType = "query")]
        public int CompanyId { get; set; }

        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the debtor", ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// Per the description, 1 is open, 2 closed and 3 due; null, not 0, selects all
        /// transactions.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = false, Description = "showType of the debtor. There are 3 values available: 1 = open, 2 = closed, 3 = due, null = all", ParameterType = "query")]
        public int? showType { get; set; }

        [ApiMember(DataType = "integer", Format = "int32", IsRequired = false, Description = "SubInvoices of the debtor", ParameterType = "query")]
        public int? SubInvoices { get; set; }

        /// <summary>
        /// The bounds match the listing: exclusive start and inclusive end. Two adjacent ranges
        /// that share a boundary date therefore count each posting on that date once.
        /// </summary>
        [ApiMember(DataType = "string", Format = "date-time", IsRequired = false, Description = "Filter transactions where posting date is greater than the selected start date", ParameterType = "query")]
        public DateTime? StartDate { get; set; }

        [ApiMember(DataType = "string", Format = "date-time", IsRequired = false, Description = "Filter transactions where posting date is less than or equal to the selected end date", ParameterType = "query")]
        public DateTime? ToDate { get; set; }
    }
}
