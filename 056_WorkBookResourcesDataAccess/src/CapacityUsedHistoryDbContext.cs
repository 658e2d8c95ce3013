/*
 * Keeps a per-day tally of hours for each task resource and resource in the CapacityUsedHistory
 * table. Insert treats incoming rows as deltas: it loads the stored rows for the same task
 * resources and matches them by task resource, resource and calendar day. Each delta becomes an
 * insert, an update of the summed hours or a delete, and all three groups are written inside one
 * transaction callback. The other methods delete rows by task resource or by row id, move a task
 * resource's rows to another resource, read them back, and remove rows dated outside their task's
 * dates.
 */
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.SoftBooking; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using Task = System.Threading.Tasks.Task;
using TaskEntity = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Resources.DataAccess;

public class CapacityUsedHistoryDbContext : ICapacityUsedHistoryDbContext
{
    private readonly IDbConnector _dbConnector;

    public CapacityUsedHistoryDbContext(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public async Task Insert(IEnumerable<CapacityUsedHistory> capacityUsedHistories)
    {               
        //Pre-load existing ones
        var taskResIds = capacityUsedHistories.Select(x => x.TaskResourceId).Distinct().ToList();
        // Only rows for the incoming task resources are fetched. The lookup key drops the time of
        // day, so a delta at any time on a day meets that day's stored row.
        var existingItems = await GetExistingCapUsedHistory(taskResIds);
        
        //Groups to execute
        var toAdd = new List<CapacityUsedHistory>();
        var toModify = new List<CapacityUsedHistory>();
        var toDelete = new List<CapacityUsedHistory>();
        
        // Each delta is added to the stored total as loaded, not to earlier deltas in this batch,
        // so two deltas for one stored key both start from the same value.
        foreach (var capacityUsedHistory in capacityUsedHistories)
        {
            //If modify or delete, otherwise, create
            if (existingItems.TryGetValue(GetKey(capacityUsedHistory), out var existing))
            {
                //Update or delete depending if the hours are positive
                var newAmount = existing.Hours + capacityUsedHistory.Hours;
                // Example: stored 3 hours with a delta of -1 gives 2 and an update; a delta of -3
                // gives 0 and a delete. A delta with no stored row is inserted only when its hours
                // are positive.
                if (newAmount > 0)
                {
                    // Just change the total hours for the day
                    toModify.Add(new CapacityUsedHistory
                    {
                        Id = existing.Id,
                        Hours = newAmount
                    });
                }
                else
                {
                    //Just delete it
                    toDelete.Add(existing);
                }
            }
            else
            {
                //Ignoring not added hours because it doesn't make sense
                if (capacityUsedHistory.Hours > 0)
                {
                    // Just add for the rest
                    toAdd.Add(capacityUsedHistory);
                }
            }
        }

        //Execute group queries
        await _dbConnector.CreateTransactionAsync(async () =>
        {
            var db = _dbConnector.Db;
            // Empty groups are skipped, so no statement is sent for them.
            if (toAdd.Count > 0)
                await db.InsertAllAsync(toAdd);
            if (toDelete.Count > 0)
                await db.ParameterizeDeleteAsync<CapacityUsedHistory>(db.From<CapacityUsedHistory>()
                    .WBIn(x => x.Id, toDelete.Select(x => x.Id)));
            foreach (var item in toModify)
            {
                // Each update is its own statement and sets only Hours, leaving task resource,
                // resource and date as stored.
                await db.UpdateOnlyAsync(() => new CapacityUsedHistory
                {
                    Hours = item.Hours
                }, db.From<CapacityUsedHistory>().Where(p => p.Id == item.Id));                
            }
        });        
    }

    private async Task<Dictionary<CapUsedKey, CapacityUsedHistory>> GetExistingCapUsedHistory(IEnumerable<int> taskResIds)
    {
        var query = _dbConnector.Db.From<CapacityUsedHistory>()
            .WBIn(x => x.TaskResourceId, taskResIds);
        
        var existingItems = await _dbConnector.Db.SelectAsync(query);
        // ToDictionary throws if two stored rows share a task resource, resource and day.
        return existingItems.ToDictionary(GetKey);
    }

    readonly record struct CapUsedKey(int taskResourceId, int resourceId, DateOnly Date);
    
    private static CapUsedKey GetKey(CapacityUsedHistory x) => new CapUsedKey(x.TaskResourceId, x.ResourceId, DateOnly.FromDateTime(x.Date));


    public async Task Delete(int taskResourceId)
    {
        await _dbConnector.Db.DeleteAsync<CapacityUsedHistory>(x => x.TaskResourceId == taskResourceId);
    }
    
    public async Task Delete(IEnumerable<int> taskResourceIds)
    {
        await _dbConnector.Db.WBDeleteByIdsAsync<CapacityUsedHistory>(x => x.TaskResourceId, taskResourceIds);
    }

    public async Task UpdateResourceId(int taskResourceId, int newResourceId)
    {
        var query = _dbConnector.Db.From<CapacityUsedHistory>();
        query.Where(x => x.TaskResourceId == taskResourceId);
        // Every row of the task resource gets the new resource id, whatever its date.
        await _dbConnector.Db.ParameterizeUpdateAsync<CapacityUsedHistory>(new { resourceId = newResourceId }, query);
    }
    
    public async Task CleanOutsideTaskBookings(List<int> taskIds)
    {
        var query = _dbConnector.Db.From<CapacityUsedHistory>();
        query.Join<TaskResDTO>((cuh, tr) => cuh.TaskResourceId == tr.Id);
        query.Join<TaskResDTO, TaskEntity>((tr, t) => tr.TaskId == t.Id);
        query.WBIn<CapacityUsedHistory, TaskEntity>(t => t.Id, taskIds);

        // The clone is taken before the date filters because Where adds to the query in place;
        // without it both date conditions would be combined in one delete. One delete removes rows
        // after the task's end date, the other removes rows before its start date.
        var queryCapacityLess = query.Clone();
        
        query.Where<CapacityUsedHistory, TaskEntity>((cuh, task) => cuh.Date > task.EndDate);
        queryCapacityLess.Where<CapacityUsedHistory, TaskEntity>((cuh, task) => cuh.Date < task.StartDate);

        await _dbConnector.Db.ParameterizeDeleteAsync<CapacityUsedHistory>(query);
        await _dbConnector.Db.ParameterizeDeleteAsync<CapacityUsedHistory>(queryCapacityLess);
    }

    public Task<List<CapacityUsedHistory>> GetByTaskResourceIds(IEnumerable<int> taskResourceIds)
    {
        var query = _dbConnector.Db.From<CapacityUsedHistory>();
        query.WBIn(x => x.TaskResourceId, taskResourceIds);
        return _dbConnector.Db.SelectAsync(query);
    }

    public Task DeleteByIds(IEnumerable<int> ids)
    {
        // These ids are the rows' own ids, unlike the Delete overloads, which match on
        // TaskResourceId.
        return _dbConnector.Db.WBDeleteByIdsAsync<CapacityUsedHistory>(ids);
    }
}
