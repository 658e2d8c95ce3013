/*
 * Lists the cash flow cost types of one company. Two GET routes map to it: one takes CompanyId
 * from the path, and the other takes it from the query string.
 */
using System.Collections.Generic;

using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Cashflow;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Cashflow
{
    /// <summary>
    /// Will get a list of Cash flow <see cref="CashFlowCostTypes"/> data
    /// </summary>
    [Route("/finance/{CompanyId}/cashflow/costtypes", "GET",
        Summary = "Get all Cash flow cost type records to the current company")]
    [Route("/finance/cashflow/costtypes", "GET",
        Summary = "Get all Cash flow cost type records to the current company")]
    public class CashFlowCostTypesRequest : IReturn<IEnumerable<CashFlowCostTypes>>
    {
        /// <summary>
        /// Filled from {CompanyId} on the first route; on "/finance/cashflow/costtypes" it must
        /// come from the query string, or it stays 0.
        /// </summary>
        [ApiMember(Description = "This will get a list of Cash flow cost type record to a specified company", 
            IsRequired = true, DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }
    }
}
