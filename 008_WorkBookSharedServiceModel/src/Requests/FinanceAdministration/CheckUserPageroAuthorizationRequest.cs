/*
 * Declares a GET with no parameters, so its answer can only depend on the calling user's session.
 * Restrict hides it from the service's metadata pages.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/electronic/pagero/checkauthorization", Verbs = "GET", Summary = "Returns a value indicating whether current user is authenticated in Pagero Online")]
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class CheckUserPageroAuthorizationRequest : IReturn<CheckUserPageroAuthorizationResult>
    {
    }
}
