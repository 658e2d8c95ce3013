/*
 * Sends a contact-enable request through a module test host whose recording connection returns
 * rows chosen by matching the SQL text. The test then inspects the commands the service issued.
 * Enabling must run the ResourceReActivate procedure with the contact's id before the UPDATE that
 * writes RessAktiv, so the order of those two commands is part of the expected behaviour.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>Enabling a contact (ResourcesService.v3) through the resource patch (ResourcePatchScope, .EditResource) as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ResourcesServiceContactEnableTests
{
    [Fact]
    public async Task Enabling_a_contact_reactivates_it_by_procedure_then_writes_the_active_flag()
    {
        // NewHost from ResourcesServiceTests registers the mailer and notification sink that the
        // resources service resolves. The sink it returns is not needed here.
        using var host = ResourcesServiceTests.NewHost(out _);
        // A contact (type 10) that is not active; every system variable reads "0".
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"Ress\"")
            ? RecordingConnection.Table(new[] { "RessId", "RessNavn", "RessTypeID", "RessAktiv" }, new object[] { 9, "Contact", (short)10, false })
            : cmd.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : cmd.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : null;
        host.Connection.RowsAffected = 1;

        await host.SendAsync<ResourceContact>(new ResourceContactEnableRequest { Id = 9, Enable = true }, "POST");

        // The procedure is found by its exact command text and receives the contact id 9 as its
        // "Id" value.
        var proc = Assert.Single(host.Connection.Commands, c => c.CommandText == "ResourceReActivate");
        Assert.Equal(9, proc.Values["Id"]);
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"Ress\""));
        Assert.Contains("\"RessAktiv\"", update.CommandText);
        // Comparing the two positions in the recorded list checks the order: the procedure must
        // come before the flag is written.
        Assert.True(host.Connection.Commands.IndexOf(proc) < host.Connection.Commands.IndexOf(update));
    }
}
