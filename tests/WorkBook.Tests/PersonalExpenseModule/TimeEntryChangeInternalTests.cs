using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's internal activity / task changes of a time sheet sequence (moved from the other product line's
/// TimeEntryService.3 into the built .3) as PersonalExpenseModule registers them: in process, the activity change runs
/// TimeRegChangeAId for the signed-in user when no user is given; from outside, the task change is refused before its
/// procedure runs.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryChangeInternalTests
{
    [Fact]
    public async Task An_in_process_activity_change_runs_for_the_signed_in_user_when_none_is_given()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        var change = new TimeEntryChangeActivityInternalRequest { SequenceNumber = 12, ActivityId = 4 };
        var request = new BasicRequest(change, RequestAttributes.InProcess) { Verb = "POST" };
        request.Items[Keywords.Session] = host.Session;

        await host.ServiceController.ExecuteAsync(change, request);

        var proc = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("TimeRegChangeAId"));
        Assert.Equal((1, 12, 4), (proc.Values["UserId"], proc.Values["SequenceNumber"], proc.Values["ActivityId"]));
    }

    [Fact]
    public async Task A_task_change_from_outside_is_refused_before_its_procedure()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());

        await Assert.ThrowsAsync<WorkBook.Shared.ServiceModel.Exceptions.WorkBookServerException>(() =>
            host.SendAsync<object>(new TimeEntryChangeTaskInternalRequest { SequenceNumber = 12, TaskId = 3 }, "POST"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("TimeRegUpdateTask"));
    }
}
