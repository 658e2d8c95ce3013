/*
 * Applies batches of patches to capacity bookings (CapacityUsed rows). Both public Patch methods
 * read the past-bookings system variable and pass everything to PatchBookings. PatchBookings first
 * validates every patch and checks access. It then loads the linked task-resource and task rows,
 * handles overbooking, rounds the hours, updates task periods and executes the patches. Afterwards
 * it runs the follow-up steps (delete handling, booking hours, reorder, scheduling update) and
 * sends channel and key-figure notifications. The boolean flags let in-process callers skip some
 * of these steps.
 */
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Extensions.WBIds; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.Requests.Resources.Resources; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Result.Resources.Capacities; (namespace held by no part)
// using WorkBook.Shared.Utility.Extensions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Resources.Resources; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Resource.Skill; (namespace held by no part)
using WorkBook.Resources.Logic.DTO;

namespace WorkBook.Resources.Module.Services.Capacities
{
  public partial class CapacityUsedService : WorkBookService
  {
    public async Task<List<CapacityUsed>> Patch(CapacityUsedPatchRequest[] requests)
    {
      var allowBookingsInPast = GetSystemVariable<bool>(SystemVariableEnum.CAPACITY_ALLOW_PAST_BOOKINGS);

      // Each request is paired with a default profile, and all follow-up actions run except the
      // access bypass.
      return await PatchBookings(requests.Select(x => (x, default(CapacityProfile))).ToList(), skipAdditionalActions: false, allowBookingsInPast, ignoreAccess: false, sendJobFigureNotification: true, skipGSR: false, skipReorder: false);
    }

    public async Task<CapacityUsed> Patch(CapacityUsedPatchRequest request)
    {
      var allowBookingsInPast = GetSystemVariable<bool>(SystemVariableEnum.CAPACITY_ALLOW_PAST_BOOKINGS);

      return await PatchBooking(request, skipAdditionalActions: false, allowBookingsInPast: allowBookingsInPast, sendJobFigureNotification: true);
    }


    /// <summary>
    /// Wraps one request in a one-item batch. Because that batch is never empty, the list holds
    /// exactly one booking, unchanged or executed, and this returns it.
    /// </summary>
    async Task<CapacityUsed> PatchBooking(CapacityUsedPatchRequest request, CapacityProfile relevantProfile = default, bool skipAdditionalActions = false, bool allowBookingsInPast = false, bool ignoreAccess = false, bool sendJobFigureNotification = false, bool skipGSR = false, bool skipReorder = false)
    {
      return (await PatchBookings([(request, relevantProfile)], skipAdditionalActions, allowBookingsInPast, ignoreAccess,
        sendJobFigureNotification, skipGSR, skipReorder)).FirstOrDefault();
    }

