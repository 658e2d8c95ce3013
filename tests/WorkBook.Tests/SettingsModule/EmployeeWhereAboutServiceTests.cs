/*
 * Tests the employee whereabout endpoints through the settings module on a recording connection.
 * They cover reading an employee's whereabouts, finding days with missing time tracking, listing
 * next month's absences, and refusing changes to another employee's current whereabout. NewHost
 * registers a notification sink that discards everything. The tests show that asked time spans are
 * widened to whole days before querying, and that a day counts as missing only when its time entry
 * hours exceed its whereabout hours. They also show that a caller with account type 3 is refused
 * before any write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Settings.WhereAbouts;
using WorkBook.Shared.ServiceModel.Requests.Settings.WhereAbouts;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's EmployeeWhereAboutService (with 020's WhereAboutLogic over 016's handlers), run through the service as
/// SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class EmployeeWhereAboutServiceTests
{
    private static ModuleTestHost NewHost()
    {
        var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        return host;
    }

    [Fact]
    public async Task An_employees_whereabouts_are_read_for_the_days_asked_and_shown_with_their_hours()
    {
        using var host = NewHost();
        // One whereabout on 2 March runs from 09:00 to 12:30.
        host.Connection.Answer = c => c.CommandText.Contains("EmployeeWhereAbout")
            ? RecordingConnection.Table(new[] { "Id", "EmployeeId", "From", "To", "WhereType", "AllDay" },
                new object[] { 5, 7, new DateTime(2026, 3, 2, 9, 0, 0), new DateTime(2026, 3, 2, 12, 30, 0), 3, false })
            : null;

        // From 15:00 on 1 March to 08:00 on 3 March; the query should still cover the three days
        // in full.
        var list = await host.SendAsync<List<EmployeeWhereaboutVisualization>>(new EmployeeWhereAboutsRequest
        {
            EmployeeId = 7, From = new DateTime(2026, 3, 1, 15, 0, 0), To = new DateTime(2026, 3, 3, 8, 0, 0)
        }, "GET");

        var select = Assert.Single(host.Connection.Commands);
        Assert.Contains(7, select.Values.Values);
        // From is cut back to midnight of 1 March, and To moves to midnight of the following day,
        // 4 March, so all of 3 March is read.
        Assert.Contains(new DateTime(2026, 3, 1), select.Values.Values);
        Assert.Contains(new DateTime(2026, 3, 4), select.Values.Values);
        var entry = Assert.Single(list);
        Assert.Equal(5, entry.Id);
        Assert.Equal(3, entry.WhereType);
        // 12:30 minus 09:00 gives 3.5 logged hours.
        Assert.Equal(3.5, entry.HoursLogged);
    }

    [Fact]
    public async Task Missing_time_tracking_keeps_the_days_whose_time_entries_exceed_the_whereabouts()
    {
        using var host = NewHost();
        // 2 March has 8 time entry hours against 6 whereabout hours; 3 March has 4 against 7.5.
        host.Connection.Answer = c => c.CommandText.Contains("EXISTS")
            ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : c.CommandText.Contains("TimeEntry_Day")
                ? RecordingConnection.Table(new[] { "EmployeeId", "CompanyId", "Date", "TimeEntryHours", "WhereaboutHours" },
                    new object[] { 7, 1, new DateTime(2026, 3, 2), 8m, 6m },
                    new object[] { 7, 1, new DateTime(2026, 3, 3), 4m, 7.5m })
                : null;

        var missing = await host.SendAsync<EmployeeWhereaboutMissingTimeTrackingVisualization>(new EmployeeTimeEntryAndWhereaboutRequest
        {
            EmployeeId = 7, LookUpStartDate = new DateTime(2026, 3, 1), LookUpEndDate = new DateTime(2026, 3, 5)
        }, "GET");

        // The last recorded command is the per-day read whose parameters are checked.
        var read = host.Connection.Commands.Last();
        Assert.Equal(7, read.Values["employeeId"]);
        // The end date 5 March is passed as 6 March, the day after, so 5 March is included.
        Assert.Equal(new DateTime(2026, 3, 6), read.Values["lookUpEndDate"]);
        Assert.Equal(7, missing.EmployeeId);
        var day = Assert.Single(missing.MissingDateAndHours);
        // Only 2 March is kept, with 8 minus 6 = 2 hours; 3 March has fewer time entry hours than
        // whereabout hours and is dropped.
        Assert.Equal((new DateTime(2026, 3, 2), 2m), (day.Date, day.Hours));
    }

    [Fact]
    public async Task Absence_of_next_month_is_read_from_its_first_day_to_the_first_day_after_it_and_an_unknown_period_is_refused()
    {
        using var host = NewHost();
        host.Connection.Answer = c => RecordingConnection.Table(new[] { "ResourceId" }, new object[] { 7 }, new object[] { 9 });
        // First day of the current UTC month; Period 3 should read from first.AddMonths(1) up to
        // first.AddMonths(2).
        var first = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, 1);

        var ids = await host.SendAsync<List<int>>(new WhereAboutsAllAbsenceRequest { Period = 3 }, "GET");

        var select = Assert.Single(host.Connection.Commands);
        Assert.Contains("RessFerie", select.CommandText);
        // Example: in any day of May the range runs from 1 June to 1 July.
        Assert.Contains(first.AddMonths(1), select.Values.Values);
        Assert.Contains(first.AddMonths(2), select.Values.Values);
        Assert.Equal(new[] { 7, 9 }, ids);
        // Period 4 is refused before querying, so the absence read stays the only command.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<List<int>>(new WhereAboutsAllAbsenceRequest { Period = 4 }, "GET"));
        Assert.Single(host.Connection.Commands);
    }

    [Fact]
    public async Task An_employee_without_setup_rights_cannot_delete_or_set_another_employees_current_whereabout()
    {
        using var host = NewHost();
        // The stub access check reports employee 7 as visible, so the refusal below comes from the
        // caller's rights and not from visibility.
        host.RegisterService<ResourceAccess>();
        // The session account type this test expects to be refused.
        host.Session.UserAccountType = 3;
        // Employee 7 exists and is visible to the caller.
        host.Connection.Answer = c => RecordingConnection.Table(new[] { "Id" }, new object[] { 7 });

        // Deleting employee 7's current whereabout is refused with EWhereAbout17.
        var delete = await Assert.ThrowsAsync<WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException>(() =>
            host.SendAsync<int>(new CurrentWhereAboutDeleteRequest { Id = 7 }, "DELETE"));
        Assert.Equal(WorkBook.Shared.Constants.MessageEnum.EWhereAbout17, delete.MessageEnum);
        // Setting it with WhereType 2 gets the same refusal.
        var put = await Assert.ThrowsAsync<WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException>(() =>
            host.SendAsync<EmployeeCurrentWhereabout>(new CurrentWhereAboutRequest { Id = 7, WhereType = 2 }, "PUT"));
        Assert.Equal(WorkBook.Shared.Constants.MessageEnum.EWhereAbout17, put.MessageEnum);

        // Both refusals came before any DELETE or INSERT.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE") || c.CommandText.StartsWith("INSERT"));
    }

    /// <summary>The resources module's access check: the caller can see every employee asked about.</summary>
    public class ResourceAccess : ServiceStack.Service
    {
        /// <summary>
        /// Answers every access check with true, whatever employees are asked about.
        /// </summary>
        public WorkBook.Shared.ServiceModel.DTO.Core.GenericBoolResponse Get(WorkBook.Shared.ServiceModel.Requests.Resources.ResourceAccessCheckRequest request) => new() { Value = true };
    }

    /// <summary>
    /// Discards every notification.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
