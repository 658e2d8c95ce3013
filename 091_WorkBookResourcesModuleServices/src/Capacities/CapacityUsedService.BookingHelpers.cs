/*
 * Helper methods for the capacity-used service that forward booking changes to other handlers and
 * gather data for capacity calculations. Each method builds an internal request and dispatches it
 * through ResolveAsync or Get, so the real work happens in those handlers. UpdateCapacityFromPatch
 * fills the shared employeeToGSRDictonary field before calling AddModifyOrDeleteCapacity, then
 * reuses the field for the scheduling-employee update. AddCapacityUsedWithNewTask patches the
 * task's approval fields and then sets the shared bookingStatusChanged flag. GetCapacityPatch
 * collects the tasks the user can access, fills in missing end dates, filters by an optional
 * cutoff and asks for all capacities in one batched call.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.Resources.Module.Services.Capacities
{
    public partial class CapacityUsedService : WorkBookService
    {
        private async Task AddCapacityUsedWithNewTask(CapacityUsedNewBookingRequest request,
            bool skipRunAutomaticCapacityCalculation = false)
        {
            // The patch is a string-to-string map, so the approval status goes as the text "10",
            // and mapping the reject date to null clears it.
            var patch = new Dictionary<string, string>()
            {
                ["Id"] = request.ReferenceId.ToString(),
                ["BookingApprovalStatus"] = 10.ToString(),
                ["BookingApprovalRejectDate"] = null
            };

            // The skip flag is passed through unchanged, so the caller decides whether automatic
            // capacity calculation runs during this patch.
            await ResolveAsync(new TaskResourcePatchInternalRequest
            {
                Patch = patch,
                SkipRunAutomaticCapacityCalculation = skipRunAutomaticCapacityCalculation
            }, "PATCH");

            // This is reached only after the patch call returns; if ResolveAsync throws, the flag
            // keeps its previous value.
            bookingStatusChanged = true;
        }

        private async Task UpdateCapacityFromPatch(List<CapacityUsedPatchRequest> capacityUsedRequests)
        {
            // Requests without an EmployeeId are left out, so the lookup covers only employees
            // named in the patch.
            var affectedEmployees = capacityUsedRequests.Where(x => x.EmployeeId != null).Select(x => x.EmployeeId!.Value)
                .ToList();
            // The lookup goes into the shared field before AddModifyOrDeleteCapacity runs, and the
            // same field is sent with the scheduling update below.
            employeeToGSRDictonary = await ResolveAsync<Dictionary<int, int>>(
                new CapacityPlanResponsibleInternalRequest
                {
                    EmployeeIds = affectedEmployees
                }, "GET");
            await AddModifyOrDeleteCapacity(capacityUsedRequests);

            var relevantPeriods = new List<(int resourceId, DateTime? greaterThanDate, DateTime? lessThanDate)>();
            foreach (var request in capacityUsedRequests)
            {
                // Comparing with true treats a null UpdateTypes as "no scheduling change".
                if (request.UpdateTypes?.Contains(UpdateType.SchedulingEmployee) == true)
                {
                    // Both period bounds are the same BookingDate, so each period covers one
                    // booking day. The null-forgiving Value calls throw InvalidOperationException
                    // if ResourceId or BookingDate is missing on a flagged request.
                    relevantPeriods.Add(
                        (request.ResourceId!.Value, request.BookingDate!.Value, request.BookingDate));
                }
            }

            // The POST is skipped when no request changed the scheduling employee.
            if (relevantPeriods.Count > 0)
            {
                await ResolveAsync<bool>(
                    new CapacityPlanUpdateSchedulingEmployeesInternalRequest
                    {
                        RelevantPeriods = relevantPeriods,
                        EmployeeToGSRDictionary = employeeToGSRDictonary
                    }, "POST");
            }
        }

        private async Task<List<Capacity>> GetCapacityPatch(DateTime? now = null, bool? includeEmptyCapacity = null)
        {
            var tasksDictionary = new Dictionary<int, WorkBook.Shared.ServiceModel.DTO.Task.Task>();
            var taskIdToBookingLevel = new Dictionary<int, int>();
            var myAccess = await Get(new ResourceTaskUserStatsInternalRequest()
            {
                StatsType = ResourceTaskUserStatsType.MyTaskAccess
            });
            
            var tasksWithResources = myAccess
                .Select(x => new TaskAndResource(x.Id, x.ResourceTaskUserStats.Select(y => y.ResourceId).ToList(), x.ServiceObject.PlanEndDate)).ToList();
            var taskIds = tasksWithResources.Select(x => x.TaskId).Distinct().ToList();

            // Only Id and PlanEndDate are requested, which is all the end-date fill-in needs.
            var tasks = await Get(
                new TaskInternalRequest
                {
                    Ids = taskIds, RequiredFields = new List<string>
                    {
                        nameof(WorkBook.Shared.ServiceModel.DTO.Task.Task.Id),
                        nameof(WorkBook.Shared.ServiceModel.DTO.Task.Task.PlanEndDate)
                    }
                }
            );
            foreach (var task in tasks)
            {
                tasksDictionary[task.Id] = task;
            }

            // Tasks the task lookup did not return keep a null EndDate. With a cutoff given, a
            // null EndDate makes the comparison false, so such tasks are dropped by the filter
            // below.
            foreach (var task in tasksWithResources.Where(x => x.EndDate == null))
            {
                if (!tasksDictionary.TryGetValue(task.TaskId, out var foundTask)) continue;
                task.EndDate = foundTask.PlanEndDate;
            }

            //Get only the existing tasks that are inside the time period
            var tasksWithResourceRequests = tasksWithResources
                .Where(x => tasksDictionary.ContainsKey(x.TaskId))
                .Where(x => now == null || x.EndDate >= now).ToList();
            var taskLevels = await Get(new TaskParentTreeLevelInternalRequest()
            {
                TaskIds = tasksWithResources.Select(x => x.TaskId).ToList()
            });
            // Each tuple's Item2 is the task id and Item1 its level; if a task id repeats, the
            // last entry wins.
            taskLevels.ForEach(x => taskIdToBookingLevel[x.Item2] = x.Item1);
            
            var resourceIds = myAccess.SelectMany(y => y.ResourceTaskUserStats.Select(z => z.ResourceId)).ToList();

            // Intersect returns distinct elements, so a resource listed twice for a task appears
            // once in its request.
            var capacityRequests = tasksWithResourceRequests
                .Select(x => new CapacityInternalRequest()
                {
                    TaskId = x.TaskId,
                    ResourceIds = x.ResourceIds.Intersect(resourceIds).ToList()
                }).ToList();
            // All per-task requests go in one call; a null includeEmptyCapacity is passed through
            // as is.
            var capacities =
                await ResolveAsync<List<Capacity>>(new CapacityMultipleInternalRequest() { CapacityRequests = capacityRequests, IncludeEmptyCapacity = includeEmptyCapacity}, "GET");
            return capacities;
        }

        private async Task<HashSet<int>> GetEmptyGSRs(HashSet<int> resourceIds)
        {
            return await Get(new GetEmptyGSRInternalRequest() { ResourceIds = resourceIds });
        }

        private static bool IsPastBooking((int, DateTime, int, int?, int, decimal, bool) booking, DateTime nowDate)
        {
            // A booking counts as past only when its date is strictly before nowDate and its
            // seventh item is false; a booking dated exactly nowDate is not past.
            return booking.Item2 < nowDate && !booking.Item7;
        }

        private async Task<List<CapacityProfile>> GetCapacityProfiles(List<int> resourceIdsList,
            List<int> capacityProfileIds)
        {
            // AlwaysReturnProfile is always set to true, whatever the caller passes.
            return await ResolveAsync<List<CapacityProfile>>(new CapacityProfilesInternalRequest()
            {
                ResourceIds = resourceIdsList,
                Ids = capacityProfileIds,
                AlwaysReturnProfile = true
            }, "POST");
        }

        private async Task<Dictionary<int, int>> GetEmployeeToGSRDictionary(List<MultiDayBookingObject> bookingObjects)
        {
            // Duplicate resource ids across booking objects are sent as is, without deduplication.
            return await ResolveAsync<Dictionary<int, int>>(new CapacityPlanResponsibleInternalRequest()
            {
                EmployeeIds = bookingObjects.Select(x => x.ResourceId).ToList()
            }, "GET");
        }
    }
}
