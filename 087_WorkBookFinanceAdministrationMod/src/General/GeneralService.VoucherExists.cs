/*
 * Decides whether a voucher number conflicts with vouchers already used in a company, and reads
 * journal-entry visualization rows and currency rates from the database. VoucherExists runs a
 * chain of existence queries over journal entries, creditor invoices and postings, then, for
 * uninterrupted sequences, checks reserved sequence numbers. Each visualization lookup filters the
 * same table by an id column. GetCurrencyValueAsync passes its arguments to a database function
 * and rejects a zero rate.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.Visualization;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.General;

[Authenticate]
[RequiredRole("Employee")]
public class GeneralService : WorkBookService
{
    /// <summary>
    /// Returns true when the voucher number cannot be used. Booked entries in the journal given by
    /// journalNumber are excluded, so that journal's own lines never block it.
    /// </summary>
    public async Task<bool> VoucherExists(int journalNumber, string voucherNumber, int companyId, FinanceSequence sequence)
    {
        var voucherFailed = false;

        // The || short-circuits, so the invoice and posting queries run only when no earlier query
        // found a match.
        if (await ServiceStackHacks.ExistsAsync(Db, Db.From<FinanceJournalEntry>().Where(x => x.JournalNumber != journalNumber && x.VoucherNumber == voucherNumber && x.Booked == true && x.CompanyId == companyId))
            || await ServiceStackHacks.ExistsAsync(Db, Db.From<CreditorInvoice>().Where(x => x.VoucherNumber == voucherNumber && x.CompanyId == companyId))
            || await ServiceStackHacks.ExistsAsync(Db, Db.From<FinancePosting>().Where(x => x.VoucherNumber == voucherNumber && x.CompanyId == companyId)))
        {
            voucherFailed = true;
        }

        // The property pattern is false for a null sequence, so the reservation check runs only
        // for a non-null sequence flagged Uninterrupted, and only when no conflict was found
        // above.
        if (sequence is { Uninterrupted: true } && !voucherFailed)
        {
            // An in-use reservation of this number counts as a conflict unless the given journal
            // already holds an entry with the same voucher number. For example, if journal 5 holds
            // the reserved number, checking journal 5 returns false and checking journal 6 returns
            // true.
            if (await ServiceStackHacks.ExistsAsync(Db, Db.From<FinanceSequenceNumberUsed>().Where(x => x.SequenceId == sequence.Id && x.VoucherNumber == voucherNumber && x.CompanyId == companyId && x.InUse == true)))
                voucherFailed = !await ServiceStackHacks.ExistsAsync(Db, Db.From<FinanceJournalEntry>().Where(x => x.JournalNumber == journalNumber && x.VoucherNumber == voucherNumber && x.CompanyId == companyId));
        }

        return voucherFailed;
    }

    public async Task<IEnumerable<FinanceJournalEntryAccountVisualization>> GetVisualizationsAsync(IEnumerable<int> ids)
    {
        var result = await Db.SelectAsync<FinanceJournalEntryAccountVisualization>(q => q.Where(x => ids.Contains(x.FinanceAccountTypeId)));
        return result;
    }

    public async Task<IEnumerable<FinanceJournalEntryAccountVisualization>> GetVisualizations2Async(IEnumerable<int> ids)
    {
        var result = await Db.SelectAsync<FinanceJournalEntryAccountVisualization>(q => q.Where(x => ids.Contains(x.FinanceAccountOrderDetailsId)));
        return result;
    }

    public async Task<IEnumerable<FinanceJournalEntryAccountVisualization>> GetVisualizationsCarAsync(IEnumerable<int> ids)
    {
        var result = await Db.SelectAsync<FinanceJournalEntryAccountVisualization>(q => q.Where(x => ids.Contains(x.FinanceAccountOrderEquipmentId)));
        return result;
    }

    public async Task<IEnumerable<FinanceJournalEntryAccountVisualization>> GetVisualizations3Async(IEnumerable<int> ids)
    {
        var result = await Db.SelectAsync<FinanceJournalEntryAccountVisualization>(q => q.Where(x => ids.Contains(x.FinanceAccountOrderEquipmentId)));
        return result;
    }

    public async Task<decimal?> GetCurrencyValueAsync(int? fromCurrencyId, int? toCurrencyId, DateTime? perDate, int? currencyTableId)
    {
        var value = await Db.ScalarAsync<decimal?>
        (
            "SELECT dbo.GetCurrencyRate(@FromCurrencyId, @ToCurrencyId, @PerDate, @CurrencyTableID)",
            new
                {
                    FromCurrencyId = fromCurrencyId,
                    ToCurrencyId = toCurrencyId,
                    PerDate = perDate,
                    CurrencyTableId = currencyTableId
            }
        );

        // A rate of exactly zero is treated as missing and throws, while a null result is not
        // caught here and is returned to the caller as null.
        if (value == 0) throw new WorkBookServerException("No currency rate found! FromCurrencyId: {0}, ToCurrencyId: {1}, PerDate: {2}, CurrencyTableId: {3}".Fmt(fromCurrencyId, toCurrencyId, perDate, currencyTableId));

        return value;
    }
}
