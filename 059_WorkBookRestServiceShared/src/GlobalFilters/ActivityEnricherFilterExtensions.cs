/*
 * Extension method for host startup that adds a new ActivityEnricherFilter to the ServiceStack
 * host's global request filters.
 */
using ServiceStack;
using WorkBook.RestService.Shared.GlobalFiltering;
using WorkBook.RestService.Shared.GlobalFilters;

namespace WorkBook.RestService.Shared.GlobalFilters
{
    public static class ActivityEnricherFilterExtensions
    {
        public static void UseActivityEnricherFilter(this ServiceStackHost host)
        {
            host.AddGlobalRequestFilter(new ActivityEnricherFilter());
        }
    }
}
