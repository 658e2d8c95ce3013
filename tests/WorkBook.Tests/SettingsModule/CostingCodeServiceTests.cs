/*
 * Tests inserting costing codes and checking a task's costing code through the settings module.
 * NewHost's answer gives an INSERT the new id 5 and an EXISTS query the value 0. Any other query
 * gets an Id column with no rows, so lookups find nothing unless a test replaces the answer. The
 * tests cover a valid level one insert and its notification, the level and parent rules that stop
 * an insert before any INSERT runs, and the not-found refusal for an unknown task costing code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's CostingCodeService (.cs, .2, .12), run through the service as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CostingCodeServiceTests
{
    [Fact]
    public async Task A_new_level_one_code_is_inserted_with_every_entry_kind_disallowed_and_notified()
    {
        var channels = new Channels();
        using var host = NewHost(channels);

        // The Description of a single space is stored as DBNull, and the new code is stored active
        // with AllowTimeEntry false even though the request set only AllowTaskUse.
        var code = await host.SendAsync<CostingCode>(new CostingCodeInsertRequest { Code = "ADM", Description = " ", Level = 1, AllowTaskUse = true }, "PUT");

        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        Assert.Contains("\"CostingCode\"", insert.CommandText);
        Assert.Equal("ADM", insert.Values["Code"]);
        Assert.Equal(DBNull.Value, insert.Values["Description"]);
        Assert.Equal(true, insert.Values["Active"]);
        Assert.Equal(false, insert.Values["AllowTimeEntry"]);
        Assert.Equal(1, insert.Values["UpdateEmployeeId"]);
        // The id is the 5 that NewHost's answer returns for an INSERT.
        Assert.Equal(5, code.Id);
        Assert.Equal(new[] { "CostingCodeUpdated" }, channels.Sent);
    }

    [Fact]
    public async Task A_level_two_code_needs_a_parent_and_no_task_usage_and_a_level_one_code_needs_task_usage()
    {
        using var host = NewHost(new Channels());

        // Level 2 without a ParentId is refused with the parent message.
        var noParent = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<CostingCode>(new CostingCodeInsertRequest { Code = "SUB", Level = 2 }, "PUT"));
        Assert.Equal(MessageEnum.CostingCodeLevelTwoMustHaveParent, noParent.MessageEnum);
        // Level 1 without AllowTaskUse is refused with the task usage message.
        var taskUse = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<CostingCode>(new CostingCodeInsertRequest { Code = "ADM", Level = 1 }, "PUT"));
        Assert.Equal(MessageEnum.Settings_CostingCode_ParentValidator_AllowTaskUse, taskUse.MessageEnum);
        // Level 3 is refused with the level error.
        var level = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<CostingCode>(new CostingCodeInsertRequest { Code = "ADM", Level = 3 }, "PUT"));
        Assert.Equal(MessageEnum.Settings_CostingCode_IsParentActiveCheck_LevelError, level.MessageEnum);
        // None of the three refusals reached an INSERT.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }

    [Fact]
    public async Task A_task_costing_code_that_does_not_exist_is_refused()
    {
        using var host = NewHost(new Channels());
        // Job 9 belongs to client 4 in company 1 and uses costing code 6; no costing code row has id 99.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Job\"")
            ? RecordingConnection.Table(new[] { "ResourceId", "CompanyId", "CostingCodeId" }, new object[] { 4, 1, 6 })
            : RecordingConnection.Table(new[] { "Id" });

        var missing = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<bool>(new CostingCodeAllowedTaskCheckRequest { Id = 99, JobId = 9 }, "GET", inProcess: true));
        // The costing code lookup comes back empty, and the check turns that into this not-found
        // message rather than a false answer.
        Assert.Equal(MessageEnum.Settings_CostingCode_AllowedJobCheck_NotFound, missing.MessageEnum);
    }

    private static ModuleTestHost NewHost(Channels channels)
    {
        var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        // An INSERT answers 5 as the new id, an EXISTS check answers 0, and every other query
        // returns an Id column with no rows.
        host.Connection.Answer = c => c.CommandText.StartsWith("INSERT")
            ? RecordingConnection.Table(new[] { "x" }, new object[] { 5 })
            : c.CommandText.Contains("EXISTS")
                ? RecordingConnection.Table(new[] { "x" }, new object[] { 0 })
                : RecordingConnection.Table(new[] { "Id" });
        return host;
    }

    /// <summary>
    /// Records each notified channel name in Sent.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public readonly List<string> Sent = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
