/*
 * Serves authenticated finance-journal endpoints for listing, booking and unbooking journals,
 * voucher numbers, journal entries, posting chains, file imports, closing, finance periods and
 * digital certificates. Most handlers pass request fields to FinanceAdministrationService or to a
 * stored procedure and wrap what comes back. List endpoints usually start a page query and a count
 * query together and combine both results. Edits to a journal generally check edit access, make
 * sure a finance period exists and unbook a booked journal before changing it. Booking and
 * unbooking either publish a scheduled job or run at once, depending on the DoAsyncPostingEnabled
 * user preference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.Integration.Pagero.Logic.FinanceJournal;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Report.DataAccess.DAC.Repository;
using WorkBook.Report.Interfaces;
using WorkBook.Report.Logic.ReportFileStore;
using WorkBook.RestEngine;
using WorkBook.Settings.DataAccess.Base.Repository;
using WorkBook.Settings.DataAccess.Services;
using WorkBook.Settings.Enums;
using WorkBook.Settings.Logic.Attachments;
using WorkBook.Settings.Logic.WorkBook.Attachments;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.DAC.Repository;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Base;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.Item;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO.Job.Base.Item;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Item;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Item.InvoiceLine;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.Settings.Project;
using WorkBook.Shared.ServiceModel.ExternalInterfaces.Skat.Enums;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.ExternalInterfaces.Pagero.FinanceJournal;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.Job.Base;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General.Base;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General.Item;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Responses.StorageProvider;
using WorkBook.Settings.Logic.Resources;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
    [Authenticate]
    [RequiredRole("Employee")]
    public partial class GeneralService : WorkBookService
    {

        #region Financial Journal

        /// <summary>
        /// Returns one page of finance journals with the total number of matches. The page call and
        /// the count call get the same company, filter, booked, unbooked and without-invoice
        /// arguments, so ResultCount counts the rows the pages are cut from. Only the page call
        /// takes sort and paging arguments.
        /// </summary>
        public async Task<GetFinanceJournalListResponse> Get(FinanceJournalListRequest request)
        {
            var result = new GetFinanceJournalListResponse();

            // The default is written back onto the request, so the list call below always gets a
            // sort column, even when the client sent an empty one.
            if (request.SortColumn.IsNullOrEmpty())
                request.SortColumn = "JournalNumber";

            // The task is started but not awaited here, so it runs while the count task below is
            // started and executed.
            var getTask = FinanceAdministrationService.GetFinanceJournalListAsync(
                Db,
                UserSession,
                request.CompanyId,
                request.FilterColumn,
                request.FilterValue,
                request.SortColumn,
                request.SortOrder,
                request.SkipMerge,
                request.OnlyBooked,
                request.OnlyUnbooked,
                request.OnlyWithoutInvoices,
                null,
                request.PageNumber,
                request.ItemsPerPage);

            var countTask = FinanceAdministrationService.GetFinanceJournalListCountAsync(
                Db,
                UserSession,
                request.CompanyId,
                request.FilterColumn,
                request.FilterValue,
                request.OnlyBooked,
                request.OnlyUnbooked,
                request.OnlyWithoutInvoices,
                null);

            // WhenAll completes only when both tasks finish and rethrows if either fails, so the
            // .Result reads that follow never block.
            await Task.WhenAll(getTask, countTask).ConfigureAwait(false);
            result.ResultList = getTask.Result;
            result.ResultCount = countTask.Result;
            return result;
        }


        /// <summary>
        /// ServiceStack's ConvertTo copies the properties whose names match into a
        /// FinanceJournalListRequest. The client request then takes the same path as the handler
        /// above, including the JournalNumber default sort.
        /// </summary>
        public async Task<GetFinanceJournalListResponse> Get(FinanceJournalListClientRequest request)
        {
            return await Get(request.ConvertTo<FinanceJournalListRequest>());
        }

        /// <summary>
        /// Builds the posting list. The page size comes from the user's
        /// FinanceJournalPostingListItemsPerPage preference, with "20" given as the default. The
        /// sort order is fixed to descending whatever the client sends. Unlike the other lists, the
        /// page and the count are awaited one after the other.
        /// </summary>
        public async Task<GetFinanceJournalPostingListResponse> Get(FinanceJournalListForPostingRequest request)
        {
            var result = new GetFinanceJournalPostingListResponse();

            var itemsPerPage = WorkBook.Settings.Logic.Preferences.FinanceJournalPostingListItemsPerPage.AsUserPreference(this).TryParseValueOrDefault("20");
            result.ResultList = await FinanceAdministrationService.GetFinanceJournalPostingListAsync(
                Db,
                UserSession,
                request.FilterColumn,
                request.FilterValue,
                SortOrder.Descending,
                request.SkipMerge,
                request.PostingType,
                request.CompanyIds,
                request.PageNumber,
                itemsPerPage);

            // The count uses the same filter, posting type and company ids as the page, so the two
            // stay consistent.
            result.ResultCount = await FinanceAdministrationService.GetFinanceJournalPostingListCountAsync(
                Db,
                UserSession,
                request.FilterColumn,
                request.FilterValue,
                request.PostingType,
                request.CompanyIds);

            return result;
        }

        /// <summary>
        /// Autocomplete always asks for page 1. The page size comes from the
        /// FinanceJournalInternAutocompleteItemsPerPage preference, with "25" given as the default.
        /// Both calls receive the service instance itself rather than UserSession.
        /// </summary>
        public async Task<FinanceJournalInternAutocompleteResponse> Get(FinanceJournalInternAutocompleteRequest request)
        {
            var result = new FinanceJournalInternAutocompleteResponse();
            var itemsPerPage = WorkBook.Settings.Logic.Preferences.FinanceJournalInternAutocompleteItemsPerPage.AsUserPreference(this).TryParseValueOrDefault("25");

            var getTask = FinanceAdministrationService.AutocompleteFinanceJournalInternAsync(
                Db,
                this,
                request.CompanyId,
                request.Filter,
                request.FinanceJournalType,
                request.OnlyBooked,
                1,
                itemsPerPage);

            var countTask = FinanceAdministrationService.AutocompleteFinanceJournalInternCount(
                Db,
                this,
                request.CompanyId,
                request.Filter,
                request.FinanceJournalType,
                request.OnlyBooked
                );

            // Same pattern as the journal list: both queries run together and the results are read
            // only after both have finished.
            await Task.WhenAll(getTask, countTask).ConfigureAwait(false);
            result.ResultList = getTask.Result;
            result.ResultCount = countTask.Result;

            return result;
        }

        /// <summary>
        /// Books a journal. When a journal number is given, the caller needs edit access, a finance
        /// period must exist for the transaction date, and a journal that is already booked is
        /// unbooked first. BookFinanceJournalAsync then runs on the request and its amount. Without
        /// a journal number all of these prechecks are skipped. Any error result is turned into a
        /// server exception that carries the developer message.
        /// </summary>
        public async Task<FinanceJournalBookInsertResponse> Post(FinanceJournalBookInsertRequest request)
        {
            if (request.JournalNumber.IsNotNullOrEmpty())
            {
                if (!await CanEditFinanceJournal(request.JournalNumber))
                    throw new WorkBookAccessException(GetMessage(MessageEnum.JournalEditNoAccessToCompanyDenied));

                // The period check comes before the unbook. If it fails, the exception leaves the
                // journal in its current booked state.
                var result = await FinanceAdministrationService.FinancePeriodEnsureForTransactionDateAsync(Db, this, OrmLiteWriteApi, request.CompanyId, request.TransactionDate, false, true);
                if (result.IsError)
                    throw new WorkBookServerException(result.DeveloperMessage);

                // Unbooking first means the booking below always starts from an unbooked journal,
                // rather than booking on top of existing postings.
                if (await FinanceAdministrationService.IsFinanceJournalBookedAsync(Db, request.JournalNumber))
                    await FinanceAdministrationService.UnbookFinanceJournalAsync(Db, this, request.JournalNumber);
            }

            var postResult = await FinanceAdministrationService
                .BookFinanceJournalAsync(Db, this, request, request.Amount);
            if (postResult.IsError)
                throw new WorkBookServerException(postResult.DeveloperMessage);

            return new FinanceJournalBookInsertResponse();
        }

        /// <summary>
        /// Only computes and returns the next voucher number for the company and journal. Nothing
        /// is stored by this endpoint.
        /// </summary>
        public async Task<FinanceVoucherNumberInsertResponse> Post(FinanceVoucherNumberInsertRequest request)
        {
            var result = new FinanceVoucherNumberInsertResponse();
            result.VoucherNumber = await GetNextVoucherNumberForJournalAsync(request.CompanyId, request.JournalNumber);

            return result;
        }

        /// <summary>
        /// Loads the journal by id to get its company and journal number, gives it the next voucher
        /// number, stores that number through the service and echoes the request back with the
        /// number filled in.
        /// </summary>
        public async Task<IActionResult> Post(FinanceJournalVoucherNumberImportRequest request)
        {
            var financeJournal = await Db.SingleByIdAsync<FinanceJournal>(request.FinanceJournalId);
            if (financeJournal == null)
                throw new WorkBookServerException("Cannot find finance journal");

            // The incoming VoucherNumber is always overwritten, so a value sent by the client is
            // ignored.
            request.VoucherNumber = await GetNextVoucherNumberForJournalAsync(financeJournal.CompanyId, financeJournal.JournalNumber);
            await FinanceAdministrationService.UpdateFinanceVoucherNumberForJournalAsync(Db, this, request.FinanceJournalId, request.VoucherNumber);

            return new HttpResult(request);
        }

        /// <summary>
        /// Unbooks a journal. It fails when the caller lacks edit access or when the journal is not
        /// booked. A special path runs when bank statement entries point at the journal and the
        /// BankJournalRequirePermissionToDelete preference is "true". That path checks permission
        /// and reconciliation, deletes the bank statement data and clears Booked directly.
        /// Otherwise the unbook is queued or run through the service.
        /// </summary>
        public async Task<IActionResult> Put(FinanceJournalBookRequest request)
        {
            if (!await CanEditFinanceJournal(request.JournalNumber))
                throw new WorkBookAccessException(GetMessage(MessageEnum.JournalEditNoAccessToCompanyDenied));

            if (!await FinanceAdministrationService.IsFinanceJournalBookedAsync(Db, request.JournalNumber))
                throw new WorkBookServerException("Cannot unbook finance journal, the journal has not been booked! Only unbook booked journals!");

            var entries = await Db.SelectAsync<FinanceJournalEntry>(x => x.JournalId == request.JournalNumber);
            var gls = await Db.SelectAsync<FinanceJournalGlcomponent>(x => x.FinanceJournalEntryId.In(entries.Select(j => j.Id)));
            // Bank statement entries are matched on FinanceJournalId equal to the journal number.
            // Whether any exist decides whether the bank-statement path can apply.
            var bankStatementEntries = await Db.SelectAsync<BankStatementEntry>(x => x.FinanceJournalId == request.JournalNumber);

            if (bankStatementEntries.Count > 0)
            {
                // The preference is compared with the literal "true". Any other value, including
                // an unset one, falls through to the normal unbook even when bank statement
                // entries exist.
                if (Settings.Logic.Preferences.BankJournalRequirePermissionToDelete.AsUserPreference(this) == "true")
                {
                    // A caller without bank-statement edit rights gets a user-facing message
                    // rather than a partial unbook.
                    var canEditBankStatement = await this.CanEditBankStatementAsync();
                    if (!canEditBankStatement)
                        throw new WorkBookMessageException(GetMessage(MessageEnum.UnbookJournalEditMissingBankStatementPermission));
                    // The query has no explicit select, so ScalarAsync reads the first column of
                    // the first JournalReconciliation row for this journal number. Any positive
                    // value blocks the unbook.
                    var journalReconciliationQ = OrmLiteReadExpressionsApi.From<JournalReconciliation>(Db)
                        .Where(x => x.JournalNumber == request.JournalNumber);

                    var journalReconciliation = await Db.ScalarAsync<int>(journalReconciliationQ);

                    if (journalReconciliation > 0)
                        throw new WorkBookMessageException(GetMessage(MessageEnum.UnbookJournalEditJournalIsReconciledDenied));

                    // The link rows are deleted before the bank statement entries they reference,
                    // so no link is left pointing at a removed entry.
                    await OrmLiteDeleteApi.DeleteAsync<BankStatementEntryFinanceJournalEntry>(Db, x => x.BankStatementEntryId.In(bankStatementEntries.Select(y => y.Id)));
                    await OrmLiteDeleteApi.DeleteByIdsAsync<BankStatementEntry>(Db, bankStatementEntries.Select(x => x.Id));
                    // Only the Booked column is written. This path never calls
                    // UnbookFinanceJournalAsync.
                    var journal = await OrmLiteWriteApi.LoadSingleByIdAsync<FinanceJournal>(Db, request.JournalNumber);
                    journal.Booked = false;
                    await OrmLiteWriteApi.UpdateAsync(Db, journal, x => x.Booked);
                    // Returns here, so the queued or service unbook below does not also run for
                    // this journal.
                    return new HttpResult(HttpStatusCode.OK);
                }
            }

            // In async mode an Unbook scheduled job is published with the payload "OriginId: "
            // followed by the journal number. The response returns before the job runs, so the
            // journal can still read as booked right after this call.
            if (Settings.Logic.Preferences.DoAsyncPostingEnabled.AsUserPreference(this) == "true")
            {
                await RabbitMQHandler.PublishScheduleJobAsync(Request, WebRequest,
                    await MessageQueueService.BuildScheduledJobMessageAsync(ScheduledJobType.Unbook,
                        $"OriginId: {request.JournalNumber}"
                    ).ConfigureAwait(false));
            }
            else
            {
                await FinanceAdministrationService.UnbookFinanceJournalAsync(Db, this, request.JournalNumber);
            }

            return new HttpResult(request);
        }


        /// <summary>
        /// Lists requests waiting for posting. The response object is built with five copies of
        /// request.ToDateTime() and the request's filters. The page and count queries share the
        /// filter column and value and run together.
        /// </summary>
        public async Task<FinanceJournalRequestForPosting> Get(FinanceJournalRequestForPostingRequest request)
        {
            var result = new FinanceJournalRequestForPosting(request.ToDateTime(), request.ToDateTime(), request.ToDateTime(), request.ToDateTime(), request.ToDateTime(), request.Filters);


            // The default is written onto the request only when the client sent no sort column.
            if (request.SortColumn.IsNullOrEmpty())
                request.SortColumn = "Payout";

            var getTask = FinanceAdministrationService.GetFinanceJournalRequestsForPosting(
                Db,
                UserSession,
                request.FilterColumn,
                request.FilterValue,
                request.PageNumber,
                request.ItemsPerPage
            );

            result.Filters = request.Filters;

            var countTask = FinanceAdministrationService.GetFinanceJournalRequestsForPostingCount(
                Db,
                UserSession,
                request.FilterColumn,
                request.FilterValue
            );
            // Same concurrent page-and-count pattern as the journal list.
            await Task.WhenAll(getTask, countTask).ConfigureAwait(false);
            result.ResultList = getTask.Result;
            result.ResultCount = countTask.Result;
            return result;
        }

        /// <summary>
        ///     Synkroniserer finanskladden med eksterne systemer
        ///     Som fx tjekker med PaymentApi hver transaktion for at se om
        ///     den er blevet annulleret i mellemtiden
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<FinanceJournalBookingsSynchronizeResponse> Post(FinanceJournalBookingsSynchronizeRequest request)
        {
            // Starts with a response that has no error. The bookings whose external payment has
            // been cancelled are fetched from the service.
            var result = new FinanceJournalBookingsSynchronizeResponse();
            var paymentCanceledBookings = await FinanceAdministrationService.GetFinanceJournalPaymentIsCanceledForBookingsAsync(Db);

            // An empty list skips the loop, so the call returns a response with no error.
            if (paymentCanceledBookings.Count > 0)
            {
                foreach (var booking in paymentCanceledBookings)
                {
                    // Each booking is updated on its own. A failure is recorded on the response
                    // with SetError and the loop goes on with the next booking, so one failure
                    // does not stop the others.
                    var updateBookingsResult = await FinanceAdministrationService.UpdateFinanceJournalExternalPaymentCanceledByBookingsAsync(Db, booking);

                    if (updateBookingsResult.IsError)
                        result.SetError(updateBookingsResult.ReturnCode, updateBookingsResult.DeveloperMessage);
                }
            }

            return result;
        }

        /// <summary>
        /// Wraps the booking-information value returned by the service.
        /// </summary>
        public async Task<FinanceJournalBookInfoation> Get(FinanceJournalBookInfoationRequest request)
        {
            return new FinanceJournalBookInfoation(await FinanceAdministrationService.GetFinanceJournalBookingInfoationAsync(Db));
        }

        /// <summary>
        /// Writes request.Content through the service and returns the value the update hands back,
        /// wrapped the same way as the read endpoint.
        /// </summary>
        public async Task<FinanceJournalBookInfoation> Post(FinanceJournalBookInfoationUpdateRequest request)
        {
            return new FinanceJournalBookInfoation(await FinanceAdministrationService.UpdateFinanceJournalBookInfoationAsync(Db, request.Content));
        }

        /// <summary>
        /// Reverses the booking of one entry row. The response carries whatever journal number the
        /// reversal service returns, which the client uses to find the result.
        /// </summary>
        public async Task<FinanceJournalBookingsReverseResponse> Post(FinanceJournalBookingsReverseRequest request)
        {
            var result = new FinanceJournalBookingsReverseResponse();
            result.JournalNumber = await FinanceAdministrationService.ReverseFinanceJournalEntryBookingAsync(
                Db,
                this,
                request.FinanceJournalEntryId,
                request.FinanceJournalEntryRowId,
                request.JournalNumber);
            return result;
        }

        #endregion

        #region Financial Journal Entries

        /// <summary>
        /// Lists entries across all journals, since the journal id is null, with paging. The sort
        /// and paging values come from the request and two further arguments are fixed. The count
        /// uses the same filter, so it matches the list.
        /// </summary>
        public async Task<GetFinanceJournalEntryListResponse> Get(FinanceJournalEntryListRequest request)
        {
            var getTask = FinanceAdministrationService.GetFinanceJournalEntryListAsync(Db,
                UserSession,
                null,
                request.FilterColumn,
                request.FilterValue,
                request.SortColumn,
                request.SortOrder,
                false,
                null,
                request.PageNumber,
                request.ItemsPerPage
            );

            var countTask = FinanceAdministrationService.GetFinanceJournalEntryListCountAsync(Db,
                UserSession,
                null,
                request.FilterColumn,
                request.FilterValue
            );
            await Task.WhenAll(getTask, countTask).ConfigureAwait(false);
            return new GetFinanceJournalEntryListResponse(getTask.Result, countTask.Result);
        }

        /// <summary>
        /// Client variant limited to one journal. No paging arguments are passed, so the service's
        /// own defaults decide how many rows come back.
        /// </summary>
        public async Task<GetFinanceJournalEntryListResponse> Get(FinanceJournalEntryListClientRequest request)
        {
            var getTask = FinanceAdministrationService.GetFinanceJournalEntryListAsync(Db,
               UserSession,
               request.JournalId,
               request.FilterColumn,
               request.FilterValue,
               request.SortColumn,
               request.SortOrder
            );

            var countTask = FinanceAdministrationService.GetFinanceJournalEntryListCountAsync(Db,
               UserSession,
               request.JournalId,
               request.FilterColumn,
               request.FilterValue
            );

            await Task.WhenAll(getTask, countTask).ConfigureAwait(false);
            return new GetFinanceJournalEntryListResponse(getTask.Result, countTask.Result);
        }

        /// <summary>
        /// Returns the company-related transactions for an entry, optionally limited to account
        /// numbers and optionally including transactions related to product accounts. Each service
        /// row is copied field by field into a flat ResultItem, so only these nine fields reach the
        /// client.
        /// </summary>
        public async Task<FinanceJournalEntryRowsResponse> Get(FinanceJournalEntryRowsRequest request)
        {
            return new FinanceJournalEntryRowsResponse()
            {
                ResultList = await FinanceAdministrationService.GetAllCompanyRelatedTransactionsJournalEntriesAsync(
                        Db,
                        UserSession,
                        request.Id,
                        request.CompanyId,
                        SessionCache,
                        request.AccountNumbers,
                        request.IncludeProductAccRelatedTransactions)
                    .Select(x => new FinanceJournalEntryRowsResponse.ResultItem()
                    {
                        Id = x.Id,
                        PersonId = x.PersonId,
                        ProjectId = x.ProjectId,
                        OrganisationId = x.OrganisationId,
                        Name = x.Name,
                        InvoiceNumber = x.InvoiceNumber,
                        OriginalAmount = x.OriginalAmount,
                        OutstandingAmount = x.OutstandingAmount,
                        COAAccountNumber = x.COAAccountNumber
                    })
                    .ToList()
            };
        }


        /// <summary>
        ///     Sets the next journal entry for posting on a specific bank account
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<FinanceJournalEntryForPostingForBankAccountSetNextResponse> Put(FinanceJournalEntryForPostingForBankAccountSetNextRequest request)
        {
            // Calls the stored procedure FinGetNextForPostingForBankAccount with SetNext fixed to
            // true and the client's set-next flags and journal number. The procedure returns
            // several result sets in one reader.
            var result = new FinanceJournalEntryForPostingForBankAccountSetNextResponse();
            var sqlCallTask = "FinGetNextForPostingForBankAccount"
                .SqlProc(new
                {
                    CompanyId = request.CompanyId,
                    Filter = request.Filter,
                    SetNext = true,
                    SetNextLast = request.SetNextLast,
                    SetNextPost = request.SetNextPost,
                    SetNextLastPost = request.SetNextLastPost,
                    SetNextFilter = request.SetNextFilter,
                    SetJournalNumber = request.SetJournalNumber
                })
                .ExecuteSharedReaderMultipleResultsAsync()
            ;

            // await using keeps the reader open until both result sets have been read and then
            // disposes it.
            await using var reader = await sqlCallTask;
            // Result sets are read in order: the first gives NextId and the second gives PrevId.
            // Swapping these two lines would swap the ids. An empty set gives null.
            result.NextId = (await reader.ConvertToAsync<GetFinanceJournalEntrySimpleResult>()).FirstOrDefault()?.Id;
            result.PrevId = (await reader.ConvertToAsync<GetFinanceJournalEntrySimpleResult>()).FirstOrDefault()?.Id;

            return result;
        }

        /// <summary>
        /// Sums OriginalAmount over entries whose account is none of the first income, sale or
        /// debtor account, that are not excluded from import and that have a VAT code other than 0.
        /// When ignoreVat is true, lines flagged IsVatLine == true are left out, while null or
        /// false flags still count. Example: amounts 100 (VAT 1), 25 (VAT 1, IsVatLine true) and 50
        /// (VAT 0) on other accounts give 100 with ignoreVat and 125 without. An empty list gives
        /// 0.
        /// </summary>
        private static double FinEntryInvoiceCreateTotalAmounForTypeWithoutVat(List<FinanceJournalEntry> entries, int firstIncome, int saleAccountId, int debtorAccountId, bool ignoreVat)
        {
            double totalAmount = 0.0;
            foreach (var entry in entries)
            {
                if (firstIncome != entry.AccountId && entry.AccountId != debtorAccountId && !entry.ExcludeFromImport && !Equals(saleAccountId, entry.AccountId) && entry.VATCode != 0)
                {
                    if (!ignoreVat || entry.IsVatLine != true)
                        totalAmount += entry.OriginalAmount;
                }
            }

            return totalAmount;
        }

        /// <summary>
        /// Creates an invoice header through the stored procedure InvoiceInsert for a project and a
        /// customer organisation. It returns the first output row, or null when there is none. The
        /// phase id is read synchronously as a scalar: the WorkFlowPhaseId of the module dependency
        /// whose ModuleId is 15.
        /// </summary>
        private async Task<ResultAndMessageAndDeveloperMessageAndIDOutput> CreateAnEmptyInvoice(int projectId,
            DateTime startDate,
            DateTime dueDate,
            string subject,
            string paymentTerms,
            string printHeader,
            int debitorCurrencyId,
            Shared.ServiceModel.DTO.Core.Organisation customer)
        {
            var output = await ExecuteSpAsync("InvoiceInsert",
                new
                {
                    UserIdInput = UserSession.UserId,
                    ProjectIdInput = projectId,
                    PhaseIdInput = Db.Scalar<int>(OrmLiteReadExpressionsApi.From<WorkFlowModuleDependency>(ReadDb).Where(p => p.ModuleId == 15).Select(p => p.WorkFlowPhaseId)),
                    CompanyIdInput = customer.CompanyId,
                    SubjectInput = subject,
                    StartDateInput = startDate,
                    DueDateInput = dueDate,
                    DebitorAddressInput = customer.Address + "\n" + customer.ZipCode + " " + customer.City + "\n" + customer.InvoiceContactPersonName,
                    DebitorCurrencyIdInput = debitorCurrencyId,
                    DebitorIdInput = customer.Id,
                    DebitorNumberInput = customer.ReferenceNumber,
                    DebitorEANInput = customer.EAN,
                    DeliveryAddressInput = customer.DeliveryLocation == null ? "" : customer.DeliveryLocation.Trim(),
                    ContactPersonIdInput = null,
                    ContactPersonNameInput = customer.InvoiceContactPersonName == null ? "" : customer.InvoiceContactPersonName.Trim(),
                    PaymentTermsInput = paymentTerms,
                    PrintPrefixTextInput = $"{printHeader} {DateTime.Now.Year}",
                    FormSelectInput = 1, // Modul
                    AllowDifferentProjectsBatchingInput = false
                });

            return output.FirstOrDefault();
        }

        /// <summary>
        /// Maps imported journal rows to jobs. For each row it reads the job number through the
        /// applied specification's column name and loads the newest active file-import
        /// specification for the same partner and upload type. That specification's column mapping
        /// fills the per-job amount, reference, text and name dictionaries. The distinct job
        /// numbers are then loaded in a single OR query. Numbers that do not resolve get error
        /// messages keyed by job number.
        /// </summary>
        public async Task<FinanceJournalJobRelationBatchInsertResponse> Post(FinanceJournalJobRelationBatchInsertRequest request)
        {
            var result = new FinanceJournalJobRelationBatchInsertResponse();
            // Invalid ids or an empty or missing import list return an empty response rather than
            // an error.
            if (request.JournalImportSpecificationId <= 0 || request.JournalImportSpecificationAppliedId <= 0 || request.FinanceJournalFileImportResponses is not {Count: > 0}) return result;
            // The specification is loaded by the applied id, restricted to rows with MyRowState 1.
            // If none is found, the method returns an empty response.
            var journalImportSpecification = await Db.SingleByIdAsync(Db.From<JournalImportSpecification>().Where(p => p.MyRowState, 1).Select(x => x), request.JournalImportSpecificationAppliedId);

            if (journalImportSpecification is null)
                return result;

            var jobNumbers = new HashSet<string>();

            var query = OrmLiteReadExpressionsApi.From<WorkBook.Shared.ServiceModel.DTO.Job.Base.Resources.FinanceJournalFileImportSpecification>(Db);

            foreach (var entry in request.FinanceJournalFileImportResponses)
            {
                // The column name comes from the specification, so the job number is read from
                // JobData by property name and can be of any type.
                var jobNumber = Db.GetProperty(entry.JobData, journalImportSpecification.JobNumberColumnName);

                // `as string` gives null for a value that is not a string, so non-string and blank
                // job numbers are skipped along with empty ones.
                if (string.IsNullOrWhiteSpace(jobNumber as string)) continue;

                // Db.Scalar takes the first column of the first row. With ORDER BY MyDeleteState,
                // id DESC this is the row with the lowest delete state and, among those, the
                // highest id. ConvertOrNull turns the stored text into details. A null result
                // skips the row.
                var jobImportSpecData = Db.Scalar<string>(
                    @"SELECT ImportSpecData FROM FinanceJournalFileImportSpecification
                        WHERE CustomerId=@CustomerId
                        AND UploadType=@UploadType
                        AND MyRowState=1
                        ORDER BY MyDeleteState, id DESC;",
                    new
                    {
                        CustomerId = journalImportSpecification.PartnerId,
                        UploadType = journalImportSpecification.JournalImportUploadType
                    }).ConvertOrNull<JournalImportSpecificationAppliedDetails>();

                if (jobImportSpecData is null) continue;

                // The mapping is deserialised as a tuple of six SpecField values. Item1 is used
                // for the external reference, Item2 for the text, Item3 for the currency amount,
                // Item4 for the corporate-currency amount and Item6 for the name. Item5 is never
                // read.
                var jobImportSpecColumns = JsonConvert.DeserializeObject<(WorkBook.Shared.ServiceModel.Interfaces.Base.SpecField,WorkBook.Shared.ServiceModel.Interfaces.Base.SpecField, WorkBook.Shared.ServiceModel.Interfaces.Base.SpecField, WorkBook.Shared.ServiceModel.Interfaces.Base.SpecField, WorkBook.Shared.ServiceModel.Interfaces.Base.SpecField, WorkBook.Shared.ServiceModel.Interfaces.Base.SpecField)>(jobImportSpecData.JobImportSpecificationDetailsForJournal);


                // HashSet.Add returns false for a number already seen. Repeated job numbers
                // therefore add nothing, the first row's values win, and the Dictionary.Add calls
                // below never meet a duplicate key.
                if (!jobNumbers.Add(jobNumber.ToString())) continue;
                // Each new job number adds an OR condition on Id, so all jobs are fetched in one
                // query after the loop.
                query.Or(p => p.Id, (string) jobNumber);

                // The cast unboxes the property value. A value that is not a boxed double throws
                // InvalidCastException, and a null value throws as well.
                if (jobImportSpecColumns.Item4 is not null)
                    result.JobAmountCorporateCurrencyDictionary.Add(jobNumber.ToString(), (double) Db.GetProperty(entry.JobData, jobImportSpecColumns.Item4.FieldName));

                if (jobImportSpecColumns.Item3 is not null)
                    result.JobAmountCurrencyDictionary.Add(jobNumber.ToString(), (double) Db.GetProperty(entry.JobData, jobImportSpecColumns.Item3.FieldName));

                if (jobImportSpecColumns.Item1 is not null)
                    result.JobExternalReferenceDictionary.Add(jobNumber.ToString(), (string) Db.GetProperty(entry.JobData, jobImportSpecColumns.Item1.FieldName));

                if (jobImportSpecColumns.Item2 is not null)
                    result.JobTextDictionary.Add(jobNumber.ToString(), (string) Db.GetProperty(entry.JobData, jobImportSpecColumns.Item2.FieldName));

                if (jobImportSpecColumns.Item6 is not null)
                    result.JobNameDictionary.Add(jobNumber.ToString(), (string) Db.GetProperty(entry.JobData, jobImportSpecColumns.Item6.FieldName));

            }

            // Runs the OR query built in the loop once.
            var jobs = await Db.SelectAsync(query);

            var jobsKeyValueDictionary = new Dictionary<string, WorkBook.Shared.ServiceModel.DTO.Job.Base.Item.Job>();

            foreach (var job in jobs)
                jobsKeyValueDictionary.Add(job.Id, job);


            // The job numbers left over are grouped by their billed flag. Each group adds one
            // error message keyed by a job number and then removes that number from jobNumbers.
            var almostValidJobs = await ReadDb.SelectAsync<dynamic>(OrmLiteReadExpressionsApi.From<WorkBook.Shared.ServiceModel.DTO.Job.Base.Item.Job>(ReadDb).Where((string x) => jobNumbers.Contains(x) && !jobsKeyValueDictionary.ContainsValue(x)).GroupBy(x => Sql.Cast(x.Billed, Sql.Boolean)));

            foreach (var almostValidJob in almostValidJobs)
            {
                if (almostValidJob.Item1)
                {
                    // When the app setting Jobs.ImportJournalPrompt.AllowInvoicedJobIdNumbers is
                    // true, invoiced jobs get no error and `continue` also skips the Remove below.
                    if (AppSettings.Default.Get<bool>("Jobs.ImportJournalPrompt.AllowInvoicedJobIdNumbers"))
                        continue;

                    result.ImportJobErrorCountryDictionary.Add(ReadDb.Column<string>(OrmLiteReadExpressionsApi.From<WorkBook.Shared.ServiceModel.DTO.Job.Base.Item.Job>(ReadDb).Where((string x) => jobNumbers.Contains(x) && !jobsKeyValueDictionary.ContainsValue(x)).GroupBy(x => Sql.Cast(x.Billed, Sql.Boolean)))[0],
                        ServiceResources.Get(MessageKeys.TheJobIsAlreadyInvoiced));


                }
                else
                    result.ImportJobErrorCountryDictionary.Add(ReadDb.Column<string>(OrmLiteReadExpressionsApi.From<WorkBook.Shared.ServiceModel.DTO.Job.Base.Item.Job>(ReadDb).Where((string x) => jobNumbers.Contains(x) && !jobsKeyValueDictionary.ContainsValue(x)).GroupBy(x => Sql.Cast(x.Billed, Sql.Boolean)))[0],
                        ServiceResources.Get(MessageKeys.TheJobHasAnIncorrectId));


                jobNumbers.Remove(ReadDb.Column<string>(OrmLiteReadExpressionsApi.From<WorkBook.Shared.ServiceModel.DTO.Job.Base.Item.Job>(ReadDb).Where((string x) => jobNumbers.Contains(x) && !jobsKeyValueDictionary.ContainsValue(x)).GroupBy(x => Sql.Cast(x.Billed, Sql.Boolean)))[0]);

            }

            // Only jobs found by the OR query end up in JobIdDictionary, keyed by job id.
            result.JobIdDictionary = jobsKeyValueDictionary;

            return result;

        }

        /// <summary>
        /// Inserts an entry with the same prechecks as the booking insert: edit access, an ensured
        /// finance period and unbooking a booked journal, all only when a journal number is given.
        /// The insert runs after these, and an error result becomes a server exception carrying the
        /// developer message.
        /// </summary>
        public async Task<FinanceJournalEntryInsertResponse> Post(FinanceJournalEntryInsertRequest request)
        {
            var result = new FinanceJournalEntryInsertResponse();

            if (request.JournalNumber.IsNotNullOrEmpty())
            {
                if (!await CanEditFinanceJournal(request.JournalNumber))
                    throw new WorkBookAccessException(GetMessage(MessageEnum.JournalEditNoAccessToCompanyDenied));

                var financePeriodResponse = await FinanceAdministrationService.FinancePeriodEnsureForTransactionDateAsync(Db, this, OrmLiteWriteApi, request.CompanyId, request.TransactionDate, false, true);
                if (financePeriodResponse.IsError)
                    throw new WorkBookServerException(financePeriodResponse.DeveloperMessage);

                if (await FinanceAdministrationService.IsFinanceJournalBookedAsync(Db, request.JournalNumber))
                    await FinanceAdministrationService.UnbookFinanceJournalAsync(Db, this, request.JournalNumber);
            }

            var postResult = await FinanceAdministrationService.FinanceJournalEntryInsertAsync(Db, this, request);
            if (postResult.IsError)
                throw new WorkBookServerException(postResult.DeveloperMessage);

            return result;
        }

        /// <summary>
        /// Updates a journal entry through an internal request. checkEditJournal runs only when the
        /// journal with request.JournalId exists. JournalId is cleared unless UpdateJournalNumber
        /// is set, and CorporateCurrencyId is always cleared, yet the update below writes only the
        /// Text column for the matching Id.
        /// </summary>
        public async Task<FinanceJournalEntry> Put(FinanceJournalEntryPutInternalRequest request)
        {
            var journal = await Db.SingleByIdAsync<FinanceJournal>(request.JournalId);
            if (journal is not null)
                checkEditJournal(journal);

            if (!request.UpdateJournalNumber)
                request.JournalEntryDTO.JournalId = null;

            request.JournalEntryDTO.CorporateCurrencyId = null;
            await Db.UpdateOnlyAsync(request.JournalEntryDTO,
                p => new
                {
                    p.Text
                },
                p => p.Id == request.JournalEntryDTO.Id);
            // Object caches are invalidated after the write, so later reads do not return the old
            // text. The entry is then reloaded and returned.
            InvalidateAllObjectCaches();

            return await Db.SingleByIdAsync<FinanceJournalEntry>(request.JournalEntryDTO.Id);
        }


        public async Task<string> Get(NextFinanceJournalEntryTransactionNumberRequest request)
        {
            // The null-conditional comparison is false for a null request as well as for an id of
            // zero or less. In both cases the method returns null instead of calling the service.
            if (request?.FinanceJournalEntryId > 0)
                return await FinanceAdministrationService.GetNextFinanceJournalEntryTransactionNumberAsync(Db, this, request.FinanceJournalEntryId);
            else
                return null;
        }


        /// <summary>
        /// The release runs inside a batch accumulator. BatchConfirm is reached only when the
        /// release completes. If it throws, the using statement disposes the batch without a
        /// confirmation.
        /// </summary>
        public async Task<IActionResult> Post(FinanceJournalEntryUpdateLinePurchaseRelationRequest request)
        {
            using var batch = CreateBatchAccumulator();
            await ReleaseLinkedFinanceJournalEntryJobSubjectJobCostAsync(batch, request).ConfigureAwait(false);
            batch.BatchConfirm();

            return new HttpResult(request);
        }


        /// <summary>
        /// Deletes the single entry that has the given journal id and voucher number. No match or
        /// more than one match is rejected with a user message. The entry's certificate uploads are
        /// deleted and their deletion finalised first. Only then is the entry itself deleted
        /// through the service, and an error result becomes a message exception.
        /// </summary>
        public async Task<IActionResult> Delete(FinanceJournalEntryDeleteByVoucherNumberRequest request)
        {
            // The entry ids are read through Db.ReadDb(), while the deletes below go through the
            // services with Db.
            var financeJournalEntries = await OrmLiteReadExpressionsApi.From<FinanceJournalEntry>(Db)
                .Where(p => p.JournalId == request.JournalId && p.VoucherNumber == request.VoucherNumber)
                .Select(p => p.Id)
                .ToList<int>(Db.ReadDb());

            if (financeJournalEntries is not {Count: > 0})
                throw new WorkBookMessageException(GetMessage(MessageEnum.DeleteFailedInvoiceNotFoundByVoucherNumber, request.VoucherNumber, request.JournalId));

            if (financeJournalEntries.Count > 1)
                throw new WorkBookMessageException(GetMessage(MessageEnum.DeleteFailedInvoiceMoreThenOneFound, request.VoucherNumber, request.JournalId, 0));

            var financeJournalEntryId = financeJournalEntries[0];

            foreach (var financialJournalCertificate in await FinanceAdministrationService.GetFinanceJournalCertificateUploadsByFinanceJournalEntryIdAsync(Db, financeJournalEntryId))
            {
                // A failed confirmation throws inside the try and is caught at once. Any failure
                // therefore surfaces as the generic "Unable to delete journal certificate" and
                // stops the method before the entry is deleted. Certificates handled in earlier
                // iterations stay deleted.
                try
                {
                    await FinanceAdministrationService.DeleteFinanceJournalCertificateAsync(this, financialJournalCertificate.Id);
                    if (!await FinanceAdministrationService.FinalizeFinanceJournalCertificateDeleteByPersonalIdAsync(this, financialJournalCertificate.Id))
                        throw new WorkBookServerException("Unable to confirm delete of journal certificate");
                }
                catch (Exception)
                {
                    throw new WorkBookServerException("Unable to delete journal certificate");
                }
            }

            var result = await FinanceAdministrationService.FinanceJournalEntryDeleteAsync(Db, this, financeJournalEntryId);
            if (result.IsError)
                throw new WorkBookMessageException(result.DeveloperMessage);

            return new HttpResult(request);
        }

        /// <summary>
        /// Runs the post-import cleanup inside CreateTransactionAsync with no deleted-files
        /// service. It always returns true when no exception escapes.
        /// </summary>
        public async Task<bool> Post(CleanUpJournalAfterImportRequest request)
        {
            await CreateTransactionAsync(() => FinanceAdministrationService.CleanUpJournalAfterImportAsync(
                Db, this,
                journalId: request.JournalId,
                journalNumber: request.JournalNumber,
                financePeriodId: request.FinancePeriodId,
                customerId: request.PartnerId,
                fileTransactionType: request.FileTransactionType,
                deletedJournalFilesService: null,
                message: request.CleanUpMessage,
                deleteJournalFile: request.DeleteJournalFile
            ));

            return true;
        }

        /// <summary>
        /// Links a primary entry into a posting chain through the stored procedure FinChainCreate.
        /// When the company preference FinanceInvoiceCreditNoteCreate is "2", a secondary credit
        /// entry is linked too. Booked journals are unbooked first and the fact is remembered in
        /// `unbooking`. After the procedure, the chain is written onto the journal's entries and
        /// the journal header. Preference "3" or "4" may then generate creditor journals and book
        /// them. Other values rebook what was unbooked. The response carries the chain row's
        /// FinanceJournalEntryRowId.
        /// </summary>
        public async Task<GetFinanceJournalEntryCreatePostingChainResponse> Post(CreateFinancePostingChainRequest request)
        {
            var financeJournalEntry = await Db.SingleByIdAsync<FinanceJournalEntry>(request.PrimaryFinanceJournalEntryIdInput);
            if (financeJournalEntry?.Id == 0)
                throw new WorkBookServerException("FinanceJournalEntry does not exist");

            var financeJournal = await Db.SingleByIdAsync<FinanceJournal>(financeJournalEntry.JournalId);
            if (financeJournal is null)
                throw new WorkBookServerException("FinanceJournalEntry does not have a reference to a FinanceJournal");

            // Records whether the primary journal was booked before this call unbooks it. Later
            // branches use it to decide whether to rebook.
            var unbooking = financeJournal.Booked == true;

            if (financeJournal is {Booked: true})
            {
                // The unbook follows the usual async preference: a queued Unbook job keyed by the
                // journal id, or a direct unbook by journal number.
                if (Settings.Logic.Preferences.DoAsyncPostingEnabled.AsUserPreference(this) == "true")
                {
                    await RabbitMQHandler.PublishScheduleJobAsync(Request, WebRequest,
                        await MessageQueueService.BuildScheduledJobMessageAsync(ScheduledJobType.Unbook,
                            $"OriginId: {financeJournal.Id}"
                        ).ConfigureAwait(false));
                }
                else
                {
                     await FinanceAdministrationService.UnbookFinanceJournalAsync(Db, this, financeJournal.JournalNumber);
                }
                request.PrimaryFinanceJournalEntryIdInput = financeJournalEntry.Id;
            }

            // The preference is read for the journal's company, not for the user's company.
            var financeInvoiceCreditNoteCreate = Settings.Logic.Preferences.FinanceInvoiceCreditNoteCreate.AsCompanyPreference(Db, this, financeJournal.CompanyId);

            if (financeInvoiceCreditNoteCreate == "2" /* active */)
            {
                // Under "2" a secondary entry id is required and missing ids are rejected before
                // anything else changes.
                if (request.SecondaryFinanceJournalEntryIdInput == 0)
                    throw new WorkBookServerException("FinanceJournalEntry2Id was not provided");

                var financeCreditJournalEntry = await Db.SingleByIdAsync<FinanceJournalEntry>(request.SecondaryFinanceJournalEntryIdInput);
                if (financeCreditJournalEntry?.Id == 0)
                    throw new WorkBookServerException("FinanceJournalEntry does not exist");

                var financeCreditJournal = await Db.SingleByIdAsync<FinanceJournal>(financeCreditJournalEntry.JournalId);
                if (financeCreditJournal is null)
                    throw new WorkBookServerException("FinanceJournalEntry does not have a reference to a FinanceJournal");

                // From here `unbooking` reflects the credit journal's booked state instead of the
                // primary journal's.
                unbooking = financeCreditJournal.Booked == true;

                if (financeCreditJournal is {Booked: true})
                {
                    if (Settings.Logic.Preferences.DoAsyncPostingEnabled.AsUserPreference(this) == "true")
                    {
                        await RabbitMQHandler.PublishScheduleJobAsync(Request, WebRequest,
                            await MessageQueueService.BuildScheduledJobMessageAsync(ScheduledJobType.Unbook,
                                $"OriginId: {financeCreditJournal.Id}"
                            ).ConfigureAwait(false));
                    }
                    else
                    {
                         await FinanceAdministrationService.UnbookFinanceJournalAsync(Db, this, financeCreditJournal.JournalNumber);
                    }
                    // After unbooking, the credit entry is moved into the primary journal by the
                    // update below, so both entries sit in one journal before the chain is
                    // created.
                    request.SecondaryFinanceJournalEntryIdInput = financeCreditJournalEntry.Id;

                    //Changing Journal here for the Journalentry as well
                    await Db.UpdateOnlyAsync(() => new FinanceJournalEntry()
                    {
                        JournalId = financeJournal.Id
                    }, p => p.Id == financeCreditJournalEntry.Id);
                }
            }
            else //Should always be something, so default to the simple 1 to 1 match
            {
                // With any preference other than "2", a secondary id sent by the client is
                // discarded before the procedure runs.
                request.SecondaryFinanceJournalEntryIdInput = 0;
            }

            // The whole request, with its ids adjusted above, is passed as the procedure's
            // parameters.
            var result = await ExecuteSpAsync("FinChainCreate", request)
                .ConfigureAwait(false)
            ;

            // The chain's values are read by column name from the first output row. The casts
            // require the database types to match exactly. With no row the method throws before
            // touching the journal header.
            var postingChain = result.Output.Rows.FirstOrDefault();
            if (postingChain is null)
                throw new WorkBookServerException("Unable to create a finance posting chain");

            // `financeJournal` was loaded before any unbook, so this branch follows the booked
            // state at load time. A journal that was unbooked here takes the else branch and gets
            // the voucher number plus the receivable amount and due date.
            if (financeJournal is {Booked: false})
            {
                // The chain id and reminder days go to the entries first. UpdateOnlyAsync with an
                // initializer then writes only the fields set in it for this journal id.
                await FinanceAdministrationService.UpdateFinanceJournalEntryChainAsync(Db, this, (int)postingChain["Id"], financeJournal.Id, (int)postingChain["DaysOfReminding"]);
                await Db.UpdateOnlyAsync(() =>
                {
                    return new FinanceJournal()
                    {
                        PersonId = (int)postingChain["PersonId"],
                        ProjectId = (int)postingChain["ProjectId"],
                        FinanceTerm = (int)postingChain["PaymentConditionId"],
                        OrganisationId = (int)postingChain["OrganisationId"],
                        ExternalDocumentNumber = financeJournalEntry.InvoiceNumber,
                    };
                }, p => p.Id == financeJournal.Id);
            }
            else
            {
                await FinanceAdministrationService.UpdateFinanceJournalEntryChainAsync(Db, this, (int)postingChain["Id"], financeJournal.Id, (int)postingChain["DaysOfReminding"]);
                await Db.UpdateOnlyAsync(() =>
                {
                    return new FinanceJournal()
                    {
                        PersonId = (int)postingChain["PersonId"],
                        ProjectId = (int)postingChain["ProjectId"],
                        FinanceTerm = (int)postingChain["PaymentConditionId"],
                        OrganisationId = (int)postingChain["OrganisationId"],
                        ExternalDocumentNumber = financeJournalEntry.VoucherNumber,
                        AccountReceivableAmount = (double)postingChain["AccountReceivableAmount"],
                        AccountReceivableDueDate = (DateTime)postingChain["AccountReceivableDueDate"]
                    };
                }, p => p.Id == financeJournal.Id);
            }

            // Creditor generation under "3" or "4" reloads the primary entry and its journal
            // synchronously and fetches the invoice for that journal. Only AccountsPayable and
            // AccountsPayableAccrued journals go further. Journals of other categories get no
            // rebooking in this branch.
            if (financeInvoiceCreditNoteCreate == "3" /* immediate booking */ ||
                financeInvoiceCreditNoteCreate == "4" /* immediate or scheduled booking and creditor */)
            {
                FinanceJournal creditorJournal;

                //Find journal and check its type
                var schedule = OrmLiteWriteApi.LoadById<FinanceJournalEntry>(Db, request.PrimaryFinanceJournalEntryIdInput);
                var scheduleJournal = OrmLiteWriteApi.LoadById<FinanceJournal>(Db, schedule.JournalId);
                var invoice = await BusinessProcessWorkFlowService.GetInvoiceFromFinancialJournalIdAsync(scheduleJournal.Id);
                if (scheduleJournal.JournalCategory == FinancePriceJournalCategoryEnumValue.AccountsPayable.Key ||
                    scheduleJournal.JournalCategory == FinancePriceJournalCategoryEnumValue.AccountsPayableAccrued.Key)
                {
                    // - if the 'debtor' (financial partner) is marked as generation disabled...
                    if (scheduleJournal.OrganisationId > 0)
                    {
                        var organisation = await OrmLiteWriteApi.LoadByIdAsync<Shared.ServiceModel.DTO.Core.Organisation>(Db, scheduleJournal.OrganisationId);
                        if (organisation.SquaredAwayClientGenerationDisabled)
                        {
                            creditorJournal = null;
                        }
                        else
                        {
                            creditorJournal = await FinanceAdministrationService
                            .GetFinanceJournalCreditForVersionAsync(Db, this, FinanceJournalVersionCreditTypeEnum.NormalCredit, financeInvoiceCreditNoteCreate);
                        }
                    }
                    else
                    {
                        creditorJournal = await FinanceAdministrationService
                        .GetFinanceJournalCreditForVersionAsync(Db, this, FinanceJournalVersionCreditTypeEnum.NormalCredit, financeInvoiceCreditNoteCreate);
                    }
                    // Only check here for financeInvoiceCreditNoteCreate = 4. 
                    // Skip generation if the setting is set '4' and invoice is a creditnote and normal creditor is set
                    if (financeInvoiceCreditNoteCreate == "4" && invoice.TransactionType == InvoiceTransactionTypeEnum.Credit && creditorJournal != null && creditorJournal.CategoryId == scheduleJournal.CategoryId)
                    {
                        creditorJournal = null;
                    }

                    // Without a creditor journal, both request ids are set to -1. If the journal
                    // was unbooked earlier, it is reloaded: when it reads as unbooked it is booked
                    // again, and otherwise an unbook is queued or run. Each step follows the async
                    // preference.
                    if (creditorJournal == null)
                    {
                        request.PrimaryFinanceJournalEntryIdInput = -1;
                        request.SecondaryFinanceJournalEntryIdInput = -1;

                        if (unbooking)
                        {
                            if (await Db.SingleByIdAsync<FinanceJournal>(financeJournal.Id) is {Booked: false})
                            {
                                if (Settings.Logic.Preferences.DoAsyncPostingEnabled.AsUserPreference(this) == "true")
                                {
                                    await RabbitMQHandler.PublishScheduleJobAsync(Request, WebRequest,
                                        await MessageQueueService.BuildScheduledJobMessageAsync(ScheduledJobType.Book,
                                            $"OriginId: {financeJournal.Id}"
                                        ).ConfigureAwait(false));
                                }
                                else
                                {
                                    var incomeResult = await FinanceAdministrationService
                                        .BookFinanceJournalAsync(Db, this, financeJournal.Id);
                                     // A failed direct booking throws with the prefix "Booking
                                     // post create: Income: ", so the caller can tell this rebook
                                     // apart from the creation error.
                                     if (incomeResult.IsError)
                                         throw new WorkBookServerException("Booking post create: Income: " + incomeResult.DeveloperMessage);
                                }
                            }
                            else
                            {
                                if (Settings.Logic.Preferences.DoAsyncPostingEnabled.AsUserPreference(this) == "true")
                                {
                                    await RabbitMQHandler.PublishScheduleJobAsync(Request, WebRequest,
                                        await MessageQueueService.BuildScheduledJobMessageAsync(ScheduledJobType.Unbook,
                                            $"OriginId: {financeJournal.Id}"
                                        ).ConfigureAwait(false));
                                }
                                else
                                {
                                    await FinanceAdministrationService.UnbookFinanceJournalAsync(Db, this, financeJournal.Id);
                                }
                            }
                        }
                    }
                    else //Creditorgeneration
                    {
                        // The credit version is NormalCredit unless the schedule journal is
                        // flagged AccrualJournal, in which case it is AccruedCredit.
                        int version = FinanceJournalVersionCreditTypeEnum.NormalCredit;
                        if (scheduleJournal.AccrualJournal == true)
                        {
                            version = FinanceJournalVersionCreditTypeEnum.AccruedCredit;
                        }

                        // FinCreditToDebit creates journals from the creditor and debtor entry
                        // ids. The first output set is read as debtor journals. The second data
                        // set is read as creditor journals only when at least one debtor came
                        // back.
                        var journal = await ExecuteSpAsync("FinCreditToDebit", new
                        {
                            FinanceJournalEntryIdCreditor = request.PrimaryFinanceJournalEntryIdInput,
                            FinanceJournalEntryIdDebtor = request.SecondaryFinanceJournalEntryIdInput,
                            Version = version
                        })
                            .ConfigureAwait(false)
                        ;

                        var fulljournalDebtorAndCreditor = new List<FinanceJournal>();

                        var debtors = journal.Output.ConvertTo<List<FinanceJournal>>();
                        if (debtors.Count > 0)
                        {
                            fulljournalDebtorAndCreditor.AddRange(debtors);

                            //Added credit, if creditList are null dont created a creditor, because debtorlist always have
                            var credList = journal.DataSets[1].ConvertTo<List<FinanceJournal>>();
                            if (credList.Count > 0)
                            {
                                fulljournalDebtorAndCreditor.AddRange(credList);
                            }
                        }

                        //We assume that one financeinvoice corresponds to one debtor!

                        if (fulljournalDebtorAndCreditor.Count > 0)
                        {
                            // Every collected journal is booked in turn, queued or direct. A
                            // direct booking error throws at once, and journals booked earlier in
                            // the loop stay booked.
                            foreach (var fJournal in fulljournalDebtorAndCreditor)
                            {
                                if (Settings.Logic.Preferences.DoAsyncPostingEnabled.AsUserPreference(this) == "true")
                                {
                                    await RabbitMQHandler.PublishScheduleJobAsync(Request, WebRequest,
                                        await MessageQueueService.BuildScheduledJobMessageAsync(ScheduledJobType.Book,
                                            $"OriginId: {fJournal.Id}"
                                        ).ConfigureAwait(false));
                                }
                                else
                                {
                                     var incomeResult = await FinanceAdministrationService.BookFinanceJournalAsync(Db, this, fJournal.Id);

                                    if (incomeResult.IsError)
                                        throw new WorkBookServerException("Booking post create: Income" + incomeResult.DeveloperMessage);
                                }
                            }
                        }
                    }
                }
            }
            else //Normal flow when financeInvoiceCreditNoteCreate not = 3 or 4
            {
                // For preference values other than "3" and "4", only journals unbooked by this
                // call are booked again. Under "2", `unbooking` reflects the credit journal, so
                // that state decides whether both journals are rebooked.
                if (unbooking)
                {
                    if (Settings.Logic.Preferences.DoAsyncPostingEnabled.AsUserPreference(this) == "true")
                    {
                        await RabbitMQHandler.PublishScheduleJobAsync(Request, WebRequest,
                            await MessageQueueService.BuildScheduledJobMessageAsync(ScheduledJobType.Book,
                                $"OriginId: {financeJournal.Id}"
                            ).ConfigureAwait(false));
                    }
                    else
                    {
                         var incomeResult = await FinanceAdministrationService
                            .BookFinanceJournalAsync(Db, this, financeJournal.Id);

                         if (incomeResult.IsError)
                             throw new WorkBookServerException(incomeResult.DeveloperMessage);
                    }

                    // A nonzero secondary id also rebooks the journal that holds that entry. The
                    // entry is loaded synchronously to find its JournalId.
                    if (request.SecondaryFinanceJournalEntryIdInput != 0)
                    {
                        if (Settings.Logic.Preferences.DoAsyncPostingEnabled.AsUserPreference(this) == "true")
                        {
                            await RabbitMQHandler.PublishScheduleJobAsync(Request, WebRequest,
                                await MessageQueueService.BuildScheduledJobMessageAsync(ScheduledJobType.Book,
                                    $"OriginId: {Db.SingleById<FinanceJournalEntry>(request.SecondaryFinanceJournalEntryIdInput).JournalId}"
                                ).ConfigureAwait(false));
                        }
                        else
                        {
                            var journal = Db.SingleById<FinanceJournalEntry>(request.SecondaryFinanceJournalEntryIdInput);
                            var journalResult = await FinanceAdministrationService
                                .BookFinanceJournalAsync(Db, this, journal.JournalId);

                            if (journalResult.IsError)
                                throw new WorkBookServerException(journalResult.DeveloperMessage);
                        }
                    }
                }
            }


            // The response carries the row id produced by the chain procedure.
            return new GetFinanceJournalEntryCreatePostingChainResponse((int)postingChain["FinanceJournalEntryRowId"]);
        }

        /// <summary>
        /// Builds an import response for one file-import specification. It starts as Failed, not
        /// duplicated, with upload id 0 and with the company name and default currency (0 when
        /// unset) taken from the session. JobData is parsed from the specification text. When the
        /// parse succeeds and a shadow entity exists, its original entity id, key, name and schema
        /// id replace the parsed ones.
        /// </summary>
        public async Task<FinanceJournalFileImportResponse> Post(FinanceJournalFileImportRequest request)
        {
            var dac = ResolveDacForOperation<IServiceLogicDac>();
            var queryResult = await dac.GetActiveFinanceJournalFileImportSpecificationByIdAsync(request.FinanceJournalFileImportSpecificationId).ConfigureAwait(false);

            var result = new FinanceJournalFileImportResponse
            {
                Id = request.FinanceJournalFileImportSpecificationId,
                FinanceJournalFileImportSpecificationUploadId = 0,
                JournalFileImportDataTypeId = (int)JournalFileImportDataTypeEnum.Failed,
                JobData = queryResult.ImportSpecData.ConvertOrNull<FinanceJournalFileImportSpecificationDetails>(),
                IsDuplicated = false,
                CompanyName = UserSession.CompanyName,
                CurrencyId = UserSession.DefaultCurrencyId ?? 0,
                ErrorMessage = string.Empty
            };

            if (result.JobData is not null)
            {
                var entityQueryResult = await dac.GetFinanceJournalFileImportShadowEntityByIdAsync(request.FinanceJournalFileImportSpecificationId, result.JobData.EntityId).ConfigureAwait(false);

                if (entityQueryResult is not null)
                {
                    result.JobData.EntityId = entityQueryResult.OriginalEntityId;
                    result.JobData.EntityKey = entityQueryResult.OriginalEntityKey;
                    result.JobData.EntityName = entityQueryResult.OriginalEntityName;
                    result.JobData.EntitySchemaid = entityQueryResult.OriginalEntitySchemaid;
                }

                // Only an entity named "CompanyId" has its id copied to the top-level EntityId,
                // using an int cast.
                if (result.JobData.EntityName == "CompanyId")
                    result.EntityId = (int)result.JobData.EntityId;
            }

            return result;
        }

        /// <summary>
        /// Moves the journal to another company ledger through the service and returns true when no
        /// exception is thrown.
        /// </summary>
        public async Task<bool> Post(FinanceJournalTransferRequest request)
        {
            await FinanceAdministrationService.TransferFinanceJournalToForeignLedgerAsync(Db, this, request.JournalNumber, request.CompanyLedgerId);
            return true;
        }

        /// <summary>
        /// Creates a purchase relation for an entry. The entry and its journal must exist. A booked
        /// journal is unbooked directly, without the async preference and without being rebooked
        /// here. The stored procedure FinJournalPurchaseCreate then does the work.
        /// </summary>
        public async Task<FinanceJournalCreatePurchasePostingRelationResponse> Post(CreateFinancePurchasePostingRelationRequest request)
        {

            var entry = await Db.SingleByIdAsync<FinanceJournalEntry>(request.FinanceJournalEntryId);
            if (entry is null)
                throw new WorkBookServerException("FinanceJournalEntry does not exist");

            var journal = await Db.SingleByIdAsync<FinanceJournal>(entry.JournalId);

            if (journal is null)
                throw new WorkBookServerException("FinanceJournalEntry does not have a reference to a FinanceJournal");

            if (journal.Booked == true)
            {
                await FinanceAdministrationService.UnbookFinanceJournalAsync(Db, this, journal.JournalNumber);
            }

            var result = await ExecuteSpAsync("FinJournalPurchaseCreate",
                new
                {
                    EntryId = request.FinanceJournalEntryId,
                    ImageServiceFileId = request.ImageServiceFileId,
                    PersonId = request.PersonId,
                    OrganisationId = request.OrganisationId,
                    ProjectId = request.ProjectId,
                    IsProjectTask = request.IsProjectTask,
                    PurchasePhaseId = request.PurchasePhaseId
                })
                .ConfigureAwait(false)
            ;

            // The first output row is read before the code check but is used only on the success
            // path.
            var postingChain = result.Output.Rows.FirstOrDefault();

            // A code above 0 returns the procedure's code and message with no data, instead of
            // throwing.
            if (result.Code > 0) /* Warning or error */
                return new FinanceJournalCreatePurchasePostingRelationResponse(null, result.Code, result.DeveloperMessage);

            // On success the row must have OutputId as an int and FilesToDisplaceGuid as a Guid,
            // or the casts throw.
            return new FinanceJournalCreatePurchasePostingRelationResponse(new {OutputId = (int)postingChain["OutputId"], FilesToDisplaceGuid = (Guid)postingChain["FilesToDisplaceGuid"]});
        }
        /// <summary>
        /// Delegates the equalization update for an entry and a financial partner and returns the
        /// updated entry.
        /// </summary>
        public async Task<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceJournalEntry> Post(FinanceJournalEntryEqualizationUpdateRequest request)
        {
            var entry = await FinanceAdministrationService
                .UpdateFinanceJournalEntryEqualizationAsync(Db, this, request.FinanceJournalEntryId, request.FinancialPartnerId);

            return entry;
        }

        /// <summary>
        /// Renumbers SortOrder from 1 for one journal's entries inside a batch unit of work. With
        /// journalType 0 Income entries are left out, with 1 only Income and Debit entries are
        /// kept, and other values apply no type filter. A null request returns false.
        /// </summary>
        public async Task<bool> SetSortingAsync(FinanceJournalToFinanceJournalEntryRequest request, int sortOrder = 0, int journalType = 0)
        {

            if (request is null)
                return false;

            using (var batchUnit = OrmLiteWriteCommandApi.OpenBatchUnitOfWork(Db))
            {
                var journalEntrySql = OrmLiteReadExpressionsApi.From<FinanceJournalEntry>(Db)
                    .Where(x => x.JournalId == request.JournalId)
                    .And(journalType == 0, x => x.EntryType != FinanceJournalEntryTypeEnumValue.Income.Key)
                    .And(journalType == 1, x => x.EntryType == FinanceJournalEntryTypeEnumValue.Income.Key || x.EntryType == FinanceJournalEntryTypeEnumValue.Debit.Key)
                    .Select(x => x.Id);

                // sortOrder 0 numbers by ascending Id. Example: ids 7, 3 and 9 become 3→1, 7→2,
                // 9→3. Any other value reverses the order in which the database returned the rows,
                // without sorting by Id first.
                if (sortOrder == 0)
                {
                    var journalEntryIds = await batchUnit.Connection.SelectAsync(journalEntrySql);
                    journalEntryIds = journalEntryIds.OrderBy(x => x.Id).ToList();

                    for (int i = 0; i < journalEntryIds.Count; i++)
                    {
                        await OrmLiteDataApi.UpdateOnlyAsync(batchUnit, m => m.SortOrder = i + 1,
                                       where: m => m.Id == journalEntryIds[i].Id);
                    }
                }

                else
                {
                    var journalEntryIds = await batchUnit.Connection.SelectAsync(journalEntrySql);
                    journalEntryIds.Reverse();

                    for (int i = 0; i < journalEntryIds.Count; i++)
                    {
                        await OrmLiteDataApi.UpdateOnlyAsync(batchUnit, m => m.SortOrder = i + 1,
                          where: m => m.Id == journalEntryIds[i].Id);
                    }
                }

                // Complete is reached only after every update has been awaited, so an exception in
                // the loop leaves the unit of work uncompleted.
                batchUnit.Complete();
            }

            return true;
        }

        #endregion

        #region Close Journal

        /// <summary>
        /// Closes a journal by advancing the ParentId of its category and saving the category with
        /// the current user and time. The journal and its category must both exist. When
        /// AppContext.ConfigId equals 77, ParentId is advanced by scanning journal numbers.
        /// Otherwise it becomes the journal's VoucherNumber plus one, so voucher 41 gives 42.
        /// </summary>
        public async Task<FinanceJournalCloseResponse> Post(FinanceJournalCloseRequest request)
        {
            var financeJournal = await Db.SingleByIdAsync<FinanceJournal>(request.JournalId);
            if (financeJournal == null) throw new WorkBookServerException("Cannot find financial journal by id: " + request.JournalId);
            if (financeJournal.CategoryId == null) throw new WorkBookServerException("Cannot find financial journal category for financial journal");

            var journalCategoryUpdate = Db.Single<FinanceJournalCategory>(x => x.Id == financeJournal.CategoryId.Value);

            if (journalCategoryUpdate == null) throw new WorkBookServerException("Cannot find financial journal category");

            if (AppContext.ConfigId == 77)
            {
                // i and ParentId step up together until i reaches the journal number or a journal
                // with number i exists in this category. The line after the loop then adds one.
                // Example: ParentId 5, journal number 8, and a journal numbered 6 in the category:
                // i=5 finds none, i=6 finds one, so ParentId ends at 7. A null ParentId skips the
                // loop and stays null.
                for (int i = journalCategoryUpdate.ParentId.GetValueOrDefault(); i < financeJournal.JournalNumber && journalCategoryUpdate.ParentId != null; i++, journalCategoryUpdate.ParentId += 1)
                {
                    var count = await Db.CountAsync<FinanceJournal>(p => p.JournalNumber == i && p.CategoryId == financeJournal.CategoryId);
                    if (count > 0) break;
                }

                journalCategoryUpdate.ParentId += 1;
            }
            else
                journalCategoryUpdate.ParentId = financeJournal.VoucherNumber + 1;

            journalCategoryUpdate.UpdatedBy = UserSession.UserId;
            journalCategoryUpdate.UpdatedByName = UserSession.UserName;
            journalCategoryUpdate.UpdatedDate = DateTime.Now;
            await Db.SaveAsync(journalCategoryUpdate);

            return new FinanceJournalCloseResponse();
        }


        #endregion

        #region Close Journal Invoice

        /// <summary>
        /// Delegates closing the journal's invoice for the given company and echoes the request.
        /// </summary>
        public async Task<HttpResult> Post(FinanceJournalCloseInvoiceRequest request)
        {
            await FinanceAdministrationService.CloseFinanceJournalInvoiceAsync(Db, this, request.JournalNumber, request.CompanyId);
            return new HttpResult(request);
        }


        #endregion

        #region Finance Period

        /// <summary>
        /// Checks finance access for the company before anything else. It then runs
        /// FinPeriodCheckListInitialize with the user, company, period id and AddMissingLines flag
        /// and returns nothing.
        /// </summary>
        public async Task Post(FinancePeriodCheckListsInitializeRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);

            using var command = Db.SqlProc("FinPeriodCheckListInitialize", new
            {
                UserId = UserSession.UserId,
                CompanyId = request.CompanyId,
                Id = request.Id,
                AddMissingLines = request.AddMissingLines
            });
            await command.ExecuteNonQueryAsync();
        }

        #endregion

        #region Certificate

        /// <summary>
        /// Returns the certificate file ids for a journal and voucher number. The second value is
        /// the id of the first ManagedFileSetup that has an ApplyPositionY, cast to uint, or 0 when
        /// there is none.
        /// </summary>
        public async Task<FinanceJournalCertificateResponse> Get(FinanceJournalCertificateRequest request)
        {
            var managedFileSetupQuery = OrmLiteReadExpressionsApi.From<WorkBook.Shared.ServiceModel.DTO.Media.Base.ManagedFileSetup>(Db)
                .Where(p => p.ApplyPositionY != null)
                .Take(1)
                .Select(p => new
                {
                    p.Id
                });

            var result = new FinanceJournalCertificateResponse(
                    await FinanceAdministrationService.GetFinanceJournalCertificateForPictureAsync(
                            Db,
                            request.FinanceJournalId,
                            request.VoucherNumber).AsQueryable()
                        .ProjectToSqlAsync(x => new
                        {
                            FileId = x.FileUploadId
                        }),
                    (uint)managedFileSetupQuery.Column<int>(Db.ReadDb()).FirstOrDefault())
            ;


            return result;
        }

        /// <summary>
        /// Searches certificate files for a company. The company comes from the request or falls
        /// back to the user's corporate company. A company id of 0 or a missing storage container
        /// is rejected with a user message. The managed file specifications are refilled before the
        /// Digital_Signature specification is looked up.
        /// </summary>
        public async Task<IActionResult> Post(FinanceJournalCertificateSearchRequest request)
        {
            int companyId = request.CompanyId ?? UserSession.CorporateCompanyId;
            if (companyId == 0)
                throw new WorkBookMessageException(GetMessage(MessageEnum.BookCreditorInvoiceToWorkbookIdNoCompanyId));

            var containerId = await GetCompanyContainerIdAsync(companyId);
            if (containerId <= 0)
                throw new WorkBookMessageException(GetMessage(MessageEnum.BookCreditorInvoiceToWorkbookIdNoContainerId));

            await RefillManagedFileSpecificationForCompanyAsync(companyId);
            var speck = await OrmLiteReadExpressionsApi.From<WorkBook.Shared.ServiceModel.DTO.Media.Base.ManagedFileSpecification>(Db)
                .Where(p => p.CompanyId == companyId && p.MediaFunctionCategory == ManagedFileSpecificationFunctionTypeEnum.Digital_Signature)
                .SingleAsync();

            // Without a specification, or with id 0, the prefix is empty. Otherwise it is the
            // specification's name.
            var fileNamePrefix = (speck?.Id ?? 0) == 0 ? "" : speck.Name;

            // FileName is composed in SQL by joining the prefix, a space, a substring cut from the
            // stored file name, a dot and the text after the first dot of the stored name. The
            // specification id, or 0, is passed as the second value.
            var result = new FinanceJournalCertificateResponse(
                await FinanceAdministrationService.GetFinanceJournalCertificateForPictureAsync(
                        Db,
                        request.FinanceJournalId,
                        request.VoucherNumber)
                    .AsQueryable()
                    .ProjectToSqlAsync(x => new
                    {
                        FileId = x.FileUploadId,
                        FileName = Sql.Concat(fileNamePrefix, " ", Sql.Custom<string>(typeof(string).InSqlExpression(Sql.ToInt(Sql.Substring(x.FileName, Sql.Custom<int>(@$"charindex({Sql.ToInt(Sql.Custom<int>(typeof(bool).InSqlExpression("x.FileName like '% %'")))}, x.FileName)+1"),
                        Sql.Custom<int>($"charindex('.', x.FileName,  charindex({Sql.ToInt(Sql.Custom<int>(typeof(bool).InSqlExpression("x.FileName like '% %'")))}, x.FileName))-charindex(' ', x.FileName)+ LEN({Sql.ToInt(Sql.Custom<int>(typeof(bool).InSqlExpression("x.FileName like '% %'")))}-charindex({Sql.ToInt(Sql.Custom<int>(typeof(bool).InSqlExpression("x.FileName like '% %'")))}, x.FileName))"))))
                        , null) ?? "", "." , Sql.Substring(x.FileName, Sql.Custom<int>($"charindex('.', x.FileName)+1")), null)
                    }, null),
                    (uint)(speck?.Id ?? 0))
            ;

            return new HttpResult(result);
        }

        /// <summary>
        /// Merges a journal's signature image into its document. An id of zero or less throws. A
        /// null transaction type, a credit transaction type or a database app version below
        /// Version420 returns false without work. The journal, its company, voucher number,
        /// container and signature image must all exist, or the method throws. Only then does the
        /// DisplayDigitalCertificate company preference, which must be "true", decide whether to
        /// merge.
        /// </summary>
        public async Task<bool> Post(FinanceJournalCertificateMergeRequest request)
        {
            if (request.FinanceJournalId <= 0)
                throw new WorkBookServerException("FinanceJournalId is not defined");

            if (request.INVTransactionType == null)
                return false;

            if (request.INVTransactionType == (int)InvoiceTransactionTypeEnum.Credit)
                return false;

            if (await GetDatabaseAppVersionAsync() < AppVersion.Version420)
                return false;

            var financeJournal = await Db.SingleByIdAsync<FinanceJournal>(request.FinanceJournalId);
            // `financeJournal?.CompanyId <= 0` is false for a null journal, so the `is null` test
            // is what catches a missing journal.
            if (financeJournal?.CompanyId <= 0 || financeJournal is null)
                throw new WorkBookServerException($"Unable to find any financeJournal where financejournalID = {request.FinanceJournalId}");

            var voucherNumber = await FinanceAdministrationService.GetFinanceJournalVoucherNumberByIdAsync(Db, request.FinanceJournalId);
            if (voucherNumber <= 0)
                throw new WorkBookServerException($"Voucher not set on journalId = {request.FinanceJournalId}");

            var containerId = await GetCompanyContainerIdAsync(financeJournal.CompanyId);
            if (containerId <= 0)
                throw new WorkBookServerException($"Unable to find any storagecontainer for company = {financeJournal.CompanyId}");

            await RefillManagedFileSpecificationForCompanyAsync(financeJournal.CompanyId);
            var managedFileSpecification = await Db.SingleAsync<ManagedFileSpecification>(p => p.CompanyId == financeJournal.CompanyId && p.MediaFunctionCategory == ManagedFileSpecificationFunctionTypeEnum.Digital_Signature);

            var cert = await GetDataSignatureImage(financeJournal.Id, voucherNumber);
            if (cert is null)
                throw new WorkBookServerException($"No digital certificate found for the journal={financeJournal.Id} with voucherNumber={voucherNumber}");

            // The preference is checked after the throwing checks, so a company with the display
            // turned off still gets an exception when, for example, no signature image exists.
            var dcImage = Settings.Logic.Preferences.DisplayDigitalCertificate.AsCompanyPreference(this, financeJournal.CompanyId);
            if (dcImage != "true")
                return false;

            // Der skal håndteres 1 pdf og n billeder

            try
            {
                // Any exception from the merge is written to the console and reported as false, in
                // the same way as a merge that returns false.
                var status = await TryMergePdfAndSignatureFile(financeJournal, managedFileSpecification, cert);

                if (!status)
                    return false;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return false;
            }

            return true;
        }

        #endregion

        #region Unknown junke
        /// <summary>
        /// Deletes the media uploads, jobs and certificate rows tied to the entry id and echoes the
        /// request.
        /// </summary>
        public async Task<IActionResult> Delete(FinanceJournalEntryCertificateRequest request)
        {
            await FinanceAdministrationService.DeleteMediaManagedFileUploadJobAndFinanceJournalCertificateByFinanceJournalEntryId(Db, request.FinanceJournalEntryId);
            return new HttpResult(request);
        }
        #endregion

        #region Salgsfaktura

        /// <summary>
        /// Reads the first COAAccount matched by the SQL from FinanceJournalSalesLineSql on the
        /// credit side. fromCompanyId is passed before currentCompanyUserCompanyId, which is not
        /// the order of this method's parameters. No match raises a user message.
        /// </summary>
        private async Task<COAAccount> GetSalesLineAccount(int journalId, int currentCompanyUserCompanyId, int currentUserId, int fromCompanyId)
        {
            var sales = await Db.SingleAsync<COAAccount>(COAAccount.FinanceJournalSalesLineSql(journalId, fromCompanyId,
                    currentCompanyUserCompanyId, currentUserId, DebitCredit.Credit));

            if (sales is null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinancialInvoiceJournalSalesAccountNotDetected));

            return sales;
        }

        #endregion

        #region Credit

        /// <summary>
        /// Same lookup as the sales line, but with FinanceJournalDebtorLineSql and its own "not
        /// detected" message.
        /// </summary>
        private async Task<COAAccount> GetDebtorLineAccount(int journalId, int currentCompanyUserCompanyId, int currentUserId, int fromCompanyId)
        {
            var debtor = await Db.SingleAsync<COAAccount>(COAAccount.FinanceJournalDebtorLineSql(journalId, fromCompanyId,
                    currentCompanyUserCompanyId, currentUserId, DebitCredit.Credit));

            if (debtor is null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinancialInvoiceJournalDebtorAccountNotDetected));

            return debtor;
        }

        #endregion

        #region Moms (Creditor)

        /// <summary>
        /// Loads the journal's entries that are not excluded from import, have an account and are
        /// not VAT lines. With a user id above 0 they are limited to currentCompanyUserCompanyId
        /// unless that id is 0 or less. Otherwise they are limited to fromCompanyId unless that id
        /// is 0 or less. Example: user 5 with company 0 gives all companies, and user 0 with
        /// fromCompanyId 3 gives only company 3. An empty result throws a user message.
        /// </summary>
        private async Task<List<FinanceJournalEntry>> GetInvoiceJournals(int journalId, int currentCompanyUserCompanyId, int currentUserId, int fromCompanyId)
        {
            var entries = await Db.SelectAsync(Db.From<FinanceJournalEntry>().Where(p => p.JournalId != null &&
                   p.JournalId == journalId &&
                   p.ExcludeFromImport == false &&
                   p.AccountId != null &&
                   p.IsVatLine == false &&
                   ((currentUserId > 0 && (currentCompanyUserCompanyId <= 0 || p.CompanyId == currentCompanyUserCompanyId)) || (currentUserId <= 0 && (fromCompanyId <= 0 || p.CompanyId == fromCompanyId)))));

            if (entries is null || entries.Count == 0)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinancialInvoiceJournalEntriesNotDetected));

            return entries;
        }

        /// <summary>
        /// Maps each entry id to its COAAccount, loading accounts one at a time. Null entries and
        /// accounts that are not found are skipped. The int cast throws for a null AccountId, and
        /// Dictionary.Add throws for an entry id that appears twice.
        /// </summary>
        private async Task<Dictionary<int, COAAccount>> GetInvoiceLineAccounts(List<FinanceJournalEntry> entryList)
        {
            var coaAccounts = new Dictionary<int, COAAccount>();

            foreach (var entry in entryList)
            {
                if (entry is null)
                    continue;

                var coaAccount = await Db.SingleByIdAsync<COAAccount>((int)entry.AccountId);

                if (coaAccount is not null)
                    coaAccounts.Add(entry.Id, coaAccount);
            }

            return coaAccounts;
        }

        #endregion

    }
}
