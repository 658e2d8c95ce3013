using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's time entry deletes (moved from the left-out TimeEntryService.11 into the built .26) as PersonalExpenseModule
/// registers them: a found entry's sequence goes to TimeRegDelete and the user is told; an entry that is not found deletes
/// nothing (and asks the jobs module for no key figures); the empty-week delete runs TimeRegDeleteEmpty for the employee and date.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryDeleteTests
{
    private static ModuleTestHost Host(RecordingSink sink, bool entryFound)
    {
        // The job key figures notification after a delete is answered by the jobs module, as in the REST service.
        var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(), new WorkBook.Jobs.Module.JobModule());
        host.Container.Register<INotificationSinkFactory>(sink);
        host.Connection.Answer = cmd =>
            entryFound && cmd.CommandText.Contains("FROM \"TimeReg\"") ? RecordingConnection.Table(new[] { "RecId", "EmpId", "JobId", "SeqNo", "RegDate" }, new object[] { 5, 1, 40, 12, new DateTime(2026, 3, 2) })
            : cmd.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : cmd.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : null;
        return host;
    }

    [Fact]
    public async Task A_found_entry_is_deleted_by_its_sequence_and_the_user_is_told()
    {
        var sink = new RecordingSink();
        using var host = Host(sink, entryFound: true);

        var deleted = await host.SendAsync<bool>(new TimeEntryDeleteRequest { Id = 5 }, "DELETE");

        Assert.True(deleted);
        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("TimeRegDelete"));
        Assert.Equal(12, delete.Values["SequenceNumber"]);
        Assert.Contains("TimeEntryUpdated", sink.Channels);
    }

    [Fact]
    public async Task An_entry_that_is_not_found_deletes_nothing()
    {
        using var host = Host(new RecordingSink(), entryFound: false);

        var deleted = await host.SendAsync<bool>(new TimeEntryDeleteRequest { Id = 5 }, "DELETE");

        Assert.False(deleted);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("TimeRegDelete"));
    }

    [Fact]
    public async Task The_empty_week_delete_runs_for_the_employee_and_date()
    {
        using var host = Host(new RecordingSink(), entryFound: false);

        var done = await host.SendAsync<bool>(new TimeEntryDeleteEmptyRequest { EmployeeId = 1, Date = new DateTime(2026, 3, 4) }, "DELETE");

        Assert.True(done);
        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("TimeRegDeleteEmpty"));
        Assert.Equal(1, delete.Values["EmployeeId"]);
        Assert.Equal(new DateTime(2026, 3, 4), delete.Values["Date"]);
    }

    /// <summary>Keeps the channels the service notifies.</summary>
    private sealed class RecordingSink : INotificationSinkFactory, INotificationSink
    {
        public List<string> Channels { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) =>
            Channels.Add(channel);
    }
}
