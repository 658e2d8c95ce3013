using ServiceStack;
using WorkBook.Integration.Navision.Module.Services;

namespace WorkBook.Integration.Navision.Module
{
    /// <summary>
    /// Represents the Navision integration module.
    /// </summary>
    /// <seealso cref="ServiceStack.IPlugin" />
    public class NavisionModule : IPlugin
    {

        /// <summary>
        /// Registers the specified application host.
        /// </summary>
        /// <param name="appHost">The application host.</param>
        public void Register(IAppHost appHost)
        {
            #region Services and pages registration

            // Without this registration ServiceStack exposes no Navision endpoint, because the
            // service is only wired up when this plugin is added to the host.
            appHost.RegisterService(typeof(NavisionService));

            #endregion

        }
    }
}
