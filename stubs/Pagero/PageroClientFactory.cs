// Stand-in for the Pagero client factory and environment (see Pagero.csproj).
using System.Threading.Tasks;
using WorkBook.Integration.Pagero.Logic.Client.PageroClient;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Integration.Pagero.Logic.Client
{
    /// <summary>
    /// The network address comes from the application setting PageroApiUrl; without it the integration is off.
    /// </summary>
    public class PageroEnvironment
    {
        public const string ApiUrlSetting = "PageroApiUrl";

        public string ApiUrl { get; private set; }
        public bool IsEnabled => !string.IsNullOrEmpty(ApiUrl);

        public static PageroEnvironment Create(IApplicationSettings applicationSettings, IConfigurationFromDbGetter configurationFromDb)
        {
            return new PageroEnvironment { ApiUrl = applicationSettings?.GetOrDefault(ApiUrlSetting) };
        }
    }

    public interface IPageroClientFactory
    {
        Task<IPageroClient> Create(IPageroAuthenticationLogic authenticationLogic, IMessageProvider messageProvider, IApplicationSettings applicationSettings, IConfigurationFromDbGetter configurationFromDb);
        Task<IPageroClient> CreateWithPasswordGrant(IPageroAuthenticationLogic authenticationLogic, IMessageProvider messageProvider, IApplicationSettings applicationSettings, IConfigurationFromDbGetter configurationFromDb, string userName, string password);
    }

    public class PageroClientFactory : IPageroClientFactory
    {
        public async Task<IPageroClient> Create(IPageroAuthenticationLogic authenticationLogic, IMessageProvider messageProvider, IApplicationSettings applicationSettings, IConfigurationFromDbGetter configurationFromDb)
        {
            var environment = GetEnvironment(applicationSettings, configurationFromDb);
            return new PageroClient.PageroClient(environment.ApiUrl, await authenticationLogic.GetAccessToken());
        }

        public async Task<IPageroClient> CreateWithPasswordGrant(IPageroAuthenticationLogic authenticationLogic, IMessageProvider messageProvider, IApplicationSettings applicationSettings, IConfigurationFromDbGetter configurationFromDb, string userName, string password)
        {
            var environment = GetEnvironment(applicationSettings, configurationFromDb);
            return new PageroClient.PageroClient(environment.ApiUrl, await authenticationLogic.GetAccessTokenWithPasswordGrant(userName, password));
        }

        private static PageroEnvironment GetEnvironment(IApplicationSettings applicationSettings, IConfigurationFromDbGetter configurationFromDb)
        {
            var environment = PageroEnvironment.Create(applicationSettings, configurationFromDb);
            if (!environment.IsEnabled)
            {
                throw new WorkBookServerException($"The Pagero integration is not configured ({PageroEnvironment.ApiUrlSetting})");
            }
            return environment;
        }
    }
}
