using ServiceStack;
using WorkBook.Integration.Sage50.Module.Services;

namespace WorkBook.Integration.Sage50.Module;

/// <summary>
/// Plug-in that exposes the Sage50Service endpoints when the host loads it.
/// </summary>
public class Sage50Module : IPlugin
{
    public void Register(IAppHost appHost)
    {
        // Without this registration the service's endpoints are never routed.
        appHost.RegisterService(typeof(Sage50Service));
    }
}
