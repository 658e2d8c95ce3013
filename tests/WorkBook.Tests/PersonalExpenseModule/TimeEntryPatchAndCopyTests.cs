/*
 * Exercises the time entry copy and patch requests against a recording connection. A copy must
 * produce exactly one procedure call, and each patch refusal is confirmed by every recorded
 * command being a SELECT. The closed-period test answers every lookup that the allowed check walks
 * through: entry, resource, job, company, employee company, finance period, project, customer and
 * resource access. It also adds a plugin that registers a job access query service, because the
 * check resolves that query and the module alone does not provide it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryService piece under the other product line's names (src/FennoRel/.../TimeEntryService.2.cs), as
/// PersonalExpenseModule registers it: a week copy for the session user runs the copy procedure with the user's id; a
/// patch of a field outside the allowed list (the job) is refused before anything is written; a patch of the hours of an
/// entry in a closed finance period is refused by the allowed check.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryPatchAndCopyTests
{
    [Fact]
    public async Task The_users_own_week_is_copied_by_the_procedure()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // Setting the session user to 4 keeps the user's id apart from the default id 1 in the
        // bound values.
        host.Session.UserId = 4;

        var copied = await host.SendAsync<bool>(new TimeEntryCopyRequest { CopyDate = new DateTime(2026, 3, 2), NewDate = new DateTime(2026, 3, 9) }, "POST");

        Assert.True(copied);
        var copy = Assert.Single(host.Connection.Commands);
        Assert.Contains("EXEC dbo.TimeRegCopyWeek", copy.CommandText);
        // The user id is bound twice, then the source date and the target date, in that parameter
        // order.
        Assert.Equal(new object[] { 4, 4, new DateTime(2026, 3, 2), new DateTime(2026, 3, 9) }, copy.Values.Values);
    }

    [Fact]
    public async Task Patching_the_job_of_an_entry_is_refused_before_anything_is_written()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // The entry read returns record 5 of employee 1 on job 3, so the patch has an existing row
        // to compare against.
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"TimeReg\"")
            ? RecordingConnection.Table(new[] { "RecId", "EmpId", "JobId", "RegHrs" }, new object[] { 5, 1, 3, 2m })
            : null;

        // A patch is a string dictionary keyed by field name. Id selects the entry, and JobId is
        // the field that is not in the allowed list.
        var refused = await Assert.ThrowsAsync<ServiceStack.FluentValidation.ValidationException>(() => host.SendAsync<TimeRegDTO>(
            new TimeEntryPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "5", ["JobId"] = "9" } }, "PATCH"));
        // The field name may appear in the exception message or in a validation error's property
        // or text, so all of these are searched.
        Assert.Contains("JobId", refused.Message + string.Join(",", refused.Errors.Select(e => e.PropertyName + e.ErrorMessage)));

        // The entry is read before the refusal, but no command that writes follows it.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"TimeReg\""));
        Assert.All(host.Connection.Commands, c => Assert.StartsWith("SELECT", c.CommandText.TrimStart()));
    }

    [Fact]
    public async Task Patching_the_hours_of_an_entry_in_a_closed_finance_period_is_refused()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(), new JobAccessQueryPlugin());
        // Each lookup is answered with a row for the same ids: entry 5, employee 1, job 12,
        // company 3, project 20 and customer 30. The finance period query answers 0.
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("FROM \"TimeReg\"") ? RecordingConnection.Table(new[] { "RecId", "EmpId", "JobId", "RegHrs", "RegDate" }, new object[] { 5, 1, 12, 2m, new DateTime(2026, 3, 2) })
            : cmd.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "Id", "Active" }, new object[] { 1, true })
            : cmd.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "Id", "StatusId", "TemplateJob", "TimeEntryAllowed", "JournalNumber", "CompanyId", "EndDate", "ProjectId" }, new object[] { 12, 1, false, 1, 0, 3, DateTime.Today.AddDays(30), 20 })
            : cmd.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id", "Name", "TimeregAllowEditAfterXDays" }, new object[] { 3, "North", 0 })
            : cmd.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id", "AllowTime", "AllowJobAccess", "CompanyId", "EmployeeId" }, new object[] { 5, true, true, 3, 1 })
            : cmd.CommandText.Contains("FROM \"FinPeriod\"") ? RecordingConnection.Table(new[] { "x" }, new object[] { 0 })
            : cmd.CommandText.Contains("FROM \"RessProjekter\"") ? RecordingConnection.Table(new[] { "Id", "ResourceId" }, new object[] { 20, 30 })
            : cmd.CommandText.Contains("FROM \"Cust\"") ? RecordingConnection.Table(new[] { "Id", "TypeId" }, new object[] { 30, 1 })
            : cmd.CommandText.Contains("FROM \"resaccess\"") ? RecordingConnection.Table(new[] { "Id", "AccessLevel", "CustomerId", "ResourceId" }, new object[] { 9, true, 30, 1 })
            : cmd.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : cmd.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : null;

        // ThrowsAnyAsync also accepts a subclass of the message exception.
        var refused = await Assert.ThrowsAnyAsync<WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException>(() => host.SendAsync<TimeRegDTO>(
            new TimeEntryPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "5", ["Hours"] = "3" } }, "PATCH"));

        // The specific message identifies the locked finance period as the reason for the refusal.
        Assert.Equal(WorkBook.Shared.Constants.MessageEnum.timereg_financial_1_locked, refused.MessageEnum);
        // Only SELECTs ran, so the hours were never written.
        Assert.All(host.Connection.Commands, c => Assert.StartsWith("SELECT", c.CommandText.TrimStart()));
    }

    /// <summary>The job access query the allowed check resolves (the jobs module is not joined here): every job.</summary>
    private sealed class JobAccessQueryPlugin : ServiceStack.IPlugin
    {
        /// <summary>
        /// Reuses the job access query service declared in the allowed-check tests.
        /// </summary>
        public void Register(ServiceStack.IAppHost appHost) => appHost.RegisterService(typeof(TimeEntryAllowedCheckTests.JobAccessQuery));
    }
}
