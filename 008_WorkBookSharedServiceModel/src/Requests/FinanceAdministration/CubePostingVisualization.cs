/*
 * Declares a GET endpoint with no inputs whose response is typed only as object.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/cube/postingvisualization", Verbs = "GET", Summary = "Not implemented.")]
    public class CubePostingVisualization : IReturn<object>
    {

    }
}
