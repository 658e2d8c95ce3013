/*
 * Loads the adjustment rows for a set of jobs in a single query. Handle takes the distinct job
 * ids, joins reservations to their currency rows filtered by those ids, and reads the flat result
 * into a private row type. It then maps each row back to the DirtyJob it came from.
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
  /// Reads every budget adjustment (reservation) of the requested jobs with its per-currency time, material and
  /// external expense adjustments, one JobReservation per adjustment and currency.
  /// </summary>
  public class GetJobReservationsQueryHandler : Handler<GetJobReservationsQuery, IReadOnlyCollection<JobReservation>> {
    private readonly IDbConnector _dbConnector;
    public GetJobReservationsQueryHandler(
      IDbConnector dbConnector
    ) {
      this._dbConnector = dbConnector;
    }

    public override async Task<IReadOnlyCollection<JobReservation>> Handle(GetJobReservationsQuery query) {
      // Distinct keeps the IN list from repeating an id when query.Jobs holds the same job more
      // than once.
      var jobIds = query.Jobs.Select(x => x.Id).Distinct().ToList();
      // A reservation and its currency rows share the same Id, so a reservation with three
      // currency rows gives three result rows.
      var q = this._dbConnector.Db.From<ReservationModel>()
        .Join<ReservationModel, ReservationCurrencyModel>((r, c) => r.Id == c.Id)
        .Where(r => Sql.In(r.JobId, jobIds))
        .Select<ReservationModel, ReservationCurrencyModel>((r, c) => new { r.JobId, c.CurrencyId, c.AdjustmentTime, c.AdjustmentMaterial, c.AdjustmentExternalExpenses });

      var rows = await this._dbConnector.Db.SelectAsync<ReservationInfoTemp>(q);
      // First cannot miss, because every row's JobId came from query.Jobs through the IN filter;
      // if two jobs share an id, the first one is used. The lookup scans query.Jobs once for each
      // row.
      return rows.Select(x => new JobReservation(
        query.Jobs.First(y => y.Id == x.JobId),
        new Currency(x.CurrencyId),
        x.AdjustmentTime,
        x.AdjustmentMaterial,
        x.AdjustmentExternalExpenses
      )).ToList();
    }

    /// <summary>
    /// Property names must match the members of the anonymous select, because OrmLite maps the
    /// columns by name. The nullable decimals carry database nulls through unchanged to
    /// JobReservation.
    /// </summary>
    private class ReservationInfoTemp {
      public int JobId { get; set; }
      public int CurrencyId { get; set; }
      public decimal? AdjustmentTime { get; set; }
      public decimal? AdjustmentMaterial { get; set; }
      public decimal? AdjustmentExternalExpenses { get; set; }
    }
  }
}
