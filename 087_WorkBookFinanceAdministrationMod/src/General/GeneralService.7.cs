using Microsoft.Data.SqlClient;
using ServiceStack;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Collections.Generic;
using ServiceStack.Events;
using System.Data;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTOExtensions;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;

using static WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SQLStoredProcedures.SQLStoredProcedures;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Object;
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


        /// <summary>
        /// Returns the wrong account numbers for each company. When offset is true, it checks
        /// OffsetAccountNumber against OffsetEntryType instead of AccountNumber against EntryType.
        /// An empty lines list gives an empty dictionary.
        /// </summary>
        private async Task<Dictionary<int, HashSet<string>>> getNotValidAccounts(List<FinanceJournalEntry> lines, bool offset = false)
        {
            Dictionary<int, HashSet<string>> wrongAccounts = new();

            var lookup = lines
            .GroupBy(x => x.CompanyId);

            foreach (var companyId in lookup)
            {
                // For offsets, entries with no OffsetEntryType are left out, so their offset
                // numbers are never judged wrong and never cleared.
                var entryTypes = offset == false ?
                    companyId.GroupBy(x => x.EntryType) : companyId.Where(x => x.OffsetEntryType.HasValue).GroupBy(x => x.OffsetEntryType.Value);

                foreach (var lsts in entryTypes)
                {
                    // Each call checks one company and one entry type, and null numbers are
                    // dropped first. A number is therefore judged only against the table for its
                    // own entry type.
                    var tempWrongAccounts = await validateAccounts(lsts.Key, new Dictionary<int, HashSet<string>>() { { companyId.Key, lsts.Select(x => offset == false ? x.AccountNumber : x.OffsetAccountNumber).Where(x => x != null).ToWBHashSet() } });

                    if (!wrongAccounts.ContainsKey(companyId.Key))
                    {
                        // The first entry type seen for a company creates its set, and later types
                        // are merged into it. The result is the union of wrong numbers across all
                        // entry types of that company.
                        wrongAccounts.Add(companyId.Key, tempWrongAccounts.Values.SelectMany(x => x).ToWBHashSet());
                    }
                    else
                    {
                        // validateAccounts adds one result for every company key it is given, so
                        // this indexer always finds the key.
                        foreach (var account in tempWrongAccounts[companyId.Key])
                        {
                            wrongAccounts[companyId.Key].Add(account);
                        }
                    }
                }
            }

            return wrongAccounts;
        }

        /// <summary>
        /// Returns, for each company in accountNumbers, the numbers that match no row for that
        /// company. Account numbers are matched against finance accounts, customers and suppliers
        /// against financial partners, and banks against BankCodeShort.
        /// </summary>
        private async Task<Dictionary<int, HashSet<string>>> validateAccounts(int type, Dictionary<int, HashSet<string>> accountNumbers)
        {
            Dictionary<int, HashSet<string>> companyIdValidAccountNumberLookup = new();
            foreach (var companyId in accountNumbers)
            {
                HashSet<string> validAccounts = new();
                switch (type)
                {
                    case (int)EntryTypeEnum.Account:
                        validAccounts = await Db.ColumnDistinctAsync<string>(Db.From<FinanceAccount>()
                            .WBIn(x => x.AccountNumber, companyId.Value.Select(x => x)).Where(x => x.CompanyId == companyId.Key).Select(x => x.AccountNumber));
                        break;
                    case (int)EntryTypeEnum.Customer:
                    case (int)EntryTypeEnum.Supplier:
                        validAccounts = await Db.ColumnDistinctAsync<string>(Db.From<FinancialPartner>()
                            .WBIn(x => x.AccountNumber, companyId.Value.Select(x => x)).Where(x => x.CompanyId == companyId.Key).Select(x => x.AccountNumber));
                        break;
                    case (int)EntryTypeEnum.Bank:
                        validAccounts = await Db.ColumnDistinctAsync<string>(Db.From<Bank>()
                            .WBIn(x => x.BankCodeShort, companyId.Value.Select(x => x)).Where(x => x.CompanyId == companyId.Key).Select(x => x.BankCodeShort));
                        break;
                    default:
                        break;
                }

                // Every submitted number missing from the valid set counts as wrong. For an entry
                // type the switch does not handle, the valid set stays empty, so all of that
                // type's numbers are returned as wrong and later cleared. Example: numbers
                // {"1000","2000"} with valid {"1000"} gives {"2000"}.
                companyIdValidAccountNumberLookup.Add(companyId.Key, companyId.Value.Select(x => x).Except(validAccounts).ToWBHashSet());
            }

            return companyIdValidAccountNumberLookup;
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
