/*
 * Sends activity patches as PATCH through a CoreModule host. A Channels stub is registered as the
 * notification sink factory so sent notifications can be read. Host() answers SELECTs on Act with
 * activity 4, active and allowing registration, and SELECTs on AssemledMaterial with materials 7
 * and 8 of that activity. It answers every other command with null. One test checks that an empty
 * description throws before any write. The other checks that turning registration off updates Act,
 * deletes the control values of both materials in one command and sends ActivityUpdated for
 * activity 4.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Core.Module.Services.Tests;

/// <summary>061's activity patch (ActivityService.14, Patch(ActivityPatchRequest) and its batch), run as CoreModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class ActivityPatchTests
{
    /// <summary>
    /// xUnit builds a new class instance per test, so each test starts with an empty Sent list.
    /// </summary>
    private readonly Channels channels = new();

    private ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new CoreModule());
        // Registered before any send so the service's notifications land in this stub and not a
        // real sink.
        host.Container.Register<INotificationSinkFactory>(channels);
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"Act\"") ? RecordingConnection.Table(new[] { "AID", "ActTxt", "IsActive", "AllowAssembledMaterialRegistration" }, new object[] { 4, "Design", true, true }) :
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"AssemledMaterial\"") ? RecordingConnection.Table(new[] { "Id", "ActivityId" }, new object[] { 7, 4 }, new object[] { 8, 4 }) : null;
        return host;
    }

    [Fact]
    public async Task Clearing_the_description_is_refused_before_anything_is_written()
    {
        using var host = Host();

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<ActivityVisualization>(
            new ActivityPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "4", ["ActivityText"] = "" } }, "PATCH"));

        // Reading activity 4 is allowed, but any command other than a SELECT would mean something
        // was written before the refusal.
        Assert.DoesNotContain(host.Connection.Commands, c => !c.CommandText.StartsWith("SELECT"));
    }

    [Fact]
    public async Task Turning_assembled_material_registration_off_deletes_the_module_control_values_of_its_assembled_materials()
    {
        using var host = Host();

        await host.SendAsync<ActivityVisualization>(
            new ActivityPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "4", ["AllowAssembledMaterialRegistration"] = "false" } }, "PATCH");

        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"Act\""));
        // Single requires both materials' values to go in one delete, which must bind ids 7 and 8.
        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE") && c.CommandText.Contains("\"ModuleControlItemValue\""));
        Assert.Contains(7, delete.Values.Values);
        Assert.Contains(8, delete.Values.Values);
        Assert.Equal(4, channels.Sent.OfType<ActivityUpdated>().Single().Id);
    }

    /// <summary>
    /// Acts as both factory and sink. CreateNotificationSink returns this instance for any
    /// connector, and IngestNotification keeps only the data payload, dropping channel, recipients
    /// and sender.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<object> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(data);
    }
}
