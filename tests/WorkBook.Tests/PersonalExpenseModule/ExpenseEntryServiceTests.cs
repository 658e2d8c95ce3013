using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's expense entry service (the PersonalModule pieces), run as PersonalExpenseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ExpenseEntryServiceTests
{
    [Fact]
    public async Task Expense_entries_are_read_within_the_entries_the_user_may_see_and_filtered_by_the_request()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("\"EmpComp\"") ? RecordingConnection.Table(new[] { "RecID" }, new object[] { 7 }, new object[] { 8 })
            : cmd.CommandText.Contains("\"ApprovalStatus\" =") ? RecordingConnection.Table(new[] { "RecID", "EmployeeID", "ApprovalStatus" }, new object[] { 7, 5, 20 })
            : null;

        var entries = await host.SendAsync<List<ExpenseEntry>>(
            new ExpenseEntriesRequest { ResourceIds = new List<int> { 5 }, StatusId = 20 }, "GET");

        Assert.Equal(7, Assert.Single(entries).Id);
        // The entries the session user (1) may see by the company settings, as approver or as follower of the
        // comment thread (reference type 1001) are read first; the list is read within them.
        Assert.Equal(4, host.Connection.Commands.Count);
        Assert.All(host.Connection.Commands.Take(3), c => Assert.Contains(1, c.Values.Values));
        var select = host.Connection.Commands.Last();
        Assert.Equal(new object[] { 7, 8, 5, 20 }, select.Values.Values.Where(v => v is int).ToArray());
    }
}
