/*
 * Sends the same company PUT for setting 12 of company 3 twice. The first PUT must insert a
 * UserSetting row that holds the definition's default value and return the joined setup view. The
 * second PUT, once the script reports an existing value, must throw WorkBookMessageException
 * without a second insert. The valueExists flag is shared by the answer script and the test body,
 * and flipping it between the two requests is what switches the outcome.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's UserSettingsService (company setting values), run through the service as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class UserSettingsServiceTests
{
    [Fact]
    public async Task A_company_setting_starts_from_its_definitions_default_and_comes_back_as_the_setup_shows_it_and_a_second_one_is_refused()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        var valueExists = false;
        // The order of the branches matters. The joined query must match before the plain
        // definition query, and INSERT before the generic UserSetting lookup, because the INSERT
        // text also names that table.
        host.Connection.Answer = c =>
            c.CommandText.Contains("JOIN") && c.CommandText.Contains("\"UserSettingDefinition\"")
                ? RecordingConnection.Table(new[] { "Id", "Name", "Value", "Overriden", "SettingId" }, new object[] { 40, "Theme", "dark", null, 12 })
            : c.CommandText.Contains("\"UserSettingDefinition\"") ? RecordingConnection.Table(new[] { "DefaultValue" }, new object[] { "dark" })
            : c.CommandText.StartsWith("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 40 })
            : c.CommandText.Contains("\"UserSetting\"") ? (valueExists ? RecordingConnection.Table(new[] { "Id" }, new object[] { 40 }) : null)
            : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 3, 3, 3 });

        var shown = await host.SendAsync<UserSettingSetupVisualization>(new UserSettingCompanyPutRequest { CompanyId = 3, SettingId = 12 }, "PUT");

        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        Assert.Contains("\"UserSetting\"", insert.CommandText);
        Assert.Contains(3, insert.Values.Values);
        Assert.Contains(12, insert.Values.Values);
        Assert.Contains("dark", insert.Values.Values);
        // A null Overriden column must come back as Override false.
        Assert.Equal((40, "Theme", "dark", false), (shown.Id, shown.Name, shown.Value, shown.Override));

        valueExists = true;
        await Assert.ThrowsAnyAsync<WorkBookMessageException>(() =>
            host.SendAsync<UserSettingSetupVisualization>(new UserSettingCompanyPutRequest { CompanyId = 3, SettingId = 12 }, "PUT"));
        // There is still exactly one INSERT, so the refused request wrote nothing.
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }
}
