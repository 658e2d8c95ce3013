/*
 * Routes each request to one fixed handler, picked by the request's IRequest<TResult> type. The
 * table is built once per bus, and every handler shares the connector passed to the constructor.
 * Send hands the request to a CqrsRequestBus, which resolves handlers through this table. Queries
 * and commands share one map, so a request type with no entry cannot be served. Because the
 * collection initializer calls Add, listing the same result type twice throws ArgumentException
 * when the bus is constructed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Commands;
using WorkBook.FinanceAdministration.DataAccess.Handlers;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.FinanceAdministration.DataAccess.Queries.CreditorInvoices.Search;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.Logic;

public class FinanceCqrsBus : IFinanceCqrsBus
{
    private readonly ICqrsRequestBus _cqrsBus;

    public FinanceCqrsBus(IDbConnector dbConnector) {
        // Each key must be unique per result type, because the result type alone selects the
        // handler. Two requests that return the same result type would therefore share one
        // handler.
        Dictionary<Type, Handler> queriesExecutors = new() {
            // Queries
            { typeof(IRequest<CreditorInvoiceDetailExistResult>), new CreditorInvoiceDetailExistHandler(dbConnector) },
            { typeof(IRequest<CreditorInvoiceExistResult>), new CreditorInvoiceExistHandler(dbConnector) },
            { typeof(IRequest<HasAccessToCreditorInvoiceDetailResult>), new HasAccessToCreditorInvoiceDetailHandler(dbConnector) },
            { typeof(IRequest<HasAccessToCreditorInvoiceResult>), new HasAccessToCreditorInvoiceByVoucherNumberHandler(dbConnector) },
            { typeof(IRequest<HasAccessToCreditorInvoiceByIdResult>), new HasAccessToCreditorInvoiceByIdHandler(dbConnector) },
            { typeof(IRequest<HasAccessToCreditorInvoiceByIdsResult>), new CreditorInvoiceWithAccessByIdsHandler(dbConnector) },
            { typeof(IRequest<CreditorInvoiceExistByVoucherNumberResult>), new CreditorInvoiceExistByVoucherNumberHandler(dbConnector) },
            { typeof(IRequest<CompanyExistResult>), new CompanyExistHandler(dbConnector) },
            { typeof(IRequest<InsertJobIsDirtyResult>), new InsertJobIsDirtyHandler(dbConnector) },
            { typeof(IRequest<CreditorInvoiceSearchResult>), new CreditorInvoiceSearchHandler(dbConnector) },
            { typeof(IRequest<GetCreditorInvoicesByIdWithAccessResult>), new GetCreditorInvoicesByIdWithAccessHandler(dbConnector) },
            { typeof(IRequest<GetCompaniesWithFileArchiveSettingsResult>), new GetCompaniesWithFileArchiveSettingsHandler(dbConnector) },
            { typeof(IRequest<CreditorInvoiceLockResult>), new CreditorInvoiceLockHandler(dbConnector) },
            { typeof(IRequest<GetCreditorInvoicesWithJobsResult>), new GetCreditorInvoicesWithJobsHandler(dbConnector) },
            { typeof(IRequest<GetJobStatusPerJobResult>), new GetJobStatusPerJobHandler(dbConnector) },
            // Commands
            { typeof(IRequest<CleanCreditorInvoiceLogsResult>), new CleanCreditorInvoiceLogsHandler(dbConnector) },
            { typeof(IRequest<InsertCreditorInvoiceLogResult>), new InsertCreditorInvoiceLogHandler(dbConnector) },
        };

        // The dictionary indexer throws KeyNotFoundException for any type that has no entry here.
        _cqrsBus = new CqrsRequestBus(x => queriesExecutors[x]);
    }

    public async Task<TOutput> Send<TOutput>(IRequest<TOutput> query) {
        // The request is awaited and its typed output returned unchanged.
        return await _cqrsBus.Send(query);
    }
}
