using ServiceStack;
using WorkBook.Databoard.Module.Services;

namespace WorkBook.Databoard.Module {
    /// <summary>
    /// Plug-in that makes the dashboard service reachable once the host loads this module.
    /// </summary>
    public class DataboardModule : IPlugin {
        public void Register(IAppHost appHost) {
            appHost.RegisterService<DataboardService>();
        }
    }
}
