/*
 * Plugin that registers the general-export and data-export services with the ServiceStack app
 * host.
 */
using ServiceStack;
using WorkBook.GeneralExport.Module.Services;

namespace WorkBook.GeneralExport.Module;

public class ExportModule : IPlugin
{
    public void Register(IAppHost appHost)
    {
        appHost.RegisterService(typeof(GeneralExportService));
        appHost.RegisterService(typeof(DataExportService));
    }
}
