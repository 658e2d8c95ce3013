using ServiceStack;
using WorkBook.Integration.CallaNo.Module.Services;

namespace WorkBook.Integration.CallaNo.Module
{
    /// <summary>
    /// Plug-in that adds the CallaNo integration endpoints to the host; the composition root adds it with the others.
    /// </summary>
    public class CallaNoModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(CallaNoService));
        }
    }
}
