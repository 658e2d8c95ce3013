/*
 * Checks that the expense entry visualization, run through the registered personal expense module,
 * reads the commented entries and the visible entry ids before its final select. It then returns
 * the selected entries, each flagged by whether its id came back from the comment query. The
 * connection picks its canned rows by the table name found in each command, and records every
 * command so the tests can inspect it afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's expense entries visualization (moved into ExpenseEntryService.3) as PersonalExpenseModule registers it:
/// the entries the user may see, filtered by the request, each marked by whether its comment thread has a comment.</summary>
[Collection(ModuleHostCollection.Name)]
public class ExpenseEntriesVisualizationTests
{
    [Fact]
    public async Task Entries_are_listed_for_the_request_and_marked_where_they_have_comments()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // Only entry 8 has a comment thread, so only 8 should be flagged. Entries 7 and 8 are
        // visible to the user, and both match employee 5 and status 20. Any other command gets
        // null.
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("\"Conversations\"") ? RecordingConnection.Table(new[] { "RefId" }, new object[] { 8 })
            : cmd.CommandText.Contains("\"EmpComp\"") ? RecordingConnection.Table(new[] { "RecID" }, new object[] { 7 }, new object[] { 8 })
            : cmd.CommandText.Contains("\"ApprovalStatus\" =") ? RecordingConnection.Table(new[] { "RecID", "EmployeeID", "ApprovalStatus" }, new object[] { 7, 5, 20 }, new object[] { 8, 5, 20 })
            : null;

        var entries = await host.SendAsync<List<ExpenseEntryVisualization>>(
            new ExpenseEntriesVisualizationRequest { ResourceIds = new List<int> { 5 }, StatusId = 20 }, "GET");

        Assert.Equal(new[] { (7, false), (8, true) }, entries.Select(x => (x.Id, x.HasComments)));
        var comments = host.Connection.Commands.First(c => c.CommandText.Contains("\"Conversations\""));
        // The comment lookup binds reference type 1001, then employee 5 and status 20 from the
        // request.
        Assert.Equal(new object[] { 1001, 5, 20 }, comments.Values.Values.Where(v => v is int).ToArray());
        var select = host.Connection.Commands.Last();
        Assert.Contains("LEFT JOIN", select.CommandText);
        // The final LEFT JOIN select binds the visible ids 7 and 8 ahead of the employee and
        // status filters.
        Assert.Equal(new object[] { 7, 8, 5, 20 }, select.Values.Values.Where(v => v is int).ToArray());
    }
}
