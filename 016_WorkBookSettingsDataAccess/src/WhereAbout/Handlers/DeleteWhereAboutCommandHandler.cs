/*
 * Deletes one employee whereabout row by its Id and reports the outcome. The delete goes straight
 * through the injected connection's OrmLite API.
 */
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Settings.DataAccess.WhereAbout.Commands;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

public class DeleteWhereAboutCommandHandler : Handler<DeleteEmployeeWhereAboutCommand, DeleteEmployeeWhereAboutCommandResult>
{
    private readonly IDbConnector _dbConnector;

    public DeleteWhereAboutCommandHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<DeleteEmployeeWhereAboutCommandResult> Handle(DeleteEmployeeWhereAboutCommand command)
    {
        // Id is the primary key, so at most one row matches. The count is 1 when the row existed
        // and 0 when it did not.
        var resultNoOfRowsAffected = await _dbConnector.Db.DeleteAsync<EmployeeWhereaboutModel>(x => x.Id == command.EmployeeWhereAboutId);
        // The value passed here is the affected-row count from the delete, not the whereabout's
        // Id.
        return new DeleteEmployeeWhereAboutCommandResult(resultNoOfRowsAffected);
    }
}
