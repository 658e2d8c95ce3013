/*
 * Checks TaskService's work date requests against a company calendar that the recording connection
 * answers. Host answers any SELECT on Comp with one company row, whose Id is 3 when the query also
 * names Task and 1 otherwise. That way both the company lookups and the task lookups find a
 * calendar.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>The work date requests of the job plan logic (CompanyFirstWorkDateInternalRequest, CompanyCountWorkDaysInternalRequest,
/// TaskFirstWorkDateInternalRequest) through TaskModule's TaskService.</summary>
[Collection(ModuleHostCollection.Name)]
public class CompanyWorkdaysRequestTests
{
    // Company 1 (and task 3's company) has Saturday and Sunday off and no holidays.
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new TaskModule());
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"Comp\"")
            ? RecordingConnection.Table(new[] { "Id", "WeekendType", "HolidayCalendarId" }, new object[] { c.CommandText.Contains("\"Task\"") ? 3 : 1, 2, 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_batch_counts_from_each_date_over_the_companys_work_days_forward_and_backward()
    {
        using var host = Host();

        // Both dates go in one array request and come back in the same order. With 6 March 2026 a
        // Friday, two work days forward count that Friday and land on Monday 9 March. Two work
        // days backward from Monday 9 March count that Monday and land on Friday 6 March.
        var dates = await host.SendAsync<List<DateTime>>(new[]
        {
            new CompanyFirstWorkDateInternalRequest { CompanyId = 1, Date = new DateTime(2026, 3, 6), WorkDays = 2 },
            new CompanyFirstWorkDateInternalRequest { CompanyId = 1, Date = new DateTime(2026, 3, 9), WorkDays = 2, Reverse = true },
        }, "GET");

        Assert.Equal(new[] { new DateTime(2026, 3, 9), new DateTime(2026, 3, 6) }, dates);
    }

    [Fact]
    public async Task Two_weeks_hold_ten_work_days_of_the_company()
    {
        using var host = Host();

        // 2 to 13 March 2026 runs Monday to Friday twice, giving ten work days with both ends
        // included.
        Assert.Equal(10, await host.SendAsync<int>(new CompanyCountWorkDaysInternalRequest { CompanyId = 1, StartDate = new DateTime(2026, 3, 2), EndDate = new DateTime(2026, 3, 13) }, "GET"));
    }

    [Fact]
    public async Task An_unknown_company_is_refused()
    {
        // No Answer is set here, so the company query finds no row.
        using var host = new ModuleTestHost(new TaskModule());

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<int>(new CompanyCountWorkDaysInternalRequest { CompanyId = 1, StartDate = new DateTime(2026, 3, 2), EndDate = new DateTime(2026, 3, 13) }, "GET"));
        Assert.Equal(MessageEnum.COMPANY_NOT_FOUND, refused.MessageEnum);
    }

    [Fact]
    public async Task A_tasks_first_work_date_follows_its_companys_weekend()
    {
        using var host = Host();

        // 7 March 2026 is a Saturday, so one work day gives the following Monday.
        Assert.Equal(new DateTime(2026, 3, 9), await host.SendAsync<DateTime>(new TaskFirstWorkDateInternalRequest { TaskId = 3, Date = new DateTime(2026, 3, 7), WorkDays = 1 }, "GET"));
    }
}
