/*
 * Checks the sales invoice insert in one pass. An entry is created in journal 5 with the caller's
 * voucher number. It is then updated with the debtor's account number and the invoice number taken
 * from the Data dictionary, and it is equalized with the debtor transaction given as ArTransId.
 * The answer chain supplies the debtor account, the transaction list and the rows that the insert,
 * the update and the equalization read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's sales invoice insert (GeneralService.9: the journal's entry is created, given the invoice's debtor and number, and equalized with the debtor transaction), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalEntrySalesInvoiceTests
{
    [Fact]
    public async Task A_new_entry_keeps_the_given_voucher_number_takes_the_invoices_debtor_and_is_equalized()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Existence checks answer 1 only for wbEnum. The equalization list holds transaction 44,
        // which is also the ArTransId sent, so the final equalization passes the list check.
        // Debtor 30 has number "10030", and the entry read back is id 21, the id the INSERT
        // answers.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "Exists" }, new object[] { c.CommandText.Contains("wbEnum") ? 1 : 0 })
            : c.CommandText.StartsWith("INSERT INTO \"FinJournalEntry\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 21 })
            : c.CommandText == "ArpTransEqList" ? RecordingConnection.Table(new[] { "ArpTransId" }, new object[] { 44 })
            : c.CommandText.Contains("FROM \"FinJournalEntry\"") ? RecordingConnection.Table(new[] { "JournEntryId", "CompId", "JournNo", "EntryType", "Amount", "CurrencyRate" }, new object[] { 21, 1, 12, 1, -250m, 100m })
            : c.CommandText.Contains("FROM \"FinJournalHdr\"") ? RecordingConnection.Table(new[] { "JournHdrId", "CompId", "JournName" }, new object[] { 3, 1, "Sales" })
            : c.CommandText.Contains("FROM \"FinJournal\"") ? RecordingConnection.Table(new[] { "JournalId", "JournHdrId", "CompId", "JournNo", "SourceType" }, new object[] { 5, 3, 1, 12, 1 })
            : c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "ArpAccId", "CompId", "ArpAccNo", "ArpAccName", "ArpAccType" }, new object[] { 30, 1, "10030", "Customer", 1 })
            : c.CommandText.Contains("FROM \"ArpTrans\"") ? RecordingConnection.Table(new[] { "ArpTransId", "CompId" }, new object[] { 44, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompID", "CurrencyID", "SalesTaxMethodID" }, new object[] { 1, 1, 3 })
            : c.CommandText.Contains("GetCurrencyRate") ? RecordingConnection.Table(new[] { "Rate" }, new object[] { 100m })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // CreateNewEntry asks for a new row rather than reuse of an existing one. The voucher
        // number "V7" is set on the entry itself. DebtorId is a long (30L) and InvoiceNo a string,
        // both passed as objects in Data.
        await host.SendAsync<FinanceJournalEntry>(new FinanceJournalEntryInsertSalesInvoiceDataRequest
        {
            Id = 5,
            CreateNewEntry = true,
            JournalEntry = new FinanceJournalEntry { PostDate = new DateTime(2024, 3, 1), VoucherDate = new DateTime(2024, 3, 1), VoucherNumber = "V7" },
            Data = new Dictionary<string, object> { ["DebtorId"] = 30L, ["InvoiceNo"] = "1001" },
            PostText = "Invoice 1001",
            ArTransId = 44,
        }, "POST");

        // Since a voucher number was given, the journal's sequence is never asked for one.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "FinJournalGetVouchSeq");
        // The caller's "V7" goes into the single INSERT unchanged.
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"FinJournalEntry\""));
        Assert.Contains("V7", insert.Values.Values);
        // First is used because more than one UPDATE of the entry may be issued. The first one
        // carries the debtor number "10030" from account 30 and the invoice number "1001".
        var update = host.Connection.Commands.First(c => c.CommandText.Contains("UPDATE \"FinJournalEntry\""));
        Assert.Contains("10030", update.Values.Values);
        Assert.Contains("1001", update.Values.Values);
        // Exactly one equalization is run, pairing the new entry 21 with transaction 44.
        var equalize = Assert.Single(host.Connection.Commands, c => c.CommandText == "FinJournalEntryEq");
        Assert.Equal(21, equalize.Values["JournEntryId"]);
        Assert.Equal(44, equalize.Values["ArpTransID"]);
    }
}
