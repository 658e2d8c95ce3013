/*
 * Resolves the application settings from the host and adds a CsrfTokenFilter to either the global
 * request filters or the global response filters. Each call creates its own instance, so both
 * calls are needed for the full check-and-issue cycle.
 */
using ServiceStack;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestService.Shared.GlobalFiltering;
using WorkBook.RestService.Shared.GlobalFilters;

namespace WorkBook.RestService.Shared.GlobalFilters
{
    public static class CsrfTokenFilterExtensions
    {
        public static void UseCsrfTokenRequestFilter(this ServiceStackHost host)
        {
            var appSettings = host.Resolve<IApplicationSettings>();
            host.AddGlobalRequestFilter(new CsrfTokenFilter(appSettings));
        }

        public static void UseCsrfTokenResponseFilter(this ServiceStackHost host)
        {
            var appSettings = host.Resolve<IApplicationSettings>();
            host.AddGlobalResponseFilter(new CsrfTokenFilter(appSettings));
        }
    }
}
