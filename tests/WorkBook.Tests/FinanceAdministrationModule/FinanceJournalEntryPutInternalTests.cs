/*
 * Checks the in-process insert of a journal entry and the insert by journal number. Each insert
 * creates an FinJournalEntry row and then fills in the fields derived from accounts, the bank or
 * the voucher sequence. The in-process request carries a whole FinanceJournalEntry together with
 * flags, and the tests show that the insert stores the journal number and a later UPDATE stores
 * the account numbers, texts and voucher number. The by-number request gives only company, journal
 * number and post date, and the voucher number then comes from the journal header's sequence. Each
 * test sets up its own answer chain. They share the shape of the canned rows but not every column.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's journal entry inserts (GeneralService.9: the in-process one BankService.3 sends, the one by journal number the journal create sends), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalEntryPutInternalTests
{
    [Fact]
    public async Task The_entry_is_inserted_into_the_journal_and_then_patched_with_the_new_entrys_accounts()
    {
        // The INSERT branch answers with id 21, and the entry read back has JournEntryId 21, so
        // the patch that follows finds the row just created. The header's BankId 9 and the Bank
        // row 9 with code "MAIN" supply the offset number, and account 40 supplies "7300".
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "Exists" }, new object[] { 1 })
            : c.CommandText.StartsWith("INSERT INTO \"FinJournalEntry\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 21 })
            : c.CommandText.Contains("FROM \"FinJournalEntry\"") ? RecordingConnection.Table(new[] { "JournEntryId", "CompId", "JournNo", "CurrencyRate" }, new object[] { 21, 1, 12, 100m })
            : c.CommandText.Contains("FROM \"FinJournalHdr\"") ? RecordingConnection.Table(new[] { "JournHdrId", "CompId", "JournName", "BankId" }, new object[] { 3, 1, "Bank", 9 })
            : c.CommandText.Contains("FROM \"FinJournal\"") ? RecordingConnection.Table(new[] { "JournalId", "JournHdrId", "CompId", "JournNo", "SourceType" }, new object[] { 5, 3, 1, 12, 1 })
            : c.CommandText.Contains("FROM \"FinAccount\"") ? RecordingConnection.Table(new[] { "AccId", "CompId", "AccNo", "AccDesc", "AccType" }, new object[] { 40, 1, "7300", "Bank fees", 0 })
            : c.CommandText.Contains("FROM \"Bank\"") ? RecordingConnection.Table(new[] { "BankId", "CompId", "BankCd", "BankTitle", "IsActive" }, new object[] { 9, 1, "MAIN", "Main bank", true })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompID", "CurrencyID", "SalesTaxMethodID" }, new object[] { 1, 1, 3 })
            : c.CommandText.Contains("GetCurrencyRate") ? RecordingConnection.Table(new[] { "Rate" }, new object[] { 100m })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // Id 5 is the journal, matching JournalId 5 in the FinJournal row. The entry is a finance
        // account line with a bank offset (OffsetEntryType 3, OffsetAccountId 9).
        // AllowAutomaticHeader and SkipJournalTypeCheck let the insert pass the journal's header
        // and type checks.
        await host.SendAsync<FinanceJournalEntry>(new FinanceJournalEntryPutInternalRequest
        {
            Id = 5,
            NewFinanceJournalEntry = new FinanceJournalEntry { CompanyId = 1, JournalNumber = 12, EntryType = 0, AccountId = 40, OffsetEntryType = 3, OffsetAccountId = 9, AmountCurrency = -250m, PostDate = new DateTime(2024, 3, 1), VoucherNumber = "V1", PostText = "Fee" },
            AllowAutomaticHeader = true,
            SkipJournalTypeCheck = true,
        }, "PUT");

        // Only one INSERT is issued, and it carries JournalNumber 12.
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"FinJournalEntry\""));
        Assert.Contains(12, insert.Values.Values);
        // One UPDATE then writes what the insert did not: AccNo "7300" from account 40, bank code
        // "MAIN" from bank 9, and the given post text and voucher number.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("UPDATE \"FinJournalEntry\""));
        Assert.Contains("7300", update.Values.Values);
        Assert.Contains("MAIN", update.Values.Values);
        Assert.Contains("Fee", update.Values.Values);
        Assert.Contains("V1", update.Values.Values);
    }

    [Fact]
    public async Task An_entry_put_by_journal_number_takes_its_voucher_number_from_the_journals_sequence()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The header row carries FinSeqId 6 and no BankId. There is no existence check, account or
        // bank branch, because the request names no accounts.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT INTO \"FinJournalEntry\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 21 })
            : c.CommandText.Contains("FROM \"FinJournalEntry\"") ? RecordingConnection.Table(new[] { "JournEntryId", "CompId", "JournNo" }, new object[] { 21, 1, 12 })
            : c.CommandText.Contains("FROM \"FinJournalHdr\"") ? RecordingConnection.Table(new[] { "JournHdrId", "CompId", "JournName", "FinSeqId" }, new object[] { 3, 1, "Daily", 6 })
            : c.CommandText.Contains("FROM \"FinJournal\"") ? RecordingConnection.Table(new[] { "JournalId", "JournHdrId", "CompId", "JournNo", "SourceType" }, new object[] { 5, 3, 1, 12, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompID", "CurrencyID" }, new object[] { 1, 1 })
            : c.CommandText.Contains("GetCurrencyRate") ? RecordingConnection.Table(new[] { "Rate" }, new object[] { 100m })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // Only company, journal number and post date are sent, so the voucher number has to be
        // drawn from the sequence.
        await host.SendAsync<FinanceJournalEntry>(new FinanceJournalEntryPutByJournalNumberRequest { CompanyId = 1, JournalNumber = 12, PostDate = new DateTime(2024, 3, 1) }, "PUT");

        // The sequence is asked for by the header's FinSeqId: header 3 has FinSeqId 6, so SeqId is
        // 6.
        var sequence = Assert.Single(host.Connection.Commands, c => c.CommandText == "FinJournalGetVouchSeq");
        Assert.Equal(6, sequence.Values["SeqId"]);
        // The insert carries both the journal number and the post date from the request.
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"FinJournalEntry\""));
        Assert.Contains(12, insert.Values.Values);
        Assert.Contains(new DateTime(2024, 3, 1), insert.Values.Values);
    }

    [Fact]
    public async Task The_default_offset_bank_is_the_holding_account_of_the_journals_type()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The header's BankId 9 is the only source of the offset bank here. The entry row has
        // EntryType 0 and no offset.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "Exists" }, new object[] { 1 })
            : c.CommandText.StartsWith("INSERT INTO \"FinJournalEntry\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 21 })
            : c.CommandText.Contains("FROM \"FinJournalEntry\"") ? RecordingConnection.Table(new[] { "JournEntryId", "CompId", "JournNo", "EntryType", "CurrencyRate" }, new object[] { 21, 1, 12, 0, 100m })
            : c.CommandText.Contains("FROM \"FinJournalHdr\"") ? RecordingConnection.Table(new[] { "JournHdrId", "CompId", "JournName", "BankId" }, new object[] { 3, 1, "Bank", 9 })
            : c.CommandText.Contains("FROM \"FinJournal\"") ? RecordingConnection.Table(new[] { "JournalId", "JournHdrId", "CompId", "JournNo", "SourceType" }, new object[] { 5, 3, 1, 12, 1 })
            : c.CommandText.Contains("FROM \"Bank\"") ? RecordingConnection.Table(new[] { "BankId", "CompId", "BankCd", "BankTitle", "IsActive" }, new object[] { 9, 1, "MAIN", "Main bank", true })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompID", "CurrencyID", "SalesTaxMethodID" }, new object[] { 1, 1, 3 })
            : c.CommandText.Contains("GetCurrencyRate") ? RecordingConnection.Table(new[] { "Rate" }, new object[] { 100m })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // No entry is sent, only the journal id and two flags. SetDefaultOffsetBank asks for the
        // header's bank, and SkipAutomaticVoucherNumber keeps the sequence out of the test.
        await host.SendAsync<FinanceJournalEntry>(new FinanceJournalEntryPutInternalRequest { Id = 5, SetDefaultOffsetBank = true, SkipAutomaticVoucherNumber = true }, "PUT");

        // Worked through: the header of journal 5 is header 3, its BankId is 9, and Bank 9 has
        // code "MAIN". The UPDATE therefore sets OffEntryType 3, OffAccId 9 and OffAccNo "MAIN".
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("UPDATE \"FinJournalEntry\""));
        Assert.Equal(3, update.Values["OffEntryType"]);
        Assert.Equal(9, update.Values["OffAccId"]);
        Assert.Equal("MAIN", update.Values["OffAccNo"]);
    }
}
