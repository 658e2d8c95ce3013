/*
 * POST request that approves the budget with the given id and replies with a GenericBoolResponse.
 */
using WorkBook.Shared.ServiceModel.DTO.Core;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/approve/budget", Verbs = "POST", Summary = "Approve a financial budget with the given BudgetId")]
    public class FinanceApproveBudgetRequest : IReturn<GenericBoolResponse>
    {
        /// <summary>
        /// Not in the route, so BudgetId is sent in the query string or body.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "BudgetId", Description = "The budget id you wish to approve.")]
        public int BudgetId { get; set; }
    }
}
