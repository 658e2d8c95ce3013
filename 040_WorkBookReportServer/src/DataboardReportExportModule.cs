/*
 * Plugs into a ServiceStack host so that adding the plugin registers DataboardReportExportService
 * with that host.
 */
using ServiceStack;

namespace WorkBook.Report.Server
{
    public class DataboardReportExportModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            // Register the service
            appHost.RegisterService(typeof(DataboardReportExportService));
        }
    }
}
