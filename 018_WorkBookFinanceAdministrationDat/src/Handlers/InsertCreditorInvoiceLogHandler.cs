/*
 * Writes a batch of creditor invoice log records in one bulk insert and returns an empty result.
 * No ids or counts are returned to the caller.
 */
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Commands;
using WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoiceLogging;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers;

public class InsertCreditorInvoiceLogHandler : Handler<InsertCreditorInvoiceLogCommand, InsertCreditorInvoiceLogResult>
{
    private readonly IDbConnector dbConnector;

    public InsertCreditorInvoiceLogHandler(IDbConnector dbConnector)
    {
        this.dbConnector = dbConnector;
    }
    
    public override async Task<InsertCreditorInvoiceLogResult> Handle(InsertCreditorInvoiceLogCommand command)
    {
        // The record sequence is enumerated once into a list, so a deferred source is evaluated a
        // single time before the list is handed to the bulk insert.
        var recordList = command.Records.ToList();
        await dbConnector.Db.BulkInsertAsync(recordList);

        return new InsertCreditorInvoiceLogResult();
    }
}
