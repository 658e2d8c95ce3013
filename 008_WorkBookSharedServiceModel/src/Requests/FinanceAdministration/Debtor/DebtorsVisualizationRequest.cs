/*
 * Declares a GET request with the same optional filters as the debtor list but returning
 * FinancialPartnerVisualization rows for the visualized debtor view.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    /// <summary>
    /// Unlike the plain debtor list, this request carries no OpenApiExport attribute.
    /// </summary>
    [Route("/finance/visualization/debtors", "GET", Summary = "Get all debtors with visualized data")]
    public class DebtorsVisualizationRequest : IReturn<List<FinancialPartnerVisualization>>
    {
        /// <summary>
        /// The filters are nullable, so null leaves a filter unset, distinct from sending false or
        /// 0.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = false, Description = "the selected CompanyId", ParameterType = "query")]
        public int? CompanyId { get; set; }

        [ApiMember(DataType = "boolean", IsRequired = false, Description = @"used for sorting the data", ParameterType = "query")]
        public bool? Blocked { get; set; }

        [ApiMember(DataType = "boolean", IsRequired = false, Description = @"Has outstanding amount", ParameterType = "query")]
        public bool? HasOutstandingAmount { get; set; }
    }
}
