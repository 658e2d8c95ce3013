/*
 * Supports deleting task links in three steps: reading the target, source and origin of the links
 * to remove, deleting those links by id, and clearing the Depended flag on given tasks. The
 * methods share the connector's connection and do not call each other, so the caller sets the
 * order. Link info has to be read before the delete, because the rows no longer exist afterwards.
 */
using Microsoft.Data.SqlClient;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Task;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.DataAccess.TaskLinkDeleteRequest;

public class TaskLinkDeleteRepository(IDbConnector dbConnector) : ITaskLinkDeleteRepository
{
    public async Task<IReadOnlyCollection<TaskLinkDeleteInfo>> GetTaskLinkDeleteInfoAsync(IReadOnlyCollection<string> taskLinkIdList)
    {
        // Only the four link columns are projected into a tuple, whose positions follow the order
        // of the anonymous Select.
        var targetLinks = await dbConnector.Db.SelectAsync<(string Id, int Target, int Source, int? Origin), TaskLink>(dbConnector.Db
                                           .From<TaskLink>()
                                           .WBIn(tl => tl.Id, taskLinkIdList)
                                           .Select(tl => new
                                            {
                                                tl.Id, 
                                                tl.Target,
                                                tl.Source,
                                                tl.Origin
                                            }));

        return targetLinks.Select(t => new TaskLinkDeleteInfo
                         {
                             Id = t.Id,
                             TargetTaskId = t.Target,
                             SourceTaskId = t.Source,
                             OriginTaskId = t.Origin
                         })
                          .ToList();
    }

    public async Task DeleteTaskLinkListAsync(IReadOnlyCollection<string> taskLinkIdList)
    {
        var query = dbConnector.Db.From<TaskLink>()
                               .WBIn(tl => tl.Id, taskLinkIdList);

        // The listed links are removed through a parameterized delete that carries an OUTPUT
        // DELETED.* clause; the deleted rows it outputs are not kept here.
        await dbConnector.Db.ParameterizeDeleteWithOutputAsync<TaskLink, int>(query, false, "OUTPUT DELETED.*");
    }

    public async Task SetTaskAsNotDependedAsync(IReadOnlyCollection<int> targetIdList)
    {
        var query = dbConnector.Db.From<Shared.ServiceModel.DTO.Task.Task>()
                               .WBIn(tl => tl.Id, targetIdList);
        // Only the Depended column is written, set to false for every task in the list. The other
        // fields of the new Task instance are not written.
        await dbConnector.Db.WBUpdateOnlyAsync(new Shared.ServiceModel.DTO.Task.Task { Depended = false }, tl => new { tl.Depended }, query);
    }
}
