/*
 * Reads and writes, through ServiceStack OrmLite, the link rows that tie task progress statuses to
 * scrum sprint configurations, and clears Task.TaskProgressId wherever a task's status stops being
 * allowed by its sprint's configuration. Most methods build one typed SQL expression from
 * _dbConnector.Db and run it once. Link rows are written by Copy and InsertAll and removed by
 * Delete. The three task-clearing methods differ in scope: a whole configuration, a list of tasks,
 * or a list of link rows. DeleteAndUnassignStatusToRelatedTasks wraps unassignment and deletion in
 * one transaction.
 */
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Tasks.DataAccess.DTO;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.DataAccess;

public class ScrumSprintConfigurationStatusDbContext : IScrumSprintConfigurationStatusDbContext
{
    private readonly IDbConnector _dbConnector;

    public ScrumSprintConfigurationStatusDbContext(IDbConnector dbConnector)
        => _dbConnector = dbConnector;

    public async Task<ScrumSprintConfigurationStatus> GetById(int configurationStatusId) =>
        await _dbConnector.Db.SingleByIdAsync<ScrumSprintConfigurationStatus>(configurationStatusId);
    
    public async Task<IReadOnlyList<ScrumSprintConfigurationStatus>> GetScrumSprintConfigurationStatuses(int taskProgressStatusId)
    {
        var query = _dbConnector.Db
            .From<ScrumSprintConfigurationStatus>()
            .Where(x => x.TaskProgressStatusId == taskProgressStatusId);

        return await _dbConnector.Db.SelectAsync(query);
    }

    public async Task<IReadOnlyList<ScrumSprintConfigurationStatus>> GetScrumSprintConfigurationStatuses(
        int configurationId, int? taskProgressStatusId = null)
    {
        var query = _dbConnector.Db
            .From<ScrumSprintConfigurationStatus>()
            .Where(x => x.ScrumSprintConfigurationId == configurationId);

        // Adds an AND filter; a null taskProgressStatusId returns every link of the configuration.
        if (taskProgressStatusId != null)
        {
            query.Where(x => x.TaskProgressStatusId == taskProgressStatusId);
        }

        return await _dbConnector.Db.SelectAsync(query);
    }
    
    public async Task<IReadOnlyList<TaskProgressStatus>> GetScrumSprintConfigurationTaskProgressStatus(int? configurationId)
    {
        var query = _dbConnector.Db
            .From<TaskProgressStatus>();

        // With a null configurationId every TaskProgressStatus is returned unfiltered. Otherwise
        // only statuses linked to that configuration are returned, and a link whose
        // ScrumSprintConfiguration row is absent is dropped by the inner join.
        if (configurationId != null)
        {
            query
                .Join<TaskProgressStatus, ScrumSprintConfigurationStatus>((status, configStatus) =>
                    status.Id == configStatus.TaskProgressStatusId)
                .Join<ScrumSprintConfigurationStatus, ScrumSprintConfiguration>((configStatus, config) =>
                    configStatus.ScrumSprintConfigurationId == config.Id)
                .Where<ScrumSprintConfiguration>(x => x.Id == configurationId);
        }

        return await  _dbConnector.Db.SelectAsync(query);
    }

    /// <summary>
    /// Runs a single INSERT INTO ... SELECT on the server. A null source copies every
    /// TaskProgressStatus into the target; otherwise only the statuses linked to the source
    /// configuration are copied.
    /// </summary>
    public async Task Copy(int? sourceConfigurationId, int targetConfigurationId)
    {
        var query = _dbConnector.Db
            .From<TaskProgressStatus>();
        
        if (sourceConfigurationId != null)
        {
            query
                .Join<TaskProgressStatus, ScrumSprintConfigurationStatus>((status, configStatus) =>
                    status.Id == configStatus.TaskProgressStatusId)
                .Join<ScrumSprintConfigurationStatus, ScrumSprintConfiguration>((configStatus, config) =>
                    configStatus.ScrumSprintConfigurationId == config.Id)
                .Where<ScrumSprintConfiguration>(x => x.Id == sourceConfigurationId);
        }

        // The anonymous property names must match ScrumSprintConfigurationStatus columns, and
        // targetConfigurationId is emitted as the same constant in every selected row.
        query
            .Select(taskProgressStatus => new
            {
                TaskProgressStatusId = taskProgressStatus.Id,
                ScrumSprintConfigurationId = targetConfigurationId
            });

        await _dbConnector.Db.InsertIntoSelectAsync<ScrumSprintConfigurationStatus>(query);
    }

