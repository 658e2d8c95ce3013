/*
 * Tests the OAuth2 settings service through the settings module's host, using a recording
 * connection. It covers three cases: anonymizing an employee deletes their settings and the
 * accounts only they used; scopes are listed only for visible providers; and a redirect without a
 * state is answered with an error message before any OAuth2 table is touched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2;
using WorkBook.Shared.ServiceModel.Requests.Settings.Mail;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's Oauth2SettingsService (with 020's OauthSettingsLogic over 016's handlers), run through the service as
/// SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class Oauth2SettingsServiceTests
{
    [Fact]
    public async Task Anonymizing_an_employee_deletes_his_user_settings_and_the_accounts_only_they_used()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // All three settings rows belong to resource 9. User 4 appears once and user 5 twice.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("Oauth2UserSettings")
            ? RecordingConnection.Table(new[] { "Oauth2UserId", "ResourceId" }, new object[] { 4, 9 }, new object[] { 5, 9 }, new object[] { 5, 9 })
            : null;

        Assert.True(await host.SendAsync<bool>(new AnonymizeOauth2UserSettingsRequest { EmployeeId = 9 }, "DELETE"));

        var deletes = host.Connection.Commands.Where(c => c.CommandText.StartsWith("DELETE")).ToList();
        // The settings rows are deleted first and the user accounts second. Of the two users, only
        // user 4 has its account deleted.
        Assert.Equal(2, deletes.Count);
        Assert.Contains("Oauth2UserSettings", deletes[0].CommandText);
        // Values.Values must equal exactly one parameter, 9. The settings delete filters only by
        // the employee's resource id.
        Assert.Equal(new object[] { 9 }, deletes[0].Values.Values);
        Assert.Contains("Oauth2User", deletes[1].CommandText);
        // Only user 4 is passed, so user 5's account survives. User 5 is the user whose id
        // appeared in more than one settings row.
        Assert.Equal(new object[] { 4 }, deletes[1].Values.Values);
    }

    [Fact]
    public async Task Only_the_scopes_of_visible_providers_are_listed()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Scope 7 belongs to provider 2, which is visible. Scope 8 belongs to provider 3, which is
        // hidden. The scope-name branch matches any command that mentions the name table, not only
        // one that reads from it. Other reads get a company row.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Oauth2ProviderScope\"")
                ? RecordingConnection.Table(new[] { "Id", "ProviderId", "WorkBookScopeId" }, new object[] { 1, 2, 7 }, new object[] { 2, 3, 8 })
            : c.CommandText.Contains("FROM \"Oauth2Provider\"")
                ? RecordingConnection.Table(new[] { "Id", "Visible" }, new object[] { 2, true }, new object[] { 3, false })
            : c.CommandText.Contains("Oauth2WorkBookScope")
                ? RecordingConnection.Table(new[] { "Id", "WorkBookScope" }, new object[] { 7, "EmailImport" }, new object[] { 8, "Calendar" })
            : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

        var scopes = await host.SendAsync<List<Oauth2Scope>>(new Oauth2ScopesRequest(), "GET");

        var scope = Assert.Single(scopes);
        // Only scope 7 is left, and it is named from the scope-name table. So the names and the
        // provider visibility are both joined onto the provider-scope rows.
        Assert.Equal((7, "EmailImport", 2), (scope.Id, scope.Name, scope.ProviderId));
    }

    [Fact]
    public async Task A_redirect_without_a_state_is_answered_with_the_facade_error_and_reads_no_token()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());

        // The request has only a Code, and no answer is configured. The response must therefore
        // come from the request check alone.
        var answer = await host.SendAsync<string>(new RedirectActionRequest { Code = "abc" }, "GET");

        Assert.EndsWith("(State was not provided)", answer);
        // No command may mention OAuth2 at all. The missing state must stop the request before any
        // token or settings read.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("Oauth2"));
    }
}
