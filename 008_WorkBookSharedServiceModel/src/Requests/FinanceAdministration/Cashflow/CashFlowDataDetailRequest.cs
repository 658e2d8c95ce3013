using System.Collections.Generic;

using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Cashflow;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Cashflow
{
    /// <summary>
    /// Will get a list of Cash flow data detail records <see cref="CashFlowDataDetails"/> data
    /// </summary>
    [Route("/finance/cashflow/{CashFlowId}/details", "GET",
        Summary = "Get a specific list of Cash flow data detail record")]
    public class CashFlowDataDetailRequest : IReturn<List<CashFlowDataDetails>>
    {
        /// <summary>
        /// The post number of the cash flow data detail records
        /// </summary>
        [ApiMember(Description = "The post number of the cash flow data detail records",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int PostNumber { get; set; }

        /// <summary>
        /// The id of the primary cash flow
        /// </summary>
        [ApiMember(Description = "The Id of the primary cash flow",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int CashFlowId { get; set; }
    }
}
