/*
 * Reads the Microsoft OAuth client ID and secret from two app settings keys under MicrosoftOauth2
 * and returns them as a tuple.
 */
using ServiceStack.Configuration;

namespace WorkBook.StorageProvider.MicrosoftGraph.Auth;

public static class MicrosoftOAuthAppSettings
{
    public static (string clientId, string secret) ReadDefault(IAppSettings appSettings)
    {
        return (
            appSettings.Get<string>("MicrosoftOauth2:ClientID"),
            appSettings.Get<string>("MicrosoftOauth2:Secret")
        );
    }
}
