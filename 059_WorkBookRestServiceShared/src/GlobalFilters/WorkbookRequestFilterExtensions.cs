/*
 * Adds a SeenUserFilter whose ISeenUser comes from the container's Resolve method group, so the
 * lookup waits until first use.
 */
using ServiceStack;
using WorkBook.RestEngine.Background;
using WorkBook.RestService.Shared.GlobalFiltering;

namespace WorkBook.RestService.Shared.GlobalFilters
{
    public static class WorkbookRequestFilterExtensions
    {
        public static void UseSeenUserFilter(this ServiceStackHost host)
        {
            host.AddGlobalRequestFilter(new SeenUserFilter(host.Container.Resolve<ISeenUser>));
        }
    }
}
