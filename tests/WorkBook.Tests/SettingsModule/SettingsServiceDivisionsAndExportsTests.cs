/*
 * Checks division insert and patch, resource required field insert and export settings delete.
 * Host registers a notification factory that discards what it receives, and Access builds the
 * one-row company table given to commands no branch matches. Each test changes a captured flag or
 * date between calls so the same request first fails a check and then passes, or the other way
 * round, and counts INSERT, UPDATE or DELETE commands to prove a refusal wrote nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's SettingsService.2 and .ImportAndExport (divisions, technologies, required resource fields, export and import
/// settings), run through the service as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class SettingsServiceDivisionsAndExportsTests
{
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());   // where SendToChannel's notifications go
        return host;
    }

    /// <summary>
    /// Acts as both factory and sink: CreateNotificationSink returns itself and IngestNotification
    /// discards everything.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }

    /// <summary>
    /// A new table on each call: one row with Id, CompanyId and CompId all 1.
    /// </summary>
    private static System.Data.DataTable Access() => RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

    [Fact]
    public async Task A_division_without_a_name_is_inserted_as_New_by_the_user_and_a_taken_name_is_refused()
    {
        // When true, the name lookup on Division finds division 3 already called <New>.
        var taken = false;
        using var host = Host();
        // Division SELECTs that do not filter by DivisionId are taken as the name lookup; INSERTs
        // return new id 9.
        host.Connection.Answer = c => c.CommandText.Contains("\"Division\"") && c.CommandText.StartsWith("SELECT") && !c.CommandText.Contains("DivisionId\" = @")
            ? (taken ? RecordingConnection.Table(new[] { "DivisionId", "DivisionName" }, new object[] { 3, "<New>" }) : RecordingConnection.Table(new[] { "DivisionId" }))
            : c.CommandText.Contains("INSERT") ? RecordingConnection.Table(new[] { "x" }, new object[] { 9 }) : Access();

        // A blank name is stored as <New>, and UpdateResId and UpdateType are both written as 1.
        await host.SendAsync<SettingsDivisionDTO>(new SettingsDivisionPutRequest { Name = " " }, "PUT");
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("INSERT INTO \"Division\""));
        Assert.Equal("<New>", insert.Values["DivisionName"]);
        Assert.Equal(1, insert.Values["UpdateResId"]);
        Assert.Equal(1, insert.Values["UpdateType"]);

        taken = true;
        // <New> is now taken, so the second PUT throws without inserting.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<SettingsDivisionDTO>(new SettingsDivisionPutRequest { Name = "<New>" }, "PUT"));
        Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("INSERT"));
    }

    [Fact]
    public async Task A_division_patch_that_keeps_its_name_is_saved_and_one_to_another_divisions_name_is_refused()
    {
        using var host = Host();
        // The stored divisions are 3 "Sales" and 4 "Service": the duplicate check finds "Service" unless it leaves out division 4.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT TOP 1 1")
            ? (c.Values.Values.Contains("Service") && !(c.CommandText.Contains("<>") && c.Values.Values.Contains(4)) ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 }) : RecordingConnection.Table(new[] { "x" }))
            : c.CommandText.Contains("\"Division\"") && c.CommandText.StartsWith("SELECT")
                ? (c.Values.Values.Contains(3) ? RecordingConnection.Table(new[] { "DivisionId", "DivisionName" }, new object[] { 3, "Sales" }) : RecordingConnection.Table(new[] { "DivisionId", "DivisionName" }, new object[] { 4, "Service" }))
                : Access();

        // Division 4 keeps its own name Service, which passes only if the duplicate check leaves
        // out id 4 with a <> filter; ExternalNumber "12" arrives at the UPDATE as the int 12.
        await host.SendAsync<SettingsDivisionDTO>(new SettingsDivisionPatchRequest { Patch = new Dictionary<string, string> { { "Id", "4" }, { "Name", "Service" }, { "ExternalNumber", "12" } } }, "PATCH");
        Assert.Contains(12, Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE")).Values.Values);

        // Renaming division 3 to Service clashes with division 4 and is refused, so no second
        // UPDATE is sent.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<SettingsDivisionDTO>(new SettingsDivisionPatchRequest { Patch = new Dictionary<string, string> { { "Id", "3" }, { "Name", "Service" } } }, "PATCH"));
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task A_required_field_needs_a_known_property_that_no_other_field_uses()
    {
        // known makes the property definition lookup return property 6 (Phone); used makes the
        // existence check report another field already on that property.
        bool known = false, used = false;
        using var host = Host();
        // The definition table is matched first, so any query on it gets the definition answer;
        // the required-field read matches only the exact quoted name ResourceRequiredField, which
        // the longer definition name never contains.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ResourceRequiredFieldPropertyDefinition\"")
                ? (known ? RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 6, "Phone" }) : RecordingConnection.Table(new[] { "Id" }))
            : c.CommandText.StartsWith("SELECT TOP 1 1")
                ? (used ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 }) : RecordingConnection.Table(new[] { "x" }))
            : c.CommandText.Contains("INSERT") ? RecordingConnection.Table(new[] { "x" }, new object[] { 2 })
            : c.CommandText.Contains("FROM \"ResourceRequiredField\"") ? RecordingConnection.Table(new[] { "Id", "PropertyId" }, new object[] { 2, 6 })
            : Access();

        // Unknown property: refused.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ResourceRequiredField>(new ResourceRequiredFieldPutRequest { PropertyId = 6 }, "PUT"));
        known = used = true;
        // Known but already used: refused, and neither attempt inserted anything.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ResourceRequiredField>(new ResourceRequiredFieldPutRequest { PropertyId = 6 }, "PUT"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("INSERT"));

        used = false;
        // Known and free: inserted with PropertyId 6, and the returned field has id 2.
        var field = await host.SendAsync<ResourceRequiredField>(new ResourceRequiredFieldPutRequest { PropertyId = 6 }, "PUT");
        Assert.Equal(6, Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("INSERT")).Values["PropertyId"]);
        Assert.Equal(2, field.Id);
    }

    [Fact]
    public async Task Only_an_expired_export_is_deleted_with_its_values()
    {
        // Expiry one day ahead, so the export has not expired yet.
        var expiry = DateTime.UtcNow.AddDays(1);
        using var host = Host();
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"ExportSettings\"")
            ? RecordingConnection.Table(new[] { "Id", "Key", "ExpiryDate" }, new object[] { 5, "k", expiry })
            : Access();

        // An unexpired export is refused and nothing is deleted.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<bool>(new ExportSettingsDeleteRequest { Id = 5 }, "DELETE"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));

        // The Answer lambda reads expiry on each call, so moving it to yesterday makes the same
        // export count as expired.
        expiry = DateTime.UtcNow.AddDays(-1);
        await host.SendAsync<bool>(new ExportSettingsDeleteRequest { Id = 5 }, "DELETE");
        var deletes = host.Connection.Commands.Where(c => c.CommandText.StartsWith("DELETE")).Select(c => c.CommandText).ToList();
        // Exactly two DELETEs: first the export's rows in ExportSettingsValues, then the
        // ExportSettings row itself.
        Assert.Equal(2, deletes.Count);
        Assert.Contains("\"ExportSettingsValues\"", deletes[0]);
        Assert.Contains("\"ExportSettings\"", deletes[1]);
    }
}
