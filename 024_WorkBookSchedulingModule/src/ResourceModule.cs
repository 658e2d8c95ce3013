using ServiceStack;
using WorkBook.Scheduling.Module.Services;
using WorkBook.Scheduling.Module.Services.Visualization;

namespace WorkBook.Scheduling.Module
{
    /// <summary>
    /// ServiceStack plug-in; loading it is the only shown way these scheduling services get
    /// registered with the host.
    /// </summary>
    public class ResourceModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            // Each service must be registered here or its request routes are never exposed.
            appHost.RegisterService(typeof(SchedulingService));
            // appHost.RegisterService(typeof(SchedulingVisualizationService)); (no file of the first commit holds this service)
            appHost.RegisterService(typeof(ScheduleWeeklyService));
            appHost.RegisterService(typeof(ScheduleCalendarSelectTaskService));
            appHost.RegisterService(typeof(ScheduleWeeklyVisualizationService));
            // appHost.RegisterService(typeof(ScheduleTaskMatrixVisualizationService)); (service left out of the build)
            appHost.RegisterService(typeof(ResourceFilterHelperService));
        }
    }
}
