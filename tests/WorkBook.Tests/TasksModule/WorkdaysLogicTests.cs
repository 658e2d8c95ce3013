/*
 * Checks that counting workdays for a batch of tasks fails as a whole when the task reader returns
 * no row for one of the tasks. The test wires the workdays logic by hand on the module host's
 * recording connection, so every SQL command is captured. It also supplies a message provider that
 * reports message ids by their enum names, so the exception text can be matched directly.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.Shared.WorkDays;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Tasks.DataAccess;
using WorkBook.Tasks.Logic;
using WorkBook.Tasks.Module;
using WorkBook.Tasks.Module.Services;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>055's TaskWorkdaysLogic on 038's TaskHolidayWeekendInfoProvider and 017's task reader, as TaskServiceBase.GetTaskWorkdaysLogic builds them.</summary>
[Collection(ModuleHostCollection.Name)]
public class WorkdaysLogicTests
{
    /// <summary>
    /// Turns every message id into its enum name, so a refusal's text can be checked without
    /// translations; the message-translating overload throws, so any call to it would fail the
    /// test.
    /// </summary>
    private sealed class NameMessageProvider : IMessageProvider
    {
        public string GetMessage(MessageEnum messageId, int? LCID, params string[] parms) => messageId.ToString();
        public string GetMessage(MessageEnum messageId, params string[] parms) => messageId.ToString();
        public WorkBookMessageException MessageException(MessageEnum id, params string[] parms) => new WorkBookMessageException(id.ToString(), id);
        public TranslatedMessage Translate(TranslatableMessage message) => throw new NotSupportedException();
        public void Translate(WorkBookMessageException exception) { }
    }

    [Fact]
    public async Task One_task_the_reader_does_not_find_fails_the_whole_batch()
    {
        using var host = new ModuleTestHost(new TaskModule());
        // Any query containing FROM gets a single row for task 3 only, so task 4 is absent from
        // the reader's answer; every other command gets no table.
        host.Connection.Answer = c => c.CommandText.Contains("FROM")
            ? RecordingConnection.Table(new[] { "Id", "WeekendType", "HolidayCalendarId" }, new object[] { 3, 0, 1 }) : null;
        var logic = new TaskWorkdaysLogic(new WorkdaysLogic(new CachingHolidayInfoProvider(new HolidayReader(host.Connection))),
            new TaskHolidayWeekendInfoProvider(new TaskHolidayWeekendInfoReader(host.Connection)), new NameMessageProvider());

        // Two tasks share the same date range; only the second one is unknown to the reader, yet
        // the whole call is refused.
        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => logic.CountWorkDaysTasks(
            new List<(int, DateTime, DateTime, bool)> { (3, new DateTime(2026, 1, 5), new DateTime(2026, 1, 9), false), (4, new DateTime(2026, 1, 5), new DateTime(2026, 1, 9), false) }));

        Assert.Contains(MessageEnum.TaskNotFoundWhenCalculatingWorkDate.ToString(), refused.Message);
        // Exactly one command was sent, and it carried both task ids, so the tasks are read in one
        // batch and nothing else, holiday reads included, ran before the refusal.
        var read = Assert.Single(host.Connection.Commands);
        Assert.Contains(3, read.Values.Values);
        Assert.Contains(4, read.Values.Values);
    }
}
