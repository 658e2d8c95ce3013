using System.Collections.Generic;

using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Cashflow;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Cashflow
{

    /// <summary>
    /// Partial update request for <see cref="CashFlowCostTypes"/>
    /// </summary>
    [Route("/finance/cashflow/costtype", "PATCH",
        Summary = "Update a cash flow cost type")]
    public class CashFlowCostTypesPatchRequest : IReturn<CashFlowCostTypes>
    {
        /// <summary>
        /// Patch object containing changes for a CashFlowCostTypes object
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch object for CashFlowCostTypes",
            IsRequired = true, DataType = "Dictionary<string,string>", ParameterType = "Query")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
