/*
 * Finance service endpoints that look up IDs, fetch a period check list, and import journal
 * vouchers. Two ID lookups build queries from optional request filters and return bare IDs. The
 * import endpoint runs per voucher: it may renumber the voucher from a sequence, saves the voucher
 * through the maker request, then saves its entries through the importer request. Afterwards it
 * reports any voucher numbers that differ from the first one. A private helper finds a journal's
 * most frequent voucher number with a grouped count.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Settings;
using WorkBook.Shared.ServiceModel.Response;
using WorkBook.FinanceAdministration.BusinessModel.Customers;
using WorkBook.FinanceAdministration.Logic.General;
using WorkBook.FinanceAdministration.Logic.Settings.BusinessLogic;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.Visualization;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Settings.Posting;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
    public partial class GeneralService : WorkBookService
    {
        #region Finance Details Filtered Ids

        public async Task<List<int>> Get(GetFinanceAccountFilteredIds request)
        {
            // Only sessions whose resource type is Employee get past this check; every other
            // resource type gets an exception before any query runs.
            if (UserSession.ResourceTypeId != (int)ResourceType.Employee)
                throw new WorkBookServerException("You're not previliged to use this service.");

            var financeDetailsQuery = Db.From<FinanceAccount>();

            // A null or empty company list adds no company filter, so accounts from all companies
            // match.
            if (request.CompanyIds != null && request.CompanyIds.Count > 0)
                financeDetailsQuery.WBIn(x => x.CompanyId, request.CompanyIds);

            // A null Blocked leaves blocked and unblocked accounts both in the result.
            if (request.Blocked != null)
                financeDetailsQuery.Where(x => x.Blocked == request.Blocked);

            // Projecting to Id alone lets the result be read as a list of ints instead of full
            // accounts.
            financeDetailsQuery.Select(x => x.Id);

            return await Db.WBSelectAsync<FinanceAccount, int>(financeDetailsQuery);
        }
        #endregion

        #region GetFilteredFinanceJournalEntryAccountsIds

        public async Task<List<EntryTypeIds>> Get(GetFilteredFinanceJournalEntryAccountsIds request)
        {
            // Unions customer, vendor, bank account and finance account IDs, tagged 0 to 3 by
            // source, all scoped to the session connection. Each non-empty search fragment is
            // appended after AND to its own branch only.
            var baseSql = @$"
            (
                SELECT et.Id, 0 type FROM FTI_CustomerSet et WHERE et.ConnectionId=@connectionId {(string.IsNullOrEmpty(request.customersQuerySearch) ? "" : " AND " + request.customersQuerySearch)}
                UNION
                SELECT et.Id, 1 type FROM FTI_VendorSet et WHERE et.ConnectionId=@connectionId {(string.IsNullOrEmpty(request.vendorsQuerySearch) ? "" : " AND " + request.vendorsQuerySearch)}
                UNION
                SELECT et.Id, 2 type FROM FTI_BankAccountSet et WHERE et.ConnectionId=@connectionId {(string.IsNullOrEmpty(request.bankAccountsQuerySearch) ? "" : " AND " + request.bankAccountsQuerySearch)}
                UNION
                SELECT et.Id, 3 type FROM FTI_FinanceAccountSet et WHERE et.ConnectionId=@connectionId {(string.IsNullOrEmpty(request.financeAccountsQuerySearch) ? "" : " AND " + request.financeAccountsQuerySearch)}
            )";

            // A non-blank omitSql wraps the union as derived table et, so the condition applies
            // across all four sources at once.
            if (!string.IsNullOrWhiteSpace(request.omitSql))
                baseSql = $"SELECT * FROM {baseSql} et Where {request.omitSql}";

            // Only connectionId is passed as a parameter, taken from the session rather than from
            // the request.
            var ss = Db.CreateCommand().SqlList<EntryTypeIds>(baseSql, new { connectionId = UserSession.ConnectionId });

            return ss;
        }
        #endregion

        #region Financial period check list

        public async Task<FinancePeriodCheckList> Get(FinancePeriodCheckListRequest request)
        {
            // The narrowed lookup needs both period and company; if either is missing, the record
            // is fetched by Id alone.
            if (request.FinancePeriodId.HasValue && request.CompanyId.HasValue)
                return await Db.SingleAsync<FinancePeriodCheckList>(x =>
                    x.Id == request.Id && x.FinancePeriodId == request.FinancePeriodId && x.CompanyId == request.CompanyId);

            return await Db.SingleByIdAsync<FinancePeriodCheckList>(request.Id);
        }

        #endregion Financial period check list

        #region Import Journal
        public async Task<List<FinanceJournalFileImportData>> Post(JournalImportDataImportedRequest request)
        {
            // Holds the first non-blank voucher number seen; it is later compared against every
            // voucher's final number.
            string voucherNumber = null;
            var differentVoucherNumber = new List<(string fileVoucher, string newVoucher)>();

            await this.CheckAccessToFinance(request.CompanyId, true);

            // The account's debtor and creditor flags decide below which side of the voucher gets
            // the amount.
            var accountDebitCreditState = await Get(new AccountDebitAndCrediksStatusRequest() { AccountType = request.EntryType, AccountId = request.TypeId, CompanyId = request.CompanyId });
            if (accountDebitCreditState == null)
                throw new WorkBookServerException($"{request.EntryType} with id: {request.TypeId} not found.");

            foreach (var import in request.JournalImportedVouchersData)
            {
                // With a sequence set, the file's voucher number is replaced before the rest of
                // the loop uses it.
                if (request.VoucherNoSequence.HasValue)
                    import.VoucherNumber = await GetNewVoucherNumberInSequence(request.CompanyId, request.JournalNumber, import.VoucherNumber);

                if (voucherNumber.IsNullOrWhiteSpace() == true)
                    voucherNumber = import.VoucherNumber;

                req voucher = ReqForLogic.GetReq();
                switch ((AccountEntryType)request.EntryType)
                {
                    case AccountEntryType.Customer:
                    case AccountEntryType.Vendor:
                        // Only Customer and Vendor vouchers load the header settings together with
                        // their posting data.
                        voucher.Include<FinanceJournalHeaderSettings>(x => x.Include(y => y.PostingData));
                        break;
                }
                voucher.WBIdsMode = WBIdsMode.InsertOnly;
                // Voucher
                var savedVoucher = await Put(new FinanceJournalMakerRequest()
                {
                    JournalHeaderId = request.HeaderId,
                    PostDate = import.PostDate,
                    VoucherNumber = import.VoucherNumber,
                    VoucherText = import.VoucherText,
                    VoucherType = import.VoucherType,
                    CreditAmount = accountDebitCreditState.creditor ? request.EntryType == (int)AccountEntryType.Vendor || request.EntryType == (int)AccountEntryType.Customer ? Math.Abs(import.VoucherAmount) : import.VoucherAmount : 0,
                    DebitAmount = accountDebitCreditState.debtor ? request.EntryType == (int)AccountEntryType.Vendor || request.EntryType == (int)AccountEntryType.Customer ? Math.Abs(import.VoucherAmount) : import.VoucherAmount : 0,
                    FinanceSequenceId = request.VoucherNoSequence,
                    Req = voucher,
                });

                // Records a pair for each voucher whose number differs from the first one. For
                // example, if the first voucher is 10 and a later one becomes 12, the pair (10,
                // 12) is added.
                if (voucherNumber != import.VoucherNumber)
                    differentVoucherNumber.Add((voucherNumber, import.VoucherNumber));

                // The primary entry books the raw signed amount on the requested account, even
                // when the voucher amounts above were made absolute.
                var journalEntries = new List<JournalImportedJournalEntryData>() { new JournalImportedJournalEntryData() { AccountType = (AccountEntryType)request.EntryType, AccountId = request.TypeId, Amount = import.VoucherAmount } };

                if ((AccountEntryType)request.EntryType == AccountEntryType.Customer || (AccountEntryType)request.EntryType == AccountEntryType.Vendor)
                {
                    // For Customer or Vendor with a positive FpSetupDelv, a balancing
                    // finance-account entry is added with the amount negated. An amount of 100
                    // yields entries of 100 and -100.
                    if (import.FpSetupDelv > 0)
                        journalEntries.Add(new JournalImportedJournalEntryData() { AccountType = AccountEntryType.FinanceAccount, AccountId = import.FpSetupDelv, Amount = import.VoucherAmount * -1 });
                }

                // Entries
                var savedEntries = await Put(new FinanceJournalImporterEntryRequest()
                {
                    CompanyId = request.CompanyId,
                    FinanceJournalHeaderId = request.HeaderId,
                    PostDate = import.PostDate,
                    VoucherNumber = import.VoucherNumber,
                    VoucherText = import.VoucherText,
                    VoucherType = import.VoucherType,
                    JournalEntriesData = journalEntries,
                    Req = ReqForLogic.GetReq(),
                });

                import.ImportError = false;
                import.ImportMessage = "Imported";
                import.ImportMessageId = MessageEnum.Commonimported;
            }

            // if error message
            if (differentVoucherNumber.Count > 0)
            {
                // ¤T1¤ and ¤T2¤ are filled with space-joined lists, each with a leading space.
                // Pairs (10,12) and (10,13) give " 10 10" and " 12 13".
                CreateException(new WorkBookMessageException(GetMessage(MessageEnum.FinanceVoucherNumberDifferentAfterSequenceCheck).Replace("¤T1¤", differentVoucherNumber.Aggregate(seed: "", func: (s, a) => s + " " + a.fileVoucher, resultSelector: x => x)).Replace("¤T2¤", differentVoucherNumber.Aggregate(seed: "", func: (s, a) => s + " " + a.newVoucher, resultSelector: x => x)), MessageEnum.FinanceVoucherNumberDifferentAfterSequenceCheck), showCreateException: true);
            }

            // Returns the request's own list, with each voucher's number and import status updated
            // in place.
            return request.JournalImportedVouchersData;
        }

        private async Task<string> FindMostUsedVoucherNumberOnJournal(int journalNumber, int companyId)
        {
            // Joins entries to journals on journal number and company, groups by voucher number
            // and sorts by count descending. Take(1) keeps only the most frequent voucher number.
            var sq = Db.From<FinanceJournalEntry>()
                .Join<FinanceJournalEntry, FinanceJournal>((x, y) => x.JournalNumber == y.JournalNumber && x.CompanyId == y.CompanyId)
                .Where<FinanceJournal>(x => x.CompanyId == companyId && x.JournalNumber == journalNumber)
                .GroupBy(x => x.VoucherNumber)
                .OrderByDescending(x => Sql.Count(x.VoucherNumber))
                .Select(x => x.VoucherNumber)
                .Take(1);

            return await Db.ScalarAsync<string>(sq);
        }
        #endregion
    }
}
