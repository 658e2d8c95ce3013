/*
 * Extension method that adds a new ConnectionReuseFilter to the ServiceStack host's global
 * response filters during startup.
 */
using ServiceStack;
using WorkBook.RestService.Shared.GlobalFiltering;
using WorkBook.RestService.Shared.GlobalFilters;

namespace WorkBook.RestService.Shared.GlobalFilters
{
    public static class ConnectionReUseFilterExtensions
    {
        public static void UseConnectionReuseFilter(this ServiceStackHost host)
        {
            host.AddGlobalResponseFilter(new ConnectionReuseFilter());
        }
    }
}
