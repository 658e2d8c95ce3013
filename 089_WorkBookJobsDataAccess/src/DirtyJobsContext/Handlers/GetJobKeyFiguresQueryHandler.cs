/*
 * Loads stored per-job, per-currency key figures for a set of jobs and converts them into business
 * objects. A single OrmLite query filters JobKeyFiguresCurrencyModel rows by JobId against the ids
 * of the jobs in the query. Each returned row becomes one JobKeyFiguresCurrency, built from its
 * JobId and CurrencyId, with the remaining figures copied field by field.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Models;
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Handlers {
  public class GetJobKeyFiguresQueryHandler : Handler<GetJobKeyFiguresQuery, IReadOnlyCollection<JobKeyFiguresCurrency>> {
    private readonly IDbConnector _dbConnector;
    public GetJobKeyFiguresQueryHandler(
      IDbConnector dbConnector
    ) {
      this._dbConnector = dbConnector;
    }

    public override async Task<IReadOnlyCollection<JobKeyFiguresCurrency>> Handle(GetJobKeyFiguresQuery query) {

      // The filter is built with WBIn over the job ids rather than a plain Contains. The statement
      // is only built here and runs in the next step.
      SqlExpression<JobKeyFiguresCurrencyModel> q = this._dbConnector.Db
        .From<JobKeyFiguresCurrencyModel>()
        .WBIn(x => x.JobId, query.Jobs.Select(y => y.Id));

      var figures = await this._dbConnector.Db.WBSelectAsync(q);

      // The constructor takes only JobId and CurrencyId, and every other figure is set through the
      // initializer. A field added to the model is not carried over unless it is listed here too.
      return figures.Select(x => new JobKeyFiguresCurrency(x.JobId, x.CurrencyId) {
        MaterialNumber = x.MaterialNumber,
        MaterialCost = x.MaterialCost,
        MaterialSale = x.MaterialSale,
        VendorCost = x.VendorCost,
        VendorSale = x.VendorSale,
        TotalExpenseCost = x.TotalExpenseCost,
        TotalExpenseSale = x.TotalExpenseSale,
        TimeCost = x.TimeCost,
        TimeSale = x.TimeSale,
        TimeHours = x.TimeHours,
        PurchaseOrderCostRemaining = x.PurchaseOrderCostRemaining,
        PurchaseOrderSaleRemaining = x.PurchaseOrderSaleRemaining,
        ProjectRetainerOriginalAmount = x.ProjectRetainerOriginalAmount,
        ProjectRetainerInvoiceRemaining = x.ProjectRetainerInvoiceRemaining,
        ProjectRetainerInvoicedExternal = x.ProjectRetainerInvoicedExternal,
        ProjectRetainerInvoicedInternal = x.ProjectRetainerInvoicedInternal,
        InvoiceApprovedSale = x.InvoiceApprovedSale,
        InvoiceApprovedHours = x.InvoiceApprovedHours,
        InvoiceDraftSale = x.InvoiceDraftSale,
        InvoiceDraftHours = x.InvoiceDraftHours,
        InvoiceClosedSale = x.InvoiceClosedSale,
        InvoiceClosedHours = x.InvoiceClosedHours,
        PartInvoiceAmount = x.PartInvoiceAmount,
        AdjustmentTime = x.AdjustmentTime,
        AdjustmentMat = x.AdjustmentMat,
        AdjustmentExternalMat = x.AdjustmentExternalMat,
      }).ToList();
    }
  }
}
