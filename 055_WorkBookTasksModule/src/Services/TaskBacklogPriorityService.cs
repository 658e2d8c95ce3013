/*
 * Exposes task backlog priority operations as authenticated service endpoints, and each one hands
 * its work to one logic object that the constructor builds over a database context. The
 * single-request Get overloads wrap their request in a one-element array, call the matching array
 * overload and return its first result, or null if the list is empty. The move and reset posts
 * pass straight through to the logic, and the reset needs role "1". Put only accepts in-process
 * calls. It turns each request into a change item and logs them under a date taken from the
 * "Today" header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Auth; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.DataAccess;
using WorkBook.Tasks.Logic;

namespace WorkBook.Tasks.Module.Services
{
    [Authenticate]
    public class TaskBacklogPriorityService : WorkBookService
    {
        private readonly ITaskBacklogPriorityLogic _taskBacklogPriorityLogic;

        /// <summary>
        /// Builds the context and the logic from providers declared outside this class, and passes
        /// this service to both.
        /// </summary>
        public TaskBacklogPriorityService()
        {
            var taskBacklogPriorityDbContext = new TaskBacklogPriorityDbContext(_dbConnector, this);
            _taskBacklogPriorityLogic = new TaskBacklogPriorityLogic(_messageProvider, _userSessionProvider, _notifier, taskBacklogPriorityDbContext, this);
        }
        public async Task<TaskBacklogPriority> Get(TaskBacklogPriorityRequest request)
        {
            return (await Get(new[] { request })).FirstOrDefault();
        }

        public async Task<List<TaskBacklogPriority>> Get(TaskBacklogPriorityRequest[] requests)
        {
            if (requests == null)
                throw new ArgumentNullException("requests");

            // Only the TaskId of each request is used, so any other fields on the requests have no
            // effect here.
            return await _taskBacklogPriorityLogic.GetBacklogPriority(requests.Select(x => x.TaskId), false);
        }

        public async Task<TaskBacklogPriorityOrderView> Get(TaskBacklogPriorityOrderRequest request)
        {
            return (await Get(new[] { request })).FirstOrDefault();
        }

        public async Task<List<TaskBacklogPriorityOrderView>> Get(TaskBacklogPriorityOrderRequest[] requests)
        {
            if (requests == null)
                throw new ArgumentNullException("requests");

            return await _taskBacklogPriorityLogic.GetBacklogPriorityOrder(requests.Select(x => x.TaskId), false);
        }

        public async Task<bool> Post(TaskBacklogPriorityMoveRequest request)
        {
            // Only the request itself is null-checked; its moved ids and target go to the logic
            // unchecked.
            if (request == null)
                throw new ArgumentNullException("request");

            return await _taskBacklogPriorityLogic.MoveTaskPriority(request.MovedTaskIds, request.TargetTaskId, request.TargetAbove);
        }

        [RequiredRole("1")]
        public async Task<bool> Post(TaskBacklogPriorityResetRequest request)
        {
            return await _taskBacklogPriorityLogic.ForceReset();
        }

        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure.InfrastructureDTO.TableChangeLog>> Put(TaskBacklogPriorityInsertLogInternalRequest[] requests)
        {
            if (requests == null)
                throw new ArgumentNullException("requests");

            DateTimeOffset today;
            // A missing or unparsable header falls back to local midnight of the current day, so a
            // call at 15:30 with no header is logged at 00:00 of that date.
            if (!DateTimeOffset.TryParse(Request.Headers.Get("Today"), out today))
            {
                var n = DateTimeOffset.Now;
                today = n.Date;
            }

            // Only the date part goes to the validator, and the time of day from a parsed header
            // is dropped.
            SqlParametersValidator.ValidateDateTime(today.Date, "Today");
            
            // The header is read and validated before this check, so a bad date is reported first
            // even on an external call.
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request can only be called internally");
            }

            var changeItems = new List<TaskBacklogPriorityChangeItem>();
            // All task ids are passed in one call before any change item is built.
            await _taskBacklogPriorityLogic.CheckTasksExist(requests.Select(x => x.TaskId).ToList());
            foreach (var r in requests)
            {
                changeItems.Add(new TaskBacklogPriorityChangeItem { TaskId = r.TaskId, OldBacklogPriorityValue = r.OldValue, NewBacklogPriorityValue = r.NewValue });
            }

            // The log entries carry the date without its time and the id of the session user.
            var logs = await _taskBacklogPriorityLogic.CreateBacklogPriorityLog(changeItems, today.Date, UserSession.UserId);
            return logs;
        }
    }
}
