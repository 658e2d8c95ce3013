/*
 * Creates one cash flow cost type for a company with PUT, taking every field from the query string
 * and returning the stored CashFlowCostTypes.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Cashflow;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Cashflow
{
    /// <summary>
    /// Inserts a new Cash flow <see cref="CashFlowCostTypes"/> to the system
    /// </summary>
    [Route("/finance/cashflow/costtype", "PUT",
        Summary = "Insert a new line of Cash flow cost type")]
    public class InsertCashFlowCostTypeRequest : IReturn<CashFlowCostTypes>
    {
        /// <summary>
        /// Required target company, as an int; an omitted value binds as 0.
        /// </summary>
        [ApiMember(Description = "Specify which company you want to create the new cost type in",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Nullable, so the caller may leave the post number out; per its description, a value is
        /// unique within each company.
        /// </summary>
        [ApiMember(Description = "Specify the post number for the new cost type (Is unique for each company)",
            IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int? PostNumber { get; set; }

        /// <summary>
        /// Holds free text as a string, and it is optional.
        /// </summary>
        [ApiMember(Description = "Add a description for the post number",
            IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public string Description { get; set; }
    }
}
