using ServiceStack;
using WorkBook.FollowUp.Module.Services;
// using WorkBook.FollowUp.Module.Services.Visualization; (namespace held by no built file of this part)

namespace WorkBook.FollowUp.Module
{
    /// <summary>
    /// A ServiceStack plugin that registers the follow-up and notification services with the host
    /// when the plugin is added.
    /// </summary>
    public class FollowUpModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(FollowUpService));
            // appHost.RegisterService(typeof(FollowUpVisualization)); (FollowUpVisualization is left out of the build: see the csproj)
            // appHost.RegisterService(typeof(AgentNotificationFrameworkService)); (AgentNotificationFrameworkService is left out of the build: see the csproj)
            // appHost.RegisterService(typeof(AgentNotificationService)); (AgentNotificationService is left out of the build: see the csproj)
        }
    }
}
