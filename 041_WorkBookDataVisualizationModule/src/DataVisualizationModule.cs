using ServiceStack;
using WorkBook.DataVisualization.Module.Services;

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
            appHost.RegisterService<DataVisualizationService>();
            // The time entry statistics take the resource's approved absence off its standard hours.
            appHost.GetContainer().Register<ICheckResourceOnClosedAbsence>(new CheckResourceOnClosedAbsence());
        }
    }
}
