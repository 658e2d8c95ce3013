/*
 * A ServiceStack plugin that, when the app host loads it, registers four service types: follow-up,
 * follow-up visualization and two agent notification services.
 */
using ServiceStack;
using WorkBook.FollowUp.Module.Services;
using WorkBook.FollowUp.Module.Services.Visualization;

namespace WorkBook.FollowUp.Module
{
    public class FollowUpModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(FollowUpService));
            appHost.RegisterService(typeof(FollowUpVisualization));
            appHost.RegisterService(typeof(AgentNotificationFrameworkService));
            appHost.RegisterService(typeof(AgentNotificationService));
        }
    }
}
