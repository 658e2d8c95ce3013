/*
 * Response filter that echoes a non-blank X-ResponseId request parameter back as a script-readable
 * ResponseId cookie lasting five minutes. A missing or blank value sets no cookie.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestService.Shared.GlobalFiltering;
using WorkBook.Shared.Web;

namespace WorkBook.RestService.Shared.GlobalFilters
{
    public class DownloadHelperJsFilter : IGlobalResponseFilter
    {
        public async Task Handle(GlobalResponseFiltersContext context, Middlewares.NextDelegateAsync<GlobalResponseFiltersContext> next)
        {
            var responseId = context.HttpRequest.GetParam("X-ResponseId");
            if (!string.IsNullOrWhiteSpace(responseId))
            {
                HttpHelpers.SetCookieAccessibleClientSide(context.HttpResponse, "ResponseId", responseId, TimeSpan.FromMinutes(5));
            }
            await next(context);
        }
    }
}
