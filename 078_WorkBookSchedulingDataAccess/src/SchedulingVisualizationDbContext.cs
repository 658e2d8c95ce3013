/*
 * Loads progress rows for scheduling visualization with one raw SQL batch. The requested tasks and
 * their parent tasks become dated assignment rows, or task-window rows when a task has no
 * assignments. Hours and planned values are summed per level, task, resource and date span. The
 * totals are then joined to task, resource and visualization group data before the filters drop
 * rows.
 */
namespace WorkBook.Scheduling.DataAccess;

using ServiceStack.OrmLite;
using Shared.DataAccess;
using Shared.DataAccess.Extensions;
using Shared.ServiceModel.DTO.Task.Visualization;

public class SchedulingVisualizationDbContext : ISchedulingVisualizationDbContext
{
    private readonly IDbConnector _dbConnector;

    public SchedulingVisualizationDbContext(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }
    
    /// <summary>
    /// ids selects the tasks. hideLow drops tasks with Importance 'Low', and hideImportedCalendar
    /// drops tasks whose IsCalendar is not 0. hideSchedulingResources keeps only rows with no
    /// resource, or with a resource whose SchedulingEnabled is 0. A null flag counts as false.
    /// </summary>
    public async Task<List<TaskResourceCalculatedProgressVisualization>> GetTaskResourceCalculatedProgressVisualization(
        List<int> ids, bool hideLow, bool hideImportedCalendar, bool? hideSchedulingResources)
    {
        #region sql
        // Level 0 rows are the requested tasks' own dated assignments, or their task windows when
        // a task has no assignments at all. Level 1 rows re-read assignments through parents:
        // requested tasks with mode 113 or no mode give all of theirs, and each requested task's
        // parent gives only those without a resource. CalPlanned defaults to 1 when no progress
        // view row matches. The inner join on TL keeps only tasks with mode 109, top-level tasks
        // with mode 110 or none as TaskLevel 0, and child tasks with mode 110 as TaskLevel 1. Rows
        // of any other task are dropped.
        var sql = @"with parents ([Level], [TaskId]) as
(
SELECT 0 as Level, ID 
FROM TASKS WHERE
(Tas_AtrId_TaskMode = 113 or Tas_AtrId_TaskMode is null) and ID in @ids
UNION ALL
SELECT 1 as Level, tas_tasid_parenttask as TaskId 
FROM TASKS  WITH (NOLOCK) WHERE
ID in @ids
)


,
cte ([Level], [StartDate],[EndDate],[TaskId],[ResourceId], [Assignment], [HrsRework],[HrsDefault]) AS 
(
--BASICALLY SUMMARY TASKS (WITHOUT ID), ALL COUNT THE SAME AND NO HIERARCHY NEEDED
SELECT 0 as [Level],ta.[StartDate],ta.[EndDate],ta.TaskId,ta.[ResourceId], NULL AS [Assignment], ta.[HrsRework],ta.[HrsDefault]
FROM   TASKASSIGNMENTS ta WITH (NOLOCK)
INNER JOIN TASKS t WITH (NOLOCK) on ta.TaskId = t.ID
WHERE  t.ID in @ids AND StartDate is not null and EndDate is not null
UNION ALL 
--PARENTS ARE USED TO COUNT THE CHILD ASSIGNMENTS, BUT DON'T WANT THE PARENT ASSIGNMENTS PROGRESS HAVE AN IMPACT OVERALL
SELECT 1 as [Level],ta.[StartDate],ta.[EndDate],parents.TaskId as TaskId,ta.[ResourceId],(SELECT COUNT(ta.ID)) AS [Assignment], ta.[HrsRework],ta.[HrsDefault]
FROM   TASKASSIGNMENTS ta WITH (NOLOCK)
INNER JOIN parents on ta.TaskId = parents.TaskId and (parents.Level = 0 or parents.Level <> 0 and ta.ResourceId is null)
WHERE  StartDate is not null and EndDate is not null 
--IF TASK HAVE NO ASSIGNMENTS AND ARE ASSEMBLED WE USE THE TASKWINDOWS
UNION ALL 
SELECT 0 as [Level],tw.[StartDate],tw.[EndDate],t.ID as TaskId,tw.[ResourceId],NULL AS [Assignment], NULL AS [HrsRework],NULL as [HrsDefault]
FROM dbo.TaskWindows tw
INNER JOIN tasks t on tw.id = t.id
WHERE t.id in @ids and (SELECT COUNT(TaskId)  
	FROM   dbo.TaskAssignments ta WITH (NOLOCK)  
    WHERE  t.ID IN ( ta.TaskId)) = 0
)

,
counting as (
select
cte.level,
cte.startdate,
cte.enddate,
cte.TaskId,
cte.resourceId,
cte.Assignment,
COALESCE(CalPlanned, 1) AS CalPlanned,
cte.HrsRework,
cte.HrsDefault
from cte
LEFT JOIN (VIEWTaskProgresses tp WITH (NOLOCK) INNER JOIN TaskWindows w WITH (NOLOCK) ON tp.ID = w.Id) ON cte.TaskId = tp.ID
),

--replace HrsDefault if HrsRework and HrsDefault are null!
countingUpdated as (
select
[level],
[startdate],
[enddate],
[TaskId],
[resourceId],
[Assignment],
[CalPlanned],
[HrsRework],
(SELECT [dbo].[MaxValue]([HrsRework],[HrsDefault])) AS [HrsDefault]
from counting
),

grouping as (
select cast(Level as int) as Level,[TaskId],max(assignment) as assignment
from countingUpdated
group by level,taskid)

select 
level,[startdate],[enddate],[TaskId],[resourceId],
--COUNT
CAST(SUM(HrsDefault) as float) as [HrsDefault],
CAST(SUM(HrsRework) as float) as [HrsRework],
SUM(CalPlanned) as CalPlanned
INTO #result
from countingUpdated
group by [level],[startdate],[enddate],[TaskId],[resourceId]

SELECT *
INTO #gResult
FROM grouping

SELECT 
    r.level,
    r.startdate,r.enddate,r.TaskId,r.resourceId,r.HrsDefault,
	r.calPlanned as Planned,
	r.HrsRework as [Rework],
	gr.Assignment as Assignments,
    TL.TaskLevel AS TaskLevel,
    tr.ResourceVisualizationGroupId,
    t.Tas_AtrId_TaskMode AS TaskModeId,
    t.WorkflowElementId AS WorkflowElementId,
    tvg.Name AS ResourceVisualizationGroup
FROM #result r
    LEFT JOIN #gResult AS gr WITH (NOLOCK) ON gr.level = r.[level] and gr.[TaskId] = r.TaskId and ((r.Level = 0 and (gr.assignment = 0 or gr.assignment = 1 or gr.assignment is null)) or (r.Level = 1 and gr.assignment is not null and gr.assignment >= 1))
    LEFT JOIN TASKS AS t WITH (NOLOCK) ON t.ID = r.TaskId
    LEFT JOIN Resources AS tr WITH (NOLOCK) ON r.ResourceId = tr.ID
    LEFT JOIN ResourceVisualizationGroup AS tvg WITH (NOLOCK) ON tr.ResourceVisualizationGroupId = tvg.Id
    INNER JOIN (SELECT ID as TaskId, 0 AS TaskLevel FROM TASKS WHERE (Tas_AtrId_TaskMode = 109 or (tas_tasid_parenttask is null and (Tas_AtrId_TaskMode = 110 or Tas_AtrId_TaskMode is null) )) AND (COALESCE(@hideLow, 0) = 0 OR Importance <> 'Low') AND (COALESCE(@hideImportedCalendar, 0) = 0 or IsCalendar = 0)
    UNION ALL
    SELECT ID as TaskId,  1 AS TaskLevel FROM TASKS WHERE Tas_AtrId_TaskMode = 110 AND (tas_tasid_parenttask is not null or Tas_AtrId_TaskMode is null) AND (COALESCE(@hideLow, 0) = 0 OR Importance <> 'Low') AND (COALESCE(@hideImportedCalendar, 0) = 0 or IsCalendar = 0)) TL ON TL.[TaskId] = r.TaskId
WHERE (COALESCE(@hideSchedulingResources, 0) = 0 OR (tr.SchedulingEnabled = 0 or r.ResourceId is null))

DROP TABLE #result
DROP TABLE #gResult";
        #endregion
            
        // The anonymous object's property names must match the @ids, @hideLow,
        // @hideImportedCalendar and @hideSchedulingResources placeholders in the SQL. The #result
        // and #gResult temporary tables are dropped at the end of the batch.
        return await _dbConnector.Connection.QueryListAsync<TaskResourceCalculatedProgressVisualization>(sql,
            new { ids, hideLow, hideImportedCalendar, hideSchedulingResources });
    }
}
