/*
 * Response filter that copies the service and request type names, which TransactionWrapper stores
 * in the request items, into the X-ServiceName and X-RequestName response headers.
 */
using System.Threading.Tasks;
using WorkBook.RestService.Shared.GlobalFiltering;

namespace WorkBook.RestService.Shared.GlobalFilters
{
    /// <summary>
    /// Sets ServiceName and RequestName into response headers.
    /// </summary>
    public class RequestDetailsFilter : IGlobalResponseFilter
    {
        public async Task Handle(GlobalResponseFiltersContext context, Middlewares.NextDelegateAsync<GlobalResponseFiltersContext> next)
        {
            // Both items must be present; if either is missing, no header is written.
            if (context.HttpRequest.Items.ContainsKey("ServiceName") && context.HttpRequest.Items.ContainsKey("RequestName"))
            {
                // Only X-ServiceName is tested, so when it is already set neither header is added
                // again, and duplicate headers are avoided.
                if (string.IsNullOrEmpty(context.HttpResponse.GetHeader("X-ServiceName")))
                {
                    context.HttpResponse.AddHeader("X-ServiceName", (string)context.HttpRequest.Items["ServiceName"]);
                    context.HttpResponse.AddHeader("X-RequestName", (string)context.HttpRequest.Items["RequestName"]);
                }
            }

            await next(context);
        }
    }
}
