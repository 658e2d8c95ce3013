/*
 * Picks the adapter for an Oauth2Provider value. Microsoft gets a new MicrosoftOauth2ClientAdapter
 * on each call, and any other value, Google included, throws ArgumentOutOfRangeException.
 */
using System;

namespace WorkBook.Utility.Oauth2Connection.Impl
{
    public interface IOauth2ClientAdapterBuilder
    {
        IOauth2ClientAdapter Build(Oauth2Provider provider);
    }

    public class Oauth2ClientAdapterBuilder : IOauth2ClientAdapterBuilder
    {
        public IOauth2ClientAdapter Build(Oauth2Provider provider)
        {
            if (provider == Oauth2Provider.Microsoft)
            {
                return new MicrosoftOauth2ClientAdapter();
            }

            throw new ArgumentOutOfRangeException(nameof(provider));
        }
    }
}
