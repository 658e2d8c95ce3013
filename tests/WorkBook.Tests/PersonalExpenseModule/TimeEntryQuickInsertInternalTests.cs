/*
 * Sends the same internal quick insert twice. The first send is an outside call and must fail with
 * a server exception before any command runs. The second send is in-process: the employee read for
 * resource 12 returns an inactive row, and the request then fails with a message exception after
 * reads only.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryService.26 in-process quick insert (the calendar import's), as PersonalExpenseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryQuickInsertInternalTests
{
    [Fact]
    public async Task The_internal_quick_insert_checks_the_requested_employee_and_is_refused_from_outside()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(),
            new WorkBook.Resources.Module.ResourcseModule());
        host.Connection.Answer = cmd => cmd.CommandText.Contains("\"Emp\"")
            ? RecordingConnection.Table(new[] { "Id", "Active" }, new object[] { 12, false })
            : null;
        var request = new QuickInsertTimeInternalRequest { ResourceId = 12, JobId = 3, Hours = 1.5m, SkipCostingCodeCheck = true };

        await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<TimeEntryVisualization>(request, "POST"));
        // The outside call is refused before the database is touched.
        Assert.Empty(host.Connection.Commands);

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<TimeEntryVisualization>(request, "POST", inProcess: true));
        // The Emp read must be bound to the requested resource 12, not to the session user.
        var employeeRead = host.Connection.Commands.First(c => c.CommandText.Contains("\"Emp\""));
        Assert.Contains(12, employeeRead.Values.Values);
        Assert.All(host.Connection.Commands, c => Assert.StartsWith("SELECT", c.CommandText.TrimStart()));
    }
}
