/*
 * Saves an edited employee whereabout. It copies the business object's fields into an
 * EmployeeWhereaboutModel and issues an OrmLite update keyed by Id. It then returns the same
 * business object, unchanged, in the result.
 */
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.WhereAbout.Commands;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers
{
  public class UpdateWhereaboutCommandHandler : Handler<UpdateWhereaboutCommand, UpdateWhereaboutCommandResult>
  {
    private readonly IDbConnector _dbConnector;

    public UpdateWhereaboutCommandHandler(IDbConnector dbConnector)
    {
      _dbConnector = dbConnector;
    }

    public override async Task<UpdateWhereaboutCommandResult> Handle(UpdateWhereaboutCommand command)
    {
      // OrmLite's update writes this object's values to the row, so a field the row should keep
      // must be copied here.
      var updateModel = new EmployeeWhereaboutModel
      {
        Id = command.EmployeeWhereabout.Id,
        EmployeeId = command.EmployeeWhereabout.EmployeeId,
        From = command.EmployeeWhereabout.From,
        To = command.EmployeeWhereabout.To,
        TzOffset = command.EmployeeWhereabout.TzOffset,
        WhereType = command.EmployeeWhereabout.WhereType,
        Comment = command.EmployeeWhereabout.Comment,
        AllDay = command.EmployeeWhereabout.AllDay,
        LastUpdateDate = command.EmployeeWhereabout.LastUpdateDate,
        LastUpdateResourceId = command.EmployeeWhereabout.LastUpdateResourceId
      };
      
      // The row is matched by its Id primary key. An Id with no row updates nothing, and the
      // affected-row count is discarded.
      await _dbConnector.Db.UpdateAsync(updateModel);

      // The result holds the incoming object rather than a re-read row, so it does not show any
      // values the database set.
      return new UpdateWhereaboutCommandResult(command.EmployeeWhereabout);
    }
  }

  public class UpdateWhereaboutCommandResult
  {
    public EmployeeWhereAbout EmployeeWhereabout { get; }

    public UpdateWhereaboutCommandResult(EmployeeWhereAbout employeeWhereabout)
    {
      EmployeeWhereabout = employeeWhereabout;
    }
  }
}
