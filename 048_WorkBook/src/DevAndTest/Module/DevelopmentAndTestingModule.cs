/*
 * Registers the development and testing service with the ServiceStack host when this plugin is
 * loaded.
 */
using ServiceStack;
using WorkBook.DevAndTest.Module.Services;


namespace WorkBook.DevAndTest.Module
{
    public class DevelopmentAndTestingModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(DevelopmentAndTestingService));
        }
    }
}
