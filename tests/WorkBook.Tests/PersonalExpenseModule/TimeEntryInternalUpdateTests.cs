/*
 * Checks the hour and description update requests that are served only in-process, by building a
 * ServiceStack BasicRequest marked InProcess and executing it through the host's service
 * controller. SendInProcessAsync stores the host session under the session key so that the handler
 * finds a signed-in user. The refusal test sends through SendAsync instead and expects no command
 * at all.
 */
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryService in-process hour and description updates (moved into the built .26) as
/// PersonalExpenseModule registers them: each runs its procedure, for the signed-in user where no user is given, and only in process.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryInternalUpdateTests
{
    /// <summary>Runs the request as another service would, in-process.</summary>
    private static async Task SendInProcessAsync(ModuleTestHost host, object requestDto)
    {
        // The InProcess attribute is what these handlers accept. Without it the request is treated
        // as coming from outside.
        var request = new BasicRequest(requestDto, RequestAttributes.InProcess) { Verb = "POST" };
        // Without this session item the handler would have no signed-in user to fall back on.
        request.Items[Keywords.Session] = host.Session;
        await host.ServiceController.ExecuteAsync(requestDto, request);
    }

    [Fact]
    public async Task The_hour_update_runs_its_procedure_for_the_user_and_rounds_by_default()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());

        await SendInProcessAsync(host, new TimeEntryUpdateHoursInternalRequest { RecordId = 40, Hours = 1.3m });

        var cmd = Assert.Single(host.Connection.Commands);
        Assert.Equal("TimeRegUpdateHrs", cmd.CommandText);
        // No UserId is given, so the session user's id, 1, is used. RoundHours is not set in the
        // request and must arrive as true.
        Assert.Equal((1, 40, 1.3m, true), ((int)cmd.Values["UserId"], (int)cmd.Values["RecordId"], (decimal)cmd.Values["Hours"], (bool)cmd.Values["RoundHours"]));
    }

    [Fact]
    public async Task The_hour_update_refuses_a_request_from_outside()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());

        // Any exception type passes here. What matters is that nothing reaches the database.
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<object>(new TimeEntryUpdateHoursInternalRequest { RecordId = 40 }, "POST"));

        Assert.Empty(host.Connection.Commands);
    }

    [Fact]
    public async Task The_description_update_runs_its_procedure_for_the_given_user()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());

        // UserId 7 is given explicitly and must be passed through in place of the session user.
        await SendInProcessAsync(host, new TimeEntryUpdateDescriptionInternalRequest { UserId = 7, RecordId = 40, Description = "Review" });

        var cmd = Assert.Single(host.Connection.Commands);
        Assert.Equal("TimeRegUpdateDescr", cmd.CommandText);
        Assert.Equal((7, "Review"), ((int)cmd.Values["UserId"], (string)cmd.Values["Description"]));
    }
}
