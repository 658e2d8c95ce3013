// using WorkBook.RestEngine.Engine; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Finance; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.General.DataMigration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
// using WorkBook.Shared.ServiceModel.Responses.General; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Finance; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceChecklist; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Utility;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using WorkBook.RestEngine;
using Newtonsoft.Json.Linq;
// using WorkBook.RestEngine.Shared.Email; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Processors.BusinessModel; (namespace held by no part)
using System.Security.Cryptography;
using Newtonsoft.Json;
using WorkBook.Utility.Abstractions;
using System.Threading.Tasks;
using ServiceStack.Web;
using WorkBook.RestEngine.Shared;
// using WorkBook.RestEngine.Shared.Events; (namespace held by no part)
using WorkBook.StorageProvider;
// using WorkBook.Integration.Pagero.Logic; (namespace held by no part)
// using WorkBook.AI.Interfaces.FrameworkInterfaces; (namespace held by no part)
using WorkBook.Integration.Skat.Logic;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Budget; (namespace held by no part)
// using WorkBook.Settings.Logic.Processors.Companies; (namespace held by no part)
// using WorkBook.StorageProvider.Media; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using EntryTypeEnum = WorkBook.Shared.Constants.EntryType;
namespace WorkBook.FinanceAdministration.Module.Services.General
{
    public partial class GeneralService : WorkBookService
    {

        /// <summary>
        /// Finds journal entries whose account or offset account no longer matches an existing
        /// record for their entry type, and clears those fields. SetNotValidAccountsToNull loads
        /// the journal's entries, and getNotValidAccounts groups them by company and entry type.
        /// For each group, validateAccounts looks up the matching table (accounts, financial
        /// partners or banks) and returns the numbers it did not find. Those (company, number)
        /// pairs then drive two bulk updates. The file also deletes period checklist items, finds
        /// the most used voucher number in a journal, and returns a journal's entries after an
        /// access check.
        /// </summary>
        public async Task SetNotValidAccountsToNull(int companyId, int journalNumber)
        {

            // Fails fast with a message error when the journal does not exist for this company,
            // before any entries are read or changed.
            if (!await Db.ExistsAsync<FinanceJournal>(Db.From<FinanceJournal>().Where(x => x.JournalNumber == journalNumber && x.CompanyId == companyId)))
                throw MessageException(MessageEnum.FinanceJournalNotFound, new[] { journalNumber.ToString() });

            // Only the columns needed for validation are selected, so the other properties of the
            // returned FinanceJournalEntry objects stay at their defaults and must not be used.
            var jentries = await Db.SelectAsync(Db.From<FinanceJournalEntry>()
                .Where(x => x.JournalNumber == journalNumber && x.CompanyId == companyId)
                .Select(x => new
                {
                    x.CompanyId,
                    x.JournalNumber,
                    x.EntryType,
                    x.AccountNumber,
                    x.OffsetEntryType,
                    x.OffsetAccountNumber
                }));

            // The lookup runs twice over the same entries: once for AccountNumber with EntryType,
            // and once for OffsetAccountNumber with OffsetEntryType.
            Dictionary<int, HashSet<string>> notValidAccounts = await getNotValidAccounts(jentries, false);
            Dictionary<int, HashSet<string>> notValidOffsetAccounts = await getNotValidAccounts(jentries, true);

            // Shared base filter. Each update clones it, so the null check and the multi-value IN
            // added for one column do not leak into the other update.
            var exp = Db.From<FinanceJournalEntry>().Where(x => x.JournalNumber == journalNumber && x.CompanyId == companyId);

            //This sets all the records with a not valid AccountNumber to null.
            await Db.WBUpdateOnlyAsync(new FinanceJournalEntry { AccountNumber = null }, x => new { x.AccountNumber },
                exp.Clone().Where(x => x.AccountNumber != null).WBMultiIn(y => y.CompanyId, y => y.AccountNumber,
                notValidAccounts.SelectMany(x => x.Value.Select(y => new WBMultiValues { Id1 = x.Key, Text2 = y }))));

            //This sets all the records with a not valid OffsetAccountNumber to null.
            await Db.WBUpdateOnlyAsync(new FinanceJournalEntry { OffsetAccountNumber = null }, x => new { x.OffsetAccountNumber },
                exp.Clone().Where(x => x.OffsetAccountNumber != null).WBMultiIn(y => y.CompanyId, y => y.OffsetAccountNumber,
                notValidOffsetAccounts.SelectMany(x => x.Value.Select(y => new WBMultiValues { Id1 = x.Key, Text2 = y }))));
        }

