/*
 * Adds three development and testing services to a ServiceStack host when the host loads this
 * plugin.
 */
using ServiceStack;
using WorkBook.DevelopmentTesting.Module.Services;

namespace WorkBook.DevelopmentTesting.Module
{
    public class DevelopmentAndTestingModule: IPlugin
    {
        /// <summary>
        /// The host calls this while loading plugins, and each RegisterService call adds the
        /// request handlers of one service type.
        /// </summary>
        public void Register(IAppHost appHost)
        {
            // Development and Testing Services
            appHost.RegisterService(typeof(DevelopmentAndTestingService));
            appHost.RegisterService(typeof(PokerPlanningService));
            appHost.RegisterService(typeof(TaskMoveTestService));
        }
    }
}
