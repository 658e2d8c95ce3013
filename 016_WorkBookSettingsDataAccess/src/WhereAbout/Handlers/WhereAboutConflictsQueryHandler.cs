/*
 * Checks whether a whereabout would overlap another one of the same employee with the same AllDay
 * flag. It returns that flag together with a fixed message id. Entries whose AllDay value differs
 * are never counted as conflicts.
 */
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers
{
  public class WhereAboutConflictsQueryHandler : Handler<WhereAboutConflictsQuery, WhereAboutConflictsQueryResult>
  {
    private readonly IDbConnector _dbConnector;

    public WhereAboutConflictsQueryHandler(IDbConnector dbConnector)
    {
      _dbConnector = dbConnector;
    }

    public override async Task<WhereAboutConflictsQueryResult> Handle(WhereAboutConflictsQuery command)
    {
      var columns = _dbConnector.Db.From<EmployeeWhereaboutModel>();

      // The bounds are inclusive, so all-day entries that only touch still conflict: one whose To
      // equals another's From counts.
      columns = columns.Where(x => x.EmployeeId == command.EmployeeId && x.AllDay == command.AllDay && x.From <= command.To && x.To >= command.From);

      if (!command.AllDay)
      {
        // Timed entries add strict bounds, so back-to-back slots such as 09:00–10:00 and
        // 10:00–11:00 do not conflict.
        columns = columns.And(x => x.From < command.To && x.To > command.From);
      }

      // A null or 0 id means a new entry. Otherwise the entry being edited is excluded, so it
      // never conflicts with itself.
      if (!(command.EmployeeWhereaboutId is null or 0))
      {
        columns = columns.And(x => x.Id != command.EmployeeWhereaboutId);        
      }

      columns.Select(x => new
      {
        x.From,
        x.To,
        x.AllDay
      });

      var hasConflicts = await ServiceStackHacks.ExistsAsync(_dbConnector.Db, columns);

      // The same message id is returned whether or not any conflict was found.
      return new WhereAboutConflictsQueryResult(hasConflicts, 66420);
    }
  }

  public class WhereAboutConflictsQueryResult
  {
    public bool HasConflicts { get; }
    public int MessageId { get; }

    public WhereAboutConflictsQueryResult(bool hasConflicts, int messageId)
    {
      HasConflicts = hasConflicts;
      MessageId = messageId;
    }
  }
}
