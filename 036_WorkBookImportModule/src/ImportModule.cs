/*
 * When this plugin is added to the ServiceStack host, it registers the two import services.
 */
using ServiceStack;
using WorkBook.Import.Module.Services;

namespace WorkBook.Import.Module;

public class ImportModule : IPlugin
{
    public void Register(IAppHost appHost)
    {
        appHost.RegisterService(typeof(AdHocImportService));
        appHost.RegisterService(typeof(GravityImportService));
    }
}
