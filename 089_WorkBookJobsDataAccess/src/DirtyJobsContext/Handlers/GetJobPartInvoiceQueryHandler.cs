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
  /// Loads part-invoice amounts per job and currency for all requested jobs in one stored procedure
  /// call.
  /// </summary>
  public class GetJobPartInvoiceQueryHandler : Handler<GetJobPartInvoiceQuery, IReadOnlyCollection<JobPartInvoice>> {
    private readonly IDbConnector _dbConnector;
    public GetJobPartInvoiceQueryHandler(
      IDbConnector dbConnector
    ) {
      this._dbConnector = dbConnector;
    }

    public override async Task<IReadOnlyCollection<JobPartInvoice>> Handle(GetJobPartInvoiceQuery query) {
      // Only the jobIds parameter is sent; the procedure's result shape is read through the
      // private class below.
      var result = await this._dbConnector.Db.ExecProcAsync<JobPartInvoiceInfoTemp>("uspJobInvoicePartGetForJob", new {
        jobIds = new WBIdTable(query.Jobs.Select(x => x.Id))
      });
      // Each row is matched back to its job by id; a row whose JobId is missing from query.Jobs
      // makes First throw.
      return result.Select(x => new JobPartInvoice(
        query.Jobs.First(y => y.Id == x.JobId),
        new Currency(x.CurrencyId),
        x.Amount
      )).ToList();
    }

    // This class is required because SQL Server and MySQL stored procedures must not have input or out paramters
    //  with default values. To be uniform,we also exclude those in the stored procedure when calling from .NET
    //  in some other way. Then OrmLite cannot resolve to which class,the return value should be serialized,
    //  because they all miss the default values. OrmLite does this by excluding columns not provided by the
    //  anonymous object as argument_ so here we simply make some that class and give the same properties
    //  (because there ain't no default values in this return object) as the returned datatable from C# to
    //  make OrmLite pickup the exact same properties we need
    private class JobPartInvoiceInfoTemp {
      public int? JobId { get; set; }
      public int CurrencyId { get; set; }
      /// <summary>
      /// Amount stays nullable and is passed on as is, so a null from the procedure reaches
      /// JobPartInvoice unchanged.
      /// </summary>
      public decimal? Amount { get; set; }
    }
  }
}
