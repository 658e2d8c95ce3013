/*
 * Builds an OAuth2Settings with one Email scope for a Google provider. It checks which scopes the
 * settings allow, the authorize properties they hand out, and the mail connection values read from
 * the scope's JSON parameters. CreateSettings makes a new instance for each test.
 */
using System;
using WorkBook.Settings.BusinessModel.Oauth2;
using WorkBook.Settings.BusinessModel.Oauth2Settings;
using WorkBook.Utility.Abstractions.OAuth;
using OAuthScope = WorkBook.Utility.Abstractions.OAuth.WorkBookScope;
using Xunit;

namespace WorkBook.Tests.SettingsBusinessModel;

public class OAuth2SettingsTests
{
    /// <summary>
    /// Only the Email scope is set up. Calendar is absent, which the rejection test relies on.
    /// </summary>
    private static OAuth2Settings CreateSettings() =>
        new(new[]
        {
            new WorkBook.Settings.BusinessModel.Oauth2.WorkBookScope
            {
                // Id is the Email enum value, which links this setup row to OAuthScope.Email.
                // Parameters carries the IMAP port and host that the mail test reads.
                Id = (int)OAuthScope.Email, ProviderScopes = "mail.read", ResourceScopes = "res",
                Parameters = "{\"ImapPort\":993,\"ImapUrl\":\"imap.example.test\"}",
            },
        })
        {
            Provider = new OAuth2ProviderSettings { Id = (int)OAuth2Provider.Google, EndpointBaseUrl = "https://provider.example.test", RedirectUrl = "https://app.example.test/cb" },
            TenantId = "tenant", ClientId = "client", ClientSecret = "secret",
        };

    [Fact]
    public void ScopeNotSetUpForTheApplicationIsRejected()
    {
        var settings = CreateSettings();

        Assert.True(settings.IsEmailSend);
        Assert.False(settings.IsCalendar);
        // Asking for the authorize properties of a scope that has no setup throws
        // ArgumentException.
        Assert.Throws<ArgumentException>(() => settings.GetAuthorizeProps(OAuthScope.Calendar));
    }

    [Fact]
    public void AuthorizePropsCarryTheScopesAndProviderEndpoints()
    {
        var props = CreateSettings().GetAuthorizeProps(OAuthScope.Email);

        Assert.Equal("mail.read", props.ProviderScopes);
        Assert.Equal("https://app.example.test/cb", props.RedirectUrl);
        // ProviderUrl comes from the provider's EndpointBaseUrl, and RedirectUrl is passed on as
        // given.
        Assert.Equal("https://provider.example.test", props.ProviderUrl);
        Assert.Equal("client", props.ClientId);
    }

    [Fact]
    public void MailConnectionParametersReadImapSettingsFromScopeParameters()
    {
        var user = new OAuth2UserSettings
        {
            Settings = CreateSettings(),
            Oauth2User = new OAuth2User { AccountEmail = "a@example.test", RefreshToken = "rt" },
        };

        var parameters = new Oauth2MailConnectionParameters(user, OAuthScope.Email);

        // Port and ImapUrl are parsed from the Email scope's Parameters JSON, and Provider comes
        // from the provider Id.
        Assert.Equal(993, parameters.Port);
        Assert.Equal("imap.example.test", parameters.ImapUrl);
        Assert.Equal(OAuth2Provider.Google, parameters.Provider);
        Assert.Equal("rt", parameters.RefreshToken);
        // The refresh token stored on the OAuth2User is the one carried by both the mail
        // parameters and the new-token properties.
        Assert.Equal("rt", user.GetNewTokenProps(OAuthScope.Email).RefreshToken);
    }
}
