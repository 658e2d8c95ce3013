/*
 * Checks how Oauth2SettingsModel reads its stored scope ids from JSON. It also checks how
 * OAuth2SettingsFactory turns a settings record and the provider scope rows into settings.
 */
using System.Collections.Generic;
using System.Linq;
using WorkBook.Settings.DataAccess.Oauth2.Handlers;
using WorkBook.Settings.DataAccess.Oauth2.Model;
using Xunit;

namespace WorkBook.Tests.SettingsDataAccess;

public class OAuth2SettingsDataAccessTests
{
    /// <summary>
    /// Builds a provider scope row whose scope strings are derived from its scope id.
    /// </summary>
    private static OAuth2ProviderScope ProviderScope(int providerId, int scopeId, string name) => new()
    {
        ProviderId = providerId,
        ScopeId = scopeId,
        ProviderScopes = "scope-" + scopeId,
        ResourceScopes = "res-" + scopeId,
        Parameters = "{}",
        Scope = new Oauth2WorkBookScopeModel { Id = scopeId, WorkBookScope = name },
    };

    [Fact]
    public void StoredScopeIdsAreReadFromTheScopeIdsJsonObject()
    {
        // The ids sit under the "scopeIds" key of a JSON object, not in a bare array.
        var model = new Oauth2SettingsModel { WorkBookScopeIds = "{\"scopeIds\":[3,5]}" };

        Assert.Equal(new[] { 3, 5 }, model.Scopes);
    }

    [Fact]
    public void FactoryKeepsOnlyThisProvidersScopesListedOnTheRecordAndCombinesTheRedirectUrl()
    {
        var model = new Oauth2SettingsModel
        {
            Id = 7, ProviderId = 5, TenantId = "tenant", ClientId = "client", ClientSecret = "secret", Visible = true,
            WorkBookScopeIds = "{\"scopeIds\":[1,3]}",
            Provider = new OAuth2ProviderModel { Id = 5, ProviderName = "P", EndpointBaseUrl = "https://provider.example.test", RedirectUrl = "oauth/callback" },
        };
        // Provider 5 offers scopes 1, 2 and 3, and provider 6 also has a scope 1. To get the
        // expected result, the factory must filter by both the record's id list and the provider.
        var providerScopes = new List<OAuth2ProviderScope>
        {
            ProviderScope(5, 1, "One"), ProviderScope(5, 2, "Two"), ProviderScope(5, 3, "Three"), ProviderScope(6, 1, "Other provider"),
        };

        // The function gives the application's base URL, which the factory joins with the
        // provider's relative RedirectUrl.
        var settings = new OAuth2SettingsFactory(() => "https://app.example.test").BuildSettingsModel(model, providerScopes);

        // Scope 2 is dropped because the record does not list it, and provider 6's scope 1 adds no
        // second 1. Sorting first leaves the order unchecked.
        Assert.Equal(new[] { 1, 3 }, settings.AvailableScopes.Select(x => (int)x).OrderBy(x => x));
        Assert.Equal(7, settings.Id);
        Assert.Equal(5, settings.Provider.Id);
        Assert.Equal("https://app.example.test/oauth/callback", settings.RedirectUrl);
        Assert.Equal("https://provider.example.test", settings.ProviderUrl);
    }
}
