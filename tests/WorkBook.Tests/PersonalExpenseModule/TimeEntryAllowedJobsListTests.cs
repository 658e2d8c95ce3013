using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's allowed job list (TimeEntryService.15 with .28) as PersonalExpenseModule registers it: the employee's
/// job access narrowed by the rules the empty-list message explains (edit days before the date, the job team for flag 2);
/// with the simplified cache and no customer asked for, each job carries its own customer; the allowed jobs check asks the
/// same query.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryAllowedJobsListTests
{
    /// <summary>The job access query the service resolves (the jobs module is not joined here): every job.</summary>
    public class JobAccessQuery : Service
    {
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();
    }

    private sealed class JobAccessQueryPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessQuery));
    }

    [Fact]
    public async Task The_allowed_jobs_are_listed_for_the_employee_and_the_date()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(), new JobAccessQueryPlugin());
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("DATEADD") ? RecordingConnection.Table(new[] { "Id", "JobName", "CustomerId", "CustomerName", "CompanyId", "ProjectId" }, new object[] { 10, "Fit-out", 3, "Acme", 1, 6 })
            // The company's costing code use (company variable): not active, so every allowed job stays.
            : cmd.CommandText.Contains("GetCompanySetting") ? RecordingConnection.Table(new[] { "V" }, new object[] { "0" })
            // No job is kept from time entry for want of calendar availability (system variable 0).
            : cmd.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : cmd.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : null;

        var jobs = await host.SendAsync<List<CustomerJobListForTimeEntryCacheVisualization>>(new TimeEntryAllowedJobsVisualizationCacheRequest
        {
            EmployeeId = 5,
            Date = new DateTime(2026, 3, 4, 15, 0, 0),
            SimplifiedCache = true,
        }, "GET");

        var job = Assert.Single(jobs);
        Assert.Equal((10, 3, 6, true), (job.Id, job.CustomerId.Value, job.ProjectId.Value, job.JobTimeEntryAllowed));
        var select = host.Connection.Commands.First(c => c.CommandText.Contains("DATEADD"));
        Assert.Contains("\"JobTeam\"", select.CommandText);
        Assert.Contains(new DateTime(2026, 3, 4), select.Values.Values);
        Assert.True(select.Values.Values.Count(v => Equals(v, 5)) >= 3);
    }

    [Fact]
    public async Task The_allowed_jobs_check_is_true_where_the_employee_has_a_job_open_for_time_entry()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(), new JobAccessQueryPlugin());
        host.Connection.Answer = cmd => cmd.CommandText.Contains("DATEADD") ? RecordingConnection.Table(new[] { "X" }, new object[] { 1 }) : null;

        Assert.True(await host.SendAsync<bool>(new TimeEntryVisualizationAllowedJobs { EmployeeId = 5 }, "GET"));
        Assert.Contains(5, Assert.Single(host.Connection.Commands).Values.Values);
    }
}
