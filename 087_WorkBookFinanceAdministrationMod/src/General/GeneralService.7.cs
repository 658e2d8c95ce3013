/*
 * Serves finance-journal requests: it reads a journal's status flags through its header, clears
 * invalid account numbers on an imported journal's entries, checks voucher number text against a
 * character set and edge whitespace, and decides whether a journal may be edited. The edit check
 * first finds the journal from either its id or its company and number. It then loads the status
 * view through the header query defined here, collects each failed rule in a list and throws for
 * the first one. The clean-up runs both of its updates inside one transaction, so entries change
 * together or not at all.
 */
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
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
	public partial class GeneralService : WorkBookService
	{
        /// <summary>
        /// Batch read that joins each journal to its header and keeps only the journal ids given in
        /// the requests; the single-request overload below wraps this.
        /// </summary>
        public async Task<List<FinanceJournalHeaderVisualization>> Get(FinanceJournalHeaderVisualizationRequest[] requests)
        {
            // The projection mixes both tables: every field comes from the journal except
            // Automatic, which is taken from the header.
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

        /// <summary>
        /// Returns null when no row matches; SingleOrDefault throws if the query yields more than
        /// one row for the id.
        /// </summary>
        public async Task<FinanceJournalHeaderVisualization> Get(FinanceJournalHeaderVisualizationRequest request) => (await Get(new[] { request })).SingleOrDefault();

        /// <summary>
        /// Sets AccountNumber and OffsetAccountNumber to null on one journal's entries where the
        /// value is reported invalid for the company; valid and already-null values are left as
        /// they are.
        /// </summary>
        public async Task<bool> Post(CleanUpJournalAfterImportRequest request)
        {
            await CreateTransactionAsync(async () =>
            {

                // The clean-up goes on only when a journal with this number exists in the company;
                // otherwise the thrown message exception ends the transaction before any update.
                if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<FinanceJournal>().Where(x => x.JournalNumber == request.JournalNumber && x.CompanyId == request.CompanyId)))
                {
                    throw MessageException(MessageEnum.CantUpdateEntriesWhenJournalExist, request.JournalNumber.ToString());
                }


                // Loads only the company, journal number and account columns of the journal's
                // entries; they feed the two validity lookups below, one for the account side and
                // one, with the flag set to true, for the offset side.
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

                // The result is keyed by company id with a list of account number strings per key;
                // e.g. {5: ["1000","2000"]} is flattened below into the pairs (5,"1000") and
                // (5,"2000") and matched against (CompanyId, AccountNumber).
                var wrongAccountNumbers = await getNotValidAccounts(lines);

                var wrongOffsetAccountNumbers = await getNotValidAccounts(lines, true);

                // This base query is cloned for each update, so the column filters added for one
                // update are not carried into the other.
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
            // Returns true once the transaction completes; failures surface as exceptions instead.
            return true;
        }


        #region Regex FinanceJournalEntryRecord
        /// <summary>
        /// True when the text begins with one or more whitespace characters.
        /// </summary>
        private bool CheckVoucherNumberPrefix(string prefix)
        {
            var regex = new Regex(@"^\s+");
            return regex.IsMatch(prefix);
        }

        /// <summary>
        /// True when the text ends with one or more whitespace characters.
        /// </summary>
        private bool CheckVoucherNumberSuffix(string suffix)
        {
            var regex = new Regex(@"\s+$");
            return regex.IsMatch(suffix);
        }

        /// <summary>
        /// True when any character lies outside the allowed set (space, ASCII letters, digits,
        /// æøåÆØÅ, underscore, hyphen), so true means the text is invalid.
        /// </summary>
        private bool CheckVoucherNumber(string voucherNumber)
        {
            var regex = new Regex(@"[^    a-zA-Z0123456789æøåÆØÅ_-]");
            return regex.IsMatch(voucherNumber);
        }

        #endregion
    
        #region Check Voucher Number
        /// <summary>
        /// Null or empty prefixes are accepted. The character check runs first, so a prefix that
        /// fails both checks reports the character message.
        /// </summary>
        public async Task<bool> Get(CheckVoucherNumberPrefixRequest request)
        {
            if (string.IsNullOrEmpty(request.Prefix))
                return true;

            if (CheckVoucherNumber(request.Prefix))
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceVoucherPrefixContains), MessageEnum.FinanceVoucherPrefixContains);

            if (CheckVoucherNumberPrefix(request.Prefix))
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceVoucherPrefixMissing), MessageEnum.FinanceVoucherPrefixMissing);

            return true;
        }
        /// <summary>
        /// Same order as the prefix check, but it looks for trailing whitespace instead of leading
        /// whitespace.
        /// </summary>
        public async Task<bool> Get(CheckVoucherNumberSuffixRequest request)
        {
            if (string.IsNullOrEmpty(request.Suffix))
                return true;

            if (CheckVoucherNumber(request.Suffix))
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceVoucherSuffixContains), MessageEnum.FinanceVoucherSuffixContains);

            if (CheckVoucherNumberSuffix(request.Suffix))
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceVoucherSuffixMissing), MessageEnum.FinanceVoucherSuffixMissing);

            return true;
        }
        /// <summary>
        /// A full voucher number may neither start nor end with whitespace; e.g. " A1" passes the
        /// character check, because space is allowed, but fails the sequence check.
        /// </summary>
        public async Task<bool> Get(CheckVoucherNumberRequest request)
        {
            if (string.IsNullOrEmpty(request.VoucherNumber))
                return true;

            if (CheckVoucherNumber(request.VoucherNumber))
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceVoucherNumberContains), MessageEnum.FinanceVoucherNumberContains);

            if (CheckVoucherNumberPrefix(request.VoucherNumber) || CheckVoucherNumberSuffix(request.VoucherNumber))
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceVoucherNumberIsNotValidInSequence), MessageEnum.FinanceVoucherNumberIsNotValidInSequence);

            return true;
        }
        #endregion

        #region JournalCanEdit

        /// <summary>
        /// Builds a list of the reasons why the journal can't be edited and throws for the first
        /// reason found.
        /// </summary>
        public async Task<List<GenericBoolResponse>> Get(JournalCanEditRequest request)
        {
            // Fills in whichever side is missing, the id from company and number or company and
            // number from the id, so the checks below have both.
            if (!request.JournalId.HasValue)
            {
                // Without a journal id, both company id and journal number are required to find
                // the journal.
                if (!request.CompanyId.HasValue || !request.JournalNumber.HasValue)
                    throw new WorkBookServerException("CompanyId or JournalNumber is not defined but are required when JournalId is not set.");
                var journalByNumber = await Get(new FinanceJournalByJournalNumberRequest { CompanyId = request.CompanyId.Value, JournalNumber = request.JournalNumber.Value });
                if (journalByNumber == null)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FinancejournalNotFound), MessageEnum.FinancejournalNotFound);
                request.JournalId = journalByNumber.Id;
            }
            else
            {
                var journalByNumber = await Get(new FinanceJournalRequest { Id = request.JournalId.Value });
                if (journalByNumber == null)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FinancejournalNotFound), MessageEnum.FinancejournalNotFound);
                request.CompanyId = journalByNumber.CompanyId;
                request.JournalNumber = journalByNumber.JournalNumber;
            }

            FinanceJournalHeaderVisualization journalHeader = null;

            // By this point one of the branches above has set JournalId.
            if (request.JournalId.HasValue)
                journalHeader = await Get(new FinanceJournalHeaderVisualizationRequest { JournalId = request.JournalId.Value });

            var journalExceptions = new List<GenericBoolResponse>();

            if (journalHeader == null)
            {
                journalExceptions.Add(new GenericBoolResponse { Error = true, MessageId = MessageEnum.FinancejournalNotFound });
            }

            // The access check runs only when the company exists, and it uses the header's company
            // id.
            if (await Db.SingleByIdAsync<Company>(request.CompanyId) == null)
            {
                journalExceptions.Add(new GenericBoolResponse { Error = true, MessageId = MessageEnum.CompanyDoesntExists });
            }
            else
            {
                await this.CheckAccessToFinance(journalHeader.CompanyId, true);
            }

            if (journalHeader.Automatic)
            {
                journalExceptions.Add(new GenericBoolResponse { Error = true, MessageId = MessageEnum.FinanceYouCanNotEdit_HeaderUsedForAutomaticPosting });
            }

            if (journalHeader.Booked)
            {
                journalExceptions.Add(new GenericBoolResponse { Error = true, MessageId = MessageEnum.FinanceJournalIsBooked });
            }

            if (journalHeader.Cancelled)
            {
                journalExceptions.Add(new GenericBoolResponse { Error = true, MessageId = MessageEnum.FinanceJournalIsCancelled });
            }

            // Any source other than FinancePortal adds this message, including Import.
            if (journalHeader.SourceType != (int)JournalSourceType.FinancePortal)//1
            {
                journalExceptions.Add(new GenericBoolResponse { Error = true, MessageId = MessageEnum.FinanceJournalIsNotFinancePortal });
            }

            // While not deleting, sources other than FinancePortal and Import add the same message
            // a second time.
            if (!request.IsDeleting && journalHeader.SourceType != (int)JournalSourceType.FinancePortal && journalHeader.SourceType != (int)JournalSourceType.Import)//1
            {
                journalExceptions.Add(new GenericBoolResponse { Error = true, MessageId = MessageEnum.FinanceJournalIsNotFinancePortal });
            }
            // Any approval status above NotInProcess counts as already in approval.
            if (journalHeader.ApprovalStatus > (int)ApprovalStatus.NotInProcess)
            {
                journalExceptions.Add(new GenericBoolResponse { Error = true, MessageId = MessageEnum.FinanceAlreadyCheckedAndApproved });
            }

            // Only the first collected entry is thrown, so the order of the checks above sets
            // which message the caller sees.
            var journalException = journalExceptions.FirstOrDefault();

            if (journalException != null)
            {
                if (journalException.MessageId != null)
                {
                    throw this.MessageException(journalException.MessageId.Value, journalException.Message);
                }
            }

            // Every entry added sets MessageId, so a non-empty list is always thrown; a returned
            // list is empty, which means editing is allowed.
            return journalExceptions;
        }
        #endregion
}
}
