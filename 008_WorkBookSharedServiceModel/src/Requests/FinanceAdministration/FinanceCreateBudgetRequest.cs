/*
 * PUT request that creates a budget from a company, a finance year and a title, and returns it as
 * a FinanceBudgetVisualization.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// PUT on this route creates a budget; PATCH on the same path is a different request type, so
    /// the verb decides which one is bound.
    /// </summary>
    [Route("/finance/budget", Verbs = "PUT", Summary = "Create a new financial budget")]
    public class FinanceCreateBudgetRequest : IReturn<FinanceBudgetVisualization>
    {
        /// <summary>
        /// Plain int: leaving it out sends 0 rather than failing at binding.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "CompanyId", Description = "The company of the finance budget you want to create.")]
        public int CompanyId { get; set; }

        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "FinanceYearId", Description = "The finance year of the finance budget you want to create.")]
        public int FinanceYearId { get; set; }

        /// <summary>
        /// May arrive null or empty, because binding alone does not enforce a value.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "string", Name = "Title", Description = "The title of the finance budget you want to create.")]
        public string Title { get; set; }
    }
}
