/*
 * Stores and queries background work requests in the BackgroundQueue table through the connection
 * from IDbConnector. Each request's state comes from its Started, Ended and Failed columns:
 * waiting when not started and not failed, running when started and not ended, finished when
 * ended. Requests are inserted, picked by GetNextBackgroundQueue, loaded by GetBackgroundQueue,
 * updated field by field as they progress, and deleted once ended. Each method builds its own
 * OrmLite expression and runs it at once, so no query state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Background;
using ServiceStack;

namespace WorkBook.Shared.DataAccess.RestEngine.Background
{
    public class BackgroundProcessUpdater : IBackgroundProcessUpdater
    {
        private readonly IDbConnector _dbConnector;

        public BackgroundProcessUpdater(IDbConnector dbconnector)
        {
            _dbConnector = dbconnector;
        }

        /// <summary>
        /// Returns the amount of user awaiting requests
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public async Task<long> HasAwaitingRequests(int userid)
        {
            var expression = _dbConnector.Db.From<BackgroundQueue>();
            // Counts both waiting and running requests of the user, since only Failed and Ended
            // are checked.
            expression.Where(x => x.ResourceId == userid && x.Failed == false && x.Ended == null);
            return await _dbConnector.Db.CountAsync(expression);
        }

        public async Task<long> InsertBackgroundQueue(BackgroundQueue backgroundQueue)
        {
            return await _dbConnector.Db.InsertAsync(backgroundQueue, true);
        }

        public async Task<int> UpdateBackgroundQueue(BackgroundQueue backgroundQueue, params string[] fields)
        {
            // Writes only the named columns, on the row with the same Id, and returns the number
            // of rows changed.
            return await _dbConnector.Db.UpdateOnlyFieldsAsync(backgroundQueue, onlyFields: x => fields,
                where: x => x.Id == backgroundQueue.Id);
        }

        public async Task<List<BackgroundQueue>> GetBackgroundQueueForResourceId(int resourceId)
        {
            var expression = _dbConnector.Db.From<BackgroundQueue>();
            expression.Where(x => x.ResourceId == resourceId);
            return await _dbConnector.Db.SelectAsync(expression);
        }

        public async Task<List<BackgroundQueue>> GetRunningBackgroundProcesses()
        {
            var expression = _dbConnector.Db.From<BackgroundQueue>();
            // Matches only on Ended, so requests that have not started yet are returned along with
            // running ones.
            expression.Where(x => x.Ended == null);
            return await _dbConnector.Db.SelectAsync(expression);
        }

        public async Task<long> GetRunningBackgroundProcessesCount(int? resourceId = null)
        {
            var expression = _dbConnector.Db.From<BackgroundQueue>();
            // Counts started, unended rows; a given resourceId adds a second condition that
            // narrows the count to that user.
            expression.Where(x => x.Started != null && x.Ended == null);
            if (resourceId != null)
            {
                expression.Where(x => x.ResourceId == resourceId.Value);
            }
            return await _dbConnector.Db.CountAsync(expression);
        }

        public async Task<BackgroundQueue> GetBackgroundQueue(Guid id)
        {
            var query = _dbConnector.Db.From<BackgroundQueue>();
            // A request that has started or failed is not returned, even when its Id matches;
            // OrmLite's Single then yields null.
            query.Where(x => x.Failed == false && x.Started == null);
            query.Where(x => x.Id == id);

            return await _dbConnector.Db.SingleAsync(query);
        }

        public async Task<bool> RemoveFinishedBackgroundRequest(Guid guid, int userId)
        {
            var query = _dbConnector.Db.From<BackgroundQueue>();
            // Deletes only a started and ended request owned by userId; returns true when a row
            // was removed.
            query.Where(x => x.ResourceId == userId && x.Id == guid && x.Started != null && x.Ended != null);

            return await _dbConnector.Db.DeleteAsync(query) > 0;
        }

        public async Task RemoveAllFinishedBackgroundQueue(BackgroundQueueRemove remove, int userId)
        {

            var query = _dbConnector.Db.From<BackgroundQueue>();
            query.Ensure(x => x.Ended != null && x.ResourceId == userId);
            if (remove != BackgroundQueueRemove.All)
            {
                // The comparison is worked out in C# before the SQL is built: Failed keeps Failed
                // = true, so only failed requests are removed, and any other value besides All
                // keeps Failed = false.
                query.And(x => x.Failed == (remove == BackgroundQueueRemove.Failed));
            }
            await _dbConnector.Db.DeleteAsync(query);
        }

        public async Task<bool> RemoveAllBackgroundQueueByReference(BackgroundWorkReferenceType referenceType, int referenceId)
        {
            var query = _dbConnector.Db.From<BackgroundQueue>();
            // Only ended requests are deleted, so waiting or running work for the reference stays
            // queued.
            query.Where(x => x.Ended != null && x.ReferenceType == referenceType && x.ReferenceId == referenceId);

            return await _dbConnector.Db.DeleteAsync(query) > 0;
        }

        public async Task<Guid?> GetNextBackgroundQueue(int limit, Guid? id = null)
        {
            // Users that already have limit requests running wait until one of them ends.
            var busyUsers = _dbConnector.Db.From<BackgroundQueue>();
            busyUsers.Where(x => x.Started != null && x.Ended == null);
            busyUsers.GroupBy(x => x.ResourceId);
            // With limit 2, a user with two started, unended requests is listed here and gets no
            // new request picked.
            busyUsers.Having("COUNT(*) >= {0}", limit);
            busyUsers.Select(x => x.ResourceId);

            // The oldest unstarted, unfailed request (or the given one) of a user below the limit.
            var query = _dbConnector.Db.From<BackgroundQueue>();
            query.Where(x => x.Failed == false && x.Started == null);
            // The busy-user query becomes a NOT IN subquery, so the whole pick runs as one
            // statement.
            query.And(x => !Sql.In(x.ResourceId, busyUsers));
            if (id.HasValue)
            {
                query.And(x => x.Id == id.Value);
            }
            query.OrderBy(x => x.Created);
            query.Limit(1);
            query.Select(x => x.Id);

            var next = await _dbConnector.Db.ColumnAsync<Guid>(query);
            // Null means no waiting request is eligible: the queue is empty, every owner is at the
            // limit, or the given id is not waiting.
            return next.Count > 0 ? next[0] : null;
        }

        public async Task<long> ItemsReadyForPickupCount()
        {
            var query = _dbConnector.Db.From<BackgroundQueue>();
            // Counts every waiting, unfailed request, even those of users at the running limit
            // that GetNextBackgroundQueue would skip.
            query.Where(x => x.Failed == false && x.Started == null);
            return await _dbConnector.Db.CountAsync(query);
        }
    }
}
