using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Cashflow;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Cashflow
{
    /// <summary>
    /// Will get a list of Cash flow data <see cref="CashFlowDataDetailVouchers"/> record by Id
    /// </summary>
    [Route("/finance/cashflow/{CashFlowId}/details/vouchers", "GET",
        Summary = "Get a specific list of Cash flow voucher record")]
    public class CashFlowDataDetailVoucherRequest : IReturn<List<CashFlowDataDetailVouchers>>
    {
        /// <summary>
        /// The post number of the Cash flow data detail records
        /// </summary>
        [ApiMember(Description = "The post number of the Cash flow data detail records",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int PostNumber { get; set; }

        /// <summary>
        /// The id of the primary clash flow
        /// </summary>
        [ApiMember(Description = "The Id of the primary clash flow",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int CashFlowId { get; set; }
    }
}
