/*
 * GET request DTO that lists the transactions of one creditor, taken from the {Id} path segment.
 * Optional posting-date bounds come from the query string.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [Route("/finance/creditor/{Id}/visualization/transaction", "GET", Summary = "Get transaction for a creditor")]
    public class CreditorTransactionRequest : IReturn<List<Transactions>>
    {
        [ApiMember(Description = "the selected CompanyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int CompanyId { get; set; }
        
        [ApiMember(Description = "Id of the creditor", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// The range is documented as exclusive at the start and inclusive at the end. With
        /// FromDate at midnight of day 1 and ToDate at midnight of day 10, a posting at midnight of
        /// day 1 is left out and one at midnight of day 10 is kept.
        /// </summary>
        [ApiMember(Description = "Filter transactions where posting date is greater than the selected from date", IsRequired = false, DataType = "string", Format = "date-time", ParameterType = "query")]
        public DateTime? FromDate { get; set; }
        
        [ApiMember(Description = "Filter transactions where posting date is less than or equal to the selected to date", IsRequired = false, DataType = "string", Format = "date-time", ParameterType = "query")]
        public DateTime? ToDate { get; set; }
    }
}
