// Stand-in for MailBee.NET's authentication enums (no registry serves MailBee.NET).
using System;

namespace MailBee
{
    /// <summary>How a client logs in to the mail server.</summary>
    [Flags]
    public enum AuthenticationMethods
    {
        None = 0,
        /// <summary>Plain USER/PASS or LOGIN command.</summary>
        Regular = 1,
        SaslLogin = 2,
        SaslPlain = 4,
        SaslCramMD5 = 8,
        SaslNtlm = 16,
        /// <summary>SASL XOAUTH2 (the key from <see cref="OAuth2.GetXOAuthKey"/>).</summary>
        SaslXOAuth2 = 32,
        /// <summary>SASL OAUTHBEARER / XOAUTH2 with an OAuth 2.0 access token.</summary>
        SaslOAuth2 = 64,
        /// <summary>The best method the server offers.</summary>
        Auto = Regular | SaslLogin | SaslPlain | SaslCramMD5 | SaslNtlm,
    }

    /// <summary>Options for logging in.</summary>
    [Flags]
    public enum AuthenticationOptions
    {
        None = 0,
    }
}
