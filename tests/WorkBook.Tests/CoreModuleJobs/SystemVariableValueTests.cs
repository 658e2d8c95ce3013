/*
 * Checks who may change a system variable's stored value and how the change is written. A
 * Developer account updates the stored row found by the variable's name. An Administrator is
 * refused for BasicURL before any SQL runs.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's system variable value change (CoreService.cs), run through CoreService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class SystemVariableValueTests
{
    [Fact]
    public async Task A_developer_sets_the_stored_value_of_the_variable_by_its_name()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Session.UserAccountType = (int)UserAccountType.Developer;
        // Definition 911 is BasicURL and a stored row exists, so the change must be an UPDATE
        // binding both the new value and the name.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"SysVariablerUpdate\"") ? RecordingConnection.Table(new[] { "VarId", "VariableNavn" }, new object[] { 911, "BasicURL" })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "BasicURL", "old" })
            : null;

        Assert.True(await host.SendAsync<bool>(new SystemVariableValueRequest { Id = SystemVariableEnum.BasicURL, Value = "https://wb.example" }));

        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("https://wb.example", update.Values.Values);
        Assert.Contains("BasicURL", update.Values.Values);
    }

    [Fact]
    public async Task Only_a_developer_may_change_a_variable_other_than_the_password_recovery_address()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Session.UserAccountType = (int)UserAccountType.Administrator;

        await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<bool>(new SystemVariableValueRequest { Id = SystemVariableEnum.BasicURL, Value = "x" }));
        // An empty command list shows the permission check comes before even the definition
        // lookup.
        Assert.Empty(host.Connection.Commands);
    }
}
