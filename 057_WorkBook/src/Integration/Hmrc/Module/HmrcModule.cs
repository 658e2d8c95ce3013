using ServiceStack;
using WorkBook.Hmrc.Module.Services;
using WorkBook.Integration.Hmrc.Module.Services;

namespace WorkBook.Integration.Hmrc.Module;

public class HmrcModule : IPlugin
{
    public void Register(IAppHost appHost)
    {
        // Registered with the container's default lifetime; the single shared provider depends on
        // one factory instance being reused.
        appHost.GetContainer().RegisterAutoWired<HmrcOAuthProviderFactory>();
        
        appHost.RegisterService(typeof(HmrcService));
    }
}
