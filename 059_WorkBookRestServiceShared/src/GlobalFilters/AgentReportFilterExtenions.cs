/*
 * Adds an agent report filter as a global request filter and gives it the container's resolve
 * method for the async auth repository as a delegate, not a resolved instance.
 */
using ServiceStack;
using ServiceStack.Auth;
using WorkBook.RestService.Shared.GlobalFiltering;

namespace WorkBook.RestService.Shared.GlobalFilters
{
    public static class AgentReportFilterExtenions
    {
        public static void UseAgentReportFilter(this ServiceStackHost host)
        {
            var container = host.Container;
            host.AddGlobalRequestFilter(new AgentReportFilter(container.Resolve<IAuthRepositoryAsync>));
        }
    }
}
