/*
 * Response filter that disposes an IDbConnector stored in the request items under
 * "ReUseConnection" before the next filter runs.
 */
using System.Threading.Tasks;
using WorkBook.RestService.Shared.GlobalFiltering;
using WorkBook.Shared.DataAccess;

namespace WorkBook.RestService.Shared.GlobalFilters
{
    public class ConnectionReuseFilter : IGlobalResponseFilter
    {
        public async Task Handle(GlobalResponseFiltersContext context, Middlewares.NextDelegateAsync<GlobalResponseFiltersContext> next)
        {
            if (context.HttpRequest.Items.TryGetValue("ReUseConnection", out var connectionObject))
            {
                // An entry of any other type under that key is left in place and is not disposed.
                if (connectionObject is IDbConnector connection)
                {
                    connection.Dispose();
                }
            }
            await next(context);
        }
    }
}
