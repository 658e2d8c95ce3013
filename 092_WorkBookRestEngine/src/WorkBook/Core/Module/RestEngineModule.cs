/*
 * When the app host calls Register, this plugin adds the REST engine's API key, authentication,
 * communication, error, personal API key, session, license and patch services to the host, which
 * sets up their request handling.
 */
using ServiceStack;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.Authentication.Services;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.Error_Handeling;

namespace WorkBook.Core.Module;

public class RestEngineModule : IPlugin
{
    public void Register(IAppHost appHost)
    {
        appHost.RegisterService(typeof(ApiKeyService));
        appHost.RegisterService(typeof(AuthenticationService));
        appHost.RegisterService(typeof(CommunicationService));
        appHost.RegisterService(typeof(ErrorService));
        appHost.RegisterService(typeof(PersonalApiKeyService));
        appHost.RegisterService(typeof(SessionService));
        appHost.RegisterService(typeof(LicenseService));
        appHost.RegisterService(typeof(WorkBook.RestEngine.Patching.PatchService));
    }
}
