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
  /// Loads material sale, cost and quantity totals per job and currency for all requested jobs in
  /// one call.
  /// </summary>
  public class GetMaterialsQueryHandler : Handler<GetMaterialsQuery, IReadOnlyCollection<Material>> {
    private readonly IDbConnector _dbConnector;
    public GetMaterialsQueryHandler(
      IDbConnector dbConnector
    ) {
      this._dbConnector = dbConnector;
    }

    public override async Task<IReadOnlyCollection<Material>> Handle(GetMaterialsQuery query) {
      // The ids are sent as one table parameter, and each result row carries the JobId used to
      // find its job below.
      var result = await this._dbConnector.Db.ExecProcAsync<MaterialInfoTemp>("uspJobMatGetForJob", new {
        jobIds = new WBIdTable(query.Jobs.Select(x => x.Id))
      });
      // TotalSale is passed before TotalCost, which is the reverse of the property order in
      // MaterialInfoTemp, so the order must match the Material constructor rather than the class.
      return result.Select(x => new Material(
        query.Jobs.First(y => y.Id == x.JobId),
        new Currency(x.CurrencyId),
        x.TotalSale,
        x.TotalCost,
        x.Quantity
      )).ToList();
    }

    // This class is required because SQL Server and MySQL stored procedures must not have input or out paramters
    //  with default values. To be uniform,we also exclude those in the stored procedure when calling from .NET
    //  in some other way. Then OrmLite cannot resolve to which class,the return value should be serialized,
    //  because they all miss the default values. OrmLite does this by excluding columns not provided by the
    //  anonymous object as argument_ so here we simply make some that class and give the same properties
    //  (because there ain't no default values in this return object) as the returned datatable from C# to
    //  make OrmLite pickup the exact same properties we need
    private class MaterialInfoTemp {
      public int? JobId { get; set; }
      public int CurrencyId { get; set; }
      public decimal? TotalCost { get; set; }
      public decimal? TotalSale { get; set; }
      public decimal? Quantity { get; set; }
    }
  }
}
