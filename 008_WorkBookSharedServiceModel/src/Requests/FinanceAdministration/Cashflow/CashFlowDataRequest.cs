using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Cashflow;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Cashflow
{
    /// <summary>
    /// Will get a <see cref="CashFlowData"/> record by Id
    /// </summary>
    [Route("/finance/cashflow/rowdata/{Id}", "GET",
        Summary = "Get a specific Cashflow data record")]
    public class CashFlowDataRequest : IReturn<CashFlowData>
    {
        /// <summary>
        /// Bound from the {Id} route segment. CompanyId has no route segment, so it must come from
        /// the query string.
        /// </summary>
        [ApiMember(Description = "This will get a single Cashflow data record",
            IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }

        /// <summary>
        /// The id of the company the cashflow belongs to
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "The company id of the cashflow",
            IsRequired = true, DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Will get a list of Cashflow data <see cref="CashFlowData"/> record by Id
    /// </summary>
    [Route("/finance/cashflow/{CashFlowId}/rowdata", "GET",
        Summary = "Get a list of Cashflow data by primary cash flow")]
    [Route("/finance/cashflow/rowdata", "GET",
        Summary = "Get a list of Cashflow data by primary cash flow")]
    public class CashFlowDatasRequest : IReturn<List<CashFlowData>>
    {
        /// <summary>
        /// The id of the primary clash flow
        /// </summary>
        [ApiMember(Name = "CashFlowId", Description = "The Id of the primary clash flow",
            IsRequired = true, DataType = "integer", Format = "int32")]
        public int CashFlowId { get; set; }

        /// <summary>
        /// The id of the company the cashflow belongs to
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "The company id of the cashflow",
            IsRequired = true, DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Will get a list of Cashflow data
    /// updates the amounts prior to return
    /// <see cref="CashFlowData"/> record by Id
    /// </summary>
    [Route("/finance/cashflow/amount", "GET",
        Summary = "Updates amounts and returns a list of the new cashflow data")]
    public class CashFlowAmountUpdateRequest : IReturn<List<CashFlowData>>
    {
        /// <summary>
        /// The id of the primary clash flow
        /// </summary>
        [ApiMember(Description = "The Id of the primary clashflow",
            IsRequired = true, DataType = "integer", Format = "int32")]
        public int CashFlowId { get; set; }
    }
}
