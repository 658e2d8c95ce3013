/*
 * Checks custom code types and their references through CoreService. A reference is written only
 * when the CustomCodeType lookup finds its type, and it is then read back by the id the insert
 * returned. A delete is refused when the reference is the last of its type. An integer type, value
 * type 5 here, keeps a default that parses as an integer and refuses one that does not.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's custom code types and references, run through CoreService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CustomCodeTypeTests
{
    [Fact]
    public async Task A_reference_is_written_for_an_existing_type_and_read_back()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // The type lookup finds type 9, the insert returns id 5, and the read-back returns
        // reference 5 for type 9.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"CustomCodeType\"") ? RecordingConnection.Table(new[] { "Id", "CodeName" }, new object[] { 9, "Cost centre" })
            : c.CommandText.StartsWith("INSERT INTO \"CustomCodeReference\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 5 })
            : c.CommandText.Contains("FROM \"CustomCodeReference\"") ? RecordingConnection.Table(new[] { "Id", "CustomCodeTypeId", "ReferenceType" }, new object[] { 5, 9, 3 })
            : null;

        // The reference DTO itself is sent as the PUT body.
        var reference = await host.SendAsync<CustomCodeReference>(new CustomCodeReference { CustomCodeTypeId = 9, ReferenceType = 3 }, "PUT");

        // The returned Id comes from the read-back row and matches the inserted key.
        Assert.Equal(5, reference.Id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"CustomCodeReference\""));
        Assert.Equal(9, insert.Values["CustomCodeTypeId"]);
        Assert.Equal(3, insert.Values["ReferenceType"]);
    }

    [Fact]
    public async Task A_reference_to_a_type_that_does_not_exist_is_refused()
    {
        using var host = new ModuleTestHost(new CoreModule());

        // No answers are set, so the lookup of type 9 finds nothing and the PUT throws.
        await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<CustomCodeReference>(new CustomCodeReference { CustomCodeTypeId = 9, ReferenceType = 3 }, "PUT"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }

    [Fact]
    public async Task The_last_reference_of_a_type_cannot_be_removed()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // Reference 5 is the only row any CustomCodeReference query returns, so it counts as the
        // last one of type 9.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"CustomCodeReference\"") ? RecordingConnection.Table(new[] { "Id", "CustomCodeTypeId", "ReferenceType" }, new object[] { 5, 9, 2 })
            : null;

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new CustomCodeReferenceRequest { Id = 5 }, "DELETE"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
    }
    [Fact]
    public async Task An_integer_type_takes_an_integer_default_and_refuses_another()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());   // where SendToChannel's notifications go
        // Inserts return id 9, and the lookup of 9 yields an integer type with default "12". Any
        // query naming Comp gets a company row.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT INTO") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 9 })
            : c.CommandText.Contains("FROM \"CustomCodeType\"") && c.Values.Values.Contains(9) ? RecordingConnection.Table(new[] { "Id", "Name", "ValueType", "DefaultValue" }, new object[] { 9, "Floor", 5, "12" })
            : c.CommandText.Contains("Comp") ? RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 })   // the settings access check
            : null;

        // The default "12" parses as an integer and is stored unchanged.
        await host.SendAsync<CustomCodeType>(new CustomCodeTypeInsertRequest { Name = "Floor", ValueType = 5, DefaultValue = "12", ReferenceType = new[] { 3 } }, "PUT");
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"CustomCodeType\""));
        Assert.Equal("12", insert.Values["DefaultValue"]);

        // "twelve" does not parse as an integer, so the second insert is refused.
        await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<CustomCodeType>(new CustomCodeTypeInsertRequest { Name = "Room", ValueType = 5, DefaultValue = "twelve", ReferenceType = new[] { 3 } }, "PUT"));
        // There is still exactly one CustomCodeType INSERT, the first, so the refused request
        // wrote nothing.
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"CustomCodeType\""));
    }

    /// <summary>
    /// Discarding notification sink for the type insert.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
