/*
 * Plugs a set of resource-related web services into a ServiceStack host. When the host loads this
 * plugin it calls Register, which hands each service type to the host so the host can route that
 * service's request types to it. The class holds no state of its own.
 */
using ServiceStack;
using WorkBook.Resources.Module.Services;
using WorkBook.Resources.Module.Services.CustomerEmployeeAccessService;
using WorkBook.Resources.Module.Services.Capacities;
using WorkBook.Resources.Module.Services.Capacities.Visualization;
using WorkBook.Resources.Module.Services.Statistics;
using WorkBook.Resources.Module.Services.Visualization;

namespace WorkBook.Resources.Module
{
    /// <summary>
    /// As an IPlugin this class takes effect only once it is added to the host's plugins;
    /// ServiceStack then calls Register while the host initialises.
    /// </summary>
    public class ResourcseModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            // Each line registers exactly one service type, so dropping a line removes that
            // service's registration from this plugin.
            appHost.RegisterService(typeof(ResourcesService));
            appHost.RegisterService(typeof(EmployeeService));
            appHost.RegisterService(typeof(CustomerService));
            appHost.RegisterService(typeof(VacationService));
            appHost.RegisterService(typeof(ResourceAccessService));
            appHost.RegisterService(typeof(ResourceProjectService));
            appHost.RegisterService(typeof(SkillsService));
            appHost.RegisterService(typeof(ResourcePictureService));
            appHost.RegisterService(typeof(ResourceGroupService));
            appHost.RegisterService(typeof(CustomerEmployeeAccessService));
            appHost.RegisterService(typeof(ResourceSettingService));
            appHost.RegisterService(typeof(CapacityService));
            appHost.RegisterService(typeof(CapacityUsedService));
            appHost.RegisterService(typeof(CapacityProfileService));
            appHost.RegisterService(typeof(FlexDayVisualizationService));
            appHost.RegisterService(typeof(ResourceStatisticsService));
            appHost.RegisterService(typeof(CustomerProjectVisualizationService));
            appHost.RegisterService(typeof(ResourceFavoriteItemsService));
            appHost.RegisterService(typeof(ResourcePinnedItemsService));
            appHost.RegisterService(typeof(GenderTermService));
            // The generic overload does the same registration as the typeof form above.
            appHost.RegisterService<Notification172RetainerService>();
            appHost.RegisterService<ResourceAnonymiseService>();
        }
    }
}
