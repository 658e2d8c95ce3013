/*
 * Deletes a task after an access check, either through a stored procedure or through the task
 * logic component, and on success removes links touching the task, recalculates capacity for
 * resources with open hours, and notifies listeners and the plan's key figures. The task's plan,
 * dates and booking type, and the ids of its resources, are read before deletion because the
 * follow-up steps use them afterwards. A helper returns used hours per resource for task resources
 * over a date range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
// using WorkBook.Shared.ServiceModel.Requests.CapacityUsedRequests; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.Tasks.Module.Services
{
    public abstract partial class TaskServiceBase : WorkBookService
    {
        public async Task<bool> DeleteAsync(int id, bool useStoredProcedure, bool force)
        {
            await ResolveAsync(new TaskAccessRequest() { Id = id });

            // Only plan, period and booking type are loaded, and they are read before the delete because later
            // steps still need them.
            var task = await Db.SingleAsync(Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>()
                .Where(x => x.Id == id)
                .Select(x => new { x.PlanId, x.StartDate, x.EndDate, x.SoftHardBookings }));

            if (task == null)
            {
                // A task that cannot be found counts as already deleted, so true is returned and
                // none of the cleanup or notifications run.
                return true;
            }

            // Only resources with positive hours that are not done are collected, and an empty
            // list skips the capacity recalculation later.
            var resourcesOnTask = await Db.SelectAsync<int>(Db.From<TaskResDTO>()
                .Where(x => x.TaskId == id && x.ResId != null && x.Hours > 0 && x.Done == false)
                .Select(x => x.ResId));

            bool result;
            if (useStoredProcedure)
            {
                // The procedure gets the session user, the task id and the force flag, and reports
                // its outcome through the IsDeleted output parameter added below.
                using var command = Db.SqlProc("PlanTaskDelete",
                    new
                    {
                        userId = UserSession.UserId,
                        taskId = id,
                        force
                    });

                var returnValue = command.AddParam("IsDeleted", direction: System.Data.ParameterDirection.Output, dbType: System.Data.DbType.Boolean);
                await command.ExecuteNonQueryAsync();
                // The output value is read only after execution, when the procedure has filled it.
                result = (bool)returnValue.Value;
            }
            else
            {
                var resultModel = await _taskLogic.Delete(id, force);

                // Errors from the logic path become a message exception that carries the logic's
                // message id.
                if (resultModel.IsError) throw new WorkBookMessageException(resultModel.ErrorDetailsPlain, (MessageEnum)resultModel.MessageExceptionId);
                result = resultModel.Value;
            }

            // A false result is returned without any link cleanup, recalculation or notification.
            if (result)
            {
                // Links are matched in both directions, with the task as source or as target.
                var childLinks = await Db.SelectAsync(Db.From<TaskLink>()
                    .Where(x => x.Source == id || x.Target == id));

                var childLinksParam = childLinks
                    .Select(r => new TaskLinkDeleteRequest.TaskLinkInternalDeleteParam(r.Id, r.Source, r.Target))
                    .ToList();

                await TaskLinkInternalDeleteAsync(childLinksParam);

                if (resourcesOnTask.Any())
                {
                    int? recalcPlanningResources = null;
                    // The calculation's result is captured in the local variable and then passed
                    // on with the task's dates cut to whole days.
                    await RunInProcessAsync(async () =>
                        recalcPlanningResources = await CapacityUsedTaskCalculateAsync(id, task.SoftHardBookings, skipClose: true));

                    await RecalcPlanningResource(recalcPlanningResources, task.StartDate.Date, task.EndDate.Date);
                }

                SendToChannel(new TaskUpdatedNotification(id, task.PlanId, NotificationType.Deleted));
                await ResolveAsync(new JobKeyFiguresNotificationRequest { PlanId = task.PlanId }, "POST");
            }

            return result;
        }

        private async Task<Dictionary<int, decimal>> GetRecalcUsageAsync(IReadOnlyCollection<int> taskResIds, DateTime startDate, DateTime endDate)
        {
            var tasksResults = await INTERNALGetAsync(new CapacityUsedInternalCalculateRequest()
            {
                ObjectType = ObjectTypeConstants.TaskResource,
                Ids = taskResIds.ToList(),
                StartDate = startDate,
                EndDate = endDate,
            });

            // Keyed by resource id, and ToDictionary throws if the calculation returns the same
            // resource twice.
            return tasksResults.ToDictionary(x => x.ResourceId, x => x.HoursUsed);
        }
    }
}
