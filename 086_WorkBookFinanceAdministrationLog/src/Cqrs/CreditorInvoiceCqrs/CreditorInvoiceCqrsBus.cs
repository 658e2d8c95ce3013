/*
 * Gives access to creditor invoice data. The constructor registers one handler per result type on
 * a CqrsRequestBus. Each public method builds a query or command, sends it through that bus, and
 * returns either the whole result or one property of it. All handlers share the IDbConnector
 * passed in and are created once per instance, so the bus holds no other state.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Commands;
using WorkBook.FinanceAdministration.DataAccess.Handlers;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.FinanceAdministration.DataAccess.Queries.CreditorInvoices;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.DataAccess;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoices;

#nullable enable

namespace WorkBook.FinanceAdministration.Logic.Cqrs.CreditorInvoiceCqrs;

public class CreditorInvoiceCqrsBus : ICreditorInvoiceCqrsBus
{
    #region Fields

    /// <summary>
    /// Resolves handlers only from the dictionary built in the constructor, which the lambda keeps
    /// alive for the life of this instance.
    /// </summary>
    private readonly ICqrsRequestBus _bus;

    #endregion Fields

    #region Constructors

    public CreditorInvoiceCqrsBus(IDbConnector dbConnector)
    {
        // There are eight entries, keyed by IRequest<TResult>. A request whose result type is not
        // listed makes the indexer in the resolver throw KeyNotFoundException.
        var queriesExecutors = new Dictionary<Type, Handler>
        {
            {
                typeof(IRequest<GetCreditorInvoicesByIdWithAccessResult>),
                new GetCreditorInvoicesByIdWithAccessHandler(dbConnector)
            },
            {
                typeof(IRequest<GetCreditorInvoicesWithJobsResult>), new GetCreditorInvoicesWithJobsHandler(dbConnector)
            },
            {
                typeof(IRequest<CreditorInvoiceLockResult>), new CreditorInvoiceLockHandler(dbConnector)
            },
            {
                typeof(IRequest<CleanCreditorInvoiceLogsResult>), new CleanCreditorInvoiceLogsHandler(dbConnector)
            },
            {
                typeof(IRequest<RenameCreditorInvoiceForDeleteResult>),
                new RenameCreditorInvoiceForDeleteHandler(dbConnector)
            },
            {
                typeof(IRequest<VoucherNumbersInUseResult>), new VoucherNumbersInUseHandler(dbConnector)
            },
            {
                typeof(IRequest<GetCreditorInvoiceByIdsResult>), new GetCreditorInvoicesByIdsHandler(dbConnector)
            },
            {
                typeof(IRequest<GetCreditorInvoiceByIdResult>), new GetCreditorInvoiceByIdHandler(dbConnector)
            },
        };
        _bus = new CqrsRequestBus(x => queriesExecutors[x]);
    }

    #endregion Constructors

    #region Methods

    public async Task<GetCreditorInvoiceByIdResult> GetInvoiceById(int invoiceId)
    {
        return await _bus.Send(new GetCreditorInvoiceByIdQuery(invoiceId));
    }

    public async Task<GetCreditorInvoiceByIdsResult> GetInvoicesByIds(int[] invoicesIds)
    {
        return await _bus.Send(new GetCreditorInvoiceByIdsQuery(invoicesIds));
    }

    public async Task<System.Collections.Generic.List<CreditorInvoiceSimple>> GetInvoicesByIdWithAccess(
        IReadOnlyCollection<int> invoiceIds, int userId)
    {
        // Passes the user id along with the invoice ids and returns only the Invoices list of the
        // result.
        return (await _bus.Send(new GetCreditorInvoicesByIdWithAccessQuery(invoiceIds, userId))).Invoices;
    }

    public async Task<Dictionary<int, List<int>>> GetInvoicesWithJobs(IReadOnlyCollection<int> invoiceIds)
    {
        // Only the InvoiceWithJobs dictionary is returned, and the rest of the result is dropped.
        return (await _bus.Send(new GetCreditorInvoicesWithJobsQuery(invoiceIds))).InvoiceWithJobs;
    }

    public async Task<bool> CreditorInvoiceLock(int id, int userId)
    {
        // Reduces the lock result to its Exist flag, so callers see only true or false.
        return (await _bus.Send(new CreditorInvoiceLockQuery(id, userId))).Exist;
    }

    public async Task<CleanCreditorInvoiceLogsResult> CleanCreditorInvoiceLogs(string voucherNumber, int companyId)
    {
        // Unlike the lookups above, this method and the rename below send commands. The full
        // result is returned to the caller.
        return await _bus.Send(new CleanCreditorInvoiceLogsCommand(voucherNumber: voucherNumber,
            companyId: companyId));
    }

    public async Task<RenameCreditorInvoiceForDeleteResult> RenameCreditorInvoiceForDelete(int creditorInvoiceId,
        CreditorInvoiceVoucherNumber newVoucherNumber)
    {
        return await _bus.Send(new RenameCreditorInvoiceForDeleteCommand(creditorInvoiceId, newVoucherNumber));
    }

    public async Task<VoucherNumbersInUseResult> CheckIfVoucherNumbersAreInUse(
        IReadOnlyCollection<CreditorInvoiceVoucherNumber> voucherNumbers, int companyId)
    {
        // Sends the voucher numbers with the company id and returns the full result unchanged.
        return await _bus.Send(new VoucherNumbersInUseQuery(voucherNumbers, companyId));
    }

    #endregion Methods
}
