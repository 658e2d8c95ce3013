/*
 * Writes job key figures per currency back to the database. Handle converts each business-model
 * JobKeyFiguresCurrency in the command to a JobKeyFiguresCurrencyModel. It then issues one OrmLite
 * UpdateOnlyFieldsAsync per item on the connector's Db connection, which sets only the listed
 * totals, time, material, invoice, retainer and adjustment columns on the row matching that item's
 * JobId and CurrencyId. The result carries a single success flag.
 */
using ServiceStack.OrmLite;
using WorkBook.Utility;
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Commands;
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Handlers;

public class
    UpdateJobKeyFiguresCommandHandler : Handler<UpdateJobKeyFiguresCommand, UpdateJobKeyFiguresCommandResult>
{
    private readonly IDbConnector dbConnector;

    public UpdateJobKeyFiguresCommandHandler(IDbConnector dbConnector)
    {
        this.dbConnector = dbConnector;
    }

    public override async Task<UpdateJobKeyFiguresCommandResult> Handle(UpdateJobKeyFiguresCommand query)
    {
        var jobKeyFiguresCurrencyModels = query.JobKeyFiguresCurrencies.ToList()
            .ConvertCollectionTo<BusinessModel.DirtyJobsContext.JobKeyFiguresCurrency, JobKeyFiguresCurrencyModel>();

        // Updates are awaited one at a time, and this method starts no transaction, so if one
        // throws, the earlier items stay written. A JobId/CurrencyId pair with no matching row is
        // left untouched rather than inserted.
        foreach (var item in jobKeyFiguresCurrencyModels)
            await dbConnector.Db.UpdateOnlyFieldsAsync(item,
                x => new
                {
                    x.TotalExpenseCost,
                    x.TotalExpenseSale,
                    x.VendorCost,
                    x.VendorSale,
                    x.TimeCost,
                    x.TimeHours,
                    x.TimeSale,
                    x.PartInvoiceAmount,
                    x.MaterialCost,
                    x.MaterialSale,
                    x.MaterialNumber,
                    x.ProjectRetainerInvoiceRemaining,
                    x.ProjectRetainerInvoicedExternal,
                    x.ProjectRetainerInvoicedInternal,
                    x.InvoiceApprovedSale,
                    x.InvoiceApprovedHours,
                    x.InvoiceDraftSale,
                    x.InvoiceDraftHours,
                    x.InvoiceClosedSale,
                    x.InvoiceClosedHours,
                    x.AdjustmentTime,
                    x.AdjustmentMat,
                    x.AdjustmentExternalMat
                }, x => x.JobId == item.JobId && x.CurrencyId == item.CurrencyId);

        // This is true whenever the loop finishes, even for an empty collection or when no rows
        // matched, because the update counts are never read.
        return new UpdateJobKeyFiguresCommandResult(true);
    }
}

public class UpdateJobKeyFiguresCommandResult
{
    public UpdateJobKeyFiguresCommandResult(bool isSuccess)
    {
        IsSuccess = isSuccess;
    }

    public bool IsSuccess { get; }
}
