/*
 * Reads and writes per-task backlog priority rows and the ordering view built over them, using
 * OrmLite queries on the connector's Db connection. A stored TaskBacklogPriority row pairs a task
 * id with a long priority value, and TaskBacklogPriorityOrderView adds BacklogPriorityOrder, the
 * rank that the neighbour and range queries filter and sort on. Most methods that take a
 * collection return an empty result or false at once when it is empty, so no query runs.
 * ForceResetTaskBacklog rewrites each stored value from its rank, and the change-log method
 * records old and new values against a data dictionary column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure;
using static WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure.InfrastructureDTO;
using static WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure.InfrastructureDTO.TableChangeLog;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.DataAccess;

public class TaskBacklogPriorityDbContext : ITaskBacklogPriorityDbContext
{
    private readonly IDbConnector _dbConnector;
    /// <summary>
    /// Only used to resolve the base Job query that GetTaskAccess extends with joins.
    /// </summary>
    private readonly PelreTiaService _wbService;

    public TaskBacklogPriorityDbContext(IDbConnector dbConnector, PelreTiaService wbService)
    {
        _dbConnector = dbConnector;
        _wbService = wbService;
    }

    public async Task<List<TaskBacklogPriority>> LoadBacklogPriority(IEnumerable<int> taskIds)
    {
        // Returns before building an IN filter, so callers can pass an empty set safely.
        if (!taskIds.Any())
        {
            return new List<TaskBacklogPriority>();
        }
        
        var sqlExpression = _dbConnector.Db.From<TaskBacklogPriority>()
            .WBIn(x => x.TaskId, taskIds);
        return await _dbConnector.Db.WBSelectAsync(sqlExpression);
    }
    
    public async Task<List<TaskBacklogPriorityOrderView>> LoadBacklogPriorityOrder(IEnumerable<int> taskIds)
    {
        if (!taskIds.Any())
        {
            return new List<TaskBacklogPriorityOrderView>();
        }
        
        var sqlExpression = _dbConnector.Db.From<TaskBacklogPriorityOrderView>()
            .WBIn(x => x.TaskId, taskIds);
        return await _dbConnector.Db.WBSelectAsync(sqlExpression);
    }

    public async Task<List<TaskBacklogPriority>> InsertBacklogPriority(IEnumerable<(int taskId, long backlogPriorityValue)> toInsert)
    {
        if (!toInsert.Any())
        {
            return new List<TaskBacklogPriority>();
        }

        var toInserts = toInsert.Select(ti => new TaskBacklogPriority
        {
            TaskId = ti.taskId, 
            BacklogPriorityValue = ti.backlogPriorityValue
        });
        await _dbConnector.Db.InsertAllAsync(toInserts);

        return toInserts.ToList();
    }


    /// <summary>
    /// Returns true whenever ids were given, whether or not any rows matched the delete.
    /// </summary>
    public async Task<bool> RemoveBacklogPriority(IEnumerable<int> taskIds)
    {
        if (!taskIds.Any())
        {
            return false;
        }

        var sqlExpression = _dbConnector.Db.From<TaskBacklogPriority>()
            .WBIn(x => x.TaskId, taskIds);
        await _dbConnector.Db.ParameterizeDeleteAsync(sqlExpression);

        return true;
    }

    public async Task<List<int>> GetTaskAccess(IEnumerable<int> taskIds)
    {
        // Starts from the Job expression resolved from the service, joins plans on JobId and tasks
        // on PlanId, and keeps tasks in taskIds, so the result is the requested task ids that can
        // be reached through that job query.
        var sqlExpression = (await _wbService.ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest()))
            .Join<JobPlan>((x, y) => x.Id == y.JobId)
            .Join<JobPlan, Task>((x, y) => x.Id == y.PlanId)
            .WBIn<Job, Task>(x => x.Id, taskIds)
            .Select<Task>(t => t.Id);

        return await _dbConnector.Db.WBSelectAsync<Job, int>(sqlExpression);
    }

    /// <summary>
    /// Same query as LoadBacklogPriorityOrder, but without the empty-input guard.
    /// </summary>
    public async Task<List<TaskBacklogPriorityOrderView>> LoadBacklogPriorityOrders(List<int> taskIds)
    {
        var sqlExpression = _dbConnector.Db.From<TaskBacklogPriorityOrderView>()
            .WBIn(x => x.TaskId, taskIds);
        return await _dbConnector.Db.WBSelectAsync(sqlExpression);
    }

    public async Task<List<TaskBacklogPriorityOrderView>> LoadBacklogPriorityOrderWithNeighbours(TaskBacklogPriorityOrderView backlogItem, int neighbourCount, bool isAbove)
    {
        // These flags widen the inclusive window by one extra row on the requested side. Example:
        // order 10 and neighbourCount 2 give 7..12 when isAbove is true, and 8..13 when it is
        // false, sorted ascending.
        int aboveCheck = isAbove ? 1 : 0;
        int belowCheck = isAbove ? 0 : 1;
        var sqlExpression = _dbConnector.Db.From<TaskBacklogPriorityOrderView>()
            .Where(x => x.BacklogPriorityOrder >= (backlogItem.BacklogPriorityOrder - neighbourCount - aboveCheck) &&
                        x.BacklogPriorityOrder <= (backlogItem.BacklogPriorityOrder + neighbourCount + belowCheck))
            .OrderBy(x => x.BacklogPriorityOrder);
        return await _dbConnector.Db.SelectAsync(sqlExpression);
    }


    /// <summary>
    /// The window excludes orderNr itself and spans range + 1 ranks. Example: orderNr 10 and range
    /// 3 give 6..9 for checkUp, and 11..14 otherwise.
    /// </summary>
    public async Task<List<TaskBacklogPriorityOrderView>> LoadBacklogPriorityOrderRange(int orderNr, int range, bool checkUp)
    {
        var sqlExpression = _dbConnector.Db.From<TaskBacklogPriorityOrderView>();
        if (checkUp)
        {
            sqlExpression.Where(x => x.BacklogPriorityOrder <= (orderNr - 1) &&
                                    x.BacklogPriorityOrder >= (orderNr - 1 - range));
        }
        else
        {
            sqlExpression.Where(x => x.BacklogPriorityOrder >= (orderNr + 1) &&
                                    x.BacklogPriorityOrder <= (orderNr + 1 + range));
        }
        sqlExpression.OrderBy(x => x.BacklogPriorityOrder);
        return await _dbConnector.Db.SelectAsync(sqlExpression);
    }

    public async Task<bool> ForceResetTaskBacklog(int increment)
    {
        var tbpTable = OrmLiteExtensions.GetQuotedTableName<TaskBacklogPriority>();
        var tboVTable = OrmLiteExtensions.GetQuotedTableName<TaskBacklogPriorityOrderView>();
        
        var tbp_TaskId = OrmLiteExtensions.GetQuotedColumnName<TaskBacklogPriority>(x => x.TaskId);
        var tbp_BPV = OrmLiteExtensions.GetQuotedColumnName<TaskBacklogPriority>(x => x.BacklogPriorityValue);

        var tboJTaskId = OrmLiteExtensions.GetQuotedColumnName<TaskBacklogPriorityOrderView>(x => x.TaskId);
        var tboJOrder = OrmLiteExtensions.GetQuotedColumnName<TaskBacklogPriorityOrderView>(x => x.BacklogPriorityOrder);
        
        
        // Joins each stored row to its view rank and sets the value to rank times the increment,
        // so rank 3 with increment 1000 becomes 3000. Rows with no view entry keep their value.
        // The statement uses UPDATE ... FROM join syntax, and the method returns true once it
        // completes.
        await _dbConnector.Db.ExecuteNonQueryAsync($@"UPDATE tbp
                SET tbp.{tbp_BPV} = tbpov.{tboJOrder} * @Increment
                FROM {tbpTable} tbp
                JOIN {tboVTable} tbpov ON tbp.{tbp_TaskId} = tbpov.{tboJTaskId}", new { Increment = increment });
        return true;
    }

    
    public async Task<List<int>> GetMissingTasksFromBacklog()
    {
        var sqlExpression = _dbConnector.Db.From<Task>();
        sqlExpression.LeftJoin<TaskBacklogPriority>((t, tbp) => t.Id == tbp.TaskId);
        // In a left join, a null TaskId means no priority row matched, which leaves only the tasks
        // that are missing from the backlog.
        sqlExpression.Where<TaskBacklogPriority>(tbp => tbp.TaskId == null);
        sqlExpression.Select(x => new {x.Id});
        return await _dbConnector.Db.SelectAsync<int>(sqlExpression);
    }

    /// <summary>
    /// Sorts ranks in descending order and reads the stored value of the first row as an int, which
    /// is then returned as a long.
    /// </summary>
    public async Task<long> GetHighestOrderValue()
    {
        var sqlExpression = _dbConnector.Db.From<TaskBacklogPriorityOrderView>();
        sqlExpression.OrderByDescending(x => x.BacklogPriorityOrder);
        sqlExpression.Select(x => x.BacklogPriorityValue);
        return await _dbConnector.Db.SingleAsync<int>(sqlExpression);
    }

    /// <summary>
    /// Returns the subset of taskIds that match Task rows under the WBFrom query.
    /// </summary>
    public async Task<List<int>> LoadTasksExist(List<int> taskIds)
    {
        if (!taskIds.Any())
        {
            return new List<int>();
        }
        
        var sqlExpression = _dbConnector.Db.WBFrom<Task>()
            .WBIn(x=> x.Id, taskIds)
            .Select(x => x.Id);
        return await _dbConnector.Db.WBSelectAsync<Task, int>(sqlExpression);
    }

    public async Task<bool> UpdateTaskPriorities(IEnumerable<TaskBacklogPriority> toUpdate)
    {
        if (!toUpdate.Any())
        {
            return false;
        }
        // OrmLite updates each entity by its primary key; false means only that the input was
        // empty.
        await _dbConnector.Db.UpdateAllAsync(toUpdate);
        return true;
    }

    public async Task<List<TableChangeLog>> InsertBacklogPriorityLog(List<TaskBacklogPriorityChangeItem> toInsert, DateTime logTime, int resourceId)
    {
        if (!toInsert.Any())
        {
            return new List<TableChangeLog>();
        }
        // Finds the data dictionary id for the BacklogPriorityValue column. When no row matches,
        // each log entry gets DataDictionaryId 0.
        var sqlExpression = _dbConnector.Db.WBFrom<DataDictionaryColumn>();
        sqlExpression.Where(x => x.TableName == "TaskBacklogPriority" && x.ColumnName == "BacklogPriorityValue");
        sqlExpression.Select(x => x.Id);
        var dataDictionaryValue = await _dbConnector.Db.WBSelectAsync(sqlExpression);

        // Builds one log entry per change item, keyed by task id, with the old and new values
        // stored as strings and stamped with the given time and resource.
        var tableChangeLogs = toInsert.Select(x => new TableChangeLog
        {
            LogDate = logTime,
            PrimaryKeyId = x.TaskId,
            DataDictionaryId = dataDictionaryValue.Any()
                ? dataDictionaryValue.FirstOrDefault().Id
                : 0,
            LogType = (int)LogTypeEnum.TaskBacklogPriority,
            RessourceId = resourceId,
            OldValue = x.OldBacklogPriorityValue.ToString(),
            NewValue = x.NewBacklogPriorityValue.ToString()
        });
        await _dbConnector.Db.InsertAllAsync(tableChangeLogs);
        return tableChangeLogs.ToList();
    }

    
}
