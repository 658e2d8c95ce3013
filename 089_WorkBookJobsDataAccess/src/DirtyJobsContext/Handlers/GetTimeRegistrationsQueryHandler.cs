/*
 * Loads the registration rows for a set of jobs in one query. It joins registrations to their
 * currency rows, filters them to the distinct requested job ids, reads them into a private row
 * type, and maps each row back to its DirtyJob.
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
  /// Reads every time registration of the requested jobs with its hours and its per-currency sale and cost, one
  /// TimeRegistration per registration and currency; the key figures sum them per job and currency.
  /// </summary>
  public class GetTimeRegistrationsQueryHandler : Handler<GetTimeRegistrationsQuery, IReadOnlyCollection<TimeRegistration>> {
    private readonly IDbConnector _dbConnector;
    public GetTimeRegistrationsQueryHandler(
      IDbConnector dbConnector
    ) {
      this._dbConnector = dbConnector;
    }

    public override async Task<IReadOnlyCollection<TimeRegistration>> Handle(GetTimeRegistrationsQuery query) {
      var jobIds = query.Jobs.Select(x => x.Id).Distinct().ToList();
      // Hours comes from the registration row, not from the currency row, so it repeats on every
      // currency row. For example, a 2-hour registration with two currency rows yields two
      // TimeRegistrations, each with 2 hours.
      var q = this._dbConnector.Db.From<TimeRegistrationsModel>()
        .Join<TimeRegistrationsModel, TimeRegistrationCurrencyModel>((t, c) => t.Id == c.Id)
        .Where(t => Sql.In(t.JobId, jobIds))
        .Select<TimeRegistrationsModel, TimeRegistrationCurrencyModel>((t, c) => new { t.JobId, t.Hours, c.CurrencyId, c.Sale, c.Cost });

      var rows = await this._dbConnector.Db.SelectAsync<TimeRegistrationInfoTemp>(q);
      // The DirtyJob is matched by id; every row can match, since the filter used only ids taken
      // from query.Jobs.
      return rows.Select(x => new TimeRegistration(
        query.Jobs.First(y => y.Id == x.JobId),
        new Currency(x.CurrencyId),
        x.Hours,
        x.Sale,
        x.Cost
      )).ToList();
    }

    /// <summary>
    /// The names must match the anonymous select, because OrmLite fills these properties by column
    /// name.
    /// </summary>
    private class TimeRegistrationInfoTemp {
      public int JobId { get; set; }
      public decimal? Hours { get; set; }
      public int CurrencyId { get; set; }
      public decimal? Sale { get; set; }
      public decimal? Cost { get; set; }
    }
  }
}
