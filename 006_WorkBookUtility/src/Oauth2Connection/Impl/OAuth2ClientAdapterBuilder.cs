/*
 * Maps an OAuth2Provider value to a new adapter for that provider, creating a fresh instance on
 * each call.
 */
using System;
using WorkBook.Utility.Abstractions.OAuth;
using WorkBook.Utility.Oauth2Connection.Impl.Adapters;

namespace WorkBook.Utility.Oauth2Connection.Impl
{
    public class OAuth2ClientAdapterBuilder : IOAuth2ClientAdapterBuilder
    {
        public IOAuth2ClientAdapter Build(OAuth2Provider provider)
        {
            switch(provider)
            {
                case OAuth2Provider.Microsoft:
                    return new MicrosoftOAuth2ClientAdapter();
                case OAuth2Provider.Google:
                    return new GoogleOAuth2ClientAdapter();
                case OAuth2Provider.Pagero:
                    return new PageroOauth2ClientAdapter();
                default:
                    // Also catches enum values cast from integers that have no case above.
                    throw new ArgumentOutOfRangeException(nameof(provider));
            }
        }
    }
}
