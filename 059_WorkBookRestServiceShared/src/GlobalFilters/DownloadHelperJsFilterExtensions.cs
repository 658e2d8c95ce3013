using ServiceStack;
using WorkBook.RestService.Shared.GlobalFiltering;
using WorkBook.RestService.Shared.GlobalFilters;

namespace WorkBook.RestService.Shared.GlobalFilters
{
    // ServiceStack web Service response filter to set responseId cookie to accessible from JavaScript Client-side
    public static class DownloadHelperJsFilterExtensions
    {
        public static void UseDownloadHelperJsFilter(this ServiceStackHost host)
        {
            host.AddGlobalResponseFilter(new DownloadHelperJsFilter());
        }
    }
}
