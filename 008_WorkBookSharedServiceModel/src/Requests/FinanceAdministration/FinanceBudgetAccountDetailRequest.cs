/*
 * GET request that loads a single budget account detail by the detail's own id, taken from the
 * route.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/budget/account/detail/{Id}", Verbs = "GET", Summary = "Get an account detail for a financial budget account.")]
    public class FinanceBudgetAccountDetailRequest : IReturn<FinanceBudgetAccountDetail>
    {
        /// <summary>
        /// Bound from the {Id} segment; a non-numeric segment cannot bind to this int.
        /// </summary>
        [ApiMember(IsRequired = true, Description = "Id of the finance budget account detail to load.")]
        public int Id { get; set; }
    }
}
