using ServiceStack;
// using WorkBook.Hmrc.Module.Services; (namespace held by no built file: HmrcOAuthProviderFactory.cs is left out)
using WorkBook.Integration.Hmrc.Module.Services;

namespace WorkBook.Integration.Hmrc.Module;

public class HmrcModule : IPlugin
{
    public void Register(IAppHost appHost)
    {
        // Registered with the container's default lifetime; the single shared provider depends on
        // one factory instance being reused.
        // appHost.GetContainer().RegisterAutoWired<HmrcOAuthProviderFactory>(); (HmrcOAuthProviderFactory.cs is left out: it builds HMRCOAuthProvider, which needs HmrcHelpers, which needs HmrcService)
        
        // appHost.RegisterService(typeof(HmrcService)); (HmrcService.cs is left out: the HMRC DTOs and requests it uses are held by no part)
    }
}
