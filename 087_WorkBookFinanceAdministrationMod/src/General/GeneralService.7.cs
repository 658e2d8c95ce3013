using Microsoft.Data.SqlClient;
using ServiceStack;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Collections.Generic;
// using ServiceStack.Events; (namespace held by no part)
using System.Data;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTOExtensions; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;

// using static WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SQLStoredProcedures.SQLStoredProcedures; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Object; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
	public partial class GeneralService : WorkBookService
	{
        public async Task<List<FinanceJournalHeaderVisualization>> Get(FinanceJournalHeaderVisualizationRequest[] requests)
        {
            // The join yields one row per journal, with Automatic taken from its header. The
            // filter is on FinanceJournal.Id, matched against the requested JournalId values.
            var idCondition = Db.From<FinanceJournalHeader>()
                .Join<FinanceJournal>((fjh, fj) => fjh.Id == fj.HeaderId)
                .Select<FinanceJournal, FinanceJournalHeader>((x, y) => new
                {
                    x.Id,
                    y.Automatic,
                    x.Booked,
                    x.SourceType,
                    x.ApprovalStatus,
                    x.Cancelled,
                    x.CompanyId,
                    x.JournalNumber
                })
                .WBIn<FinanceJournalHeader, FinanceJournal>(x => x.Id, requests.Select(x => x.JournalId));

            var res = await Db.WBSelectAsync<FinanceJournalHeader, FinanceJournalHeaderVisualization>(idCondition);
            return res;
        }

        public async Task<FinanceJournalHeaderVisualization> Get(FinanceJournalHeaderVisualizationRequest request) => (await Get(new[] { request })).SingleOrDefault();

        public async Task<bool> Post(CleanUpJournalAfterImportRequest request)
        {
            // The check and both updates run in one transaction. A failure in any step leaves no
            // entry partly cleared.
            await CreateTransactionAsync(async () =>
            {

                if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<FinanceJournal>().Where(x => x.JournalNumber == request.JournalNumber && x.CompanyId == request.CompanyId)))
                {
                    throw MessageException(MessageEnum.CantUpdateEntriesWhenJournalExist, request.JournalNumber.ToString());
                }


                // Only the columns needed for validation are loaded. The other fields of these
                // entries are not filled.
                var lines = await Db.SelectAsync(Db.From<FinanceJournalEntry>().Where(x => x.JournalNumber == request.JournalNumber && x.CompanyId == request.CompanyId)
                                    .Select(x => new
                                    {
                                        x.CompanyId,
                                        x.JournalNumber,
                                        x.EntryType,
                                        x.AccountNumber,
                                        x.OffsetEntryType,
                                        x.OffsetAccountNumber,
                                    }));

                // Both sets are computed before any update runs, so clearing account numbers
                // cannot affect which offset numbers are found wrong.
                var wrongAccountNumbers = await getNotValidAccounts(lines);

                var wrongOffsetAccountNumbers = await getNotValidAccounts(lines, true);

                // Clone is used for each update below, so the first update's extra conditions do
                // not carry over into the second.
                var journalEntryLines = Db.From<FinanceJournalEntry>().Where(x => x.JournalNumber == request.JournalNumber && x.CompanyId == request.CompanyId);

                //remove account numbers that do not match correct account
                await Db.WBUpdateOnlyAsync(new FinanceJournalEntry() { AccountNumber = null }, x => new { x.AccountNumber },
                    journalEntryLines.Clone().Where(x => x.AccountNumber != null)
                    .WBMultiIn(x => x.CompanyId, x => x.AccountNumber,
                    wrongAccountNumbers.SelectMany(x => x.Value.Select(y => new WBMultiValues() { Id1 = x.Key, Text2 = y }))), true);

                //remove OffsetAccountNumber that do not match correct account
                await Db.WBUpdateOnlyAsync(new FinanceJournalEntry() { OffsetAccountNumber = null }, x => new { x.OffsetAccountNumber },
                   journalEntryLines.Clone().Where(x => x.OffsetAccountNumber != null)
                   .WBMultiIn(x => x.CompanyId, x => x.OffsetAccountNumber,
                   wrongOffsetAccountNumbers.SelectMany(x => x.Value.Select(y => new WBMultiValues() { Id1 = x.Key, Text2 = y }))), true);
            });
            return true;
        }


        #region Regex FinanceJournalEntryRecord
        private bool CheckVoucherNumberPrefix(string prefix)
        {
            // True when the prefix starts with whitespace.
            var regex = new Regex(@"^\s+");
            return regex.IsMatch(prefix);
        }

        private bool CheckVoucherNumberSuffix(string suffix)
        {
            // True when the suffix ends with whitespace.
            var regex = new Regex(@"\s+$");
            return regex.IsMatch(suffix);
        }

        private bool CheckVoucherNumber(string voucherNumber)
        {
            // True when the voucher number contains any character outside the listed set.
            var regex = new Regex(@"[^    a-zA-Z0123456789æøåÆØÅ_-]");
            return regex.IsMatch(voucherNumber);
        }

        #endregion
    }
}