        /// <summary>
        /// Returns false when no checklist item has the id. Otherwise it checks finance access for
        /// that item's company, and returns true only if exactly one row was deleted.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Delete(FinancePeriodCheckListDeleteRequest request) {
            FinancePeriodCheckList existing = await Db.SingleByIdAsync<FinancePeriodCheckList>(request.Id);
            if (existing == null) {
                return false;
            }

            // Check access to finance module for company
            await this.CheckAccessToFinance(existing.CompanyId);

            return await Db.DeleteByIdAsync<FinancePeriodCheckList>(request.Id) == 1;
        }

        /// <summary>
        /// Joins entries to their journal, groups them by voucher number, and sorts by how many
        /// entries each number has. Take(1) then yields the most frequent number, e.g. A:3, B:1
        /// gives "A". Tie order is not fixed by the query, and an empty journal yields no row.
        /// </summary>
        public async Task<string> GetPeriodCheckListVoucherNumberAccessVoucherCount(int companyId, int journalNumber)
        {
            return await Db.ScalarAsync<string>(Db.From<FinanceJournalEntry>().Join<FinanceJournal>((x, y) => x.JournalNumber == y.JournalNumber && x.CompanyId == y.CompanyId)
                    .Where<FinanceJournal>(x => x.CompanyId == companyId && x.JournalNumber == journalNumber)
                    .GroupBy(x => x.VoucherNumber).OrderByDescending(x => Sql.Count(x.VoucherNumber)).Select(x => x.VoucherNumber).Take(1));
        }

        public async Task<List<FinanceJournalEntry>> GetJournalEntries(FinanceJournalEntriesByJournalNumberRequest request)
        {

            // The access request's result is discarded. It runs first so that a failed access
            // check stops the entries from being read.
            await Get(new FinanceJournalAccessRequest
            {
                EmployeeId = UserSession.UserId,
                CompanyId = request.CompanyId,
                JournalNumber = request.JournalNumber,
            });

            return await Db.SelectAsync(Db.From<FinanceJournalEntry>().Where(x => x.CompanyId == request.CompanyId && x.JournalNumber == request.JournalNumber));
        }

        /// <summary>
        /// Builds a per-company set of account numbers that are invalid for their entry type. With
        /// offset set, entries without an OffsetEntryType are skipped. Null numbers are never sent
        /// to be checked, so they are never reported.
        /// </summary>
        private async Task<Dictionary<int, HashSet<string>>> getNotValidAccounts(List<FinanceJournalEntry> lines, bool offset = false)
        {
            Dictionary<int, HashSet<string>> wrongAccounts = new();

            var lookup = lines
            .GroupBy(x => x.CompanyId);

            foreach (var companyId in lookup)
            {
                var entryTypes = offset == false ?
                    companyId.GroupBy(x => x.EntryType) : companyId.Where(x => x.OffsetEntryType.HasValue).GroupBy(x => x.OffsetEntryType.Value);

                // Each entry type is validated separately because each type checks a different
                // table. The wrong numbers from all types are merged into one set per company.
                foreach (var lsts in entryTypes)
                {
                    // A one-company dictionary is passed in, so the result always contains
                    // companyId.Key and the indexer in the else branch cannot miss. Example:
                    // company 5 has Account entries {"1000","9999"} and FinanceAccount holds only
                    // "1000", so the result is {5: {"9999"}}.
                    var tempWrongAccounts = await validateAccounts(lsts.Key, new Dictionary<int, HashSet<string>>() { { companyId.Key, lsts.Select(x => offset == false ? x.AccountNumber : x.OffsetAccountNumber).Where(x => x != null).ToWBHashSet() } });

                    if (!wrongAccounts.ContainsKey(companyId.Key))
                    {
                        wrongAccounts.Add(companyId.Key, tempWrongAccounts.Values.SelectMany(x => x).ToWBHashSet());
                    }
                    else
                    {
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
        /// Returns, per company, the input numbers that were not found for the given entry type. It
        /// works by fetching the distinct numbers that do exist and subtracting them with Except.
        /// </summary>
        private async Task<Dictionary<int, HashSet<string>>> validateAccounts(int type, Dictionary<int, HashSet<string>> accountNumbers)
        {
            Dictionary<int, HashSet<string>> companyIdValidAccountNumberLookup = new();
            foreach (var companyId in accountNumbers)
            {
                HashSet<string> validAccounts = new();
                // Customer and Supplier share the FinancialPartner lookup, and Bank matches on
                // BankCodeShort instead of an account number.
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
                    // For any other type validAccounts stays empty, so every number passed in for
                    // that company is reported as invalid.
                    default:
                        break;
                }

                companyIdValidAccountNumberLookup.Add(companyId.Key, companyId.Value.Select(x => x).Except(validAccounts).ToWBHashSet());
            }

            return companyIdValidAccountNumberLookup;
        }
    }
}
