/*
 * Deletes a batch of creditor invoices for the current user and returns one result entry per
 * invoice that was attempted. Delete first checks that the user can access every requested id, and
 * that a reason is given when any invoice uses production Pagero integration. It loads company
 * voucher-file settings and invoice-to-job links once for the whole batch. Each invoice is then
 * deleted in its own transaction, and a SQL error carrying a parsed server error id is recorded as
 * a failed entry without stopping the loop. After the loop, affected jobs and successfully deleted
 * invoices are notified.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.Logic.Cqrs.CreditorInvoiceCqrs;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.PageroInboundInvoice;
using WorkBook.FinanceAdministration.Logic.External;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Utility.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Utility.Abstractions;
using ServiceStack;
using WorkBook.FinanceAdministration.Logic.Extensions;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Delete;

public partial class CreditorInvoiceDeleteLogic : ICreditorInvoiceDeleteLogic
{
    private readonly ICreditorInvoiceCqrsBus _creditorInvoiceCqrsBus;
    private readonly ICompanyCqrsBus _companyCqrsBus;
    private readonly IJobCqrsBus _jobCqrsBus;
    private readonly IFinanceDocumentsService _documentsService;
    private readonly IDbConnector _dbConnector;
    private readonly IMessageProvider _messageProvider;
    private readonly IUserSessionProvider _userSessionProvider;
    private readonly ISPExecutor _spExecutor;
    private readonly INotifier _notifier;
    private readonly IPageroInboundInvoiceDataLogic _pageroInboundInvoiceDataLogic;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly Logger _log;

    public CreditorInvoiceDeleteLogic(IDbConnector dbConnector,
        IMessageProvider messageProvider,
        IUserSessionProvider userSessionProvider,
        IRunInProcessExecutor runInProcessExecutor,
        PelreTiaResolver workbookResolver,
        INotifier notifier,
        IPageroInboundInvoiceDataLogic pageroInboundInvoiceDataLogic,
        IConfigurationFromDbGetter configurationFromDb,
        ILogger<CreditorInvoiceDeleteLogic> logger,
        IDateTimeProvider dateTimeProvider)
    {
        // The buses and the SP executor are built here from the same injected connector that
        // DeleteInvoice later uses to open its transactions.
        _creditorInvoiceCqrsBus = new CreditorInvoiceCqrsBus(dbConnector);
        _companyCqrsBus = new CompanyCqrsBus(dbConnector);
        _jobCqrsBus = new JobCqrsBus(dbConnector);
        _documentsService = new FinanceDocumentsService(runInProcessExecutor, workbookResolver, configurationFromDb);
        _dbConnector = dbConnector;
        _messageProvider = messageProvider;
        _userSessionProvider = userSessionProvider;
        _notifier = notifier;
        _spExecutor = new SPExecutor(dbConnector);
        _pageroInboundInvoiceDataLogic = pageroInboundInvoiceDataLogic;
        _log = new Logger(logger);
        _dateTimeProvider = dateTimeProvider;
    }

    /// <summary>
    /// Whole-batch checks return an Error and delete nothing. Once deletion has started, Success
    /// can hold both deleted entries and failed entries that carry ErrorId and ErrorMessage.
    /// </summary>
    public async Task<Result<List<CreditorInvoiceDeleteResult>>> Delete(IReadOnlyCollection<int> invoiceIds, string reasonMessage = null)
    {
        _log.LogDeletionStarting(string.Join(",", invoiceIds));
        var results = new List<CreditorInvoiceDeleteResult>();
        var jobIdsToNotify = new List<int>();
        var successfulInvoices = new List<CreditorInvoiceSimple>();
        
        var invoices = await _creditorInvoiceCqrsBus.GetInvoicesByIdWithAccess(invoiceIds, _userSessionProvider.UserSession.UserId);
        // The access-filtered query must return every requested id. For example, ids {1,2,3} where
        // the user can reach only 1 and 2 give 2 ≠ 3, and the call fails before any deletion.
        if (invoices.Count != invoiceIds.Count)
        {
            var message = _messageProvider.GetMessage(MessageEnum.CommonCreditorInvoicesInvoicesDeletionFailedForUser);
            return Result.Error<List<CreditorInvoiceDeleteResult>>((int)MessageEnum.CommonCreditorInvoicesInvoicesDeletionFailedForUser, message);
        }

        var companies = await _companyCqrsBus.GetCompaniesWithVoucherFileSettings(invoiceIds);
        var invoicesWithJobs = await _creditorInvoiceCqrsBus.GetInvoicesWithJobs(invoiceIds);
        var anyInvoiceProducionPagero = await _pageroInboundInvoiceDataLogic.AnyInvoiceHasProductionIntegrationMode([.. invoiceIds]);

        // A reason is required only if at least one invoice is in production Pagero mode. The
        // check runs after the lookups but before anything is changed.
        if (anyInvoiceProducionPagero && string.IsNullOrWhiteSpace(reasonMessage))
        {
            return Result.Error<List<CreditorInvoiceDeleteResult>>((int)MessageEnum.ReasonMessageCanNotBeEmpty);
        }
        // An exception escaping DeleteInvoices stops the remaining invoices and returns an Error.
        // Invoices processed before that point keep their changes, and the notifications below are
        // skipped for them.
        try
        {
            await DeleteInvoices(results, jobIdsToNotify, successfulInvoices, invoices, companies, invoicesWithJobs, reasonMessage);
        }
        catch (System.Exception e)
        {
            return Result.Error<List<CreditorInvoiceDeleteResult>>(nameof(CreditorInvoiceDeleteLogic) + " " + e.Message);
        }

        // Notifications are sent only after every invoice has been processed, so a batch that
        // stops on an exception sends none.
        await NotifyJobs(jobIdsToNotify);
        NotifyCreditorInvoices(successfulInvoices);

        _log.LogDeletionFinished(string.Join(",", successfulInvoices.Select(x => x.Id)));
        return Result.Success(results);
    }
    
    /// <summary>
    /// Passes true to mark the invoice as canceled, whereas the delete path passes false.
    /// </summary>
    public async Task<CreditorInvoiceSimple> RenameCanceledInvoiceVoucherNumberToCanceledPostfix(CreditorInvoiceSimple invoice)
    {
        return await invoice.RenameToDeletedOrCanceled(_creditorInvoiceCqrsBus, true);
    }
    
    private async Task DeleteInvoices(List<CreditorInvoiceDeleteResult> results, List<int> jobIdsToNotify, List<CreditorInvoiceSimple> successfulInvoices,
        List<CreditorInvoiceSimple> invoices,
        Dictionary<int, CompanyVoucherFileArchive> companies,
        Dictionary<int, List<int>> invoicesWithJobs, string reasonMessage)
    {
        // Invoices are handled one at a time, in the order the access query returned them, each in
        // its own transaction.
        foreach (var invoice in invoices)
        {
            await DeleteInvoice(results, jobIdsToNotify, successfulInvoices, invoicesWithJobs, companies, invoice, reasonMessage);
        }
    }

    private void NotifyCreditorInvoices(List<CreditorInvoiceSimple> successfulInvoices)
    {
        foreach (var invoice in successfulInvoices)
        {
            invoice.Notify(_notifier, NotificationType.Deleted);
        }
    }

    /// <summary>
    /// Does nothing for an empty list. Repeated ids are collapsed first, so collected ids [5,5,7]
    /// produce one notification for job 5 and one for job 7. A job missing from the status lookup
    /// is sent with a null status.
    /// </summary>
    private async Task NotifyJobs(List<int> jobIdsToNotify)
    {
        if (jobIdsToNotify.Any())
        {
            var uniqueJobIds = jobIdsToNotify.ToSet();
            var jobStatusIds = await _jobCqrsBus.GetJobStatusPerJobQuery(uniqueJobIds);

            _notifier.SendToChannel<int>(new List<BaseNotification<int>>
                (uniqueJobIds.Select(x =>
                        new JobUpdatedNotification(x, jobStatusIds.TryGetValue(x, out var status) ? status : null,
                            NotificationType.Updated)))
            );
        }
    }

    private async Task DeleteInvoice(List<CreditorInvoiceDeleteResult> results, List<int> jobIdsToNotify,
        List<CreditorInvoiceSimple> successfulInvoices,
        Dictionary<int, List<int>> jobsLookup,
        Dictionary<int, CompanyVoucherFileArchive> companies,
        CreditorInvoiceSimple invoice, string reasonMessage)
    {
        try
        {
            _log.LogInvoiceDeletionStarting(invoice.VoucherNumber, invoice.CompanyId);

            // The Pagero record is updated before the transaction opens and outside it, with
            // softDelete false and the reason from the caller.
            if (await _pageroInboundInvoiceDataLogic.InvoiceIsImportedFromPagero(invoice.Id))
            {
                // Called in another form: the built logic names the user, time, reason and flag deletedByResourceId,
                // date, reason and softDelete.
                await _pageroInboundInvoiceDataLogic.UpdateRecordOnDeletion(
                      id: invoice.Id
                    , deletedByResourceId: _userSessionProvider.UserSession.UserId
                    , date: _dateTimeProvider.UtcNow
                    , reason: reasonMessage
                    , softDelete: false
                );
            }
            
            // Lock, log cleanup, the stored-procedure delete, voucher file removal and renaming
            // all run inside this one transaction callback, in this order.
            await _dbConnector.CreateTransactionAsync(async () =>
            {
                await _creditorInvoiceCqrsBus.CreditorInvoiceLock(invoice.Id, _userSessionProvider.UserSession.UserId);
                await _creditorInvoiceCqrsBus.CleanCreditorInvoiceLogs(invoice.VoucherNumber, invoice.CompanyId);

                await _spExecutor.VendInvDelete(new VendInvDeleteDto
                {
                    CompanyId = invoice.CompanyId,
                    UserId = _userSessionProvider.UserSession.UserId,
                    VoucherNumber = invoice.VoucherNumber,
                    SkipCheck = false
                });

                // Job ids may repeat across invoices in the batch; NotifyJobs removes the
                // duplicates.
                if (jobsLookup.ContainsKey(invoice.Id))
                {
                    jobIdsToNotify.AddRange(jobsLookup[invoice.Id]);
                }

                await DeleteVoucherFile(companies, invoice);
                await invoice.RenameToDeletedOrCanceled(_creditorInvoiceCqrsBus, false);
            });

            // The invoice counts as deleted only after the transaction callback has finished
            // without an exception.
            results.Add(new CreditorInvoiceDeleteResult { Id = invoice.Id, VoucherNumber = invoice.VoucherNumber });
            successfulInvoices.Add(invoice);

            _log.LogInvoiceDeletionSuccessful();
        }
        catch (SqlException e)
        {
            // An errorId of -1 means no known server error id was found. The exception is then
            // rethrown, reaches the catch in Delete and ends the whole batch.
            var (errorId, errorMessage) = e.ParseServerMessage();
            if (errorId != -1)
            {
                results.Add(new CreditorInvoiceDeleteResult
                    { Id = invoice.Id, VoucherNumber = invoice.VoucherNumber, ErrorId = errorId, ErrorMessage = errorMessage });
                _log.LogInvoiceDeletionFailed(errorId, errorMessage);
            }
            else
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Does nothing unless the invoice has a voucher file name, its company is in the lookup, and
    /// that company has a storage provider id. In any other case the file is left in place.
    /// </summary>
    private async Task DeleteVoucherFile(Dictionary<int, CompanyVoucherFileArchive> companies, CreditorInvoiceSimple invoice)
    {
        var foundCompany = companies.TryGetValue(invoice.CompanyId, out var company);
        if (!string.IsNullOrEmpty(invoice.VoucherFileName) && foundCompany)
        {
            if (company.VoucherFileArchivePathStorageProviderId.HasValue)
            {
                _log.LogDeletingVoucherFile(invoice.VoucherFileName);
                // Reads the same company entry again through the indexer; it is the same object as
                // the company found by TryGetValue.
                int pathStorageProviderId = companies[invoice.CompanyId].VoucherFileArchivePathStorageProviderId.Value;
                string path = companies[invoice.CompanyId].VoucherFileArchivePath;
                await _documentsService.DocumentFileDelete(pathStorageProviderId, path, invoice.VoucherFileName);
            }
        }
    }

    /// <summary>
    /// Contains the logging methods for this class. This is done that way to have strongly typed logging
    /// with clearly defined common message, logging levels and parameters.
    /// Further we have a clear seperation of the log calls and the "business" code
    /// </summary>
    private partial class Logger
    {
        private readonly ILogger _logger;

        public Logger(ILogger logger)
        {
            // A null logger is rejected here, so every logging method can use _logger without a
            // null check.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        /// <summary>
        /// The LoggerMessage attribute supplies the bodies of these partial methods. They log
        /// through _logger at the stated level and fill the named placeholders from the parameters.
        /// </summary>
        [LoggerMessage(Level = LogLevel.Information, Message = "Starting deletion of invoices with ids: {InvoiceIds}")]
        public partial void LogDeletionStarting(string invoiceIds);

        [LoggerMessage(Level = LogLevel.Information, Message = "Deletion of invoices finished. Deleted invoice ids: {DeletedInvoiceIds}")]
        public partial void LogDeletionFinished(string deletedInvoiceIds);

        [LoggerMessage(Level = LogLevel.Information, Message = "Starting deletion of invoice voucher number: {VoucherNumber}, companyId: {CompanyId}")]
        public partial void LogInvoiceDeletionStarting(string voucherNumber, int companyId);

        [LoggerMessage(Level = LogLevel.Information, Message = "Deletion of invoice finished successfully")]
        public partial void LogInvoiceDeletionSuccessful();
        
        /// <summary>
        /// This is the only error-level entry, written when a parsed SQL failure is recorded as a
        /// failed invoice result.
        /// </summary>
        [LoggerMessage(Level = LogLevel.Error, Message = "Deletion of invoice failed. ErrorId: {ErrorId}, ErrorMessage: {ErrorMessage}")]
        public partial void LogInvoiceDeletionFailed(int errorId, string errorMessage);
        
        [LoggerMessage(Level = LogLevel.Information, Message = "Deleting invoice voucher file with name: {VoucherFileName}")]
        public partial void LogDeletingVoucherFile(string voucherFileName);
    }
}