    public async Task<IReadOnlyList<ScrumSprintConfigurationStatus>>
        InsertAll(List<ScrumSprintConfigurationStatus> newStatuses)
    {
        // Rows are inserted one at a time inside one transaction so each generated identity can be
        // read back. The identity is written onto the caller's object, so the returned list is the
        // same instances, now carrying ids.
        await _dbConnector.CreateTransactionAsync(async () =>
        {
            foreach (var x in newStatuses)
            {
                var id = await _dbConnector.Db.InsertAsync(x, selectIdentity: true);
                x.Id = (int)id;
            }
        });
        return newStatuses;
    }

    public async Task<bool> DeleteAndUnassignStatusToRelatedTasks(List<int> configurationStatusIds)
    {
        // The unassign query finds tasks by joining through the link rows with these ids, so it
        // must run before Delete; in the other order it would match nothing.
        return await _dbConnector.CreateTransactionAsync(async () =>
        {
            await UnassignProgressStatusToRelatedTasks(configurationStatusIds);
            return await Delete(configurationStatusIds);
        });
    }

    public async Task<bool> Delete(List<int> configurationStatusIds)
    {
        var count = await _dbConnector.Db.DeleteByIdsAsync<ScrumSprintConfigurationStatus>(configurationStatusIds);
        // True when at least one row was removed, not when every id was found.
        return count != 0;
    }

    public async Task ClearInvalidTaskProgressStatusesForConfiguration(int configurationId)
    {
        // Targets tasks that have a progress status and sit in a sprint of this configuration. The
        // correlated NOT EXISTS keeps only tasks whose status is not linked to the configuration,
        // and those tasks get TaskProgressId set to null.
        var query = _dbConnector.Db.From<Shared.ServiceModel.DTO.Task.Task>()
            .Join<Shared.ServiceModel.DTO.Task.Task, ScrumSprint>((task, sprint) => task.ScrumSprintId == sprint.Id)
            .Where<Shared.ServiceModel.DTO.Task.Task, ScrumSprint>((task, sprint) =>
                task.TaskProgressId != null && sprint.ScrumSprintConfigurationId == configurationId)
            .WhereNotExists(_dbConnector.Db.From<ScrumSprintConfigurationStatus>()
                .Select(x => x.TaskProgressStatusId)
                .Where<Shared.ServiceModel.DTO.Task.Task, ScrumSprintConfigurationStatus>((task, status) =>
                status.ScrumSprintConfigurationId == configurationId &&
                status.TaskProgressStatusId == task.TaskProgressId));
        
        await _dbConnector.Db.WBUpdateOnlyAsync(new Shared.ServiceModel.DTO.Task.Task { TaskProgressId = null },
            x => new { x.TaskProgressId }, query);
    }

