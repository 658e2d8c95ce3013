/*
 * PUT request that, per its summary, copies a budget and all its related data, and returns a
 * FinanceBudget.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// The same path with POST is the approve request, so the verb alone decides which of the two
    /// requests is bound.
    /// </summary>
    [Route("/finance/approve/budget", Verbs = "PUT", Summary = "Duplicate finance budget and all data related to it")]
    public class FinanceDuplicateBudgetRequest : IReturn<FinanceBudget>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "BudgetId", Description = "The budget id you wish to approve.")]
        public int BudgetId { get; set; }
    }
}
