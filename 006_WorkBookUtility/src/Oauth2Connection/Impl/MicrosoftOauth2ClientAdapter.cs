/*
 * Supplies the Microsoft-specific parts of the OAuth2 adapter: endpoint URLs built from the
 * ProviderUrl pattern and tenant, an email lookup through Microsoft Graph, and app-only tokens
 * through MSAL. The code and refresh-token exchanges are inherited from Oauth2ClientAdapterBase,
 * which posts to the URL GetTokenEndpointUrl returns here.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Graph;
using Microsoft.Identity.Client;
using ServiceStack;

namespace WorkBook.Utility.Oauth2Connection.Impl
{
    public class MicrosoftOauth2ClientAdapter : Oauth2ClientAdapterBase
    {
        public override string GetTokenEndpointUrl(IOauth2ConnectibilitySettings settings)
        {
            // ProviderUrl is a format string whose {0} takes TenantId, and CombineWith joins the
            // path with a single slash. For example, 'base/{0}/v2' with tenant 't1' gives
            // 'base/t1/v2/token'.
            return string.Format(settings.ProviderUrl, settings.TenantId).CombineWith("/token");
        }

        public override string GetAuthorizeEndpointUrl(IOauth2ConnectibilitySettings settings)
        {
            return string.Format(settings.ProviderUrl, settings.TenantId).CombineWith("/authorize");
        }

        public override async Task<Result<string>> GetUserEmailAsync(IOauth2ConnectibilitySettings settings,
            string refreshToken)
        {
            // Uses the base class's scoped refresh to request a token for Graph instead of the
            // configured ProviderScopes, because the resulting token must be accepted by Graph.
            var tokenDataResult = await RefreshToken(settings, refreshToken, "https://graph.microsoft.com/.default");
            if (tokenDataResult.IsError)
            {
                return Result.Error<string>("Could not get the email address of the user. " +
                                            tokenDataResult.ErrorDetailsPlain);
            }

            // The delegate puts the just-refreshed access token in the bearer header of each Graph
            // request. Exceptions thrown by Graph are not caught here.
            var graphClient = new GraphServiceClient("https://graph.microsoft.com/v1.0",
                new DelegateAuthenticationProvider(async requestMessage =>
                {
                    requestMessage.Headers.Authorization =
                        new System.Net.Http.Headers.AuthenticationHeaderValue("bearer", tokenDataResult.Value.AccessToken);
                }));
            var me = await graphClient.Me.Request().GetAsync();
            // An account whose Mail is null or empty is reported as an error rather than returned
            // as an empty address.
            if (string.IsNullOrEmpty(me.Mail))
            {
                return Result.Error<string>("Could not get the email address of the user.");
            }
            return Result.Success(me.Mail);
        }

        public override async Task<Result<string>> GetTokenWithClientCredentials(IOauth2ConnectibilitySettings settings)
        {
            var cca = ConfidentialClientApplicationBuilder.Create(settings.ClientId).WithTenantId(settings.TenantId)
                .WithClientSecret(settings.ClientSecret).Build();

            // ProviderScopes is split on single spaces, so 'a b' gives two scopes. MSAL failures
            // propagate as exceptions. The access token string becomes the success value through a
            // conversion to Result<string>.
            return (await cca.AcquireTokenForClient(settings.ProviderScopes.Split(new char[] { ' ' })).ExecuteAsync()
                    .ConfigureAwait(false))
                .AccessToken;
        }
    }
}
