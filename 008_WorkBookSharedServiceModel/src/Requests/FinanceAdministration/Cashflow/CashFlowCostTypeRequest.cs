using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Cashflow;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Cashflow
{
    /// <summary>
    /// Will get one Cash flow <see cref="CashFlowCostTypes"/> record by Id
    /// </summary>
    [Route("/finance/cashflow/costtype/{Id}", "GET",
        Summary = "Get a specific Cash flow cost type record")]
    public class CashFlowCostTypeRequest : IReturn<CashFlowCostTypes>
    {
        /// <summary>
        /// Bound from the {Id} route segment. The same route with DELETE maps to
        /// CashFlowCostTypeDeleteRequest, so the verb alone picks the record being read.
        /// </summary>
        [ApiMember(Description = "This will get a single Cash flow cost type record",
            IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Will delete a Cash flow <see cref="CashFlowCostTypes"/> record and all related data
    /// </summary>
    [Route("/finance/cashflow/costtype/{Id}", "DELETE",
        Summary = "Delete a specific Cash flow cost type record")]
    public class CashFlowCostTypeDeleteRequest : IReturn<CashFlowCostTypes>
    {
        /// <summary>
        /// Bound from the {Id} route segment. This route with GET reads the same record, so a wrong
        /// verb here reads instead of deletes.
        /// </summary>
        [ApiMember(Description = "This will get a single Cash flow cost type record",
            IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }
}
