using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Handlers {
  /// <summary>
  /// Loads invoice totals per job and currency for every job in the query through one stored
  /// procedure call.
  /// </summary>
  public class GetJobInvoiceQueryHandler : Handler<GetJobInvoiceQuery, IReadOnlyCollection<JobInvoice>> {
    private readonly IDbConnector _dbConnector;
    public GetJobInvoiceQueryHandler(
      IDbConnector dbConnector
    ) {
      this._dbConnector = dbConnector;
    }

    public override async Task<IReadOnlyCollection<JobInvoice>> Handle(GetJobInvoiceQuery query) {
      // The job ids are passed as a table-valued parameter, so the whole set takes one round trip
      // however many jobs there are.
      var result = await this._dbConnector.Db.ExecProcAsync<JobInvoiceInfoTemp>("uspJobInvoiceGetForJob", new {
        jobIds = new WBIdTable(query.Jobs.Select(x => x.Id))
      });
      // First throws when the procedure returns a JobId that is not in query.Jobs, or a null
      // JobId. A job with several currencies yields one JobInvoice per row.
      return result.Select(x => new JobInvoice(
        query.Jobs.First(y => y.Id == x.JobId),
        new Currency(x.CurrencyId),
        x.InvoiceClosedHours,
        x.InvoiceClosedSale,
        x.InvoiceDraftHours,
        x.InvoiceDraftSale,
        x.InvoiceApprovedHours,
        x.InvoiceApprovedSale,
        x.InvInternal,
        x.InvExternal,
        x.InvRemaining
      )).ToList();
    }

    // This class is required because SQL Server and MySQL stored procedures must not have input or out paramters
    //  with default values. To be uniform,we also exclude those in the stored procedure when calling from .NET
    //  in some other way. Then OrmLite cannot resolve to which class,the return value should be serialized,
    //  because they all miss the default values. OrmLite does this by excluding columns not provided by the
    //  anonymous object as argument_ so here we simply make some that class and give the same properties
    //  (because there ain't no default values in this return object) as the returned datatable from C# to
    //  make OrmLite pickup the exact same properties we need
    private class JobInvoiceInfoTemp {
      /// <summary>
      /// Nullable because the procedure's result column may be null; the lookup above does not
      /// accept a null.
      /// </summary>
      public int? JobId { get; set; }
      public int CurrencyId { get; set; }
      public decimal? InvoiceClosedHours { get; set; }
      public decimal? InvoiceClosedSale { get; set; }
      public decimal? InvoiceDraftHours { get; set; }
      public decimal? InvoiceDraftSale { get; set; }
      public decimal? InvoiceApprovedHours { get; set; }
      public decimal? InvoiceApprovedSale { get; set; }
      public decimal? InvInternal { get; set; }
      public decimal? InvExternal { get; set; }
      public decimal? InvRemaining { get; set; }
    }
  }
}
