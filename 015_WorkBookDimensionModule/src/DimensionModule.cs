/*
 * Plugs the dimension services into a ServiceStack host: when the plugin is added, Register hands
 * six service types to the host so it can serve them.
 */
using ServiceStack;
using WorkBook.Dimension.Module.Services;
using WorkBook.Dimension.Module.Services.Visualization;

namespace WorkBook.Dimension.Module
{
    public class DimensionModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            // Only the types are passed, and the host creates the service instances itself.
            appHost.RegisterService(typeof(DimensionStructureService));
            appHost.RegisterService(typeof(DimensionValuesService));
            appHost.RegisterService(typeof(DimensionOptionsService));
            appHost.RegisterService(typeof(DimensionService));
            appHost.RegisterService(typeof(DimensionIconVisualizationService));
            appHost.RegisterService(typeof(JobDimensionVisualizationService));
        }
    }
}
