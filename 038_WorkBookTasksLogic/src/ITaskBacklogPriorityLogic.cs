using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Tasks.DataAccess;

namespace WorkBook.Tasks.Logic;

/// <summary>
/// Orders the backlog by a long priority value per task, where a move writes new values only for
/// the affected range.
/// </summary>
public interface ITaskBacklogPriorityLogic
{
    /// <summary>
    /// The skipAccessCheck flag bypasses the view check in CheckTaskAccess, so pass true only when
    /// access is already known.
    /// </summary>
    Task<List<TaskBacklogPriorityOrderView>> GetBacklogPriorityOrder(IEnumerable<int> taskIds, bool skipAccessCheck);
    /// <summary>
    /// The moved tasks go directly above the target when isAbove is true and directly below it
    /// otherwise.
    /// </summary>
    Task<bool> MoveTaskPriority(List<int> movedElements, int targetTaskId, bool isAbove);
    /// <summary>
    /// Rebuilds all priority values from scratch, which is useful when the gaps between neighbours
    /// have run out.
    /// </summary>
    Task<bool> ForceReset();

    Task<List<TaskBacklogPriority>> CreateBacklogPriority(IEnumerable<(int TaskId, long Value)> toInsert);
    Task<bool> DeleteBacklogPriority(IEnumerable<int> taskIds);
    /// <summary>
    /// The resetAlreadyRun flag is passed in and returned so that a single move triggers a full
    /// reset at most once; valueStep is the spacing between new values and cutOff bounds how far
    /// the search goes.
    /// </summary>
    Task<(List<TaskBacklogPriorityChangeItem> toUpdate, bool resetAlreadyRun)> GetBacklogItemsToUpdate(List<int> movedElementIds, int targetTaskId, bool isAbove, bool resetAlreadyRun, int valueStep, int cutOff);
    Task<(List<TaskBacklogPriorityChangeItem> toUpdate, bool resetAlreadyRun)> GetBacklogItemsToUpdateCheckTarget(
        List<TaskBacklogPriorityOrderView> movedElements, TaskBacklogPriorityOrderView targetTask, bool isAbove, bool resetAlreadyRun,
        int valueStep, int cutOff);
    /// <summary>
    /// The previous and next values bound the gap that the moved elements must fit into.
    /// </summary>
    Task<(List<TaskBacklogPriorityChangeItem> toUpdate, bool resetAlreadyRun)> GetBacklogItemsToUpdateCalculateAverage(
        List<TaskBacklogPriorityOrderView> movedElements, List<TaskBacklogPriorityOrderView> originalMovedElements,
        TaskBacklogPriorityOrderView targetTask, bool isAbove, bool resetAlreadyRun,
        long previousValue, long nextValue, int valueStep, int cutOff);

    /// <summary>
    /// The original ids separate the items the caller asked to move from neighbours that were
    /// renumbered along the way.
    /// </summary>
    Task<bool> UpdateBacklogItems(List<TaskBacklogPriorityChangeItem> itemsToUpdate, HashSet<int> originalItemsToUpdate);
    Task<(List<TaskBacklogPriorityOrderView> movedElements, TaskBacklogPriorityOrderView targetTask, HashSet<int> originalMovedElements)> GetElements(List<int> movedElementIds, int targetTaskId);
    /// <summary>
    /// The insertCount sets how many neighbours on the target side are read first.
    /// </summary>
    Task<List<TaskBacklogPriorityOrderView>> GetInitialRangeToCheck(TaskBacklogPriorityOrderView targetPosition, bool isAbove, int insertCount);
    /// <summary>
    /// Widens the checked window by the given counts up and down when the initial range has too
    /// little room.
    /// </summary>
    Task<List<TaskBacklogPriorityOrderView>> ExpandRange(List<TaskBacklogPriorityOrderView> allElements, TaskBacklogPriorityOrderView earliestElement, int countToCheckUp, TaskBacklogPriorityOrderView latestElement, int countToCheckDown);
    /// <summary>
    /// Missing tasks receive values after highestValue, spaced by valueStep.
    /// </summary>
    Task<bool> InsertMissingTasks(List<int> missingTaskIds, long highestValue, int valueStep);


    Task<List<TaskBacklogPriority>> GetBacklogPriority(IEnumerable<int> taskIds, bool skipAccessCheck);
    Task<bool> CheckTasksExist(List<int> taskIds);
    Task<List<WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure.InfrastructureDTO.TableChangeLog>> CreateBacklogPriorityLog(List<TaskBacklogPriorityChangeItem> toInsert, DateTime logTime, int resourceId);
    // Allow resource has View on task
    Task<bool> CheckTaskAccess(IEnumerable<int> taskIds);
    /// <summary>
    /// Returns the new list of model elements without the elements that are being moved.
    /// </summary>
    /// <param name="movedElements">The list of elements being moved</param>
    /// <param name="targetElements">The list of elements targetted - no change will be made</param>
    /// <returns></returns>
    List<TaskBacklogPriorityOrderView> RemoveMoveItemsfromTargetList(List<TaskBacklogPriorityOrderView> movedElements, List<TaskBacklogPriorityOrderView> targetElements);
    /// <summary>
    /// Calculate average value point between to numbers based on the number of elements to be moved
    /// </summary>
    /// <param name="elementToMoveCount"></param>
    /// <param name="previousValue"></param>
    /// <param name="nextValue"></param>
    double GetAverageValue(int elementToMoveCount, long previousValue, long nextValue);
    /// <summary>
    /// Returns true if average value is above threshold
    /// </summary>
    /// <param name="elementToMoveCount">Number of elements to move</param>
    /// <param name="previousValue">Value of previous point in the list</param>
    /// <param name="nextValue">Value of next point in the list</param>
    /// <param name="threshold">Threshold that the average value must exceed to be true.</param>
    bool IsAverageAboveThreshold(int elementToMoveCount, long previousValue, long nextValue, int threshold);

    /// <summary>
    /// Spreads the elements across the open interval between previousValue and nextValue.
    /// </summary>
    List<TaskBacklogPriorityChangeItem> AverageValueDistance(List<TaskBacklogPriorityOrderView> backlogElements, long previousValue, long nextValue, int valueStep);

    /// <summary>
    /// Calculates the difference between the count and existing values and returns a list of elements that need to have new values.
    /// If count is higher than available - the ElementsToInsert will be returned to the calling method for error to be reported.
    /// </summary>
    /// <param name="itemsToInsert"></param>
    /// <param name="previousValue"></param>
    /// <param name="nextValue"></param>
    bool HasRoomForTasks(int itemsToInsert, long previousValue, long nextValue);
    (long startValue, long endValue) GetValueRange(int itemsToInsert, long? previousValue, long? nextValue, int valueStep);

    /// <summary>
    /// Returns a new list, so the input list is left unchanged.
    /// </summary>
    List<T> NewListWithItem<T>(List<T> items, T newItem);

    /// <summary>
    /// Joins the three lists in order into a new list.
    /// </summary>
    List<T> NewListFromThreeLists<T>(List<T> previousItems, List<T> currentItems, List<T> nextItems);

    int GetIndexFromList(List<TaskBacklogPriorityOrderView> elements, int taskId);

    (int? from, int? to) GetInputInterval(List<TaskBacklogPriorityOrderView> elements, int taskId, bool isAbove, int loopIteration);
}
