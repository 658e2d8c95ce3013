/*
 * A ServiceStack plugin that registers ConceptShareService with the app host when the host loads
 * it.
 */
using ServiceStack;
using FennoRel.Integration.ConceptShareWB.Module.Services;

namespace FennoRel.Integration.ConceptShareWB.Module
{
    public class ConceptShareModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            // The service is registered only if this plugin is added to the host.
            appHost.RegisterService(typeof(ConceptShareService));
        }
    }
}