    public async Task ClearInvalidProgressStatusInTasks(List<int> taskIds)
    {
        var subQuery = _dbConnector.Db.From<ScrumSprintConfigurationStatus>();
        // The subquery is correlated with the outer Task and ScrumSprint tables, and ScrumSprint
        // shares the ScrumSprintConfigurationId column name. Table-prefixed fields keep each
        // column reference bound to the intended table.
        subQuery.PrefixFieldWithTableName = true;
        
        subQuery.Select(x => x.TaskProgressStatusId)
            .Where<Shared.ServiceModel.DTO.Task.Task, ScrumSprintConfigurationStatus>((task, status ) =>
            task.TaskProgressId == status.TaskProgressStatusId)
            .Where<ScrumSprintConfigurationStatus, ScrumSprint>((status, sprint) =>
                sprint.ScrumSprintConfigurationId == status.ScrumSprintConfigurationId);

        // Limited to the given task ids whose sprint has a configuration. Tasks outside a sprint,
        // or in a sprint with no configuration, keep their status.
        var query = _dbConnector.Db.From<Shared.ServiceModel.DTO.Task.Task>()
            .Join<Shared.ServiceModel.DTO.Task.Task, ScrumSprint>((task, sprint) => task.ScrumSprintId == sprint.Id)
            .Where<Shared.ServiceModel.DTO.Task.Task, ScrumSprint>((task, sprint) =>
                task.TaskProgressId != null && task.ScrumSprintId != null && sprint.ScrumSprintConfigurationId != null)
            .WBIn(task => task.Id, taskIds)
            .WhereNotExists(subQuery);;

        await _dbConnector.Db.WBUpdateOnlyAsync(new Shared.ServiceModel.DTO.Task.Task { TaskProgressId = null },
            x => new { x.TaskProgressId }, query);
    }
    
    public async Task UnassignProgressStatusToRelatedTasks(List<int> configurationStatusIds)
    {
        // The join chain runs from task to sprint to configuration to link row. A task matches
        // when its configuration owns one of the given link rows and its TaskProgressId equals
        // that row's status. Tasks in other configurations that use the same status are untouched.
        var query = _dbConnector.Db.From<Shared.ServiceModel.DTO.Task.Task>()
            .Join<Shared.ServiceModel.DTO.Task.Task, ScrumSprint>((task, sprint) => task.ScrumSprintId == sprint.Id)
            .Join<ScrumSprint, ScrumSprintConfiguration>((sprint, config) => sprint.ScrumSprintConfigurationId == config.Id)
            .Join<ScrumSprintConfiguration, ScrumSprintConfigurationStatus>((config, configStatus) =>
                config.Id == configStatus.ScrumSprintConfigurationId)
            .WBIn<Shared.ServiceModel.DTO.Task.Task, ScrumSprintConfigurationStatus>(x => x.Id, configurationStatusIds)
            .Where<Shared.ServiceModel.DTO.Task.Task, ScrumSprintConfigurationStatus>((task, configStatus) =>
            task.TaskProgressId == configStatus.TaskProgressStatusId);
        
        await _dbConnector.Db.WBUpdateOnlyAsync(new Shared.ServiceModel.DTO.Task.Task { TaskProgressId = null },
            x => new { x.TaskProgressId }, query);
    }

    public async Task<bool> AllTaskProgressStatusesExists(HashSet<int> taskProgressStatusIds)
    {
        var query = _dbConnector.Db.From<TaskProgressStatus>()
            .WBIn(x => x.Id, taskProgressStatusIds);
        // The HashSet holds no duplicate ids, so the count can equal its size only when every id
        // exists. For example, {3, 5, 9} with 9 missing counts 2, which is not 3, so the method
        // returns false.
        var count = await _dbConnector.Db.WBCountAsync(query);
        return count == taskProgressStatusIds.Count;
    }

    public async Task<bool> AllScrumSprintConfigurationsExists(HashSet<int> configurationIds)
    {
        var query = _dbConnector.Db.From<ScrumSprintConfiguration>()
            .WBIn(x => x.Id, configurationIds);
        var count = await _dbConnector.Db.WBCountAsync(query);
        return count == configurationIds.Count;
    }
    
