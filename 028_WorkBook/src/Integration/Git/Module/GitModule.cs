/*
 * A plugin that registers GitService with the app host so its webhook endpoint is served.
 */
using ServiceStack;
using WorkBook.Git.Module.Services;

namespace WorkBook.Integration.Git.Module
{
    public class GitModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(GitService));
        }
	}
}
