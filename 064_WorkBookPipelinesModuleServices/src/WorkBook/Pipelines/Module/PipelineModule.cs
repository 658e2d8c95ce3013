/*
 * Adds five pipeline service types to a ServiceStack host when the host calls Register on this
 * plugin.
 */
using ServiceStack;
using WorkBook.Pipelines.Module.Services;
using WorkBook.Pipelines.Module.Services.Visualization;

namespace WorkBook.Pipelines.Module;

public class PipelineModule : IPlugin
{
    public void Register(IAppHost appHost)
    {
        // Each call gives the host a service type, not an instance.
        appHost.RegisterService(typeof(PipelineService));
        appHost.RegisterService(typeof(PipelineShareService));
        appHost.RegisterService(typeof(PipelineVisualizationService));
        appHost.RegisterService(typeof(PipelineActivityService));
        appHost.RegisterService(typeof(PipelineResourceSearchService));
    }
}
