/*
 * Checks that the credit card name lookup, run through the registered personal expense module,
 * narrows to the visible entries. It returns each card name once, in order. The EmpComp read
 * yields ids 7 and 8, and the FromAccount read yields three names, one of them repeated.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's Get(ExpenseEntryCreditCardNameRequest) (ExpenseEntryService.3.cs), run as PersonalExpenseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ExpenseEntryCreditCardNameTests
{
    [Fact]
    public async Task Card_names_of_the_visible_entries_come_back_once_each_in_order()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("\"EmpComp\"") ? RecordingConnection.Table(new[] { "RecID" }, new object[] { 7 }, new object[] { 8 })
            : cmd.CommandText.Contains("\"FromAccount\"") ? RecordingConnection.Table(new[] { "CreditCardName" }, new object[] { "visa" }, new object[] { "amex" }, new object[] { "visa" })
            : null;

        var cards = await host.SendAsync<List<ExpenseEntryCreditCardVisualization>>(
            new ExpenseEntryCreditCardNameRequest { CreditCardName = "visa" }, "GET");

        // The rows visa, amex, visa come back as amex, visa: the repeat is dropped and the names
        // are sorted ascending.
        Assert.Equal(new[] { "amex", "visa" }, cards.Select(c => c.CreditCardName));
        var select = host.Connection.Commands.Last();
        // The table prefix is removed first, so the check passes whether or not the column is
        // qualified. LOWER shows the name is matched without regard to case.
        Assert.Contains("LOWER(\"FromAccount\")", select.CommandText.Replace("\"ExpenseEntry\".", ""));
        Assert.Contains("visa", select.Values.Values);
    }
}
