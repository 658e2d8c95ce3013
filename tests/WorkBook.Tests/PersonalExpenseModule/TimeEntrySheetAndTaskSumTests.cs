/*
 * Exercises the visualization requests for the time entry sheet, task resource sums, the job list,
 * today's tasks, statistics details and the daily list. Each test shapes the recording
 * connection's answers by matching distinctive SQL fragments, then checks the computed fields, so
 * the expected numbers trace back to the rows given. The tasks-of-today and daily list tests
 * execute in-process through the service controller with the host session, because the requests
 * they build on are answered in-process only.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryVisualizationService: the time entry sheet and the task resource sums, as PersonalExpenseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntrySheetAndTaskSumTests
{
    private sealed class JobAccessQueryPlugin : IPlugin
    {
        /// <summary>
        /// Reuses the job access query service declared in the allowed jobs list tests.
        /// </summary>
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(TimeEntryAllowedJobsListTests.JobAccessQuery));
    }

    [Fact]
    public async Task The_sheet_keeps_the_largest_task_hours_and_hides_the_hours_of_another_companys_job()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // The sheet function returns two rows for task 10 and one for task 11. The Job read
        // answers job 100 in company 1 when 100 is bound, and job 200 in company 2 otherwise.
        host.Connection.Answer = cmd =>
        {
            if (cmd.CommandText.Contains("fnTimeEntryResourceSheetView"))
                return RecordingConnection.Table(new[] { "ResourceId", "TaskId", "JobId", "TaskHoursTimeRegistration", "ActualHours" },
                    new object[] { 5, 10, 100, 2m, 1m }, new object[] { 5, 10, 100, 7m, 3m }, new object[] { 5, 11, 200, 4m, 4m });
            if (cmd.CommandText.Contains("\"Job\""))
                return RecordingConnection.Table(new[] { "JobID", "CompanyId" }, new object[] { cmd.Values.Values.Contains(100) ? 100 : 200, cmd.Values.Values.Contains(100) ? 1 : 2 });
            return null;
        };

        var rows = await host.SendAsync<List<TimeEntrySheetVisualization>>(new TimeEntrySheetVisualizationRequest { ResourceId = 5, TaskId = 10 }, "GET");

        // Of the two task-10 rows, 2 and 7 hours, the larger value, 7, is kept in the first result
        // row.
        Assert.Equal(7m, rows[0].TaskHoursTimeRegistration);
        // The second row keeps its own actual hours, 3.
        Assert.Equal(3m, rows[1].ActualHours);
        Assert.Null(rows[2].TaskHoursTimeRegistration);   // job 200 belongs to company 2, the user works in company 1
        Assert.Null(rows[2].ActualHours);
        var sheet = host.Connection.Commands.First(c => c.CommandText.Contains("fnTimeEntryResourceSheetView"));
        // The requested task id 10 is passed to the sheet function.
        Assert.Contains(10, sheet.Values.Values);
    }

    [Fact]
    public async Task A_task_resource_without_time_entries_is_added_with_the_sum_of_its_entries()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd =>
        {
            // The sum query is recognised by its group-by clause. It returns 6.5 hours for
            // resource 5, with IsApproved 0 and HasTimeEntry 1.
            if (cmd.CommandText.Contains("Group by res.Id"))
                return RecordingConnection.Table(new[] { "ResourceId", "HoursTimeRegistration", "IsApproved", "HasTimeEntry" }, new object[] { 5, 6.5m, 0, 1 });
            return null;
        };

        var sum = await host.SendAsync<TimeEntryTaskResourceSumVisualization>(
            new TimeEntryTaskResourceSumVisualizationRequest { Id = 5, TaskId = 10, HasTimeEntry = true }, "GET");

        // ResourceId and TaskId come from the request's Id 5 and TaskId 10.
        Assert.Equal(5, sum.ResourceId);
        Assert.Equal(10, sum.TaskId);
        Assert.Equal(-1, sum.WorkFlowId);
        Assert.Equal(6.5m, sum.HoursTimeRegistration);
        // The row's IsApproved value of 0 becomes false.
        Assert.False(sum.IsApproved);
    }

    [Fact]
    public async Task The_job_list_narrows_the_allowed_started_jobs_by_name()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(), new JobAccessQueryPlugin());

        // No answers are set, so only the shape of the last query is checked.
        await host.SendAsync<List<TimeEntryJobVisualization>>(new TimeEntryJobVisualizationRequest { Id = 1, Code = "AB" }, "GET");

        var query = host.Connection.Commands.Last();
        Assert.Contains("DISTINCT", query.CommandText);                   // the allowed job list's select
        Assert.Contains(System.DateTime.Today, query.Values.Values);         // the day the jobs are taken for
        // Code AB is turned into the prefix pattern AB% for the name filter.
        Assert.Contains("AB%", query.Values.Values.Select(v => v?.ToString()));
    }

    [Fact]
    public async Task The_tasks_of_today_are_the_days_entries_with_their_job()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // The date-compare query returns record 7, the TimeReg read returns record 7 on job 30
        // named Build, and the Job read confirms job 30.
        host.Connection.Answer = cmd =>
        {
            if (cmd.CommandText.Contains("AS date) > CAST("))
                return RecordingConnection.Table(new[] { "RecId" }, new object[] { 7 });
            if (cmd.CommandText.Contains("FROM \"TimeReg\""))
                return RecordingConnection.Table(new[] { "RecId", "EmpId", "JobId", "JobName" }, new object[] { 7, 1, 30, "Build" });
            if (cmd.CommandText.Contains("FROM \"Job\""))
                return RecordingConnection.Table(new[] { "JobID" }, new object[] { 30 });
            if (cmd.CommandText.Contains("FROM \"wbversion\""))
                return RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 });
            if (cmd.CommandText.Contains("FROM \"SysVariabler\""))
                return RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" });
            return null;
        };

        // The day list it builds on is answered in process only (RequestCloner hands on the caller's attributes).
        var today = new TimeEntryTasksTodayVisualizationRequest { ResourceId = 1 };
        var request = new BasicRequest(today, RequestAttributes.InProcess) { Verb = "POST" };
        request.Items[Keywords.Session] = host.Session;
        // ExecuteAsync returns an object, so the result is cast to the list type.
        var tasks = (List<TimeEntryTasksTodayVisualization>)await host.ServiceController.ExecuteAsync(today, request);

        var task = Assert.Single(tasks);
        // The entry's RecId 7 becomes the TaskId, and its job id and job name carry over.
        Assert.Equal((7, 30, "Build"), (task.TaskId, task.JobId, task.JobName));
        // The day's entries are reported as internal tasks and are enabled.
        Assert.Equal(WorkBook.Shared.Constants.TaskTypesEnum.Internal, task.TaskType);
        Assert.True(task.Enable);
        // Today's date is bound in at least one recorded command.
        Assert.Contains(System.DateTime.Today, host.Connection.Commands.SelectMany(c => c.Values.Values));
    }

    [Fact]
    public async Task The_statistics_details_chart_the_periods_approved_work_hours_with_the_default_work_week()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // The XML-path query returns one row of 3.4 hours with an approver. The standard capacity
        // profile gives 7.5 hours for Monday, and the Emp read names employee 5.
        host.Connection.Answer = cmd =>
        {
            if (cmd.CommandText.Contains("FOR XML PATH"))
                return RecordingConnection.Table(new[] { "id", "customertype", "timeentrystatusid", "resourceid", "hours", "RegistrationDate", "approverid", "approvername", "Billable" },
                    new object[] { 1, 1, 40, 5, 3.4m, System.DateTime.Today, 9, "Anna", "1" });
            if (cmd.CommandText.Contains("FROM \"ResCapProfileStandard\""))
                return RecordingConnection.Table(new[] { "RecId", "ResTypeId", "CompId", "NormMon" }, new object[] { 1, 2, 1, 7.5m });
            if (cmd.CommandText.Contains("FROM \"Emp\""))
                return RecordingConnection.Table(new[] { "EmpId", "EmployeeName" }, new object[] { 5, "Eve" });
            return null;
        };

        // A single weekly stride is requested for resource 5.
        var details = await host.SendAsync<TimeEntryStatisticsDetailsVisualization>(new TimeEntryStatisticsDetailsVisualizationRequest
        {
            ResourceId = 5,
            StrideTimeType = WorkBook.Shared.Constants.StrideTimeTypeEnum.Week,
            Strides = new List<int> { 1 },
        }, "GET");

        var status = Assert.Single(details.StatusCategories[WorkBook.Shared.Constants.TimeRegStatusChartTypeEnum.Status]);
        // The status category holds the row's 3.4 hours as -3.4, with the approver's name in its
        // label.
        Assert.Equal(-3.4, (double)status["Hours"], 3);
        Assert.Contains("Anna", (string)status["Label"]);
        var category = Assert.Single(details.StatusCategories[WorkBook.Shared.Constants.TimeRegStatusChartTypeEnum.Categories]);
        // The category chart puts the hours under the label Arbetstid.
        Assert.Equal("Arbetstid", category["Label"]);
        // The resource-specific capacity query gets no answer, so Monday of the work week takes
        // 7.5 from the standard profile.
        Assert.Equal(7.5m, details.WorkWeek.Monday);
        var read = host.Connection.Commands.First(c => c.CommandText.Contains("FOR XML PATH"));
        // One weekly stride reaches back seven days from today, and that date is bound in the
        // read.
        Assert.Contains(System.DateTime.Today.AddDays(-7), read.Values.Values);
    }

    [Fact]
    public async Task The_daily_list_caps_plan_hours_by_the_work_week_and_takes_off_the_days_booked_hours()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        var monday = new System.DateTime(2026, 3, 16);
        // For Monday the daily view gives 9 actual, 30 plan and 5 booked hours. The timeentry
        // query reports 2 hours booked on the day, and the resource capacity profile gives 7.5 for
        // Monday.
        host.Connection.Answer = cmd =>
        {
            if (cmd.CommandText.Contains("fnResourceDailyTaskVisualizationView"))
                return RecordingConnection.Table(
                    new[] { "ResourceId", "TaskId", "JobId", "Date", "CustomerType", "ActualHours", "PlanHours", "BookedHours", "HasSignificantResource", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" },
                    new object[] { 1, 10, 30, monday, 4, 9m, 30m, 5m, true, true, true, true, true, true, true, true });
            if (cmd.CommandText.Contains("from timeentry"))
                return RecordingConnection.Table(new[] { "hours" }, new object[] { 2m });
            if (cmd.CommandText.Contains("FROM \"TaskRes\""))
                return RecordingConnection.Table(new[] { "TaskResId", "TaskId", "ResId" }, new object[] { 77, 10, 1 });
            if (cmd.CommandText.Contains("FROM \"ResCapProfile\""))
                return RecordingConnection.Table(new[] { "RecId", "ResId", "NormMon" }, new object[] { 1, 1, 7.5m });
            if (cmd.CommandText.Contains("FROM \"Job\""))
                return RecordingConnection.Table(new[] { "JobID", "CompanyId" }, new object[] { 30, 1 });
            return null;
        };

        var daily = new TimeEntryDailyRequest { ResourceId = 1, Date = monday };
        var request = new BasicRequest(daily, RequestAttributes.InProcess) { Verb = "GET" };
        request.Items[Keywords.Session] = host.Session;
        var rows = (List<TimeEntryDailyVisualization>)await host.ServiceController.ExecuteAsync(daily, request);

        var row = Assert.Single(rows);
        // The plan of 30 is capped at the 7.5 work-week hours.
        Assert.Equal(7.5m, row.PlanHours);        // Monday's normal hours
        // Remaining time is the 9 actual hours less the capped plan of 7.5.
        Assert.Equal(1.5m, row.RemainingTime);    // 9 actual hours over the plan
        Assert.Equal(3m, row.BookedHours);        // 5 less the 2 booked on the day
        // The view's significant-resource flag comes back as WithHoursBooked.
        Assert.Equal(WorkBook.Shared.Constants.SignificantResourceEnum.WithHoursBooked, row.SignificantResource);
    }
}
