using WorkBook.Shared.Constants;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Background;

namespace WorkBook.Shared.DataAccess.RestEngine.Background
{
    /// <summary>
    /// Handles the background job queue: removal, lookup, counting, scheduling and updates.
    /// </summary>
    public interface IBackgroundProcessUpdater
    {
        /// <summary>
        /// Removing finished requests
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        Task<bool> RemoveFinishedBackgroundRequest(Guid guid, int userId);

        /// <summary>
        /// Removing all finished background queue items
        /// </summary>
        /// <param name="remove"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        Task RemoveAllFinishedBackgroundQueue(BackgroundQueueRemove remove, int userId);

        /// <summary>
        /// Removing all BackgroundQueue associated with the reference id
        /// </summary>
        /// <param name="referenceType"></param>
        /// <param name="referenceId"></param>
        /// <returns></returns>
        Task<bool> RemoveAllBackgroundQueueByReference(BackgroundWorkReferenceType referenceType, int referenceId);

        /// <summary>
        /// Get background queue for resource
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        Task<List<BackgroundQueue>> GetBackgroundQueueForResourceId(int resourceId);

        /// <summary>
        /// Get all the running background processes.
        /// That is all with status: Pending/-1, Running/0, Waiting/1, Releasing/2, Packetizing/3
        /// </summary>
        /// <returns></returns>
        Task<List<BackgroundQueue>> GetRunningBackgroundProcesses();

        /// <summary>
        /// Get a count of all the running background processes
        /// This is a general count for all the running processes of all users.
        /// Optionally you can filter by a resourceId
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        Task<long> GetRunningBackgroundProcessesCount(int? resourceId = null);

        /// <summary>
        /// Getit by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<BackgroundQueue> GetBackgroundQueue(Guid id);

        /// <summary>
        /// Next backgroudQueue for processing
        /// </summary>
        /// <param name="limit"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<Guid?> GetNextBackgroundQueue(int limit, Guid? id = null);

        /// <summary>
        /// Checks if there are any awaiting requests for a resource.
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        Task<long> HasAwaitingRequests(int userid);

        /// <summary>
        /// Inserting the background queue
        /// </summary>
        /// <param name="backgroundQueue"></param>
        /// <returns></returns>
        Task<long> InsertBackgroundQueue(BackgroundQueue backgroundQueue);

        /// <summary>
        /// Update the background queue.
        /// </summary>
        /// <param name="backgroundQueue"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        Task<int> UpdateBackgroundQueue(BackgroundQueue backgroundQueue, params string[] fields);

        /// <summary>
        /// Gets the count of items ready for pickup.
        /// </summary>
        /// <returns></returns>
        Task<long> ItemsReadyForPickupCount();
    }
}
