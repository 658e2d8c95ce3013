/*
 * Drives attribute and option requests through a ModuleTestHost whose RecordingConnection answers
 * queries with canned tables chosen by their SQL text, then inspects the recorded commands. The
 * tests cover an option insert and its stored columns, a delete refused while an
 * activity-attribute row exists, a delete that removes options before the attribute, a
 * deactivation that leaves the attribute's default alone, and the routing of the option delete.
 * Tests that reach notification sending register the Channels sink, which drops everything.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Attribute;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's attributes and their options (CoreService.Attribute.cs), run through CoreService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class AttributeDetailTests
{
    [Fact]
    public async Task A_new_option_is_written_active_under_the_attribute_of_the_request()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // The do-nothing Channels factory gives notification sending a sink, so the write can
        // complete inside the test.
        host.Container.Register<INotificationSinkFactory>(new Channels());
        host.Session.UserId = 12;
        // Every INSERT INTO is answered with an Id column of 40, so the insert gets a row back.
        host.Connection.Answer = c => c.CommandText.StartsWith("INSERT INTO") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 40 }) : null;

        await host.SendAsync<AttributeDetail>(new AttributeDetailPutRequest { Id = 7, DetailName = "Red" }, "PUT");

        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"AttributeDetail\""));
        // The option's parent is the request's Id (7), the option is written active, and
        // UpdateResourceId is the session user (12).
        Assert.Equal(7, insert.Values["AttributeId"]);
        Assert.Equal("Red", insert.Values["DetailName"]);
        Assert.Equal(true, insert.Values["IsActive"]);
        Assert.Equal(12, insert.Values["UpdateResourceId"]);
    }

    [Fact]
    public async Task An_attribute_that_a_pipeline_activity_uses_is_not_deleted()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // Any query touching ResourceActivityAttribute finds a row, which makes attribute 7 count
        // as in use.
        host.Connection.Answer = c => c.CommandText.Contains("\"ResourceActivityAttribute\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }) : null;

        // The refusal surfaces as WorkBookMessageException, and no DELETE of any kind may have run
        // before it.
        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new AttributeDeleteRequest { Id = 7 }, "DELETE"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
    }

    [Fact]
    public async Task An_unused_attribute_is_deleted_with_its_options()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());

        // No answers are set, so every usage check finds nothing and the delete goes ahead.
        Assert.True(await host.SendAsync<bool>(new AttributeDeleteRequest { Id = 7 }, "DELETE"));

        // Order matters: the AttributeDetail rows are deleted first and the Attribute row second,
        // as the recorded command order shows.
        var deletes = host.Connection.Commands.Where(c => c.CommandText.StartsWith("DELETE")).Select(c => c.CommandText).ToList();
        Assert.Equal(2, deletes.Count);
        Assert.Contains("\"AttributeDetail\"", deletes[0]);
        Assert.Contains("\"Attribute\"", deletes[1]);
    }

    [Fact]
    public async Task Deactivating_an_option_that_is_not_the_default_keeps_the_attribute_default()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // Option 40 belongs to single-option attribute 7, whose DefaultValue "41" is a different
        // option, so deactivating 40 must not rewrite the attribute's default.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"AttributeDetail\"") ? RecordingConnection.Table(new[] { "AttributeDetailId", "AttributeId", "IsActive" }, new object[] { 40, 7, true })
            : c.CommandText.Contains("FROM \"Attribute\"") ? RecordingConnection.Table(new[] { "AttributeId", "DataType", "DefaultValue" }, new object[] { 7, AttributeType.SingleOption, "41" })
            : null;

        // The patch dictionary carries the option id and the new Active value, both as strings.
        await host.SendAsync<AttributeDetail>(new AttributeDetailPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "40", ["Active"] = "false" } }, "PATCH");

        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"AttributeDetail\""));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"Attribute\""));
    }

    [Fact]
    public void An_option_delete_sent_by_its_route_reaches_the_option_delete_not_the_attribute_delete()
    {
        using var host = new ModuleTestHost(new CoreModule());

        // The helper receives the option delete request type and checks that its route resolves to
        // that type.
        host.AssertRoutesReachTheirOwnTypes(typeof(AttributeDetailDeleteRequest));
    }

    /// <summary>
    /// Notification factory that returns itself as the sink and ignores every notification, so
    /// writes can finish without a real channel.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
