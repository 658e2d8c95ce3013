/*
 * Extension method that adds a new AgentReportFilter to the host's global request filters.
 */
using ServiceStack;
using WorkBook.RestService.Shared.GlobalFiltering;

namespace WorkBook.RestService.Shared.GlobalFilters
{
    public static class AgentReportFilterExtensions
    {
        public static void UseAgentReportFilter(this ServiceStackHost host)
        {
            host.AddGlobalRequestFilter(new AgentReportFilter());
        }
    }
}
