/*
 * Identifies the OAuth2 provider an adapter is built for. Oauth2ClientAdapterBuilder builds an
 * adapter only for Microsoft.
 */
namespace WorkBook.Utility.Oauth2Connection
{
    public enum Oauth2Provider
    {
        Microsoft = 1,
        Google = 2
    }
}
