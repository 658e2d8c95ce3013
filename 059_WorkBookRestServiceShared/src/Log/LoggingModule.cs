/*
 * ServiceStack plugin that registers LoggingService with the app host when the plugin is added.
 */
using ServiceStack;

namespace WorkBook.RestService.Shared.Log
{
    public class LoggingModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(LoggingService));
        }
    }
}
