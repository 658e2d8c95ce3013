using System.Threading;
using System.Threading.Tasks;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Auth.OAuth2.Flows;
using Google.Apis.Auth.OAuth2.Responses;
using ServiceStack.Configuration;

namespace WorkBook.StorageProvider.GoogleDrive
{
    /// <summary>
    /// The Google Drive storage provider's sign-in part: redeems the authorization code that Google sends back to the
    /// storage provider OAuth callback, with the application's Google client (settings GoogleOauth2:ClientID and
    /// GoogleOauth2:ClientSecret) and the drive scope the sign-in asked for.
    /// </summary>
    public class GoogleDriveStorageProvider
    {
        private const string DriveScope = "https://www.googleapis.com/auth/drive";

        private readonly IAppSettings _settings;

        public GoogleDriveStorageProvider(IAppSettings settings)
        {
            _settings = settings;
        }

        /// <summary>
        /// Exchanges the code for tokens; the redirect address must be the one the code was issued for.
        /// </summary>
        public async Task<TokenResponse> ValidateAccessCodeAsync(string code, string redirectUri)
        {
            var flow = new GoogleAuthorizationCodeFlow(new GoogleAuthorizationCodeFlow.Initializer
            {
                ClientSecrets = new ClientSecrets
                {
                    ClientId = _settings.Get<string>("GoogleOauth2:ClientID"),
                    ClientSecret = _settings.Get<string>("GoogleOauth2:ClientSecret")
                },
                Scopes = new[] { DriveScope }
            });

            return await flow.ExchangeCodeForTokenAsync("user", code, redirectUri, CancellationToken.None);
        }
    }
}
