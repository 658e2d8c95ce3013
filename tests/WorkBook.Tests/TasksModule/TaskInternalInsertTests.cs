/*
 * Tests in-process task handlers that other parts of the program send through the task module:
 * batched booking inserts, the plan phase insert, booking delete by id, forced task delete, moving
 * a task to another job, and reading a task's folder path. Tests answer the recording connection's
 * commands by their text. Where notifications go out, a stub sink factory registered in the
 * container captures their channel names. Plans answers the plan read and accepts the key figures
 * notice.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job;
using TaskPhaseDTO = WorkBook.Shared.ServiceModel.DTO.Task.TaskPhaseDTO;
using TaskResDTO = WorkBook.Shared.ServiceModel.DTO.Task.TaskResDTO;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>
/// The in-process booking and phase inserts (TaskResourceInsertInternalRequest[], InsertTaskPhaseInternalRequest) that
/// 070's job plans send, and the booking and task deletes and the task move 047's calendar sync sends, and the task folder path 062 reads, through TaskModule's TaskService (TaskServiceBase.InternalRequests.cs).
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class TaskInternalInsertTests
{
    /// <summary>The jobs module's plan read and key figures notice (not joined here): plan 40 of job 12.</summary>
    public class Plans : Service
    {
        /// <summary>
        /// Whatever id is asked for, the plan comes back active and on job 12.
        /// </summary>
        public JobPlan Get(PlanRequest request) => new JobPlan { Id = request.Id, JobId = 12, Active = true };

        /// <summary>
        /// The notice handler does nothing, so a send of it only needs a registered handler to
        /// succeed.
        /// </summary>
        public void Any(WorkBook.Shared.ServiceModel.Requests.Job.Virtualization.JobKeyFiguresNotificationRequest request) { }
    }

    private sealed class PlansPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(Plans));
    }

    [Fact]
    public async Task Price_quote_bookings_are_added_in_one_batch_with_their_hours()
    {
        var channels = new Channels();
        using var host = new ModuleTestHost(new TaskModule(), new PlansPlugin());
        host.Container.Register<INotificationSinkFactory>(channels);
        // INSERT commands return generated id 100. The job read gives job 20 once for each of
        // tasks 7 and 8, and the task read maps both tasks to plan 11.
        host.Connection.Answer = c =>
        {
            if (c.CommandText.StartsWith("INSERT"))
                return RecordingConnection.Table(new[] { "Id" }, new object[] { 100L });
            if (c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"Job\""))
                return RecordingConnection.Table(new[] { "Id", "CompanyId", "ResponsibleId", "TeamId", "TaskId" }, new object[] { 20, 1, 3, 0, 7 }, new object[] { 20, 1, 3, 0, 8 });
            if (c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"Task\""))
                return RecordingConnection.Table(new[] { "TaskId", "PlanId" }, new object[] { 7, 11 }, new object[] { 8, 11 });
            return null;
        };

        // The array of internal requests is sent in process as one request, and the bookings come
        // back in request order, 7 then 8.
        var bookings = await host.SendAsync<List<TaskResDTO>>(new[]
        {
            new TaskResourceInsertInternalRequest { Id = 7, Hours = 2m, SkipActiveCheck = true, IgnoreAccess = true },
            new TaskResourceInsertInternalRequest { Id = 8, Hours = 3.5m, SkipActiveCheck = true, IgnoreAccess = true },
        }, "PUT", inProcess: true);

        Assert.Equal(new[] { 7, 8 }, bookings.Select(b => b.TaskId));
        // Hours stay decimal from request to insert parameter, 2m and 3.5m, and appear in the same
        // order as the requests.
        var inserts = host.Connection.Commands.Where(c => c.CommandText.StartsWith("INSERT") && c.CommandText.Contains("\"TaskRes\"")).ToList();
        Assert.Equal(2, inserts.Count);
        Assert.Contains(2m, inserts[0].Values.Values);
        Assert.Contains(3.5m, inserts[1].Values.Values);
    }

    [Fact]
    public async Task A_plan_phase_is_numbered_next_in_its_plan_and_gets_the_first_colour()
    {
        var channels = new Channels();
        using var host = new ModuleTestHost(new TaskModule(), new PlansPlugin());
        host.Container.Register<INotificationSinkFactory>(channels);
        // INSERT answers id 55, and the select on TaskPhs returns row 55 as phase 3, Design, of
        // plan 40.
        host.Connection.Answer = c => c.CommandText.StartsWith("INSERT")
            ? RecordingConnection.Table(new[] { "Id" }, new object[] { 55L })
            : c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("\"TaskPhs\"")
                ? RecordingConnection.Table(new[] { "RecId", "PlanId", "PhsNo", "PhsName" }, new object[] { 55, 40, 3, "Design" })
                : null;

        var phase = await host.SendAsync<TaskPhaseDTO>(new InsertTaskPhaseInternalRequest { PlanId = 40, Name = "Design" }, "POST");

        Assert.Equal(55, phase.Id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        // The next phase number is taken by a MAX( inside the INSERT statement itself.
        Assert.Contains("MAX(", insert.CommandText);
        Assert.Equal(40, insert.Values["PlanIdValue"]);
        Assert.Equal(1, insert.Values["PhsColorIdValue"]);
        Assert.Equal("Design", insert.Values["PhsNameValue"]);
        Assert.Equal("PhaseUpdated", Assert.Single(channels.Sent));
    }

    [Fact]
    public async Task A_calendar_booking_on_a_task_from_outside_is_removed_by_its_id()
    {
        var channels = new Channels();
        using var host = new ModuleTestHost(new TaskModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        // The booking read gives booking 5 on task 7 and resource 3, and the task read marks task
        // 7 FromExternal, while the request sets AllowEditExternal.
        host.Connection.Answer = c =>
            !c.CommandText.StartsWith("SELECT") ? null
            : c.CommandText.Contains("FROM \"TaskRes\"") ? RecordingConnection.Table(new[] { "TaskResId", "TaskId", "ResId" }, new object[] { 5, 7, 3 })
            : c.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "TaskId", "FromExternal" }, new object[] { 7, true })
            : null;

        Assert.True(await host.SendAsync<bool>(new TaskResourceDeleteByIdInternalRequest { Id = 5, AllowEditExternal = true }, "DELETE", inProcess: true));

        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
        Assert.Contains("\"TaskRes\"", delete.CommandText);
        Assert.Contains(5, delete.Values.Values);
        Assert.Equal("TaskResourceUpdated", Assert.Single(channels.Sent));
    }

    [Fact]
    public async Task A_forced_task_delete_runs_the_plan_procedure_without_the_access_read()
    {
        using var host = new ModuleTestHost(new TaskModule());
        // Sent over the normal path, the forced delete fails with a server exception, and only the
        // in-process send is accepted.
        await Assert.ThrowsAsync<WorkBook.Shared.ServiceModel.Exceptions.WorkBookServerException>(
            () => host.SendAsync<bool>(new TaskDeleteForceRequest { Id = 12 }, "DELETE"));

        await host.SendAsync<bool>(new TaskDeleteForceRequest { Id = 12 }, "DELETE", inProcess: true);

        // No Answer is set, yet the plan delete procedure is the only command recorded, so no
        // access read comes before it.
        var delete = Assert.Single(host.Connection.Commands);
        Assert.Contains("PlanTaskDelete", delete.CommandText);
        Assert.Contains(12, delete.Values.Values);
    }

    [Fact]
    public async Task A_calendar_task_is_moved_by_the_ticket_move_procedure_into_the_given_phase()
    {
        using var host = new ModuleTestHost(new TaskModule());

        Assert.True(await host.SendAsync<bool>(new MoveTaskToJobRequest { Id = 7, JobId = 20, PlanId = 40, PhaseNumber = 3, MoveToCalendarSyncJob = true }, "POST"));

        var move = host.Connection.Commands[0];
        Assert.Contains("TicketMove", move.CommandText);
        Assert.Equal(new object[] { 7, 40, 20 }, new[] { move.Values["TaskId"], move.Values["PlanId"], move.Values["JobId"] });
        // Phase number 3 is written by the one UPDATE that follows the TicketMove procedure.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains(3, update.Values.Values);
    }

    private sealed class JobAccessQueryPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(TaskAccessTests.JobAccessQuery));
    }

    [Fact]
    public async Task A_tasks_main_folder_is_the_first_folder_the_procedure_lists()
    {
        using var host = new ModuleTestHost(new TaskModule(), new JobAccessQueryPlugin());
        // The folder procedure lists two folders for task 7, and the path returned is the first
        // row's UNC while the second row is ignored. Any other command naming Task maps task 7 to
        // plan 11.
        host.Connection.Answer = c =>
            c.CommandText.Contains("GetTaskFolderUncList") ? RecordingConnection.Table(new[] { "JobFilderId", "UNC" }, new object[] { 1, @"\\fs\jobs\20\Tasks\7" }, new object[] { 2, @"\\fs2\7" })
            : c.CommandText.Contains("\"Task\"") ? RecordingConnection.Table(new[] { "TaskId", "PlanId" }, new object[] { 7, 11 })
            : null;

        var path = await host.SendAsync<string>(new TaskFolderPathRequest { Id = 7 }, "GET");

        Assert.Equal(@"\\fs\jobs\20\Tasks\7", path);
        Assert.Contains(7, Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("GetTaskFolderUncList")).Values.Values);
    }

    /// <summary>
    /// Channels is both factory and sink: every sink it creates is itself, and each ingested
    /// notification records only its channel name, dropping users, data and sender.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
