/*
 * Covers two refusals that depend on the resources module answering employee and resource reads.
 * One is a work-day count for a resource that is not an employee, and the other is a quick insert
 * for an inactive employee. The first test checks that only one Emp lookup ran, and the second
 * that only SELECTs ran.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryService pieces .16 (work days) and .26 (quick insert), as PersonalExpenseModule registers it
/// (091's ResourcseModule answers the employee and resource reads they resolve).</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryQuickInsertAndWorkDaysTests
{
    private sealed class JobAccessQueryPlugin : ServiceStack.IPlugin   // the job access query the resource read resolves
    {
        public void Register(ServiceStack.IAppHost appHost) => appHost.RegisterService(typeof(WorkBook.Tests.ResourcesModule.ResourcesServiceTests.JobAccessQuery));
    }

    [Fact]
    public async Task Work_days_of_a_resource_that_is_no_employee_are_refused_before_counting()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(),
            new WorkBook.Resources.Module.ResourcseModule(), new JobAccessQueryPlugin());
        host.Container.Register<WorkBook.Utility.Abstractions.IMailer>(new WorkBook.Utility.Mailer());   // ResourcesService takes one

        // No Answer is set, so every read returns null and resource 8 is not found as an employee,
        // which leads to a message exception.
        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<int>(new TimeEntryResoureWorkDaysRequest
        {
            ResourceId = 8, Start = new DateTime(2026, 3, 2), End = new DateTime(2026, 3, 6)
        }, "GET"));

        // Exactly one command touches Emp, and it is bound to resource 8, so the check ran before
        // any days were counted.
        var check = Assert.Single(host.Connection.Commands.Where(c => c.CommandText.Contains("\"Emp\"")));
        Assert.Contains(8, check.Values.Values);
    }

    [Fact]
    public async Task A_quick_insert_for_an_inactive_employee_is_refused_before_anything_is_written()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(),
            new WorkBook.Resources.Module.ResourcseModule());
        // The Emp read answers employee 1 with Active false.
        host.Connection.Answer = cmd => cmd.CommandText.Contains("\"Emp\"")
            ? RecordingConnection.Table(new[] { "Id", "Active" }, new object[] { 1, false })
            : null;

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<TimeEntryVisualization>(
            new QuickInsertTimeRequest { ResourceId = 1, JobId = 3, Hours = 2m }, "POST"));

        // All commands are SELECTs, so the refusal comes before any write.
        Assert.All(host.Connection.Commands, c => Assert.StartsWith("SELECT", c.CommandText.TrimStart()));
    }
}