    /// <summary>
    /// Matches on the (configuration, status) pair instead of each column alone. Returns true as
    /// soon as any proposed pair is already linked.
    /// </summary>
    public async Task<bool> AnyScrumSprintConfigurationStatusesExists(List<ScrumSprintConfigurationStatus> newStatuses)
    {
        var query = _dbConnector.Db.From<ScrumSprintConfigurationStatus>()
            .WBMultiIn(x => x.ScrumSprintConfigurationId, x => x.TaskProgressStatusId, newStatuses.Select(x =>
            {
                return new WBMultiIds(x.ScrumSprintConfigurationId, x.TaskProgressStatusId);
            }));

        return await _dbConnector.Db.WBExistsAsync<ScrumSprintConfigurationStatus>(query);
    }

    public async Task<bool> IsProgressStatusAssignedToSprint(int scrumSprintId, int taskProgressStatusId)
    {
        // The join goes from link row to configuration to sprint, so it answers whether the
        // sprint's configuration allows this status.
        var query = _dbConnector.Db.From<ScrumSprintConfigurationStatus>()
            .Join<ScrumSprintConfigurationStatus, ScrumSprintConfiguration>((status, configuration) =>
            status.ScrumSprintConfigurationId == configuration.Id)
            .Join<ScrumSprintConfiguration, ScrumSprint>((configuration, sprint) =>
            configuration.Id == sprint.ScrumSprintConfigurationId)
            .Where<ScrumSprint>(x => x.Id == scrumSprintId)
            .Where<ScrumSprintConfigurationStatus>(x => x.TaskProgressStatusId == taskProgressStatusId);


        return await ServiceStackHacks.ExistsAsync<ScrumSprintConfigurationStatus>(_dbConnector.Db, query);
    }

    public async Task<bool> IsSprintUsingStandardConfiguration(int sprintId)
    {
        // The query starts from Task. A sprint without a configuration but also without tasks
        // therefore yields false, as does a sprint that has a configuration.
        var query = _dbConnector.Db.From<Shared.ServiceModel.DTO.Task.Task>()
            .Join<Shared.ServiceModel.DTO.Task.Task, ScrumSprint>((task, sprint) => task.ScrumSprintId == sprint.Id)
            .Where<ScrumSprint>(x => x.Id == sprintId && x.ScrumSprintConfigurationId == null);

        return await ServiceStackHacks.ExistsAsync<Shared.ServiceModel.DTO.Task.Task>(_dbConnector.Db, query);
    }
    /// <summary>
    /// One row per given task and progress status its sprint's configuration allows: the task, its sprint, that
    /// sprint's configuration and the status (a task outside a sprint, or in a sprint without configuration or
    /// statuses, gives one row with nulls), as ScrumSprintConfigurationStatusLogic groups them per task.
    /// </summary>
    public async Task<List<ScrumSprintConfigurationStatusDTO>> GetScrumSprintConfigurationStatusesByTaskIds(List<int> taskIds)
    {
        var query = _dbConnector.Db.From<Shared.ServiceModel.DTO.Task.Task>()
            .LeftJoin<Shared.ServiceModel.DTO.Task.Task, ScrumSprint>((task, sprint) => task.ScrumSprintId == sprint.Id)
            .LeftJoin<ScrumSprint, ScrumSprintConfigurationStatus>((sprint, status) =>
                sprint.ScrumSprintConfigurationId == status.ScrumSprintConfigurationId)
            .WBIn(task => task.Id, taskIds)
            .Select<Shared.ServiceModel.DTO.Task.Task, ScrumSprint, ScrumSprintConfigurationStatus>((task, sprint, status) => new
            {
                TaskId = task.Id,
                task.ScrumSprintId,
                sprint.ScrumSprintConfigurationId,
                status.TaskProgressStatusId
            });

        // The anonymous names TaskId, ScrumSprintId, ScrumSprintConfigurationId and
        // TaskProgressStatusId are what map each row onto the DTO.
        return await _dbConnector.Db.WBSelectAsync<Shared.ServiceModel.DTO.Task.Task, ScrumSprintConfigurationStatusDTO>(query);
    }
}
