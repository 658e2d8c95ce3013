/*
 * Creates finance journal entries and manages how they are equalized against receivable and
 * payable transactions. Every entry insert loads a journal, passes it through
 * GetJournalForEntryPut (edit check, then header name and bank) and ends in the six-argument
 * PutFinanceJournalEntryInternal, which draws a voucher number, looks up a currency rate, inserts
 * the row and then either patches in a bank offset or reads the row back. The sales-invoice Post
 * creates or reuses an entry, patches it as a debtor entry from a loose data dictionary, then
 * equalizes it through the equalization Post. That Post accepts a transaction only if it appears
 * in the list from the ArpTransEqList procedure. PatchInternal runs the steps around a patch in a
 * fixed order: temporary equalization amount change, the patch itself, clearing equalizations,
 * voucher sequence update and dimension check.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Data;
using System.Security;
using ServiceStack.Text;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
// using WorkBook.Shared.ServiceModel.DTO.Setup.PaymentCalendar; (namespace held by no part)
using FinanceJournal = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceJournal;
using Company = WorkBook.Shared.ServiceModel.DTO.Core.Company;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.DataAccess;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.RestEngine.Patching;
using WorkBook.FinanceAdministration.DataAccess;
// using WorkBook.Shared.ServiceModel.Responses.Finance.Journals; (namespace held by no part)
using WorkBook.Report.Logic;
// using WorkBook.FinanceAdministration.BusinessModel.Logic; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic.Pagero.Services.Documents.Requests; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
// using SendDocumentRequest = WorkBook.Integration.Pagero.Logic.Pagero.Services.Documents.Requests.SendDocumentRequest; (namespace held by no part)
using WorkBook.AI.Interfaces;
using WorkBook.Settings.Logic;
using WorkBook.FinanceAdministration.BusinessModel;
// using WorkBook.Shared.DataAccess.Interface; (namespace held by no part)
using WorkBook.Shared.Media;
// using WorkBook.Shared.ServiceModel.DTO.Finance.Payables; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Accounting; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Warehouse.Management; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Accounting; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.vNext; (namespace held by no part)
using WorkBook.FinanceAdministration.Module.Services.GeneralLedger;
// using WorkBook.Shared.ServiceModel.DTO.Logistics.Orders; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Requests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Management.Projects; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Enums;
// using WorkBook.Shared.ServiceModel.Responses.Docuflex; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Finance; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Utility.Logs; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Accounting.Management; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Setup.Common; (namespace held by no part)
// using WorkBook.StorageProvider.Core; (namespace held by no part)
using Path = System.IO.Path;
using File = System.IO.File;
// using WorkBook.Shared.ServiceModel.Requests.Varemap; (namespace held by no part)
using WorkBook.Settings.DataAccess;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
    public partial class GeneralService : WorkBookService
    {
        /// <summary>
        /// Inserts a finance journal entry into the journal with the request's id (in process only, as 087's bank
        /// reconciliation journalizes an imported line). The journal takes its name and holding account from its
        /// journal type, which the insert names and offsets the entry with.
        /// </summary>
        public async Task<FinanceJournalEntry> Put(FinanceJournalEntryPutInternalRequest request)
        {
            // The request's Id is the journal's primary key, not an entry id. The two-argument
            // overload below then takes the update lock on the journal before inserting.
            var journal = await GetJournalForEntryPut(await Db.SingleByIdAsync<FinanceJournal>(request.Id));

            // Inserts, then applies request.NewFinanceJournalEntry, if given, as a patch on the
            // new row.
            return await PutFinanceJournalEntryInternal(request, journal);
        }

        /// <summary>
        /// Inserts a finance journal entry with the request's defaults into the journal with the company and journal
        /// number (as 087's journal create adds a first entry); the voucher number comes from the journal's sequence.
        /// </summary>
        public async Task<FinanceJournalEntry> Put(FinanceJournalEntryPutByJournalNumberRequest request)
        {
            var journal = await GetJournalForEntryPut(await Get(new FinanceJournalByJournalNumberRequest { CompanyId = request.CompanyId, JournalNumber = request.JournalNumber }));

            // A null voucher number with skipping off means the journal's sequence always supplies
            // the number. An automatic journal header is not allowed, and the journal type check
            // runs because its flag defaults to false.
            return await PutFinanceJournalEntryInternal(request, journal, null, false, false);
        }

        /// <summary>
        /// Inserts a finance journal entry with the request's defaults into the journal with the request's id; the
        /// voucher number comes from the journal's sequence.
        /// </summary>
        public async Task<FinanceJournalEntry> Put(FinanceJournalEntryPutRequest request)
        {
            var journal = await GetJournalForEntryPut(await Db.SingleByIdAsync<FinanceJournal>(request.Id));

            // Same arguments as the by-number overload; only the way the journal is found differs.
            return await PutFinanceJournalEntryInternal(request, journal, null, false, false);
        }

        /// <summary>
        /// Mutates and returns the same journal instance. The edit check comes first, then
        /// JournalName and BankId are copied from the header row. Without a header row both become
        /// null, so a later SetDefaultOffsetBank insert adds no bank offset.
        /// </summary>
        private async Task<FinanceJournal> GetJournalForEntryPut(FinanceJournal journal)
        {
            checkEditJournal(journal);

            var header = await Db.SingleByIdAsync<FinanceJournalHeader>(journal.HeaderId);
            journal.JournalName = header?.JournalName;
            journal.BankId = header?.BankId;

            return journal;
        }

        private async Task<Company> GetCompanyCachedOrFromDB(int companyId)
        {
            // Reads the company row by id on every call; the shown body keeps no cache.
            return await Db.SingleByIdAsync<Company>(companyId);
        }

        /// <summary>
        /// Get journal entry equalization
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<FinanceJournalEntryEqualizationVisualization>> Get(FinanceJournalEntryEqualizationsRequest request) {

            // An unknown entry id yields an empty list rather than an exception.
            FinanceJournalEntry financeJournalEntry = await Get(new FinanceJournalEntryRequest { Id = request.FinanceJournalEntryId });

            if (financeJournalEntry == null) {
                return new List<FinanceJournalEntryEqualizationVisualization>();
            }

            // Missing Amount and EntryType fall back to the stored entry and are written back into
            // the request. A null stored amount becomes 0.
            request.Amount = request.Amount ?? financeJournalEntry.Amount.GetValueOrDefault();
            request.EntryType = request.EntryType ?? financeJournalEntry.EntryType;

            // Entry types 1 and 2 flip the sign; every other type keeps it. Example: Amount -250
            // with EntryType 1 gives Math.Sign(-250) = -1, times -1 = 1, so Multi is 1. An amount
            // of 0 gives Multi 0 whatever the type.
            int EntryType = request.EntryType == 1 || request.EntryType == 2 ? -1 : 1;
            int sign = Math.Sign(request.Amount.Value) * EntryType;

            // The procedure receives the session user, a null Freelance, the entry id, the sign as
            // Multi and HentElim true. The command is disposed once its rows are mapped to the
            // list.
            using (IDbCommand cmd = Db.SqlProc("ArpTransEqList", new { UserId = UserSession.UserId, Freelance = (int?)null, Id = financeJournalEntry.Id, Multi = sign, HentElim = true })) {

                return await cmd.ConvertToListAsync<FinanceJournalEntryEqualizationVisualization>();

            }
        }

        public async Task<FinanceJournalEntryEqualizationVisualization> Post(FinanceJournalEntryChangeEqualizationRequest request)
        {
            // Stays null when the entry does not exist, so callers get null rather than an
            // exception.
            FinanceJournalEntryEqualizationVisualization result = null;
            var row = await Get(new FinanceJournalEntryRequest { Id = request.FinanceJournalEntryId });

            if (row is null)
                return result;

            // Booked entries cannot have their equalizations changed.
            if (row.Booked)
                throw new WorkBookMessageException(GetMessage(MessageEnum.JournalEditBookedDenied), MessageEnum.JournalEditBookedDenied);

            var journal = await Get(new FinanceJournalByJournalNumberRequest { CompanyId = row.CompanyId, JournalNumber = row.JournalNumber });
            // The journal is loaded by the entry's company and journal number so the edit check
            // and the SourceType test below apply to the entry's own journal.
            checkEditJournal(journal, false);

            //Check if this is a transaction entry, then editing an equalization is not allowed
            if (journal.SourceType == 3)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinancialTransactionJournalEditingNotAllowed), MessageEnum.FinancialTransactionJournalEditingNotAllowed);

            // Check that the passed in transaction id is actually valid for this finance journal entry
            AccountReceivableTransactions transaction = await Db.SingleAsync(OrmLiteReadExpressionsApi.From<AccountReceivableTransactions>(Db).Where(x => x.Id == request.Id));
            // Two checks guard the change: the transaction row must exist, and it must be listed
            // by ArpTransEqList for this entry, using the entry's stored amount and type. That
            // list only holds transactions matching the entry's partner and sign.
            if (transaction is null)
                throw new WorkBookServerException("Invalid financial partner transaction id");
            var equalizations = await Get(new FinanceJournalEntryEqualizationsRequest { FinanceJournalEntryId = row.Id });
            if (!equalizations.Any(x => x.TransactionId == request.Id))
                throw new WorkBookServerException("The financial partner transaction id is not valid for this finance journal entry, probably due to it not being related to the financial partner, or the transaction having the opposite sign of the journal entry");

            var reverseSign = Math.Sign(transaction.OriginalAmount);
            if (row.EntryType != 0 && row.EntryType != 3)
            {
                reverseSign *= -1;
            }

            // The update runs inside CreateTransactionAsync and receives this service. Equalize
            // true links the transaction and false unlinks it.
            row = await CreateTransactionAsync(() => FinanceAdministrationService.UpdateFinanceJournalEntryEqualizationAsync(Db, this, row, request.Id, request.Equalize));
            // Re-reads the list so the returned row reflects the change; the result is null if the
            // transaction is no longer listed.
            equalizations = await Get(new FinanceJournalEntryEqualizationsRequest { FinanceJournalEntryId = row.Id });

            result = equalizations.FirstOrDefault(x => x.TransactionId == request.Id);

            return result;
        }

        /// <summary>
        /// Insert artificial journal entry for posting sales invoice data
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<FinanceJournalEntry> Post(FinanceJournalEntryInsertSalesInvoiceDataRequest request) {

            // Resolves the journal by id only to learn its company and journal number.
            FinanceJournal entity = await Get(new FinanceJournalRequest { Id = request.Id });
            if (entity == null) {
                throw new WorkBookMessageException(GetMessage(MessageEnum.BookingVoucherNotFound), MessageEnum.BookingVoucherNotFound);
            }

            // ConvertTo copies matching properties into the by-number request. CompanyId and
            // JournalNumber are then overwritten from the journal, so any values the caller put
            // there are replaced.
            FinanceJournalEntryInsertSalesInvoiceDataByJournalNumberRequest requestByJournelNumber =
                (FinanceJournalEntryInsertSalesInvoiceDataByJournalNumberRequest)request.ConvertTo(typeof(FinanceJournalEntryInsertSalesInvoiceDataByJournalNumberRequest));
            requestByJournelNumber.CompanyId = entity.CompanyId;
            requestByJournelNumber.JournalNumber = entity.JournalNumber;

            return await Post(requestByJournelNumber);
        }

        /// <summary>
        /// Create Journal entry on invoice data
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<FinanceJournalEntry> Post(FinanceJournalEntryInsertSalesInvoiceDataByJournalNumberRequest request)
        {
            // JournalEntry, Data, PostText and ArTransId drive the local function below, which
            // creates or reuses an entry, patches it, equalizes it and reads it back.
            var row = request.JournalEntry;
            var data = request.Data;
            var postText = request.PostText;
            var arptransid = request.ArTransId;
            int numericTest;

            async Task<FinanceJournalEntry> UpdateAndFetchJournalEntry()
            {
                FinanceJournalEntry entry;

                // in case the new journal entry should get created
                if (request.CreateNewEntry)
                {
                    // A new entry carries only company, journal number and, when JournalEntry is
                    // given, its dates and voucher number. The private Put keeps that voucher
                    // number when present and otherwise draws one from the sequence.
                    entry = new FinanceJournalEntry();
                    entry.CompanyId = request.CompanyId;
                    entry.JournalNumber = request.JournalNumber;
                    if (row != null) {
                        entry.PostDate = row.PostDate;
                        entry.VoucherDate = row.VoucherDate;
                        entry.VoucherNumber = row.VoucherNumber;
                    }
                    entry = await Put(entry);
                }
                else
                {
                    // The existing entry is used as given, so JournalEntry must be non-null here
                    // because its Id is read below.
                    entry = row;
                }

                int? debtorId = null;
                int? currencyId = null;
                string invoiceNumber = null;
                // Each value is formatted to a string and parsed as int, and a missing, null or
                // non-numeric value leaves the field null. Example: a Data value of 1042 gives
                // "1042" and then 1042; "ABC" gives null. numericTest is reused by both parses.
                if (data.ContainsKey("DebtorId") && data["DebtorId"] != null && int.TryParse($"{data["DebtorId"]}", out numericTest))
                    debtorId = numericTest;
                if (data.ContainsKey("CurrencyId") && data["CurrencyId"] != null && int.TryParse($"{data["CurrencyId"]}", out numericTest))
                    currencyId = numericTest;
                if (data.ContainsKey("InvoiceNo") && data["InvoiceNo"] != null)
                    invoiceNumber = $"{data["InvoiceNo"]}";

                // The patch always lists the same seven keys, using null where Data gave no usable
                // value. EntryType is fixed to 1 and the debtor becomes the AccountId.
                Dictionary<string, string> patch = new()
                {
                    {nameof(FinanceJournalEntry.Id), $"{entry.Id}"},
                    {nameof(FinanceJournalEntry.EntryType), 1.ToString()},
                    {nameof(FinanceJournalEntry.AccountId), debtorId.HasValue ? $"{debtorId}" : null},
                    {nameof(FinanceJournalEntry.CurrencyId), currencyId.HasValue ? $"{currencyId}" : null},
                    {nameof(FinanceJournalEntry.AmountCurrency), null},
                    {nameof(FinanceJournalEntry.InvoiceNumber), invoiceNumber},
                    {nameof(FinanceJournalEntry.PostText), postText}
                };

                entry = await Patch(new FinanceJournalEntryPatchRequest { Patch = patch });

                // equalize the journal entry with the ar trans
                await Post(new FinanceJournalEntryChangeEqualizationRequest
                {
                    FinanceJournalEntryId = entry.Id,
                    Id = arptransid.Value,
                    Equalize = true
                });

                // get updated journal entry from service 
                entry = await Get(new FinanceJournalEntryRequest() { Id = entry.Id });

                return entry;
            }

            return await UpdateAndFetchJournalEntry();
        }

        /// <summary>
        /// Inserts the given journal entry into the journal of its company and journal number (the sales invoice insert
        /// creates its entry so): the entry's voucher number is kept, else the journal's sequence gives one.
        /// </summary>
        private async Task<FinanceJournalEntry> Put(FinanceJournalEntry entry)
        {
            // The journal is found by the entry's own company and journal number, then
            // edit-checked and given its header name and bank.
            var journal = await GetJournalForEntryPut(await Get(new FinanceJournalByJournalNumberRequest { CompanyId = entry.CompanyId, JournalNumber = entry.JournalNumber }));

            // Only these fields reach the insert; amount, account and other values on the given
            // entry are not carried over.
            var request = new FinanceJournalEntryPutInternalRequest
            {
                Id = journal.Id,
                CurrencyId = entry.CurrencyId,
                PostDate = entry.PostDate,
                VoucherDate = entry.VoucherDate,
                PostText = entry.PostText,
                EntryType = entry.EntryType,
                OffsetEntryType = entry.OffsetEntryType,
            };

            // A non-null entry.VoucherNumber sets the skip flag and is inserted as is. A null one
            // lets the journal's sequence supply the number.
            return await PutFinanceJournalEntryInternal(request, journal, entry.VoucherNumber, entry.VoucherNumber != null, false);
        }

        public async Task<FinanceJournalEntry> PutFinanceJournalEntryInternal(FinanceJournalEntryPutInternalRequest request, FinanceJournal journal)
        {
            // Lock journal first
            SqlExpression<FinanceJournal> finJnlOpen = Db
                .WBFrom<FinanceJournal>(WBSqlServerTableHint.UpdateLock)
                .Where(x => x.CompanyId == journal.CompanyId && x.JournalNumber == journal.JournalNumber);

            // The existence query carries an update lock on the journal row, held for the
            // enclosing transaction. If no row matches, the exception carries FINJNLOPEN data:
            // company, journal number, a "number: name" label and CurrentInvoiceNumber.
            if (!await Db.ExistsAsync(finJnlOpen))
            {
                throw new ServiceStackAdapterException("User updateLock exception").AddExceptionData(
                    (int)ExceptionData.Code.FINJNLOPEN,
                    journal.CompanyId.ToString(),
                    journal.JournalNumber.ToString(),
                    journal.JournalNumber + ": " + journal.JournalName,
                    journal.CurrentInvoiceNumber);
            }

            // When NewFinanceJournalEntry has a voucher number, sequence numbering is skipped and
            // the row is inserted with a null number. The patch below then writes the supplied
            // number. Example: a supplied "V100" skips the sequence and arrives through the patch.
            var entry = await PutFinanceJournalEntryInternal(
                request,
                journal,
                null,
                request.NewFinanceJournalEntry?.VoucherNumber != null,
                request.AllowAutomaticHeader,
                request.SkipJournalTypeCheck);

            if(request.NewFinanceJournalEntry != null)
            {
                // Pointing the patch at the inserted row and filling gaps from it makes the patch
                // carry the voucher number, dates, currency and rate the insert produced.
                request.NewFinanceJournalEntry.Id = entry.Id;
                // Make sure we include the generated voucher number
                request.NewFinanceJournalEntry.VoucherNumber =
                    request.NewFinanceJournalEntry.VoucherNumber ?? entry.VoucherNumber;
                request.NewFinanceJournalEntry.VoucherDate = request.NewFinanceJournalEntry.VoucherDate ?? entry.VoucherDate;
                request.NewFinanceJournalEntry.PostDate = request.NewFinanceJournalEntry.PostDate ?? entry.PostDate;
                request.NewFinanceJournalEntry.CurrencyId = request.NewFinanceJournalEntry.CurrencyId ?? entry.CurrencyId;
                request.NewFinanceJournalEntry.CurrencyRate = request.NewFinanceJournalEntry.CurrencyRate ?? entry.CurrencyRate;

                var dict = CreatePatchDictionary(request.NewFinanceJournalEntry);

                // Remove offset bank from request
                if (request.SetDefaultOffsetBank)
                {
                    // These offset keys are dropped so the patch does not overwrite the bank
                    // offset that the inner insert set from the journal's BankId.
                    dict.TryRemove(nameof(FinanceJournalEntry.OffsetEntryType), out _);
                    dict.TryRemove(nameof(FinanceJournalEntry.OffsetAccountId), out _);
                    dict.TryRemove(nameof(FinanceJournalEntry.OffsetAccountNumber), out _);
                }

                // Applied through PatchJournalEntryInternal; its result replaces the entry
                // returned to the caller.
                entry = await PatchJournalEntryInternal(new FinanceJournalEntryPatchRequest { Patch = dict });
            }

            return entry;
        }


        public async Task<FinanceJournalEntry> PutFinanceJournalEntryInternal(
            FinanceJournalEntryPutBaseRequest request,
            FinanceJournal journal,
            string voucherNumber,
            bool skipAutomaticVoucherNumber,
            bool allowAutomaticJournalHeader,
            bool skipJournalTypeCheck = false)
        {
            string postText = request.PostText;
            // Unless skipped, GetNewVoucherNumber may replace the voucher number, post text and
            // post date. The post date is written back into the request, which the rate lookup
            // below then uses. A null response leaves all three as passed.
            if (!skipAutomaticVoucherNumber)
            {
                JournalGetVoucherSequenceNextNumberResponse meta = await GetNewVoucherNumber(
                    journal.CompanyId, journal.JournalNumber, voucherNumber, request.PostDate, postText);

                if (meta != null)
                {
                    voucherNumber = meta.VoucherNumber;
                    postText = meta.PostText;
                    request.PostDate = meta.PostDate;
                }
            }

            Company company = await GetCompanyCachedOrFromDB(journal.CompanyId);
            // The rate is looked up from the company currency, the entry currency, the possibly
            // replaced post date and the company's currency table.
            decimal? rate = await getCurrencyRate(company.CurrencyID, request.CurrencyId, request.PostDate, company.CurrencyTableID);
            
            // Post and voucher dates keep only their date part, so a time of day is dropped.
            var newEntry = new FinanceJournalEntry()
            {
                CompanyId = journal.CompanyId,
                JournalNumber = journal.JournalNumber,
                CurrencyId = request.CurrencyId,
                CurrencyRate = rate,
                PostDate = request.PostDate?.Date,
                VoucherDate = request.VoucherDate?.Date,
                VoucherNumber = voucherNumber,
                PostText = postText,
                EntryType = request.EntryType,
                OffsetEntryType = request.OffsetEntryType, 
            };

            // With selectIdentity the insert returns the new identity as a long, cast to int for
            // the entry's Id.
            newEntry.Id = (int)await Db.InsertAsync(newEntry, selectIdentity: true); // Saves the id and currency

            // The bank offset is added only when both the request asks for it and the journal
            // header supplied a BankId. The offset type becomes Bank and the offset account
            // becomes that bank.
            if(request.SetDefaultOffsetBank && journal.BankId != null)
            {
                var dict = new Dictionary<string, string>
                {
                    [nameof(FinanceJournalEntry.Id)] = newEntry.Id.ToString(),
                    [nameof(FinanceJournalEntry.OffsetEntryType)] = ((int)FinanceJournalEntryTypeEnum.Bank).ToString(),
                    [nameof(FinanceJournalEntry.OffsetAccountId)] = journal.BankId.ToString(),
                };
                newEntry = await Patch(new FinanceJournalEntryPatchRequest { Patch = dict });
            }
            else
            {
                // Without a bank offset the row is read back through the service, so both branches
                // return the entry as the service presents it.
                newEntry = await Get(new FinanceJournalEntryRequest { Id = newEntry.Id });
            }

            return newEntry;
        }

        /// <summary>
        /// The caller decides each flag; the steps always run in the order below relative to
        /// po.Execute.
        /// </summary>
        private async Task PatchInternal(IPatchDataObject<FinanceJournalEntry> po, bool finJournalEqTmpChangeAmt, bool autoEqualization, bool clearEqualizations, bool updateVoucherNumberSequence, bool dimensionsChanged)
        {
            // Runs before the patch writes, unless automatic equalization is on. Delta is the
            // current amount, negated when the offset type is Account. Example: Amount 500 with an
            // Account offset sends -500, and a null amount sends 0.
            if (finJournalEqTmpChangeAmt && !autoEqualization)
            {
                using var cmd = Db.SqlProc("FinJournalEqTmpChangeAmt", new
                {
                    UserID = UserSession.UserId,
                    FinJournalEntryId = po.Current.Id,
                    Delta = (po.Current.Amount ?? 0) * (po.Current.OffsetEntryType == (int)FinanceJournalEntryTypeEnum.Account
                        ? -1 : 1),
                });

                await cmd.ExecuteNonQueryAsync();
            }

            // Writes the patched entry. Clearing equalizations, sequence update and dimension
            // check all come after it.
            await po.Execute();

            if (clearEqualizations)
            {
                // Removes every equalization row of this entry.
                await Db.DeleteAsync(Db.From<FinanceJournalEqualization>().Where(x => x.FinanceJournalEntryId == po.Current.Id));
            }

            if (updateVoucherNumberSequence)
            {
                // Both the old and the new voucher number are sent so the sequence update covers
                // the number released and the number taken. The journal number comes from
                // Original, the company from Current.
                var voucherNumbers = new List<string>
                {
                    po.Original.VoucherNumber,
                    po.Current.VoucherNumber,
                };

                var request = new FinanceJournalVoucherNumberUninterruptedUpdateByJournalNumberRequest
                {
                    VoucherNumber = voucherNumbers,
                    JournalNumber = po.Original.JournalNumber,
                    CompanyId = po.Current.CompanyId
                };

                //confirm connection is not open, open new connection.
                _connectionReuser.ReuseConnection();

                // Dispatches the request to its handler through the service pipeline; the bool
                // result is not used.
                await ResolveAsync<bool>(request);
            }

            if (dimensionsChanged)
            {
                // The dimension check runs for the entry's whole journal (company and journal
                // number), not only the entry, with ForceCheck set.
                using var cmd = Db.SqlProc("FinDimChkFinJournalEntry", new
                {
                    UserId = UserSession.UserId,
                    CompanyId = po.Current.CompanyId,
                    JournalNumber = po.Current.JournalNumber,
                    ForceCheck = true
                });

                await cmd.ExecuteNonQueryAsync();
                // Notifies the ledger dimension channel with the entry's original id and a Patch
                // type after the check has run.
                SendToChannel(new LedgerDimensionNotification(po.Original.Id, NotificationType.Patch));
            }
        }
    }
}
