/*
 * DELETE request that removes the budget with the given id and replies with a GenericBoolResponse.
 */
using WorkBook.Shared.ServiceModel.DTO.Core;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/delete/budget", Verbs = "DELETE", Summary = "Delete a financial budget")]
    public class FinanceDeleteBudgetRequest : IReturn<GenericBoolResponse>
    {
        /// <summary>
        /// Not in the route, so BudgetId is sent in the query string.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "BudgetId", Description = "The budget id you wish to delete.")]
        public int BudgetId { get; set; }
    }
}
