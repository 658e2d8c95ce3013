/*
 * Declares a GET route that takes no input and whose reply is untyped, declared as object.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/cube/projectvisualization", Verbs = "GET", Summary = "Not implemented.")]
    public class CubeProjectVisualization : IReturn<object>
    {

    }
}