    private async Task<List<CapacityUsed>> PatchBookings(List<(CapacityUsedPatchRequest patch, CapacityProfile profile)> bookings, bool skipAdditionalActions, bool allowBookingsInPast, bool ignoreAccess, bool sendJobFigureNotification, bool skipGSR, bool skipReorder, bool? allowAutomaticBookings = null)
    {
      // The access bypass is accepted only from in-process requests, so an external call cannot
      // skip the user checks below.
      if (ignoreAccess && !Request.IsInProcessRequest())
      {
        throw new WorkBookServerException("Access denied");
      }

      if (bookings.Count == 0)
      {
        return new List<CapacityUsed>();
      }

      // System variables are read once per batch and shared by every patch in it.
      int sys_allowUserAdd = GetSystemVariable<int>(SystemVariableEnum.AccSet_BOKNYevigt);
      int sys_allowmoveTask = GetSystemVariable<int>(SystemVariableEnum.AccSet_TRFOPGAVEudfoer);
      int sys_reorderDayLimit = GetSystemVariable<int>(SystemVariableEnum.ReorderCapacitiesOneWeek);

      // Holds only patches that change at least one field. The profile travels along as the
      // reorder pattern.
      var patchObjects = new List<(IPatchDataObject<CapacityUsed> patch, List<string> changedFields, CapacityUsedPatchRequest patchData, CapacityProfile pattern)>();
      List<CapacityUsed> ret = new List<CapacityUsed>();

      DateTime utcNow = DateTime.Now;
      // The date part of DateTime.Now is the cutoff for both past-booking checks.
      DateTime today = utcNow.Date;
      foreach ((var patch, var profile) in bookings)
      {
        if (patch.Patch is null)
        {
          throw new ArgumentNullException("patch");
        }        

        var currObj = await this.PatchObject<CapacityUsed>(_userSessionProvider, patch.Patch);
        // GetChangedFields runs after the flag is set, so later checks work on the fields the
        // patch actually touches.
        currObj.DisableTriggers = true;
        var changedFields = currObj.GetChangedFields();

        // A patch cannot change the resource; a resource change is refused outright.
        if(changedFields.Contains("ResourceId"))
        {
          throw new InvalidOperationException("Cannot change resource in patch. Use 'move' service instead.");
        }

        if(changedFields.Contains("ReferenceId") && currObj.Current.ReferenceId <= 0)
        {
          throw new WorkBookMessageException(GetMessage(MessageEnum.CapacityUsed_InvalidReferenceId), MessageEnum.CapacityUsed_InvalidReferenceId);
        }

        if (changedFields.Contains("ResourceId") && currObj.Current.ResourceId <= 0)
        {
          throw new WorkBookMessageException(GetMessage(MessageEnum.CapacityUsed_InvalidResourceId), MessageEnum.CapacityUsed_InvalidResourceId);
        }

        if (!ignoreAccess)
        {
          // User-type accounts need the add-bookings variable set to true. They may also patch
          // only bookings originally assigned to themselves.
          if (UserSession.UserAccountType == (int)UserAccountTypeEnum.User &&
            sys_allowUserAdd != (int)WorkBookBoolean.True)
          {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CapacityUsed_NoAccessToAddBookingsWithoutProjectManager), MessageEnum.CapacityUsed_NoAccessToAddBookingsWithoutProjectManager);
          }
          if (UserSession.UserAccountType == (int)UserAccountTypeEnum.User &&
            currObj.Original.ResourceId != UserSession.UserId)
          {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CapacityUsed_NoAccessToNotAssignedBookings), MessageEnum.CapacityUsed_NoAccessToNotAssignedBookings);
          }
        }

        if (!allowBookingsInPast)
        {
          // If the booking's original day is before today, its date and hours are frozen. For
          // example, with today the 10th, changing the hours of a booking on the 9th throws.
          if (changedFields.Contains("DayDate") || changedFields.Contains("HoursUsed"))
          {
            if (currObj.Original.DayDate.Date < today)
            {
              throw new WorkBookMessageException(GetMessage(MessageEnum.CapacityUsed_BookingsInPastCannotBeChanged), MessageEnum.CapacityUsed_BookingsInPastCannotBeChanged);
            }
          }
        }

        if (!allowBookingsInPast && changedFields.Contains("DayDate"))
        {
          // This check looks at the new date. Moving a booking from the 12th to the 8th throws
          // here even though the original day passed the check above.
          if (currObj.Current.DayDate.Date < today)
          {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CapacityUsed_CannotMoveBookingToPast), MessageEnum.CapacityUsed_CannotMoveBookingToPast);
          }
        }

        // Unchanged bookings go straight into the result and skip all later steps except the
        // delete handling below.
        if(changedFields.Count == 0)
        {
          ret.Add(currObj.Current);
        }
        else
        {
          patchObjects.Add((currObj, changedFields, patch, profile));
        }
      }

      Dictionary<int, int> employeeToGSRDictonary = null;
      // The employee-to-responsible map is built only when the scheduling update at the end will
      // run, and it is passed to that update.
      if (!skipGSR)
      {
        await RunInProcessAsync(async () =>
        {
          employeeToGSRDictonary = await ResolveAsync<Dictionary<int, int>>(new CapacityPlanResponsibleInternalRequest()
          {
            EmployeeIds = patchObjects.Select(x => x.patch.Current.ResourceId).ToList()
          });
        });
      }

      // Loads only four columns of each task resource, keyed by the patch's original ReferenceId.
      var getTaskResById = Db.From<TaskResDTO>();
      getTaskResById.WBIn(x => x.Id, patchObjects.Select(x => x.patch.Original.ReferenceId));
      getTaskResById.Select(x => new { Id = x.Id, TaskId = x.TaskId, ResId = x.ResId, DropCapacityCalc = x.DropCapacityCalc });
      var taskResources = (await Db.WBSelectAsync(getTaskResById)).ToDictionary(x => x.Id, x => x);
      var changedTaskRes = new List<TaskResDTO>();

      var getTasks = Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>();
      getTasks.WBIn(x => x.Id, taskResources.Values.Select(x => x.TaskId));
      getTasks.Select(x => new { Id = x.Id, TaskResponsibleResouceId = x.TaskResponsibleResouceId, PlanId = x.PlanId });
      var tasks = (await Db.WBSelectAsync(getTasks)).ToDictionary(x => x.Id, x => x);

      if (!ignoreAccess)
      {
        // This check covers the whole batch. If any loaded task has another responsible resource,
        // the whole batch is rejected for a User-type account without the move-task permission.
        if (UserSession.UserAccountType == (int)UserAccountTypeEnum.User &&
          sys_allowmoveTask != (int)WorkBookBoolean.True &&
          tasks.Values.Any(x => x.TaskResponsibleResouceId != UserSession.UserId))
        {
          throw new WorkBookMessageException(GetMessage(MessageEnum.CapacityUsedPatch_NoAccessToMoveTask), MessageEnum.CapacityUsedPatch_NoAccessToMoveTask);
        }
      }

      // Runs one overbooking check for every changed patch. Each result is matched later by task,
      // employee and new day date.
      List<(int taskId, int employeeId, DateTime dayDate, bool withinTaskHours, decimal hoursUsed)> employeeOverallocation = await CheckOverbookings(patchObjects.Select(x => (
          taskResources[x.patch.Original.ReferenceId].TaskId,
          taskResources[x.patch.Original.ReferenceId].ResId.Value,
          x.patch.Current.DayDate,
          x.patch.Current.HoursUsed)).ToList());

      foreach (var patch in patchObjects)
      {
        if (taskResources.ContainsKey(patch.patch.Original.ReferenceId))
        {
            var tempTaskRes = taskResources[patch.patch.Original.ReferenceId];
            if (patch.changedFields.Contains("HoursUsed"))
          {
            // Decimal.Round uses banker's rounding by default, so 1.005 becomes 1.00 and 1.015
            // becomes 1.02.
            patch.patch.Current.HoursUsed = Decimal.Round(patch.patch.Current.HoursUsed, 2);
            var hoursUsed = patch.patch.Current.HoursUsed;
            // Overbooking is handled only when the request asks for it and additional actions are
            // on.
            if (!skipAdditionalActions && patch.patchData.CheckOverbooking == true)
            {
              var currentEmployeeAllocation = employeeOverallocation.First(x =>
                                                  x.taskId == tempTaskRes.TaskId &&
                                                  x.employeeId == tempTaskRes.ResId &&
                                                  x.dayDate == patch.patch.Current.DayDate);

              // Reschedule null always throws. Reschedule false throws only when the hours exceed
              // the task hours. Reschedule true, or false while within task hours, replaces the
              // hours with the value the overbooking check computed.
              if (patch.patchData.Reschedule == null || (patch.patchData.Reschedule == false && !currentEmployeeAllocation.withinTaskHours))
              {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CapacityUsedPatch_HoursOverTaskHours), MessageEnum.CapacityUsedPatch_HoursOverTaskHours);
              }

              hoursUsed = currentEmployeeAllocation.hoursUsed;
            }

            patch.patch.Current.HoursUsed = hoursUsed;

            // A task resource is queued for the booking-hours update only when the final hours
            // differ from the original ones. Duplicates by Id are skipped, so three patches on one
            // task resource queue it once.
            if (patch.patch.Current.HoursUsed != patch.patch.Original.HoursUsed)
            {
              if (!changedTaskRes.Exists(x => x.Id == tempTaskRes.Id))
              {
                changedTaskRes.Add(tempTaskRes);
              }
            }
          }
          // Runs for every patch that has a task resource, whether or not the date changed. The
          // returned date replaces the current one.
          patch.patch.Current.DayDate = _capacityUsedLogic.FixEndOfDayBooking(patch.patch.Current.DayDate, patch.patch.Current.HoursUsed);
                }
      }

      if (!skipAdditionalActions)
      {
        // Task periods are updated before the patches are executed. Each booking's day is passed
        // as both the start and the end of its period.
        await UpdateTaskPeriods(patchObjects.Select(x => (taskResources[x.patch.Original.ReferenceId].TaskId,
            x.patch.Current.DayDate,
            x.patch.Current.DayDate,
            x.patch.Current.HoursUsed)).ToList(), true, false, false);
      }

      foreach (var patch in patchObjects)
      {
        // Patches are executed one by one. Executed rows are appended after the unchanged rows
        // already in the result.
        var dto = await patch.patch.Execute();
        ret.Add(dto);
      }

      Func<int, bool> isAutomaticBooking = null;

      // An explicit false means no booking counts as automatic. Null and true both lead to the
      // DropCapacityCalc lookup.
      if (allowAutomaticBookings == false)
      {
        isAutomaticBooking = (id) => { return false; };
      }
      else
      {
        var getDropCapacityCalc = Db.From<TaskResDTO>();
        // Loads DropCapacityCalc only for references not already loaded, such as those of
        // unchanged bookings. If the result references 5 and 7 and 5 is loaded, only 7 is queried.
        getDropCapacityCalc.WBIn(x => x.Id, ret.Select(x => x.ReferenceId).Except(taskResources.Values.Select(x => x.Id)));
        getDropCapacityCalc.Select(x => new { Id = x.Id, DropCapacityCalc = x.DropCapacityCalc });
        var ids = await Db.WBSelectAsync(getDropCapacityCalc);

        HashSet<int> dropCapacityCalc = new HashSet<int>();

        foreach (int id in taskResources.Values.Union(ids).Where(x => x.DropCapacityCalc == true).Select(x => x.Id))
        {
          dropCapacityCalc.Add(id);
        }

        // A booking counts as automatic unless its task resource has DropCapacityCalc set to true.
        isAutomaticBooking = (id) => { return !dropCapacityCalc.Contains(id); };
      }

      // Ids of the bookings judged automatic, unchanged ones included, are handed over under the
      // ManuallyDeleted scenario.
      await _capacityUsedLogic.HandleCapacityDelete(new CapacityDeleteMultipleDto()
      {
        Ids = ret.Where(x => isAutomaticBooking(x.ReferenceId)).Select(x => x.Id).ToList(),
        CapacityDeleteScenario = CapacityDeleteScenario.ManuallyDeleted
      });

      if (!skipAdditionalActions && changedTaskRes.Count > 0)
      {
        await UpdateBookingHours(changedTaskRes.Select(x => x.Id).ToList());
      }

      // Reordering needs a positive day limit and covers only patches whose request set
      // ManualReorder.
      if (!skipReorder && sys_reorderDayLimit > 0)
      {
        await ReorderAll(patchObjects.Where(x => x.patchData.ManualReorder == true).Select(x => (
          x.patch.Current.DayDate,
          x.patch.Current.ResourceId,
          x.patch.Current.Id,
          "Update",
          x.patch.Current.Id,
          false,
          x.pattern)).ToList(),
          allowBookingsInPast: allowBookingsInPast);
      }

      List<object> channelDataTaskResource = new List<object>();
      List<object> channelDataCapacityUsed = new List<object>();

      foreach (var patch in patchObjects)
      {
        // Patches covered by the reorder above are left out of this broadcast, using the same
        // ManualReorder and limit test.
        if (patch.patchData.ManualReorder == true && sys_reorderDayLimit > 0)
        {
          continue;
        }

        var tempTaskRes = taskResources[patch.patch.Original.ReferenceId];
        channelDataCapacityUsed.Add(new
        {
          Id = patch.patch.Current.Id,
          TaskId = tempTaskRes.TaskId,
          SoftReferenceId = patch.patch.Current.Id,
          ResourceId = patch.patch.Current.ResourceId,
          ReferenceId = patch.patch.Current.ReferenceId,
          DayDate = patch.patch.Current.DayDate,
          HoursUsed = patch.patch.Current.HoursUsed,
          IsHoliday = false,
          ClientType = "Update",
        });
      }

      if (!skipGSR)
      {
        // Relevant patches are those whose hours were in the changed fields or whose calendar day
        // differs. Both the new and the original day are sent as one-day periods, so a move from
        // Monday to Tuesday yields a Monday period and a Tuesday period.
        var relevantPatchObjects = patchObjects.Where(x => x.changedFields.Contains("HoursUsed") || x.patch.Current.DayDate.Date != x.patch.Original.DayDate.Date);
          var periods = relevantPatchObjects.Select(x => ((int, DateTime?, DateTime?))(x.patch.Current.ResourceId, x.patch.Current.DayDate.Date, x.patch.Current.DayDate.Date)).ToList();
        periods.AddRange(relevantPatchObjects.Select(x => ((int, DateTime?, DateTime?))(x.patch.Current.ResourceId, x.patch.Original.DayDate.Date, x.patch.Original.DayDate.Date)).ToList());
        if(periods.Any())
        {
          await RunInProcessAsync(async () =>
          {
            await ResolveAsync<bool>(new CapacityPlanUpdateSchedulingEmployeesInternalRequest()
            {
              RelevantPeriods = periods,
              EmployeeToGSRDictionary = employeeToGSRDictonary
            });
          });
        }
      }

      foreach (var task in changedTaskRes)
      {
        // Since the resource cannot change in a patch, the old and new resource ids are the same.
        // The plan id comes from the tasks loaded earlier.
        channelDataTaskResource.Add(new
        {
          Id = task.Id,
          OldResourceId = task.ResId,
          ResourceId = task.ResId,
          TaskId = task.TaskId,
          PlanId = tasks[task.TaskId].PlanId,
          ClientType = "Update",
        });
      }

      if (channelDataTaskResource.Count > 0)
      {
        SendToChannel("TaskResourceUpdated", channelDataTaskResource);
      }

      if (channelDataCapacityUsed.Count > 0)
      {
        SendToChannel("CapacityUsedMultipleUpdated", channelDataCapacityUsed);
      }

      // Key-figure notifications go out only for tasks whose booked hours really changed, and each
      // task id appears once.
      if (sendJobFigureNotification && changedTaskRes.Count > 0)
      {
        await ResolveAsync(new JobKeyFiguresNotificationRequest()
        {
          TaskIds = changedTaskRes.Select(x => x.TaskId).ToWBHashSet(),
        });
      }

      // The result lists unchanged bookings first, then executed ones, each group in input order.
      return ret;
    }
  }
}
