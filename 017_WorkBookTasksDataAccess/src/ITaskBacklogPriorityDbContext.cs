/*
 * Persistence contract for task backlog priorities. It covers loading priorities and order views,
 * inserting, updating and removing priority rows, neighbour and range lookups around an order
 * position, a full reset, finding tasks missing from the backlog, and writing change-log rows.
 * Priority values are long, while order positions and counts are int.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure;
using WorkBook.Shared.ServiceModel.DTO.Task;
// ReSharper disable UnusedMemberInSuper.Global

namespace WorkBook.Tasks.DataAccess
{
    public interface ITaskBacklogPriorityDbContext
    {
        /// <summary>
        /// This takes any sequence, while LoadBacklogPriorityOrders below takes a List&lt;int&gt;.
        /// </summary>
        Task<List<TaskBacklogPriority>> LoadBacklogPriority(IEnumerable<int> taskIds);
        Task<List<TaskBacklogPriorityOrderView>> LoadBacklogPriorityOrder(IEnumerable<int> taskIds);
        /// <summary>
        /// Each tuple pairs a task id with its long priority value, so a caller supplies a value
        /// for every task it inserts.
        /// </summary>
        Task<List<TaskBacklogPriority>> InsertBacklogPriority(IEnumerable<(int taskId, long backlogPriorityValue)> toInsert);
        Task<bool> RemoveBacklogPriority(IEnumerable<int> taskIds);
        Task<List<int>> GetTaskAccess(IEnumerable<int> taskIds);
        Task<List<TaskBacklogPriorityOrderView>> LoadBacklogPriorityOrders(List<int> taskIds);
        /// <summary>
        /// Looks around one backlog item: neighbourCount sets how many items and isAbove picks the
        /// side.
        /// </summary>
        Task<List<TaskBacklogPriorityOrderView>> LoadBacklogPriorityOrderWithNeighbours
        (
            TaskBacklogPriorityOrderView backlogItem,
            int                          neighbourCount,
            bool                         isAbove
        );

        /// <summary>
        /// Looks around a numeric order position instead of an item: range sets the width and
        /// checkUp the direction.
        /// </summary>
        Task<List<TaskBacklogPriorityOrderView>> LoadBacklogPriorityOrderRange
        (
            int  orderNr,
            int  range,
            bool checkUp
        );
        /// <summary>
        /// The int increment is the only input to the reset.
        /// </summary>
        Task<bool> ForceResetTaskBacklog(int increment);
        Task<List<int>> GetMissingTasksFromBacklog();
		/// <summary>
		/// Returns a long, matching the long priority values used by InsertBacklogPriority.
		/// </summary>
		Task<long> GetHighestOrderValue();
		Task<List<int>> LoadTasksExist(List<int> taskIds);
		Task<bool> UpdateTaskPriorities(IEnumerable<TaskBacklogPriority> toUpdate);
        /// <summary>
        /// The log time and acting resource id are passed once for the whole batch, so every row
        /// written in one call shares them.
        /// </summary>
        Task<List<InfrastructureDTO.TableChangeLog>> InsertBacklogPriorityLog
        (
            List<TaskBacklogPriorityChangeItem> toInsert,
            System.DateTime logTime,
            int resourceId
        );
    }
}
