/*
 * Extension that turns a provider's relative redirect URL into one rooted at the system URL.
 */
using ServiceStack;
using WorkBook.Settings.BusinessModel.Oauth2;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers
{
    internal static class RedirectUrlMapper
    {
        internal static void BuildRedirectUrl(this OAuth2ProviderSettings provider, string systemUrl)
        {
            // ServiceStack's CombineWith joins the two parts with a slash. Running it twice would
            // prefix the system URL twice.
            provider.RedirectUrl = systemUrl.CombineWith(provider.RedirectUrl);
        }
    }
}
