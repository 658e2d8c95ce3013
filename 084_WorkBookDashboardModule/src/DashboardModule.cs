/*
 * Registers DashboardService with the ServiceStack app host when this plugin is added.
 */
using ServiceStack;

namespace WorkBook.Dashboard.Module
{
    public class DashboardModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(Services.DashboardService));
        }
    }
}
