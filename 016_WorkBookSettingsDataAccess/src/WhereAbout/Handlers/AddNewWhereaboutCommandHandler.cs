/*
 * Inserts a batch of employee whereabouts and writes each new database Id back onto the business
 * objects it was given. The command's items are mapped one-to-one into table models and saved in
 * one call. The same collection, now carrying Ids, is then returned in the result.
 */
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.WhereAbout.Commands;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

public class AddNewWhereaboutCommandHandler :
    Handler<AddNewWhereaboutsCommand, AddNewWhereaboutsCommandResult>
{
    private readonly IDbConnector _dbConnector;

    public AddNewWhereaboutCommandHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<AddNewWhereaboutsCommandResult> Handle(
        AddNewWhereaboutsCommand command)
    {
        // The mapped list keeps the command's order. The Id copy-back below pairs items by
        // position and depends on that.
        var entities = command.EmployeeWhereabouts.Select(x => new EmployeeWhereaboutModel
            {
                EmployeeId = x.EmployeeId,
                From = x.From,
                To = x.To,
                TzOffset = x.TzOffset,
                WhereType = x.WhereType,
                Comment = x.Comment,
                AllDay = x.AllDay,
                LastUpdateDate = x.LastUpdateDate,
                LastUpdateResourceId = x.LastUpdateResourceId
            })
            .ToList();

        // The models are saved before their Ids are read. Each Id is auto-increment, so it is
        // assigned by the database.
        await _dbConnector.Db.SaveAllAsync(entities);

        // Position i of the saved list matches position i of the command's collection. For
        // example, entity 0 gives its Id to the first whereabout.
        for (var index = 0; index < entities.Count; index++)
        {
            command.EmployeeWhereabouts.ElementAt(index)
                .SetId(entities[index].Id);
        }

        return new AddNewWhereaboutsCommandResult(command.EmployeeWhereabouts);
    }
}
