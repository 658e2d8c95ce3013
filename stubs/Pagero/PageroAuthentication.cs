// Stand-in for the Pagero client's authentication (see Pagero.csproj): gets an access token through the project's own
// OAuth2 adapter from the Pagero OAuth2 settings that 031 answers (Oauth2PageroSettingsRequest).
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Mail;
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Integration.Pagero.Logic.Client
{
    public interface IPageroAuthenticationLogic
    {
        Task<string> GetAccessToken();
        Task<string> GetAccessTokenWithPasswordGrant(string userName, string password);
    }

    public class PageroAuthenticationLogic : IPageroAuthenticationLogic
    {
        private readonly PelreTiaResolver _workBookResolver;
        private readonly IRunInProcessExecutor _runInProcessExecutor;
        private readonly IDbConnector _dbConnector;
        private readonly IOAuth2ClientAdapter _oauth2ClientAdapter;

        public PageroAuthenticationLogic(PelreTiaResolver workBookResolver, IRunInProcessExecutor runInProcessExecutor, IDbConnector dbConnector, IOAuth2ClientAdapter oauth2ClientAdapter)
        {
            _workBookResolver = workBookResolver;
            _runInProcessExecutor = runInProcessExecutor;
            _dbConnector = dbConnector;
            _oauth2ClientAdapter = oauth2ClientAdapter;
        }

        public async Task<string> GetAccessToken()
        {
            var settings = await GetSettings();
            var token = await _oauth2ClientAdapter.GetNewToken(settings);
            if (token.IsError)
            {
                throw new WorkBookServerException(token.ErrorDetailsPlain);
            }
            return token.Value.AccessToken.Value;
        }

        public async Task<string> GetAccessTokenWithPasswordGrant(string userName, string password)
        {
            var settings = await GetSettings();
            var token = await _oauth2ClientAdapter.AuthorizeWithPasswordCredentialsGrant(new PasswordProps(settings, userName, password));
            if (token.IsError)
            {
                throw new WorkBookServerException(token.ErrorDetailsPlain);
            }
            return token.Value.AccessToken.Value;
        }

        private async Task<Oauth2PageroConnectionSettings> GetSettings()
        {
            var settings = await _runInProcessExecutor.RunInProcessAsync(async () =>
                await _workBookResolver.ResolveAsync(new Oauth2PageroSettingsRequest()));
            if (settings == null)
            {
                throw new WorkBookServerException("Pagero OAuth2 settings are not configured");
            }
            return settings;
        }

        private sealed class PasswordProps(Oauth2PageroConnectionSettings settings, string userName, string password) : IAuthorizeWithPasswordProps
        {
            public string TenantId => settings.TenantId;
            public string ClientId => settings.ClientId;
            public string ClientSecret => settings.ClientSecret;
            public string ProviderUrl => settings.ProviderUrl;
            public string UserName => userName;
            public string Password => password;
        }
    }
}
