/*
 * Checks that a space-width specification is written only for a formatted text import whose widths
 * are well formed. Any other case throws before an UPDATE is issued. HostWithSpecification gives
 * the specification read one row, id 4, of the chosen file type. Each patch therefore reads that
 * row and then writes to it or refuses.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's expense import handlers (specification, script, mapped card), run as PersonalExpenseModule registers them.</summary>
[Collection(ModuleHostCollection.Name)]
public class ExpenseEntryImportTests
{
    private static ModuleTestHost HostWithSpecification(int fileTypeId)
    {
        var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // Only reads of FinJournalFileImportSpec get a row. SpaceWidthSpec starts out null, so any
        // stored widths must come from the patch.
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"FinJournalFileImportSpec\"")
            ? RecordingConnection.Table(new[] { "ImportId", "ImportName", "ImportTypeId", "FileTypeId", "SpaceWidthSpec" },
                new object[] { 4, "Bank file", 1, fileTypeId, null })
            : null;
        return host;
    }

    [Fact]
    public async Task A_space_width_specification_of_a_formatted_text_import_is_written_to_its_row()
    {
        using var host = HostWithSpecification(fileTypeId: 3);

        var spec = await host.SendAsync<FinanceJournalFileImportSpecification>(new ExpenseEntryImportSpecificationPatchRequest
        {
            Patch = new Dictionary<string, string> { { "Id", "4" }, { "SpaceWidthSpec", "10;5;20" } }
        }, "PATCH");

        Assert.Equal("10;5;20", spec.SpaceWidthSpec);
        // Exactly one UPDATE is expected. It must target the specification table and bind both the
        // widths and the row id 4.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"FinJournalFileImportSpec\"", update.CommandText);
        Assert.Contains("10;5;20", update.Values.Values);
        Assert.Contains(4, update.Values.Values);
    }

    /// <summary>
    /// File type 1 is refused for its type even though its widths are well formed. File type 3 is
    /// refused for the empty field between the doubled semicolons.
    /// </summary>
    [Theory]
    [InlineData(1, "10;5")]   // only formatted text (file type 3) takes widths
    [InlineData(3, "10;;5")]  // widths are whole numbers separated by single semicolons
    public async Task A_space_width_specification_is_refused_before_anything_is_written(int fileTypeId, string widths)
    {
        using var host = HostWithSpecification(fileTypeId);

        // ThrowsAnyAsync lets either case pass with whatever WorkBookException subtype it raises.
        await Assert.ThrowsAnyAsync<WorkBookException>(() => host.SendAsync<FinanceJournalFileImportSpecification>(
            new ExpenseEntryImportSpecificationPatchRequest
            {
                Patch = new Dictionary<string, string> { { "Id", "4" }, { "SpaceWidthSpec", widths } }
            }, "PATCH"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
