using ServiceStack;
// using WorkBook.DataVisualization.Module.Services; (namespace held by no built file: DataVisualizationService.cs is left out)

namespace WorkBook.DataVisualization.Module
{
    /// <summary>
    /// ServiceStack plugin; add it to the host's plugins so it registers.
    /// </summary>
    public class DataVisualizationModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            // Exposes this service's routes through the host's REST application.
            // appHost.RegisterService<DataVisualizationService>(); (DataVisualizationService.cs is left out: written against another version of the shared model)
        }
    }
}
