/*
 * Checks the journal entry patch, which takes a dictionary of field names to string values,
 * applies it to entry 21 and writes one UPDATE. The Host helper lets each test set the company's
 * sales tax method and whether the entry is booked. The three tests cover an account change that
 * fills derived fields, a booked entry that is left alone, and a tax code that survives a debtor
 * entry type.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's journal entry patch (GeneralService.2, the account check of .4), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalEntryPatchTests
{
    /// <summary>
    /// salesTaxMethod lands in the Comp row's SalesTaxMethodID, and booked lands in the entry row's
    /// IsBooked. Every other value is fixed.
    /// </summary>
    private static ModuleTestHost Host(int salesTaxMethod, bool booked = false)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // An existence check answers 1 only when its text mentions wbEnum and 0 otherwise. The
        // account row 40 carries AccNo "4000" and ActVatId 77, which the first test expects to be
        // copied into the entry.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "Exists" }, new object[] { c.CommandText.Contains("wbEnum") ? 1 : 0 })
            : c.CommandText.Contains("FROM \"FinJournalEntry\"") ? RecordingConnection.Table(new[] { "JournEntryId", "CompId", "JournNo", "EntryType", "AmountCurr", "CurrencyRate", "PostDate", "IsBooked" }, new object[] { 21, 1, 12, 0, 250m, 100m, new System.DateTime(2024, 3, 1), booked })
            : c.CommandText.Contains("FROM \"FinJournalHdr\"") ? RecordingConnection.Table(new[] { "JournHdrId", "CompId", "JournName" }, new object[] { 3, 1, "Daily" })
            : c.CommandText.Contains("FROM \"FinJournal\"") ? RecordingConnection.Table(new[] { "JournalId", "JournHdrId", "CompId", "JournNo", "SourceType" }, new object[] { 5, 3, 1, 12, 1 })
            : c.CommandText.Contains("FROM \"FinAccount\"") ? RecordingConnection.Table(new[] { "AccId", "CompId", "AccNo", "AccDesc", "AccType", "ActVatId", "TaxCodeId" }, new object[] { 40, 1, "4000", "Sales", 0, 77, 88 })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id", "CompId", "SalesTaxMethodID" }, new object[] { 1, 1, salesTaxMethod })
            : c.CommandText.Contains("FROM \"ActVat\"") ? RecordingConnection.Table(new[] { "ActVatId", "CompId", "ActVatCd" }, new object[] { 77, 1, "S25" })
            : c.CommandText.Contains("GetVATByGrossAmount") ? RecordingConnection.Table(new[] { "Vat" }, new object[] { 50m })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_new_finance_account_fills_the_account_number_and_takes_the_accounts_activity_vat()
    {
        // Sales tax method 3 is the setting under which the account's activity VAT is taken.
        using var host = Host(salesTaxMethod: 3);

        // Patch values are strings even for ids, so "21" selects the entry and "40" names the new
        // account.
        await host.SendAsync<FinanceJournalEntry>(new FinanceJournalEntryPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "21", ["AccountId"] = "40" } }, "PATCH");

        // A single UPDATE carries both derived values: AccNo "4000" from the account row and
        // ActVatId 77.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("UPDATE \"FinJournalEntry\""));
        Assert.Contains("4000", update.Values.Values);
        Assert.Contains(77, update.Values.Values);
    }

    [Fact]
    public async Task A_booked_entry_is_not_changed()
    {
        // The patch is identical to the first test's, so the only difference is IsBooked true.
        using var host = Host(salesTaxMethod: 3, booked: true);

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<FinanceJournalEntry>(new FinanceJournalEntryPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "21", ["AccountId"] = "40" } }, "PATCH"));

        // The refusal message is CannotChangeJournalEntryBookedNotPossible. No UPDATE of any table
        // may have been issued, so the booked check runs before anything is written.
        Assert.Equal(MessageEnum.CannotChangeJournalEntryBookedNotPossible, ex.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("UPDATE"));
    }

    [Fact]
    public async Task A_tax_code_sent_with_a_debtor_entry_type_is_kept()
    {
        // Sales tax method 1 matches the SalesTaxMethodId of the tax code row added below.
        using var host = Host(salesTaxMethod: 1);
        // The host's answer is captured first, so the wrapper can fall back to it for every
        // command other than SalesTaxCode.
        var answer = host.Connection.Answer;
        // Tax code 99 is active and belongs to method 1, so it passes the tax code checks under
        // this company.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"SalesTaxCode\"") ? RecordingConnection.Table(new[] { "TaxCodeId", "IsActive", "SalesTaxMethodId" }, new object[] { 99, true, 1 }) : answer(c);

        // EntryType "1" and TaxCodeId "99" arrive in the same patch. The assertion shows that
        // changing the type does not drop the tax code.
        await host.SendAsync<FinanceJournalEntry>(new FinanceJournalEntryPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "21", ["EntryType"] = "1", ["TaxCodeId"] = "99" } }, "PATCH");

        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("UPDATE \"FinJournalEntry\""));
        Assert.Contains(99, update.Values.Values);
    }
}
