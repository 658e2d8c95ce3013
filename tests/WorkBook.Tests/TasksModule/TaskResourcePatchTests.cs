/*
 * Checks the task resource booking patch, the internal patch and the insert, with the task and
 * engine modules plus a plugin that gives JobKeyFiguresNotificationRequest a handler that does
 * nothing. The main host reads every system variable as "0". It holds booking 5 (task 7, resource
 * 3, 2 hours, not done) and task 7 on plan 11 of job 20, whose FromExternal flag each test
 * chooses. Two refusals, negative hours and an external task, raise a WorkBookMessageException
 * carrying a MessageEnum, and no UPDATE is recorded. The internal request with AllowEditExternal
 * passes the external check. A successful patch sends one notification on TaskResourceUpdated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Constants;
using TaskResDTO = WorkBook.Shared.ServiceModel.DTO.Task.TaskResDTO;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>
/// The task resource (booking) patch, insert and open check (TaskResourcePatchRequest, TaskResourceInsertRequest,
/// TaskOpenForTaskResourcesRequest) through TaskModule's TaskService, the patch through the engine's patcher.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class TaskResourcePatchTests
{
    /// <summary>The jobs module's key figures notice (not joined here).</summary>
    public class KeyFigures : Service
    {
        /// <summary>
        /// Accepts the request and does nothing, so sending it has no effect on the recorded
        /// commands.
        /// </summary>
        public void Any(JobKeyFiguresNotificationRequest request) { }
    }

    private sealed class KeyFiguresPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(KeyFigures));
    }

    /// <summary>
    /// fromExternal only sets the FromExternal column of the task row; it is the single difference
    /// between the external and plain patch tests.
    /// </summary>
    private static ModuleTestHost Host(Channels channels, bool fromExternal = false)
    {
        var host = new ModuleTestHost(new TaskModule(), new RestEngineModule(), new KeyFiguresPlugin());
        host.Container.Register<INotificationSinkFactory>(channels);
        host.Connection.Answer = c =>
        {
            // The system variables (read through the database version): all off.
            if (c.CommandText.Contains("FROM \"wbversion\""))
                return RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 });
            // Every system variable read gets a single row whose value is "0", whatever variable
            // was asked for.
            if (c.CommandText.Contains("FROM \"SysVariabler\""))
                return RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" });
            // The booking 5 on task 7 (read before the patch and by the patcher before and after writing).
            if (c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"TaskRes\""))
                return RecordingConnection.Table(new[] { "TaskResId", "TaskId", "ResId", "Hrs", "Done" }, new object[] { 5, 7, 3, 2m, false });
            // Task 7 on plan 11 of job 20.
            if (c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"Task\"") && c.CommandText.Contains("\"JobPlan\""))
                return RecordingConnection.Table(new[] { "Id", "TaskId", "PlanId", "JobId", "CompanyId", "FromExternal" }, new object[] { 7, 7, 11, 20, 1, fromExternal });
            // Writes and any other reads get null, so the recorded UPDATE is the only trace of the
            // patch.
            return null;
        };
        return host;
    }

    [Fact]
    public async Task New_hours_are_written_to_the_booking_and_the_booking_answered()
    {
        var channels = new Channels();
        using var host = Host(channels);

        // The string "3.5" is parsed to the decimal 3.5m before it is bound.
        var booking = await host.SendAsync<TaskResDTO>(new TaskResourcePatchRequest
        {
            Patch = new Dictionary<string, string> { { "Id", "5" }, { "Hours", "3.5" } }
        }, "PATCH");

        Assert.Equal(5, booking.Id);
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") && c.CommandText.Contains("\"TaskRes\""));
        Assert.Contains("\"Hrs\"", update.CommandText);
        // ResId is in the stored booking but not in the patch, so it stays out of the SET list.
        Assert.DoesNotContain("\"ResId\"", update.CommandText);
        Assert.Contains(3.5m, update.Values.Values);
        // Assert.Single also proves the notification is sent exactly once per patch.
        Assert.Equal("TaskResourceUpdated", Assert.Single(channels.Sent));
    }

    [Fact]
    public async Task A_booking_set_done_gets_its_done_date()
    {
        using var host = Host(new Channels());

        await host.SendAsync<TaskResDTO>(new TaskResourcePatchRequest
        {
            Patch = new Dictionary<string, string> { { "Id", "5" }, { "Done", "True" } }
        }, "PATCH");

        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") && c.CommandText.Contains("\"TaskRes\""));
        Assert.Contains("\"Done\"", update.CommandText);
        // DoneDate was never sent; setting Done true is what brings it into the same update.
        Assert.Contains("\"DoneDate\"", update.CommandText);
    }

    [Fact]
    public async Task Negative_hours_are_refused_before_any_write()
    {
        var channels = new Channels();
        using var host = Host(channels);

        // ThrowsAsync needs the exact WorkBookMessageException type, not a subtype.
        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<TaskResDTO>(new TaskResourcePatchRequest
        {
            Patch = new Dictionary<string, string> { { "Id", "5" }, { "Hours", "-1" } }
        }, "PATCH"));

        // -1 is refused with the hours message and no UPDATE follows, so validation comes before
        // the write.
        Assert.Equal(MessageEnum.TaskHoursCanNotBeLessThanZero, refused.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task A_booking_on_a_task_from_outside_is_not_edited()
    {
        using var host = Host(new Channels(), fromExternal: true);

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<TaskResDTO>(new TaskResourcePatchRequest
        {
            Patch = new Dictionary<string, string> { { "Id", "5" }, { "Hours", "4" } }
        }, "PATCH"));

        // With FromExternal true, the ordinary patch is refused with the external-record message
        // before writing.
        Assert.Equal(MessageEnum.ExternalRecordMayNotBeEdited, refused.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task The_internal_patch_may_edit_a_booking_on_a_task_from_outside()
    {
        using var host = Host(new Channels(), fromExternal: true);

        // The same patch on the same external task goes through here because the internal request
        // carries AllowEditExternal true.
        await host.SendAsync<TaskResDTO>(new TaskResourcePatchInternalRequest
        {
            Patch = new Dictionary<string, string> { { "Id", "5" }, { "Hours", "4" } },
            AllowEditExternal = true
        }, "PATCH");

        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") && c.CommandText.Contains("\"TaskRes\""));
        // 4m shows the string "4" was parsed to a decimal and written.
        Assert.Contains(4m, update.Values.Values);
    }

    [Fact]
    public async Task No_booking_is_added_to_a_task_whose_plan_is_not_active()
    {
        // This host has no sink factory or key figures plugin, since the refusal comes before
        // either is reached.
        using var host = new ModuleTestHost(new TaskModule(), new RestEngineModule());
        // Task 7 is stored; the open check (its plan active) finds nothing.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"Task\"") && !c.CommandText.Contains("\"JobPlan\"")
            ? RecordingConnection.Table(new[] { "TaskId", "PlanId" }, new object[] { 7, 11 })
            : null;

        // The insert is sent as PUT for task 7 and resource 3.
        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<TaskResDTO>(new TaskResourceInsertRequest { Id = 7, ResourceId = 3 }, "PUT"));

        Assert.Equal(MessageEnum.CannotSaveTaskResourceForClosedTask, refused.MessageEnum);
        // Only task reads that do not join JobPlan get a row, so the open check that joins JobPlan
        // and filters IsActive reads nothing and the task counts as closed.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("\"JobPlan\"") && c.CommandText.Contains("\"IsActive\""));
        // The refusal comes before any INSERT.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        /// <summary>
        /// Keeps the channel names in the order they arrive, so a test can assert both which
        /// channels fired and how many times.
        /// </summary>
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
