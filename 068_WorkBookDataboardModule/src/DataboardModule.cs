using ServiceStack;
// using WorkBook.Databoard.Module.Services; (namespace held by no built file: DataboardHelper.cs is left out, DataboardService is held by no part)

namespace WorkBook.Databoard.Module {
    /// <summary>
    /// Plug-in that makes the dashboard service reachable once the host loads this module.
    /// </summary>
    public class DataboardModule : IPlugin {
        public void Register(IAppHost appHost) {
            // appHost.RegisterService<DataboardService>(); (DataboardService is held by no part of the first commit)
        }
    }
}
