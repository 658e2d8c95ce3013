/*
 * Declares a GET request that lists debtors as FinancialPartner objects; every filter is optional
 * and travels in the query string.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [OpenApiExport]
    [Route("/finance/debtors", "GET", Summary = "Get all debtors")]
    public class DebtorsRequest : IReturn<List<FinancialPartner>>
    {
        /// <summary>
        /// All three filters are nullable. Null leaves a filter unset, which is distinct from
        /// sending false or 0.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = false, Description = "the selected CompanyId", ParameterType = "query")]
        public int? CompanyId { get; set; }

        [ApiMember(DataType = "boolean", IsRequired = false, Description = @"used for sorting the data", ParameterType = "query")]
        public bool? Blocked { get; set; }

        [ApiMember(DataType = "boolean", IsRequired = false, Description = @"Has outstanding amount", ParameterType = "query")]
        public bool? HasOutstandingAmount { get; set; }
    }
}
