/*
 * Loads the vendor invoice line rows for a set of jobs in one query. It joins each line to its
 * currency rows by shared Id, filters them to the distinct requested job ids, reads them into a
 * private row type, and maps each row back to its DirtyJob with the sale and cost of that
 * currency.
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
  /// <summary>
  /// Reads every vendor invoice line of the requested jobs with its per-currency sale and cost, one VendorInvoice per
  /// line and currency; the key figures sum them per job and currency.
  /// </summary>
  public class GetVendorInvoicesQueryHandler : Handler<GetVendorInvoicesQuery, IReadOnlyCollection<VendorInvoice>> {
    private readonly IDbConnector _dbConnector;
    public GetVendorInvoicesQueryHandler(
      IDbConnector dbConnector
    ) {
      this._dbConnector = dbConnector;
    }

    public override async Task<IReadOnlyCollection<VendorInvoice>> Handle(GetVendorInvoicesQuery query) {
      var jobIds = query.Jobs.Select(x => x.Id).Distinct().ToList();
      // A line with two currency rows produces two VendorInvoices, one for each currency.
      var q = this._dbConnector.Db.From<VendorInvoiceDetailsModel>()
        .Join<VendorInvoiceDetailsModel, VendorInvoiceCurrencyDetailModel>((d, c) => d.Id == c.Id)
        .Where(d => Sql.In(d.JobId, jobIds))
        .Select<VendorInvoiceDetailsModel, VendorInvoiceCurrencyDetailModel>((d, c) => new { d.JobId, c.CurrencyId, c.Sale, c.Cost });

      var rows = await this._dbConnector.Db.SelectAsync<VendorInvoiceInfoTemp>(q);
      // The match uses a lifted int/int? comparison. Rows with a null JobId never reach this
      // point, because a SQL IN test on null is not true, so each row finds its job.
      return rows.Select(x => new VendorInvoice(
        query.Jobs.First(y => y.Id == x.JobId),
        new Currency(x.CurrencyId),
        x.Sale,
        x.Cost
      )).ToList();
    }

    /// <summary>
    /// JobId is nullable here, unlike in the other handlers' row types. The names must match the
    /// anonymous select, because OrmLite maps the columns by name.
    /// </summary>
    private class VendorInvoiceInfoTemp {
      public int? JobId { get; set; }
      public int CurrencyId { get; set; }
      public decimal? Sale { get; set; }
      public decimal? Cost { get; set; }
    }
  }
}
