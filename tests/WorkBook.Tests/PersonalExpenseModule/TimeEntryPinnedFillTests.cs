/*
 * Runs the pinned-favourite fill twice on one host with the resources module registered. A
 * captured flag is flipped between the calls, so the employee read first allows and then refuses
 * time registration.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's fill of the time sheet from the pinned jobs and tasks (TimeEntryService), through the service as PersonalExpenseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryPinnedFillTests
{
    [Fact]
    public async Task The_fill_reads_the_users_pinned_rows_of_the_job_and_an_employee_without_time_entry_gets_false()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(),
            new WorkBook.Resources.Module.ResourcseModule());
        // The answer lambda captures this local, so changing it later changes what the Emp read
        // returns to the next request.
        var timeRegistration = true;
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Emp\"")
            ? RecordingConnection.Table(new[] { "EmpId", "TimeReg" }, new object[] { host.Session.UserId, timeRegistration })
            : null;

        Assert.True(await host.SendAsync<bool>(new TimeRegistrationFavouriteFillTimeSheetRequest { JobId = 7, Date = new DateTime(2026, 3, 4) }, "POST"));
        // The pinned favourites query must filter on IsPinned and bind both job 7 and the session
        // user.
        var pinned = Assert.Single(host.Connection.Commands.Where(c => c.CommandText.Contains("\"TimeRegFavourite\"")));
        Assert.Contains("\"IsPinned\"", pinned.CommandText);
        Assert.Contains(7, pinned.Values.Values);
        Assert.Contains(host.Session.UserId, pinned.Values.Values);

        timeRegistration = false;
        // With time registration off for the employee, the fill returns false.
        Assert.False(await host.SendAsync<bool>(new TimeRegistrationFavouriteFillTimeSheetRequest { JobId = 7 }, "POST"));
        // There is still only one favourites query in total, so the second call stops before
        // reading any pinned rows.
        Assert.Single(host.Connection.Commands.Where(c => c.CommandText.Contains("\"TimeRegFavourite\"")));
    }
}
