/*
 * Extension method that adds a new RequestDetailsFilter to the ServiceStack host's global response
 * filters during startup.
 */
using ServiceStack;
using WorkBook.RestService.Shared.GlobalFiltering;
using WorkBook.RestService.Shared.GlobalFilters;

namespace WorkBook.RestService.Shared.GlobalFilters
{
    public static class RequestDetailsFilterExtensions
    {
        public static void UseRequestDetailsFilter(this ServiceStackHost host)
        {
            host.AddGlobalResponseFilter(new RequestDetailsFilter());
        }
    }
}
