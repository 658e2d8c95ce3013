/*
 * Moves a set of tasks to just above or below a target task in a shared backlog, after access and
 * existence checks, and writes the new priority values. MoveTaskPriority checks access first.
 * GetElements then loads the rows, adding end-of-backlog rows for tasks that have none.
 * GetBacklogItemsToUpdateCheckTarget finds the gap beside the target, and
 * GetBacklogItemsToUpdateCalculateAverage either spreads the moved tasks across that gap or
 * renumbers once and tries again. UpdateBacklogItems writes the values and logs only the tasks the
 * caller moved. All database reads and writes go through the injected data context, and failed
 * checks throw message exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Tasks.DataAccess;

namespace WorkBook.Tasks.Logic;

/// <summary>
/// Orders the backlog by a long priority value per task. A move gives the moved tasks values spread
/// evenly in the gap beside the target; when the gap has too few free values the whole backlog is
/// renumbered once (position times ValueStep) and the move is worked out again.
/// </summary>
public class TaskBacklogPriorityLogic : ITaskBacklogPriorityLogic
{
    /// <summary>Spacing of the values a reset or an insert at the end gives.</summary>
    public const int ValueStep = 1000;

    /// <summary>How many neighbours beyond the moved count a move reads at most before it resets.</summary>
    public const int CutOff = 100;

    private readonly IMessageProvider _messageProvider;
    /// <summary>
    /// Supplies the user id written to each backlog change log entry.
    /// </summary>
    private readonly PelreTiaUserSessionProvider _userSessionProvider;
    private readonly INotifier _notifier;
    /// <summary>
    /// Every backlog read and write in this class goes through this context.
    /// </summary>
    private readonly ITaskBacklogPriorityDbContext _dbContext;
    private readonly PelreTiaService _service;

    public TaskBacklogPriorityLogic(IMessageProvider messageProvider, PelreTiaUserSessionProvider userSessionProvider, INotifier notifier,
        ITaskBacklogPriorityDbContext dbContext, PelreTiaService service)
    {
        _messageProvider = messageProvider;
        _userSessionProvider = userSessionProvider;
        _notifier = notifier;
        _dbContext = dbContext;
        _service = service;
    }

    public async Task<List<TaskBacklogPriority>> GetBacklogPriority(IEnumerable<int> taskIds, bool skipAccessCheck)
    {
        // Materialised once so the access check and the load see the same ids, even if the caller
        // passed a lazy sequence.
        var ids = taskIds.ToList();
        if (!skipAccessCheck)
        {
            await CheckTaskAccess(ids);
        }

        return await _dbContext.LoadBacklogPriority(ids);
    }

    /// <summary>
    /// Same flow as GetBacklogPriority, but returns the order view, which also carries each task's
    /// position.
    /// </summary>
    public async Task<List<TaskBacklogPriorityOrderView>> GetBacklogPriorityOrder(IEnumerable<int> taskIds, bool skipAccessCheck)
    {
        var ids = taskIds.ToList();
        if (!skipAccessCheck)
        {
            await CheckTaskAccess(ids);
        }

        return await _dbContext.LoadBacklogPriorityOrder(ids);
    }

    public async Task<bool> MoveTaskPriority(List<int> movedElements, int targetTaskId, bool isAbove)
    {
        // The target is checked with the moved tasks, so moving beside a task the user cannot
        // access throws NoAccessTasksFound before anything is loaded.
        await CheckTaskAccess(NewListWithItem(movedElements, targetTaskId));

        // Passing false for resetAlreadyRun allows the one renumbering a move may trigger; the
        // returned reset flag is not needed here.
        var (toUpdate, _) = await GetBacklogItemsToUpdate(movedElements, targetTaskId, isAbove, false, ValueStep, CutOff);
        // Returns false and writes nothing when the calculation yields no items.
        return await UpdateBacklogItems(toUpdate, movedElements.ToHashSet());
    }

    public async Task<bool> ForceReset()
    {
        // Tasks with no backlog row are appended after the highest value before renumbering, so
        // the reset also places them.
        var missingTaskIds = await _dbContext.GetMissingTasksFromBacklog();
        if (missingTaskIds.Any())
        {
            await InsertMissingTasks(missingTaskIds, await _dbContext.GetHighestOrderValue(), ValueStep);
        }

        return await _dbContext.ForceResetTaskBacklog(ValueStep);
    }

    /// <summary>
    /// Writes the rows as given; callers choose the values, as InsertMissingTasks does.
    /// </summary>
    public async Task<List<TaskBacklogPriority>> CreateBacklogPriority(IEnumerable<(int TaskId, long Value)> toInsert)
    {
        return await _dbContext.InsertBacklogPriority(toInsert);
    }

    public async Task<bool> DeleteBacklogPriority(IEnumerable<int> taskIds)
    {
        return await _dbContext.RemoveBacklogPriority(taskIds);
    }

    public async Task<(List<TaskBacklogPriorityChangeItem> toUpdate, bool resetAlreadyRun)> GetBacklogItemsToUpdate(List<int> movedElementIds, int targetTaskId, bool isAbove, bool resetAlreadyRun, int valueStep, int cutOff)
    {
        // GetElements also inserts missing backlog rows, so this call can write even though it
        // only computes changes.
        var (movedElements, targetTask, _) = await GetElements(movedElementIds, targetTaskId);
        return await GetBacklogItemsToUpdateCheckTarget(movedElements, targetTask, isAbove, resetAlreadyRun, valueStep, cutOff);
    }

    public async Task<(List<TaskBacklogPriorityChangeItem> toUpdate, bool resetAlreadyRun)> GetBacklogItemsToUpdateCheckTarget(
        List<TaskBacklogPriorityOrderView> movedElements, TaskBacklogPriorityOrderView targetTask, bool isAbove, bool resetAlreadyRun,
        int valueStep, int cutOff)
    {
        // The target's neighbour on the side of the move bounds the gap; the moved tasks themselves do
        // not count as neighbours.
        var range = RemoveMoveItemsfromTargetList(movedElements, await GetInitialRangeToCheck(targetTask, isAbove, movedElements.Count));
        // FindIndex gives -1 when the target is not in the range, and both branches below treat
        // that like an edge of the backlog.
        var index = GetIndexFromList(range, targetTask.TaskId);

        long previousValue;
        long nextValue;
        if (isAbove)
        {
            nextValue = targetTask.BacklogPriorityValue;
            // When the target is first (index 0) or not found, the gap runs from 0 up to the
            // target's value.
            previousValue = index > 0 ? range[index - 1].BacklogPriorityValue : 0;
        }
        else
        {
            previousValue = targetTask.BacklogPriorityValue;
            // Below the last task there is no upper neighbour, so one is made past the moved
            // tasks. Example: target 5000, 3 moved, step 1000 gives endValue 8000 and next 9000,
            // then an average of 1000 and values 6000, 7000, 8000.
            nextValue = index >= 0 && index < range.Count - 1
                ? range[index + 1].BacklogPriorityValue
                : GetValueRange(movedElements.Count, previousValue, null, valueStep).endValue + valueStep;
        }

        // The list is passed twice: the second copy keeps the caller's task ids for reloading
        // after a reset.
        return await GetBacklogItemsToUpdateCalculateAverage(movedElements, movedElements, targetTask, isAbove, resetAlreadyRun,
            previousValue, nextValue, valueStep, cutOff);
    }

    public async Task<(List<TaskBacklogPriorityChangeItem> toUpdate, bool resetAlreadyRun)> GetBacklogItemsToUpdateCalculateAverage(
        List<TaskBacklogPriorityOrderView> movedElements, List<TaskBacklogPriorityOrderView> originalMovedElements,
        TaskBacklogPriorityOrderView targetTask, bool isAbove, bool resetAlreadyRun,
        long previousValue, long nextValue, int valueStep, int cutOff)
    {
        // Example: neighbours 1000 and 1003 leave 1001 and 1002 free, so two moved tasks fit and
        // three do not.
        if (HasRoomForTasks(movedElements.Count, previousValue, nextValue))
        {
            return (AverageValueDistance(movedElements, previousValue, nextValue, valueStep), resetAlreadyRun);
        }

        // This caps a move at one renumbering; a gap still too small after a reset, or more moved
        // tasks than cutOff, ends in an exception.
        if (resetAlreadyRun || movedElements.Count > cutOff)
        {
            throw new InvalidOperationException("The backlog has no room for the moved tasks beside the target task.");
        }

        // Renumbering spaces every task valueStep apart, so the gap beside the target has room after it.
        await ForceReset();
        // Every value changed in the reset, so the moved tasks and the target are read again
        // before the gap is found anew.
        var (reloadedMoved, reloadedTarget, _) = await GetElements(originalMovedElements.Select(x => x.TaskId).ToList(), targetTask.TaskId);
        // True marks that the reset has run, so a second shortage throws instead of resetting
        // again.
        return await GetBacklogItemsToUpdateCheckTarget(reloadedMoved, reloadedTarget, isAbove, true, valueStep, cutOff);
    }

    public async Task<bool> UpdateBacklogItems(List<TaskBacklogPriorityChangeItem> itemsToUpdate, HashSet<int> originalItemsToUpdate)
    {
        // An empty change list writes nothing and logs nothing.
        if (!itemsToUpdate.Any())
        {
            return false;
        }

        await _dbContext.UpdateTaskPriorities(itemsToUpdate.Select(x => new TaskBacklogPriority
        {
            TaskId = x.TaskId,
            BacklogPriorityValue = x.NewBacklogPriorityValue
        }));

        // Only the tasks the caller moved are logged; renumbered neighbours are not.
        await CreateBacklogPriorityLog(itemsToUpdate.Where(x => originalItemsToUpdate.Contains(x.TaskId)).ToList(),
            DateTime.Now.Date, _userSessionProvider.UserSession.UserId);
        return true;
    }

    public async Task<(List<TaskBacklogPriorityOrderView> movedElements, TaskBacklogPriorityOrderView targetTask, HashSet<int> originalMovedElements)> GetElements(List<int> movedElementIds, int targetTaskId)
    {
        // The target is added so it is checked and loaded too; Distinct drops it when the caller
        // also listed it among the moved tasks.
        var ids = NewListWithItem(movedElementIds, targetTaskId).Distinct().ToList();
        // Throws TaskNotFound if any id has no task, before any backlog row is inserted.
        await CheckTasksExist(ids);

        var elements = await _dbContext.LoadBacklogPriorityOrders(ids);
        // These ids belong to existing tasks that have no backlog row yet.
        var missing = ids.Where(id => elements.All(x => x.TaskId != id)).ToList();
        if (missing.Any())
        {
            // Tasks without a backlog row are put at the end before the move.
            await InsertMissingTasks(missing, await _dbContext.GetHighestOrderValue(), ValueStep);
            elements = await _dbContext.LoadBacklogPriorityOrders(ids);
        }

        var targetTask = elements.First(x => x.TaskId == targetTaskId);
        // The target is never among the moved tasks. Sorting by current order keeps the moved
        // tasks' relative order in their new place.
        var movedElements = elements.Where(x => movedElementIds.Contains(x.TaskId) && x.TaskId != targetTaskId)
            .OrderBy(x => x.BacklogPriorityOrder)
            .ToList();
        // The third value is the caller's ids as given, which may include the target.
        return (movedElements, targetTask, movedElementIds.ToHashSet());
    }

    public async Task<List<TaskBacklogPriorityOrderView>> GetInitialRangeToCheck(TaskBacklogPriorityOrderView targetPosition, bool isAbove, int insertCount)
    {
        // Asks for as many neighbours on the move side as there are moved tasks.
        return await _dbContext.LoadBacklogPriorityOrderWithNeighbours(targetPosition, insertCount, isAbove);
    }

    public async Task<List<TaskBacklogPriorityOrderView>> ExpandRange(List<TaskBacklogPriorityOrderView> allElements, TaskBacklogPriorityOrderView earliestElement, int countToCheckUp, TaskBacklogPriorityOrderView latestElement, int countToCheckDown)
    {
        // Reads countToCheckUp rows before the earliest element and countToCheckDown rows after
        // the latest one, then joins them in backlog order.
        var above = await _dbContext.LoadBacklogPriorityOrderRange(earliestElement.BacklogPriorityOrder, countToCheckUp, true);
        var below = await _dbContext.LoadBacklogPriorityOrderRange(latestElement.BacklogPriorityOrder, countToCheckDown, false);
        return NewListFromThreeLists(above, allElements, below);
    }

    public async Task<bool> InsertMissingTasks(List<int> missingTaskIds, long highestValue, int valueStep)
    {
        if (!missingTaskIds.Any())
        {
            return false;
        }

        // Values continue past the highest one, one step apart: highest 7000, two tasks, step 1000
        // gives 8000 and 9000. The 1L keeps the product in long.
        await CreateBacklogPriority(missingTaskIds.Select((taskId, i) => (taskId, highestValue + (i + 1L) * valueStep)));
        return true;
    }

    public async Task<bool> CheckTasksExist(List<int> taskIds)
    {
        var existing = await _dbContext.LoadTasksExist(taskIds);
        // Duplicated ids count once, so a repeated id does not fail the check.
        if (taskIds.Distinct().Any(id => !existing.Contains(id)))
        {
            throw _messageProvider.MessageException(MessageEnum.TaskNotFound);
        }

        return true;
    }

    public async Task<List<InfrastructureDTO.TableChangeLog>> CreateBacklogPriorityLog(List<TaskBacklogPriorityChangeItem> toInsert, DateTime logTime, int resourceId)
    {
        return await _dbContext.InsertBacklogPriorityLog(toInsert, logTime, resourceId);
    }

    public async Task<bool> CheckTaskAccess(IEnumerable<int> taskIds)
    {
        var ids = taskIds.Distinct().ToList();
        var accessible = await _dbContext.GetTaskAccess(ids);
        // One inaccessible id fails the whole request.
        if (ids.Any(id => !accessible.Contains(id)))
        {
            throw _messageProvider.MessageException(MessageEnum.NoAccessTasksFound);
        }

        return true;
    }

    public List<TaskBacklogPriorityOrderView> RemoveMoveItemsfromTargetList(List<TaskBacklogPriorityOrderView> movedElements, List<TaskBacklogPriorityOrderView> targetElements)
    {
        var movedIds = movedElements.Select(x => x.TaskId).ToHashSet();
        // Matching is by task id, so loaded copies of the moved tasks are removed too.
        return targetElements.Where(x => !movedIds.Contains(x.TaskId)).ToList();
    }

    public double GetAverageValue(int elementToMoveCount, long previousValue, long nextValue)
    {
        // Splits the gap into count+1 equal steps in floating point: 1000 to 2000 with 3 tasks
        // gives 250.
        return (nextValue - previousValue) / (double)(elementToMoveCount + 1);
    }

    public bool IsAverageAboveThreshold(int elementToMoveCount, long previousValue, long nextValue, int threshold)
    {
        // The comparison is strict, so an average equal to the threshold counts as not above it.
        return GetAverageValue(elementToMoveCount, previousValue, nextValue) > threshold;
    }

    public List<TaskBacklogPriorityChangeItem> AverageValueDistance(List<TaskBacklogPriorityOrderView> backlogElements, long previousValue, long nextValue, int valueStep)
    {
        var average = GetAverageValue(backlogElements.Count, previousValue, nextValue);
        // Task i gets previous + floor(average × (i+1)). Because HasRoomForTasks makes average at
        // least 1, the values rise strictly and stay below nextValue. Example: 1000 to 1003 with 2
        // tasks gives an average of 1.0, so 1001 and 1002.
        return backlogElements.Select((x, i) => new TaskBacklogPriorityChangeItem
        {
            TaskId = x.TaskId,
            OldBacklogPriorityValue = x.BacklogPriorityValue,
            NewBacklogPriorityValue = previousValue + (long)Math.Floor(average * (i + 1))
        }).ToList();
    }

    /// <summary>
    /// Worked case: 1000 to 1001 leaves 0 free values, so even one task has no room.
    /// </summary>
    public bool HasRoomForTasks(int itemsToInsert, long previousValue, long nextValue)
    {
        // The new values lie strictly between the two neighbours.
        return nextValue - previousValue - 1 >= itemsToInsert;
    }

    public (long startValue, long endValue) GetValueRange(int itemsToInsert, long? previousValue, long? nextValue, int valueStep)
    {
        // With both bounds, the range is every free value between them, inclusive.
        if (previousValue.HasValue && nextValue.HasValue)
        {
            return (previousValue.Value + 1, nextValue.Value - 1);
        }

        if (previousValue.HasValue)
        {
            // With only a lower bound, itemsToInsert values follow it one step apart: 5000, 3
            // items, step 1000 gives 6000 to 8000.
            return (previousValue.Value + valueStep, previousValue.Value + (long)itemsToInsert * valueStep);
        }

        if (nextValue.HasValue)
        {
            // With only an upper bound, the same spacing ends one step before it.
            return (nextValue.Value - (long)itemsToInsert * valueStep, nextValue.Value - valueStep);
        }

        // With neither bound, values start at one step.
        return (valueStep, (long)itemsToInsert * valueStep);
    }

    public List<T> NewListWithItem<T>(List<T> items, T newItem)
    {
        // Returns a new list, so the caller's list is not changed.
        return new List<T>(items) { newItem };
    }

    public List<T> NewListFromThreeLists<T>(List<T> previousItems, List<T> currentItems, List<T> nextItems)
    {
        // The result keeps the order previous, current, next.
        return previousItems.Concat(currentItems).Concat(nextItems).ToList();
    }

    public int GetIndexFromList(List<TaskBacklogPriorityOrderView> elements, int taskId)
    {
        // -1 when no element has the id.
        return elements.FindIndex(x => x.TaskId == taskId);
    }

    public (int? from, int? to) GetInputInterval(List<TaskBacklogPriorityOrderView> elements, int taskId, bool isAbove, int loopIteration)
    {
        var index = GetIndexFromList(elements, taskId);
        if (index < 0)
        {
            // A task not in the list has no interval.
            return (null, null);
        }

        if (isAbove)
        {
            // Each iteration widens the interval one more element upward: index 5 at iteration 2
            // gives (2, 5); null once it would go before the list's start.
            var from = index - 1 - loopIteration;
            return (from >= 0 ? from : null, index);
        }

        // Widens downward in the same way, with null once it would pass the list's end.
        var to = index + 1 + loopIteration;
        return (index, to < elements.Count ? to : null);
    }
}
