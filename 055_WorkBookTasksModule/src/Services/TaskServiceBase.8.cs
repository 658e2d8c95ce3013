/*
 * Applies partial updates to tasks and their task-resource rows, and passes task completion on to
 * a resolver request. PatchTaskRequest loads the stored task and job and validates the patch. It
 * reworks responsible and assigned resources, soft-deletes bookings of removed resources and
 * decides whether an automatic capacity calculation is needed. It then applies the patch with
 * PatchAsync, reverses, reschedules or recalculates bookings and queues background work, all
 * inside the Db transaction and update-statistics wrappers. PatchTaskResource expands one set of
 * task-resource values into one patch per task id, gathers per-task and per-job snapshots once,
 * and sends each patch to PatchSingleTaskResource, which sorts the changes into
 * TaskResourcePatchChangeEnum sets before patching.
 */
using ServiceStack;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook;
// using WorkBook.DataWarehouse.ModelObjects; (namespace held by no part)
// using WorkBook.DynamicEvents.Logic.DTO; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.QueueObjects.TransactionSubscribers; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Settings; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.DTOs.Activity; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.DTOs.Model; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.DTOs.PurchaseOrder; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.Poco.Settings; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.Requests.Activity; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.Requests.Common; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.Requests.Job; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.Requests.Model.Activities; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.Requests.Model.Jobs; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.Requests.OrderParts; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.Requests.PurchaseOrder; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.Requests.TimePlan; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.Requests.TimePlan.TimePlanTasks; (namespace held by no part)
// using WorkBook.Functionality.ServiceModel.Requests.Shared; (namespace held by no part)
// using WorkBook.JobReservation.ServiceModel.Poco.Logic.PlanningOrders; (namespace held by no part)
// using WorkBook.JobReservation.ServiceModel.Requests.PlanningOrders; (namespace held by no part)
// using WorkBook.JobReservation.ServiceModel.Requests.ReplanningReasons; (namespace held by no part)
using WorkBook.Resources.Logic.DTO;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Exceptions;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Utils; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.DataObjects; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.Customer; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Planning; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings;
// using WorkBook.Shared.ServiceModel.DTO.Settings.TaskStateResponsible; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.TaskStateResponsibleAccess; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.TaskStates; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.DTO.TimePlan; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
// using WorkBook.Shared.ServiceModel.Requests.Activities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.Customer; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Model; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Activities; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.ActivityGroups; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Customer; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.TaskStateResponsible; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.TaskStateResponsibleAccess; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.TaskStates; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Shared.ServiceModel.Requests.Task.AssignedResources; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Task.Responsible; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.TimePlan; (namespace held by no part)
using WorkBook.Tasks.DataAccess;
// using WorkBook.Tasks.Logic.DTO; (namespace held by no part)
// using WorkBook.Tasks.Module.Services.Logic; (namespace held by no part)
// using WorkBook.Tasks.ServiceModel.DTO; (namespace held by no part)
// using WorkBook.Tasks.ServiceModel.Requests.Task; (namespace held by no part)
// using WorkBook.Tasks.ServiceModel.Requests.Task.BreakdownDefinition; (namespace held by no part)
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.Module.Services
{
    public abstract partial class TaskServiceBase : WorkBookService
    {
        #region Nested type: HoursNotBookedStuff
        /// <summary>
        /// This ONLY works for manual bookings, NOT for autobookings.
        /// </summary>
        private class HoursNotBookedStuff
        {
            /// <summary>
            /// Holds its value only through this property; no member of this class computes or
            /// checks it.
            /// </summary>
            public bool ConsiderWorkShedule { get; set; }

            public bool TookSomething { get; set; }

            /// <summary>
            /// Plain double with no unit conversion or range check of its own; any meaning as hours
            /// comes from whoever fills it.
            /// </summary>
            public double AmountOfHoursNotBooked { get; set; }

            /// <summary>
            /// Starts out null, because nothing in this class creates the list; a caller must
            /// assign it before adding BookingAmount entries.
            /// </summary>
            public List<BookingAmount> ManualBookings { get; set; }
        }

        /// <summary>
        /// Pairs one booking id with the resource it is on and its size in hours.
        /// HoursNotBookedStuff.ManualBookings holds a list of these.
        /// </summary>
        private class BookingAmount
        {
            public int BookingId { get; set; }

            public int BookingResourceId { get; set; }

            public double BookingAmountInHours { get; set; }
        }
        #endregion

        /// <summary>
        /// Patches task id with po in several stages. Validation throws HttpError before anything
        /// is written: task missing (404), costing code not allowed for the job, or job closed in a
        /// Cancelled or Completed state group (400). Responsible and assigned rework and manual
        /// rebooking follow, then the choice to run automatic capacity calculation, then
        /// PatchAsync(po), then follow-up booking work and queued background requests.
        /// allowEditExternal and skipAccessCheck are passed to the booking schedule requests.
        /// ticketOpenNewAssignedResource adds one assigned and responsible row and forces the
        /// calculation.
        /// </summary>
        public async Task PatchTaskRequest(IPatchDataObject<Shared.ServiceModel.DTO.Task.Task> po, int id, bool allowEditExternal = false, bool? skipRunAutomaticCapacityCalculation = null, int? ticketOpenNewAssignedResource = null, bool skipAccessCheck = false)
        {
            // Collects the names of properties that this method sets on the task itself. Its count
            // decides RunReplanning on the background capacity request. Entries that contain
            // "/DependantTaskIds/" become ChangedDatasetIds on the task-order request.
            List<string> changes = new List<string>();
            // Ids of task-resource rows that were rebuilt directly in po.Current.TaskRes. They are
            // sent as ResIdsAlreadyDone with the background capacity calculation.
            var taskResIdsAlreadyDone = new List<int>();
            int taskId = id;
            // Every read, validation, PatchAsync call and booking change below runs inside the
            // delegates given to these two Db wrappers. A HttpError thrown early therefore stops
            // the method before PatchAsync is reached.
            await Db.WithTransactionAsync(async () =>
            {
                await Db.WithUpdateStatisticsDisabledAsync(async () =>
                {
                    // Works from the stored task, not from po.Current. Many later checks compare
                    // the stored values with the patched ones to find real changes.
                    var taskInfo = await Db.LoadSingleByIdAsync<Shared.ServiceModel.DTO.Task.Task>(taskId) ?? throw new HttpError(System.Net.HttpStatusCode.NotFound, $"Task not found: {taskId}");
                    List<string> dependantTasksChanges = new List<string>();

                    // The job of the task. Its Type, JobStatusId, JobStateID and PlaningPool flag
                    // steer the branches below.
                    var jobInfo = await Db.LoadSingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(taskInfo.JobID);

                    bool ticketClose = false;
                    // Uses only the new state value, not WasReplaced. Any patch that carries
                    // Completed or Cancelled on a Case job leads to PrimeTicketStruct after the
                    // patch.
                    if (po.Current.StateWoOrAdHocID.HasValue && (po.Current.StateWoOrAdHocID == ((int)TaskStates.Completed) || po.Current.StateWoOrAdHocID == ((int)TaskStates.Cancelled)) && jobInfo.Type == JobType.Case)
                    {
                        ticketClose = true;
                    }

                    // Becomes true only after the patch, when CostingCodeId was replaced with a
                    // value. It then queues UpdateActivityPriceOnTaskStart.
                    bool updatePriceOnActivityChange = false;
                    // A costing code in the patch is checked against the job through
                    // CostingCodeAllowedTaskCheckRequest. A false answer rejects the whole patch
                    // before anything is written.
                    if (po.Current.CostingCodeId.HasValue && !await ResolveAsync<bool>(new CostingCodeAllowedTaskCheckRequest { Id = po.Current.CostingCodeId.Value, JobId = jobInfo.Id }))
                    {
                        throw new HttpError("This planning order is not allowed for this Job");
                    }

                    bool forceResetBookingStatus = false;
                    // All four conditions must hold. For example, PurchaseOrderId 7 in the patch,
                    // stored BookingStatusId 3, and a patch BookingStatusId of null or 0 give
                    // true. PurchaseOrderId 0 or null, or a stored BookingStatusId of null, leave
                    // the flag false.
                    if (po.Current.PurchaseOrderId != null
                        && po.Current.PurchaseOrderId != 0
                        && taskInfo.BookingStatusId != null
                        && (po.Current.BookingStatusId == null || po.Current.BookingStatusId == 0))
                    {
                        forceResetBookingStatus = true;
                    }

                    // Set when the planned times or time plan were replaced on a task without a
                    // breakdown. It is one of the triggers for the automatic capacity calculation
                    // for non-pool tasks.
                    bool dropCapacityCalc = false;

                    /* normal tasks (not task breakdown) needs new capacity calculation if the following conditions is met:
                     * - changed timeplan id
                     * - changed start time (only available for Asap and Circle types, but all capacities needs to be recalculated)
                     * - capacities needs to be updated.
                     */
                    if ((po.WasReplaced(x => x.Planned_End_Time) || po.WasReplaced(x => x.Planned_Start_Time) || po.WasReplaced(x => x.TimePlanId)) && !await ResolveAsync<bool>(new TaskBreakdownExistsRequest { Id = taskInfo.Id }))
                    {
                        dropCapacityCalc = true;
                        Log.Information($"In Task-update. Task Breakdown doesn't exist. Will call update capacities for all resources. TaskId = {taskInfo.Id}");
                    }

                    // Only closed jobs are checked further. A closed job whose state group is
                    // neither Cancelled nor Completed still lets the patch go ahead.
                    if (jobInfo.JobStatusId == (int)Job.Statuses.ClosedRun || jobInfo.JobStatusId == (int)Job.Statuses.Closed)
                    {
                        var jstates = await Db.LoadSingleByIdAsync<JobState>(jobInfo.JobStateID);
                        if (jstates.StateGroup == JobState.StateGroups.Cancelled || jstates.StateGroup == JobState.StateGroups.Completed)
                        {
                            throw new HttpError(System.Net.HttpStatusCode.BadRequest, "The Job status is already closed");
                        }
                    }

                    // Runs only when the patch carries a TimeType that differs from the stored
                    // one. CheckTimeTypeAllowance is given every task on the job, the stored task,
                    // and the new time type and time plan.
                    if (po.Current?.TimeType.HasValue == true && taskInfo?.TimeType != po.Current?.TimeType)
                    {
                        List<Shared.ServiceModel.DTO.Task.Task> tasksOnJob = await Db.LoadSelectAsync<Shared.ServiceModel.DTO.Task.Task>(x => x.JobID == taskInfo.JobID);
                        TimeTypeChangeHelper.CheckTimeTypeAllowance(tasksOnJob, taskInfo, po.Current.TimeType, po.Current.TimePlanId);
                    }

                    // Set only in the allocator branch of the responsible rework. It is one of the
                    // triggers for the automatic capacity calculation.
                    bool setHoursNotBookedForManualBookings = false;

                    ICollectionChangesInfo<TaskRes> tasResPatchCollectionChanges = null;
                    // Stays null when the patch does not touch the TaskRes collection. Every later
                    // use of the collection changes goes through a null check or the ?. operator.
                    if (po.Collections != null && po.Collections.ContainsKey(nameof(taskInfo.TaskRes)))
                    {
                        // The collection entry is keyed by the property name "TaskRes" and is cast
                        // to ICollectionChangesInfo<TaskRes>.
                        tasResPatchCollectionChanges = (ICollectionChangesInfo<TaskRes>)po.Collections[nameof(taskInfo.TaskRes)];
                    }

                    bool addTaskResponsible = false;
                    bool addAssigned = false;
                    List<TaskRes> addedTaskresToNewPlanningOrder = null;

                    // The answer is an int. The branch below treats any nonzero value as the
                    // not-started case named in the comment. A zero result skips the whole
                    // responsible and assigned rework.
                    var hsState = await ResolveAsync<int>(new TaskChangePlanningOrderHasStatusRequest { TaskId = taskInfo.Id, TaskStateId = (int)TaskStates.Start });
                    if (hsState != 0) // The task has not BeenStarted 
                    {
                        if (tasResPatchCollectionChanges?.Added != null)
                        {
                            // Added is cast to List<TaskRes>. Another collection type at run time
                            // would throw InvalidCastException here.
                            var taskResToAdd = (List<TaskRes>)tasResPatchCollectionChanges.Added;

                            if (taskResToAdd.Exists(x => x.ResResponsible == true)) // A resource has been add as responsible 
                            {
                                addTaskResponsible = true;
                            }

                            if (taskResToAdd.Exists(x => x.ResAssigned == true)) // A resource has been add as assigned 
                            {
                                addAssigned = true;
                            }

                            // Kept so that, after the patch, the autobookings of exactly these
                            // task and resource pairs get rescheduled. It is only set inside this
                            // not-started branch.
                            addedTaskresToNewPlanningOrder = taskResToAdd;
                        }

                        // Responsible takes priority. The assigned branch runs only when none of
                        // the added rows is responsible.
                        if ((addTaskResponsible == true || addAssigned == true)) // A resource has been add as assigned or responsible after a planning change 
                        {
                            if (addTaskResponsible)
                            {
                                // Without a Removed list nothing in this branch happens, even
                                // though a responsible resource was added.
                                if (tasResPatchCollectionChanges?.Removed != null)
                                {
                                    var taskResRemoved = (List<TaskRes>)tasResPatchCollectionChanges.Removed;

                                    // Continues only when none of the removed rows was
                                    // responsible.
                                    if (taskResRemoved.Exists(x => x.ResResponsible == true) == false) // There is no resource already as responsible 
                                    {
                                        // The answer picks the default responsible type.
                                        // IsAllocator true either rebuilds TaskRes from r.Tasks or
                                        // applies Allocator, and makes automatic capacity
                                        // calculation run. IsAllocator false applies TaskFollower.
                                        ReplanningReasonUpdateResourcesOnTasksLogicResponse r = await ReplanningReasonNotAllocatorOfResponsibleResource(taskId);
                                        if (r.IsAllocator)
                                        {
                                            setHoursNotBookedForManualBookings = true;

                                            if (r.Tasks != null)
                                            {
                                                // Replaces the patch's TaskRes list with rows built
                                                // from r.Tasks. Each nullable field is read with
                                                // .Value, so a null TId, ResId, ResAssigned,
                                                // ResResponsible or Id throws. Each row id is
                                                // recorded in taskResIdsAlreadyDone.
                                                po.Current.TaskRes = new List<TaskRes>();
                                                foreach (Shared.ServiceModel.DTO.Task.TaskResDTO tr in r.Tasks)
                                                {
                                                    TaskRes res = new TaskRes();
                                                    res.TaskId = tr.TId.Value;
                                                    res.ResId = tr.ResId.Value;
                                                    res.ResAssigned = tr.ResAssigned.Value;
                                                    res.ResResponsible = tr.ResResponsible.Value;
                                                    taskResIdsAlreadyDone.Add(tr.Id.Value);
                                                    po.Current.TaskRes.Add(res);
                                                }
                                            }
                                            else
                                            {
                                                // When the answer has no task list, the Allocator
                                                // default type is applied to this task through
                                                // UpdateResourcesResponsibleOnTask, using the task's
                                                // job id.
                                                UpdateResourcesResponsibleOnTask(taskId, WorkBook.Shared.Constants.DefaultResponsibleTypeSettings.Allocator, taskInfo.JobID);
                                            }
                                        }
                                        else
                                        {
                                            // A non-allocator answer applies the TaskFollower
                                            // default type to this task instead.
                                            UpdateResourcesResponsibleOnTask(taskId, WorkBook.Shared.Constants.DefaultResponsibleTypeSettings.TaskFollower, taskInfo.JobID);
                                        }
                                    }
                                }
                            }
                            else if (addAssigned)
                            {
                                if (tasResPatchCollectionChanges?.Removed != null)
                                {
                                    var taskResRemoved = (List<TaskRes>)tasResPatchCollectionChanges.Removed;

                                    if (taskResRemoved.Exists(x => x.ResAssigned == true) == false) // There is no resource already as assigned 
                                    {
                                        // Loads every task on the job with its TaskRes rows
                                        // filled, so that responsible resources can be looked for
                                        // across the whole job.
                                        var tasksOnJob = await WorkBookService.GetTasksOnJob(taskInfo.JobID, fillProperties: true);

                                        // A deferred query over the loaded lists. Both Any calls
                                        // and the later Where enumerate it again.
                                        var responsibleResources = tasksOnJob.SelectMany(x => x.TaskRes).Where(y => y.ResResponsible == true);

                                        bool responsibleResourceOnTask = false, responsibleResourceOnJob = false;
                                        // The two flags are not exclusive. One responsible row on
                                        // this task and one on another task set both.
                                        if (responsibleResources.Any(x => (x.TaskId == taskId))) // Responsible resource on task (much faster to evaluate)
                                        {
                                            responsibleResourceOnTask = true;
                                        }
                                        if (responsibleResources.Any(x => (x.TaskId != taskId))) // Responsible resource on job
                                        {
                                            responsibleResourceOnJob = true;
                                        }

                                        // If a responsible resource exists anywhere on the job,
                                        // only this task's own responsible rows are put into the
                                        // patch, each with ResResponsible set to false. If the
                                        // responsible is only on other tasks, the loop adds
                                        // nothing and TaskRes ends up empty.
                                        if (responsibleResourceOnTask || responsibleResourceOnJob)
                                        {
                                            po.Current.TaskRes = new List<TaskRes>();
                                            foreach (TaskRes tasRes in responsibleResources.Where(x => x.TaskId == taskId))
                                            {
                                                // Changes the TaskRes object loaded by GetTasksOnJob
                                                // in place before it is added to the patch.
                                                tasRes.ResResponsible = false;
                                                po.Current.TaskRes.Add(tasRes);
                                            }
                                        }
                                        else
                                        {
                                            // No responsible resource on the job at all: each
                                            // added resource is put back as both assigned and
                                            // responsible, and its row id is recorded in
                                            // taskResIdsAlreadyDone.
                                            po.Current.TaskRes = new List<TaskRes>();
                                            foreach (TaskRes tasRes in (List<TaskRes>)tasResPatchCollectionChanges.Added)
                                            {
                                                TaskRes res = new TaskRes();
                                                res.TaskId = tasRes.TaskId;
                                                res.ResId = tasRes.ResId.Value;
                                                res.ResAssigned = true;
                                                res.ResResponsible = true;
                                                taskResIdsAlreadyDone.Add(tasRes.Id);
                                                po.Current.TaskRes.Add(res);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    bool moveManualBookings = false;
                    // Pairs of resource and task whose manual bookings were touched. The
                    // soft-delete step and the booking-responsible update below both add to it.
                    HashSet<(int resId, int taskId)> updatedManualTaskResources = new HashSet<(int resId, int taskId)>();
                    HashSet<int> rebookedManualResources = new HashSet<int>();
                    // Rebooking is considered only when the patch removes TaskRes rows and carries
                    // a PlanId.
                    if (tasResPatchCollectionChanges?.Removed != null && po.Current.PlanId != null)
                    {
                        // Ids of the removed TaskRes rows. They are matched against
                        // Capacity.TaskResId below.
                        HashSet<int> removedTaskResourceIds = ((IList<TaskRes>)tasResPatchCollectionChanges.Removed).Select(x => x.Id).ToHashSet();
                        // Neither the job nor the task may be in the planning pool, and the patch
                        // must also add rows.
                        if (!jobInfo.PlaningPool.GetValueOrDefault() && !taskInfo.PlaningPool.GetValueOrDefault() && tasResPatchCollectionChanges.Added.Any()) // Rebook
                        {
                            // The rows the code treats as old manual bookings: SourceCode " M",
                            // this task and tenant, booking type Task_Capacity_HourWindow, WS
                            // above zero, not deleted.
                            var oldManualBookings =
                                await Db.LoadSelectAsync<Shared.ServiceModel.DTO.Resources.Capacity>(x => x.SourceCode == " M" && x.TaskId == taskInfo.Id && x.TenantId == TenantAlias.Tenant && x.CapacityBookingType == (int)Shared.Constants.CapacityBookingTypes.Task_Capacity_HourWindow && x.WS > 0 && x.DeleteFlag == false);

                            var capacityDelete = new CapacityDeleteDto { TenantId = TenantAlias.Tenant };
                            foreach (var capacityInfo in oldManualBookings)
                            {
                                // A booking with a null TaskResId is looked up as 0. Only bookings
                                // tied to a removed row are collected.
                                if (removedTaskResourceIds.Contains(capacityInfo.TaskResId ?? 0))
                                {
                                    // For every matched booking, its resource is recorded, its id
                                    // is queued for deletion and the pair (ResId, task id) is
                                    // noted.
                                    rebookedManualResources.Add(capacityInfo.ResId.Value);
                                    capacityDelete.Ids.Add(capacityInfo.Id);
                                    moveManualBookings = true;
                                    updatedManualTaskResources.Add((capacityInfo.ResId.Value, taskInfo.Id));
                                }
                            }

                            // The rows are soft-deleted: DeleteFlag is set and ChangedDateTime is
                            // stamped with TenantAlias.Now, limited to the current tenant.
                            if (capacityDelete.Ids.Any())
                            {
                                await Db.UpdateOnlyAsync(
                                    () => new Capacity
                                    {
                                        ChangedDateTime = TenantAlias.Now,
                                        DeleteFlag = true
                                    },
                                    x => capacityDelete.Ids.Contains(x.Id) && x.TenantId == TenantAlias.Tenant);
                            }
                        }
                    }

                    bool dateChanged = false;
                    // True when the patch carries a start or end time that differs from the stored
                    // one, and a TimePlanId other than 1. It is sent later as
                    // ForceCleanOutsideBookings when autobookings are rescheduled.
                    if (((po.Current.Planned_End_Time.HasValue && po.Current.Planned_End_Time != taskInfo.Planned_End_Time) || (po.Current.Planned_Start_Time.HasValue && po.Current.Planned_Start_Time != taskInfo.Planned_Start_Time)) && po.Current.TimePlanId.HasValue && po.Current.TimePlanId != 1)
                    {
                        dateChanged = true;
                    }

                    bool runAutomaticCapacityCalculation = false;
                    // Automatic capacity calculation is only ever chosen here for tasks whose
                    // stored PlanId is above zero.
                    if (taskInfo.PlanId.HasValue && taskInfo.PlanId.Value > 0)
                    {
                        // An explicit new resource is added to po.Current.TaskRes as both assigned
                        // and responsible, and calculation is forced. po.Current.TaskRes must
                        // already be a list for the Add to work.
                        if (ticketOpenNewAssignedResource.HasValue)
                        {
                            po.Current.TaskRes.Add(new TaskRes { ResAssigned = true, ResResponsible = true, TaskId = taskId, ResId = ticketOpenNewAssignedResource.Value });
                            runAutomaticCapacityCalculation = true;
                        }
                        else if (taskInfo.PlaningPool == false
                            && jobInfo.PlaningPool == false
                            && ((po.WasReplaced(x => x.PlanId) && taskInfo.PlanId.HasValue == true && po.Current.PlanId != taskInfo.PlanId && po.Current.PlanId != 1) // old PO is replaced
                                || dropCapacityCalc
                                || (po.WasReplaced(x => x.Planned_End_Time) && po.Current.TimePlanId.HasValue && po.Current.TimePlanId != 1)
                                || (po.WasReplaced(x => x.Planned_Start_Time) && po.Current.TimePlanId.HasValue && po.Current.TimePlanId != 1)
                                || setHoursNotBookedForManualBookings
                                || (po.WasReplaced(x => x.MeetingStatus) && po.Current.PlanId > 1)))
                        {
                            // Reached when neither task nor job is in the planning pool and at
                            // least one holds: PlanId replaced by a different value other than 1,
                            // dropCapacityCalc, start or end replaced with a TimePlanId other than
                            // 1, the allocator rebuild, or MeetingStatus replaced while PlanId is
                            // above 1.
                            runAutomaticCapacityCalculation = true;
                        }

                        if (runAutomaticCapacityCalculation == false
                            && tasResPatchCollectionChanges != null)
                        {
                            // The (TaskId, ResId) pairs of all added rows. A null ResId throws
                            // here.
                            HashSet<(int taskId, int resId)> slaskHasChanges = ((IList<TaskRes>)tasResPatchCollectionChanges.Added).Select(x => (x.TaskId, x.ResId.Value)).ToHashSet();
                            // A second chance for tasks in the planning pool: task and job pool
                            // flags must both be true. The trigger is a PlanId change, a
                            // MeetingStatus change with PlanId above 1, or no added rows.
                            if (taskInfo.PlaningPool == true
                                && jobInfo.PlaningPool == true
                                && ((po.WasReplaced(x => x.PlanId) && taskInfo.PlanId.HasValue == true && po.Current.PlanId != taskInfo.PlanId && po.Current.PlanId != 1)
                                    || (po.WasReplaced(x => x.MeetingStatus) && po.Current.PlanId > 1)
                                    || tasResPatchCollectionChanges.Added.Any() == false
                                    || tasResPatchCollectionChanges.Added.Any(x => slaskHasChanges.Contains((x.TaskId, x.ResId.Value)) == false)))
                            {
                                runAutomaticCapacityCalculation = true;
                            }
                        }
                    }

                    // && binds tighter than ||. The block runs either when JobID was replaced with
                    // a value while the stored task has a TimePlanId above 1 and both planned
                    // times, or whenever runAutomaticCapacityCalculation is true. It clears both
                    // planned times, sets TimePlanId to 1 and clears the windows on added rows.
                    if ((po.WasReplaced(x => x.JobID) && po.Current.JobID.HasValue)
                        && (taskInfo.TimePlanId.HasValue && taskInfo.TimePlanId > 1)
                        && (taskInfo.Planned_End_Time.HasValue && taskInfo.Planned_Start_Time.HasValue) || (runAutomaticCapacityCalculation))
                    {
                        po.Current.Planned_Start_Time = null;
                        po.Current.Planned_End_Time = null;
                        po.Current.TimePlanId = 1;
                        if (tasResPatchCollectionChanges?.Added != null)
                        {
                            foreach (TaskRes respCur in (List<TaskRes>)tasResPatchCollectionChanges.Added)
                            {
                                respCur.StartWindow = null;
                                respCur.EndWindow = null;
                            }
                        }
                    }

                    if (runAutomaticCapacityCalculation)
                    {
                        // With calculation chosen and a TaskRes collection change that neither
                        // adds nor removes, the TaskRes entry is taken out of po.Collections
                        // before PatchAsync runs.
                        if (tasResPatchCollectionChanges != null && ((List<TaskRes>)tasResPatchCollectionChanges.Added).Count == 0 && tasResPatchCollectionChanges.Removed.Count == 0)
                        {
                            po.Collections.Remove(nameof(taskInfo.TaskRes));
                        }
                    }
                    else if (skipRunAutomaticCapacityCalculation.HasValue && skipRunAutomaticCapacityCalculation.Value)
                    {
                        runAutomaticCapacityCalculation = true;
                    }

                    // Patch the task!!
                    await PatchAsync(po);

                    // Runs after PatchAsync. The activity group of the new costing code is written
                    // into po.Current unless the stored task locks its activity group. The price
                    // update is queued either way.
                    if (po.WasReplaced(x => x.CostingCodeId)
                        && po.Current.CostingCodeId.HasValue)
                    {
                        var newActivityGroupId = (await ResolveAsync<int>(new GetActivityGroupIdForActivityRequest { ActivityId = po.Current.CostingCodeId.Value }));
                        if (!taskInfo.LockTaskActivityGroup)
                        {
                            po.Current.ActivityGroupId = newActivityGroupId;
                        }
                        updatePriceOnActivityChange = true;
                    }

                    // All of the booking follow-up below, from status reset to autobooking
                    // rescheduling, runs only when neither the task nor its job is in the planning
                    // pool.
                    if (taskInfo.PlaningPool == false && jobInfo.PlaningPool == false)
                    {
                        if (forceResetBookingStatus)
                        {
                            // Checks for live " BS" capacity rows on the task first, so the
                            // reverse request is sent only when there is something to reverse.
                            if (await Db.ExistsAsync<Shared.ServiceModel.DTO.Resources.Capacity>(x => x.SourceCode == " BS" && x.DeleteFlag == false && x.TaskId == taskId))
                            {
                                // Reverses those rows with access and external checks turned off
                                // (AllowExternal and IgnoreAccess true), no matter what the caller
                                // passed.
                                var endPoint = new CapacityUsedScheduleInternalRequest
                                {
                                    Ids = await Db.ColumnAsync<int>(Db.From<Shared.ServiceModel.DTO.Resources.Capacity>()
                                        .Where(x => x.SourceCode == " BS" && x.DeleteFlag == false && x.TaskId == taskId)
                                        .Select(x => x.Id)),
                                    Reverse = true,
                                    AllowExternal = true,
                                    IgnoreAccess = true,
                                    UpdatePurchaseOrderBookingFormat = false,
                                    UpdateMilestonesBookingFormat = true,
                                    ValidateMilestonesBookingFormat = false,
                                    AvoidPastBookings = true
                                };
                                await Send(endPoint);
                            }
                        }

                        // Recomputes the add flags from Added without the not-started check. The
                        // post-patch steps can therefore see them even when the earlier rework was
                        // skipped.
                        if (tasResPatchCollectionChanges?.Added != null)
                        {
                            List<TaskRes> taskResToAdd = (List<TaskRes>)tasResPatchCollectionChanges.Added;
                            if (taskResToAdd.Exists(x => x.ResResponsible == true)) // A resource has been add as responsible 
                            {
                                addTaskResponsible = true;
                            }

                            if (taskResToAdd.Exists(x => x.ResAssigned == true)) // A resource has been add as assigned 
                            {
                                addAssigned = true;
                            }
                        }

                        // patchTask is po.Current itself, so the planned-time fill below changes
                        // the patch object after PatchAsync has already run.
                        var patchTask = po.Current;
                        bool taskDone = false;

                        if (po.WasReplaced(x => x.StateWoOrAdHocID)
                            && patchTask.StateWoOrAdHocID != null)
                        {
                            // Moving a task out of Completed or Cancelled records a dependant-task
                            // change on the state.
                            if (taskInfo.StateWoOrAdHocID == (int)TaskStates.Completed || taskInfo.StateWoOrAdHocID == (int)TaskStates.Cancelled)
                            {
                                dependantTasksChanges.Add($"{JobTicket.PropertyNames.StateWoOrAdHocID}");
                            }
                            else if (patchTask.ValidStartEndTime && !patchTask.Planned_Start_Time.HasValue && !patchTask.Planned_End_Time.HasValue) // using capacity as endtime
                            {
                                // The latest StartDateTime among the task's live capacities in
                                // this tenant. If there is one, it becomes both the planned start
                                // and the planned end, with
                                // TimePlans.WithinResourceAvailabilityOrCapacity. The three names
                                // then go into changes, which makes RunReplanning true.
                                var lastDateTime = await Db.ScalarAsync<DateTime?>(Db.From<Shared.ServiceModel.DTO.Resources.Capacity>().Where(x => x.TenantId == TenantAlias.Tenant && x.TaskId == taskInfo.Id && x.DeleteFlag == false).OrderByDescending(x => x.StartDateTime).Select(x => x.StartDateTime));

                                if (lastDateTime.HasValue)
                                {
                                    patchTask.Planned_Start_Time = lastDateTime.Value;
                                    patchTask.Planned_End_Time = lastDateTime.Value;
                                    patchTask.TimePlanId = (int)TimePlans.WithinResourceAvailabilityOrCapacity;
                                    changes.Add($"{nameof(patchTask.Planned_Start_Time)}");
                                    changes.Add($"{nameof(patchTask.Planned_End_Time)}");
                                    changes.Add($"{nameof(patchTask.TimePlanId)}");
                                }
                            }
                        }

                        // Adding a responsible row for this task while its new state is Completed
                        // or Cancelled also records a dependant change. StateWoOrAdHocID can end
                        // up in the list more than once.
                        if (tasResPatchCollectionChanges?.Added != null
                            && ((List<TaskRes>)tasResPatchCollectionChanges.Added).Exists(x => x.ResResponsible == true && x.TaskId == taskId))
                        {
                            if (patchTask.StateWoOrAdHocID == (int)TaskStates.Completed || patchTask.StateWoOrAdHocID == (int)TaskStates.Cancelled)
                            {
                                dependantTasksChanges.Add(nameof(patchTask.StateWoOrAdHocID));
                            }
                        }

                        if (po.WasReplaced(x => x.StateWoOrAdHocID) && patchTask.StateWoOrAdHocID != null)
                        {
                            System.Collections.Generic.Dictionary<int, int> recalcPlanningResources;

                            // Only Completed sets taskDone. Cancelled still reverses bookings
                            // below but does not queue TaskRes_AutomaticBooking_SetStateImDone.
                            if (patchTask.StateWoOrAdHocID == (int)TaskStates.Completed)
                            {
                                dependantTasksChanges.Add($"{nameof(patchTask.StateWoOrAdHocID)}");
                                taskDone = true; // Avoid GSR callbacks
                            }

                            // Completed reverses only the " BS" rows of the task flagged assigned
                            // or responsible. Cancelled reverses every live " BS" row of the task.
                            // Both use the caller's allowEditExternal and skipAccessCheck.
                            if (patchTask.StateWoOrAdHocID == (int)TaskStates.Completed || patchTask.StateWoOrAdHocID == (int)TaskStates.Cancelled)
                            {
                                var capacityQuery = Db.From<Shared.ServiceModel.DTO.Resources.Capacity>().Where(x => x.TenantId == TenantAlias.Tenant && x.DeleteFlag == false && x.SourceCode == " BS");
                                if (po.Current.StateWoOrAdHocID == (int)TaskStates.Completed)
                                {
                                    capacityQuery = capacityQuery.Where(x => x.TaskId == taskInfo.Id && (x.ResAssigned == true || x.ResResponsible == true));
                                }
                                else
                                {
                                    capacityQuery = capacityQuery.Where(x => x.TaskId == taskInfo.Id);
                                }

                                if (await Db.ExistsAsync(capacityQuery))
                                {
                                    var endPoint = new CapacityUsedScheduleInternalRequest
                                    {
                                        Ids = await Db.ColumnAsync<int>(capacityQuery.Select(x => x.Id)),
                                        Reverse = true,
                                        AllowExternal = allowEditExternal,
                                        IgnoreAccess = skipAccessCheck,
                                        UpdatePurchaseOrderBookingFormat = false,
                                        UpdateMilestonesBookingFormat = true,
                                        ValidateMilestonesBookingFormat = false,
                                        AvoidPastBookings = true
                                    };
                                    await Send(endPoint);
                                }
                            }
                            else
                            {
                                // Any other new state recalculates planning. The assigned
                                // resources of the task go to
                                // CapacityPlanResponsibleInternalRequest, and each key of the
                                // returned dictionary gets a four-week time-plan calculation for
                                // this task.
                                List<int> resourcesOnTask = await Db.ColumnAsync<int>(Db.From<TaskRes>().Where(x => x.TaskId == taskInfo.Id && x.ResAssigned == true).Select(x => x.ResId.Value));
                                recalcPlanningResources = await ResolveAsync<Dictionary<int, int>>(new CapacityPlanResponsibleInternalRequest { EmployeeIds = resourcesOnTask });
                                if (recalcPlanningResources != null && recalcPlanningResources.Count > 0)
                                {
                                    foreach (var resCur in recalcPlanningResources)
                                    {
                                        var wbServiceRes = await ResolveAsync<Shared.ServiceModel.Requests.Tasks.TaskCalculatePlanningWithTimePlanInternalResponse>(
                                            new Shared.ServiceModel.Requests.Tasks.TaskCalculatePlanningWithTimePlanInternalRequest
                                            {
                                                ResourceId = resCur.Key,
                                                TaskIds = new int[] { taskInfo.Id },
                                                NoReCalculation = false,
                                                NumberOfWeeksForward = 4,
                                                UseResourceGroup = false
                                            });
                                    }
                                }
                            }
                        }

                        // UpdateBookingResouresResponsible returns booking ids and (resource,
                        // task) pairs. The pairs are merged into updatedManualTaskResources.
                        if (addAssigned)
                        {
                            (HashSet<int> updatedBookingIds, HashSet<(int, int)> updatedManualTaskResources2) bookingIds = await UpdateBookingResouresResponsible(taskInfo.Id);

                            if (bookingIds.updatedManualTaskResources2?.Count > 0)
                            {
                                foreach (var (resId, taskId) in bookingIds.updatedManualTaskResources2)
                                {
                                    if (!updatedManualTaskResources.Contains((resId, taskId)))
                                    {
                                        updatedManualTaskResources.Add((resId, taskId));
                                    }
                                }
                            }
                        }

                        if (addTaskResponsible || addAssigned)
                        {
                            // Requires addedTaskresToNewPlanningOrder, which is only set in the
                            // not-started branch. Without it the add flags alone reschedule
                            // nothing.
                            if (addedTaskresToNewPlanningOrder != null)
                            {
                                // Only autobookings whose (TaskId, ResId) pair appears among the
                                // added rows are rescheduled. For example, added (10, 5) with
                                // autobookings 100 on resource 5 and 101 on resource 6 gives ids
                                // {100}.
                                HashSet<(int taskId, int resId)> slaskChanges = ((IList<TaskRes>)tasResPatchCollectionChanges.Added).Select(x => (x.TaskId, x.ResId.Value)).ToHashSet();
                                var capacityRequestAd = Db.From<Shared.ServiceModel.DTO.Resources.Capacity>()
                                    .Where(x => x.TaskId == taskInfo.Id && x.TenantId == TenantAlias.Tenant && x.DeleteFlag == false && x.CapacityBookingType == (int)Shared.Constants.CapacityBookingTypes.Autobooking)
                                    .Select(x => new { x.Id, x.ResId, x.TaskId });
                                var capacityDataAd = await Db.SelectAsync(capacityRequestAd);
                                HashSet<int> autobookingids = new HashSet<int>();
                                foreach (var booking in capacityDataAd)
                                {
                                    if (slaskChanges.Contains((booking.TaskId, booking.ResId.Value)))
                                    {
                                        autobookingids.Add(booking.Id);
                                    }
                                }

                                if (autobookingids.Count > 0)
                                {
                                    // Sent with SkipGSR and past-booking avoidance.
                                    // ForceCleanOutsideBookings follows dateChanged, and a null
                                    // skipRunAutomaticCapacityCalculation is passed on as false.
                                    await ResolveAsync<bool>(new CapacityUsedScheduleInternalRequest
                                    {
                                        Ids = autobookingids.ToList(),
                                        ThrowOnBookingInPast = false,
                                        AllowExternal = allowEditExternal,
                                        IgnoreAccess = true,
                                        AvoidPastBookings = true,
                                        ForceCleanOutsideBookings = dateChanged,
                                        SkipGSR = true,
                                        SkipRunAutomaticCapacityCalculation = skipRunAutomaticCapacityCalculation.HasValue ? skipRunAutomaticCapacityCalculation.Value : false
                                    }, "POST");
                                }
                            }
                        }
                    }

                    // Queued as a PUT background request that logs errors to the database. It is
                    // built from the stored task id and job id, so taskInfo.JobID must have a
                    // value here.
                    if (runAutomaticCapacityCalculation)
                    {
                        await CreateBackgroundWork(new CreateMessageQueueRequest()
                        {
                            Request = new CreateBackgroundCalculationTaskCapacities()
                            {
                                TaskId = taskInfo.Id,
                                JobId = taskInfo.JobID.Value,
                                RunReplanning = changes.Count > 0,
                                ResIdsAlreadyDone = taskResIdsAlreadyDone,
                                ResetBookingStatus = forceResetBookingStatus,
                                TimePlanningHasChanged = false
                            },
                            Verb = "PUT",
                            ErrorType = CreateTaskErrorType.LogToDb
                        });
                    }

                    // Intern and Operations jobs never get the task-order request, even when
                    // dependant changes were recorded.
                    if (dependantTasksChanges.Any())
                    {
                        if (jobInfo.Type == JobType.Intern || jobInfo.Type == JobType.Operations)
                        {
                            // we don't care about depends
                        }
                        else
                        {
                            // ChangedDatasetIds parses the part after "/DependantTaskIds/", which
                            // is 18 characters long. For example, "Tasks/3/DependantTaskIds/42"
                            // gives 42. The request also needs the stored JobTicketOrder, and
                            // reads the ws_use_test_time query value for both test-time flags.
                            await CreateBackgroundWork(new PatchTasksOrderRequest
                            {
                                JobId = taskInfo.JobID.Value,
                                TaskId = taskInfo.Id,
                                CurrentTaskSortOrder = taskInfo.JobTicketOrder.Value,
                                ChangedProperties = dependantTasksChanges,
                                ChangedDatasetIds = dependantTasksChanges.Contains("DependantTaskIds") ? changes.Where(x => x.Contains("/DependantTaskIds/")).Select(y => int.Parse(y.Substring(y.IndexOf("/DependantTaskIds/") + 18))).ToList() : new List<int>(),
                                UseTestTimeForGSR = WBUtility.GetQueryStringValue(HttpRequest, "ws_use_test_time", false),
                                UseTestTimeForSimulateRouteJob = WBUtility.GetQueryStringValue(HttpRequest, "ws_use_test_time", false)
                            });
                        }
                    }

                    if (ticketClose)
                    {
                        // Runs after the patch and all booking changes, for Case jobs moved to
                        // Completed or Cancelled.
                        await PrimeTicketStruct(jobInfo.Id);
                    }

                    if (taskDone)
                    {
                        // Queued only when the state was replaced with Completed.
                        await CreateBackgroundWork(new TaskRes_AutomaticBooking_SetStateImDone() { TaskId = taskId });
                    }

                    if (po.WasReplaced(x => x.Status)
                        && po.Current.Status != null)
                    {
                        // A replaced, non-null Status makes CloseOrderIfLastChangePartRequest run
                        // with TaskPartsIsDone. The request object is disposed by the using
                        // declaration once the block ends.
                        using var cc = new WorkBook.FinanceAdministration.Module.ProductionOrderService.CloseOrderIfLastChangePartRequest(HttpRequest, this, false)
                        {
                            TaskId = taskInfo.Id,
                            TaskPartsIsDone = true
                        };
                        await cc.Response;
                    }
                    // InquireCompletion on the patch runs the same close request without
                    // TaskPartsIsDone. When Status was also replaced, both requests run.
                    if (po.Current.InquireCompletion)
                    {
                        using var cc = new WorkBook.FinanceAdministration.Module.ProductionOrderService.CloseOrderIfLastChangePartRequest(HttpRequest, this, false)
                        {
                            TaskId = taskInfo.Id
                        };
                        await cc.Response;
                    }

                    if (updatePriceOnActivityChange)
                    {
                        // Uses po.Id rather than the id argument for the price update request.
                        await CreateBackgroundWork(new UpdateActivityPriceOnTaskStart { TaskId = po.Id });
                    }
                });
            });
        }

        /// <summary>
        /// Applies one set of task-resource values (responsible, threshold, priority, remark,
        /// costing code) for resource ResId to every id in TaskIds. It returns (200, null) when no
        /// approval failure stops it, or the status code and message of the first
        /// TaskCompletionApprovalFailedException. Any other exception is logged and the next task
        /// is tried.
        /// </summary>
        public async Task<(int, string)> PatchTaskResource(Shared.ServiceModel.DTO.Task.TaskRes taskResource, bool patchPatrilum, bool allowEditExternal, bool? skipRunAutomaticCapacityCalculation, bool skipTaskCompletionApproval, bool taskCompletionApprovalPreventCompletion, bool skipAccessCheck)
        {
            // Each entry holds the wrapped patch, its own change-flag set (starting empty) and a
            // state object carrying only TaskId and EmployeeId.
            var patches = new List<(IPatchDataObject<TaskResDTO> patch, HashSet<TaskResourcePatchChangeEnum> patchWithoutPropertyChanges, TaskResourcePatchStateObject patchState)>();
            foreach (int taskId in taskResource.TaskIds)
            {
                // taskResource.ResId.Value throws when ResId is null, before any task is loaded.
                patches.Add((new NewStyleDataObjectWrapper<TaskResDTO>(new TaskResDTO()
                {
                    ResResponsible = taskResource.ResResponsible,
                    ResThreshold = taskResource.ResThreshold,
                    ResPrio = taskResource.ResPrio,
                    ResAssignmentRemark = taskResource.ResAssignmentRemark,
                    ResCostingCodeId = taskResource.ResCostingCodeId,
                }), new HashSet<TaskResourcePatchChangeEnum>(), new TaskResourcePatchStateObject { TaskId = taskId, EmployeeId = taskResource.ResId.Value }));
            }

            // Get all tasks to update
            var tasks = new Dictionary<int, Dictionary<string, string>>();
            // Several patches for the same task id share one snapshot, so each task is loaded only
            // once.
            foreach (var taskId in patches.Select(x => x.patchState.TaskId))
            {
                if (tasks.ContainsKey(taskId))
                {
                    continue;
                }
                else
                {
                    var taskPatchDict = new Dictionary<string, string>();
                    // Responsible rows of the task, loaded synchronously. Their count decides the
                    // form of the Responsible value below.
                    var responsibleTaskResources = Db.LoadSelect<TaskRes>(x => x.TaskId == taskId && x.ResResponsible == true);
                    var taskInfo = await Db.LoadSingleByIdAsync<Shared.ServiceModel.DTO.Task.Task>(taskId) ?? throw new HttpError(System.Net.HttpStatusCode.NotFound, $"Task not found: {taskId}");
                    // A missing task throws 404 before the plan is looked for. A missing plan also
                    // throws 404, naming the task's PlanId.
                    var planningOrderInfo = await Db.SingleAsync<Plan>(x => x.Id == taskInfo.PlanId);
                    // The job state is loaded through the task's JobStateID, and only when the
                    // task has a JobID. Otherwise JobStateStateGroup becomes "".
                    var jobStateInfo = taskInfo.JobID != null ? await Db.LoadSingleByIdAsync<JobState>(taskInfo.JobStateID) : null;

                    if (planningOrderInfo == null)
                    {
                        throw new HttpError(System.Net.HttpStatusCode.NotFound, $"Plan with id {taskInfo.PlanId} not found");
                    }

                    // One responsible row gives its resource id and role.
                    if (responsibleTaskResources?.Count == 1)
                    {
                        taskPatchDict.Add("Responsible", responsibleTaskResources[0].ResId.Value.ToString());
                        taskPatchDict.Add("ResponsibleRole", responsibleTaskResources[0].ResRole);
                    }
                    else if (responsibleTaskResources?.Count > 1)
                    {
                        // Two or more give the ids of the first two, lower first. For example,
                        // resource ids 17 and 9 give "9-17". No ResponsibleRole key is added in
                        // that case.
                        taskPatchDict.Add("Responsible", (responsibleTaskResources[0].ResId.Value > responsibleTaskResources[1].ResId.Value) ? $"{responsibleTaskResources[1].ResId.Value}-{responsibleTaskResources[0].ResId.Value}" : $"{responsibleTaskResources[0].ResId.Value}-{responsibleTaskResources[1].ResId.Value}");

                        // No use case for respons role on multiple responsibles on the same task at the same time, in that case the role will not be updated on the task
                    }
                    else
                    {
                        // No responsible row gives "0" and an empty role.
                        taskPatchDict.Add("Responsible", "0");
                        taskPatchDict.Add("ResponsibleRole", "");
                    }

                    // Every value is stored as a string. A task without a job gets JobId "0",
                    // which the per-job loop below skips. PatchSingleTaskResource reads JobId back
                    // with ToInt.
                    taskPatchDict.Add("JobId", taskInfo.JobID?.ToString() ?? "0");
                    taskPatchDict.Add("Prio", taskInfo.Prio.ToString());
                    taskPatchDict.Add("ActivityGroupId", taskInfo.ActivityGroupId.ToString());
                    taskPatchDict.Add("State", taskInfo.StateWoOrAdHocID.ToString());
                    taskPatchDict.Add("CostingCodeId", taskInfo.CostingCodeId.ToString());
                    taskPatchDict.Add("PlanningOrderState", planningOrderInfo.State.ToString());
                    taskPatchDict.Add("JobStateStateGroup", jobStateInfo?.StateGroup.ToString() ?? "");

                    tasks.Add(taskId, taskPatchDict);
                }
            }

            var taskJobData = new Dictionary<int, TaskResourceTaskJobStateObject>();
            // Task snapshots with JobId "0" are left out, and each job is loaded only once.
            foreach (int jobId in tasks.Select(x => x.Value.ContainsKey("JobId") ? int.Parse(x.Value["JobId"]) : 0).Where(x => x != 0))
            {
                if (!taskJobData.ContainsKey(jobId))
                {
                    var job = await Db.LoadSingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(jobId);
                    // The job's state group is stored with the "D" format, that is, its integer
                    // value as digits, for example "3". job.State and its StateGroup must be
                    // non-null.
                    taskJobData.Add(jobId, new TaskResourceTaskJobStateObject() { JobId = jobId, JobStateGroup = job.State.StateGroup.Value.ToString("D") });
                }
            }

            // Patches run one after another, each in its own transaction inside
            // PatchSingleTaskResource. A failure on one task does not undo earlier ones.
            foreach (var patch in patches)
            {
                try
                {
                    await PatchSingleTaskResource(patch.patch, patch.patchWithoutPropertyChanges, patch.patchState, tasks, allowEditExternal, false, taskJobData, skipTaskCompletionApproval, taskCompletionApprovalPreventCompletion, skipRunAutomaticCapacityCalculation, skipAccessCheck);
                }
                catch (TaskCompletionApprovalFailedException tcafe)
                {
                    // Only a failure marked PreventFurtherProcessing gets extra handling. With
                    // taskCompletionApprovalPreventCompletion it becomes a HttpError. Without it,
                    // a background approval record is queued.
                    if (tcafe.PreventFurtherProcessing)
                    {
                        if (taskCompletionApprovalPreventCompletion)
                        {
                            throw new HttpError(tcafe.StatusCode, tcafe.Message);
                        }
                        else
                        {
                            // Just make a log in the background
                            await CreateBackgroundWork(new CreateBackgroundTaskCompletionApproval
                            {
                                TaskId = patch.patchState.TaskId,
                                EmployeeId = patch.patchState.EmployeeId,
                                AutoCompletions = tcafe.AutoCompletions
                            }, "POST", CreateTaskErrorType.LogToDb);
                        }
                    }

                    // Any approval failure ends the method here, so the remaining task ids are not
                    // patched.
                    return (tcafe.StatusCode, tcafe.Message);
                }
                catch (Exception ex)
                {
                    // Other exceptions are logged with the employee id and the loop goes on to the
                    // next task.
                    await CreateNewErrorLogEvent(ex, eventMessage: $"Update {ex.GetType().Name} for Employee {patch.patchState.EmployeeId}");
                }
            }
            return (200, null);
        }

        /// <summary>
        /// Sorts the property changes into two flag sets and applies the fixed or the unfixed
        /// patch. It applies queued default responsible types, then runs the completion-approval
        /// check unless skipTaskCompletionApproval is set. The responsible-type work and the
        /// approval check share the same transaction wrapper as the patches.
        /// </summary>
        private async Task PatchSingleTaskResource(IPatchDataObject<TaskResDTO> patchData, HashSet<TaskResourcePatchChangeEnum> patchWithoutPropertyChanges, TaskResourcePatchStateObject patchState, Dictionary<int, Dictionary<string, string>> taskPatches, bool allowEditExternal, bool ignoreAccess, Dictionary<int, TaskResourceTaskJobStateObject> taskJobData, bool skipTaskCompletionApproval, bool taskCompletionApprovalPreventCompletion, bool? skipRunAutomaticCapacityCalculation, bool skipAccessCheck)
        {
            // The same set object the caller passed in. Flags added or removed here are visible to
            // the caller and to the approval check, which gets patchWithoutPropertyChanges.
            HashSet<TaskResourcePatchChangeEnum> changesWithoutTaskResChange = patchWithoutPropertyChanges;
            HashSet<TaskResourcePatchChangeEnum> changesWithTaskResChange = new HashSet<TaskResourcePatchChangeEnum>();

            // A threshold of 0 is turned into null on the wrapped Current before the checks below.
            IPatchDataObject<Shared.ServiceModel.DTO.Task.TaskResDTO> patchDataWithFixes = new NewStyleDataObjectWrapper<Shared.ServiceModel.DTO.Task.TaskResDTO>(patchData);

            if (patchDataWithFixes.Current.ResThreshold == 0)
            {
                patchDataWithFixes.Current.ResThreshold = null;
            }

            // Priority and threshold count only when the state object holds a different old value.
            // PatchTaskResource sets neither, so for that caller these two checks do not fire.
            if (patchDataWithFixes.WasReplaced(x => x.ResPrio) && patchState.ResPrio.HasValue && patchState.ResPrio.Value != patchDataWithFixes.Current.ResPrio)
            {
                changesWithoutTaskResChange.Add(TaskResourcePatchChangeEnum.TaskSelectionListUpdateTaskOnlyUpdate);
            }

            if (patchDataWithFixes.WasReplaced(x => x.ResThreshold) && patchState.ResThreshold.HasValue && patchState.ResThreshold.Value != patchDataWithFixes.Current.ResThreshold)
            {
                changesWithoutTaskResChange.Add(TaskResourcePatchChangeEnum.TaskSelectionListUpdateTaskOnlyUpdate);
            }

            // A replaced remark or costing code always counts as a list-only change.
            if (patchDataWithFixes.WasReplaced(x => x.ResAssignmentRemark))
            {
                changesWithoutTaskResChange.Add(TaskResourcePatchChangeEnum.TaskSelectionListUpdateTaskOnlyUpdate);
            }

            if (patchDataWithFixes.WasReplaced(x => x.ResCostingCodeId))
            {
                changesWithoutTaskResChange.Add(TaskResourcePatchChangeEnum.TaskSelectionListUpdateTaskOnlyUpdate);
            }

            // If ResResponsible was also replaced, the list-only flag moves to the other set. The
            // unfixed patchData is then applied instead of the fixed wrapper.
            if (changesWithoutTaskResChange.Count > 0 && patchDataWithFixes.WasReplaced(x => x.ResResponsible))
            {
                changesWithTaskResChange.Add(TaskResourcePatchChangeEnum.TaskSelectionListUpdateTaskOnlyUpdate);
                changesWithoutTaskResChange.Remove(TaskResourcePatchChangeEnum.TaskSelectionListUpdateTaskOnlyUpdate);
            }

            await Db.WithTransactionAsync(async () =>
            {
                await Db.WithUpdateStatisticsDisabledAsync(async () =>
                {
                    // At most one of the two PatchAsync calls runs, because the flag sits in
                    // exactly one set after the move above.
                    if (changesWithoutTaskResChange.Count > 0)
                    {
                        await PatchAsync(patchDataWithFixes);

                        // The list-only flag is taken off again after patching, so the shared set
                        // no longer carries it for the approval check.
                        changesWithoutTaskResChange.Remove(TaskResourcePatchChangeEnum.TaskSelectionListUpdateTaskOnlyUpdate);
                    }

                    if (changesWithTaskResChange.Count > 0)
                    {
                        await PatchAsync(patchData);
                    }

                    List<TaskResourcePatchChangeEnum> responsibleUpdates = new List<TaskResourcePatchChangeEnum>()
                    {
                        TaskResourcePatchChangeEnum.TaskResourceResponsibleAdded,
                        TaskResourcePatchChangeEnum.TaskResourceResponsibleRemoved,
                        TaskResourcePatchChangeEnum.TaskResourceResponsibleAddedMovingUpPreviousResponsible,
                        TaskResourcePatchChangeEnum.TaskResourceResponsibleUpdated,
                        TaskResourcePatchChangeEnum.TaskResourceOtherResponsibleAlreadyExists
                    };

                    // Each tuple's third item is cast to DefaultResponsibleTypeSettings and
                    // applied to the task. The job id comes from the task snapshot, which must
                    // contain this task id.
                    if (patchState.ResponsesTypesToReplaceWith.Count > 0)
                    {
                        foreach (var responseStatus in patchState.ResponsesTypesToReplaceWith)
                        {
                            DefaultResponsibleTypeSettings responseType = (DefaultResponsibleTypeSettings)responseStatus.Item3;

                            UpdateResourcesResponsibleOnTask(patchState.TaskId, responseType, taskPatches[patchState.TaskId]["JobId"].ToInt());
                        }
                    }

                    if (!skipTaskCompletionApproval)
                    {
                        await TaskCompletionApprovalMatchCheckAndProcess(patchState, patchData, patchWithoutPropertyChanges, ignoreAccess, allowEditExternal, skipRunAutomaticCapacityCalculation, skipAccessCheck, taskCompletionApprovalPreventCompletion);
                    }

                });
            });
        }

        /// <summary>
        /// Rejects a TaskDone that fails ValidateTaskCompletionIntegrety, with one message per
        /// line. Otherwise it resolves a CompleteTaskRequest that patches task resources, their
        /// part id and forbid-overtime, and passes the caller's flags through. It returns the
        /// result's Code.
        /// </summary>
        public async Task<int> PatchTaskCompletion(TaskDone taskDone, bool ignoreAccess, bool allowEditExternal, bool? skipRunAutomaticCapacityCalculation, bool skipTaskCompletionApproval, bool taskCompletionApprovalPreventCompletion, bool skipAccessCheck)
        {
            if(!taskDone.ValidateTaskCompletionIntegrety(out var messages))
            {
                throw new HttpError($"There was something wrong with the task data:{Environment.NewLine}{string.Join($"{Environment.NewLine}", messages)}");
            }
            var request = new CompleteTaskRequest
            {
                TaskDone = taskDone,

                PatchTaskResources = true,
                PatchTaskResourcePartId = true,
                PatchForbidOvertime = true,

                AllowEditExternal = allowEditExternal,
                SkipRunAutomaticCapacityCalculation = skipRunAutomaticCapacityCalculation,
                SkipTaskCompletionApproval = skipTaskCompletionApproval,
                TaskCompletionApprovalPreventCompletion = taskCompletionApprovalPreventCompletion,
                SkipAccessCheck = skipAccessCheck,
            };

            var result = await ResolveAsync(request);
            return result.Code;
        }

        #region PatchTaskResourceHelpers
        /// <summary>
        /// Members are single bits, so they can be combined. For example,
        /// TaskResourceResponsibleAdded | TaskResourceAssignmentAdded is 8 + 256 = 264. No member
        /// has the value 0 or 1.
        /// </summary>
        [Flags]
        internal enum TaskResourcePatchChangeEnum
        {
            TaskSelectionListUpdateTaskOnlyUpdate = 1 << 1,
            TaskReservationCalculateResourceCapacities = 1 << 2,
            TaskResourceResponsibleAdded = 1 << 3,
            TaskResourceResponsibleRemoved = 1 << 4,
            TaskResourceResponsibleAddedMovingUpPreviousResponsible = 1 << 5,               // Need an update after remove to update with the new resp
            TaskResourceResponsibleUpdated = 1 << 6,
            TaskResourceOtherResponsibleAlreadyExists = 1 << 7,
            TaskResourceAssignmentAdded = 1 << 8,
            TaskResourceAssignmentRemoved = 1 << 9,
            TaskResourceRemarkAdded = 1 << 10,
            TaskResourceRemarkRemoved = 1 << 11,

            /// <summary>
            /// The return and stop codes start at bit 20 (1 &lt;&lt; 20 = 1048576), well above the
            /// change flags, which end at 1 &lt;&lt; 11 = 2048.
            /// </summary>
            TaskResourceReturnCodeOk = 1 << 20,
            TaskResourceReturnCodeErr = 1 << 21,
            TaskResourceProcessStopped = 1 << 22,
        }

        /// <summary>
        /// Carries one task and resource pair through PatchSingleTaskResource. PatchTaskResource
        /// fills only TaskId and EmployeeId, so the nullable values stay null there.
        /// </summary>
        internal class TaskResourcePatchStateObject
        {
            public int TaskId { get; set; }

            public int EmployeeId { get; set; }

            public int? ResPrio { get; set; }

            public int? ResThreshold { get; set; }

            public int? OtherResponsibleId { get; set; }

            /// <summary>
            /// Read in PatchSingleTaskResource, where only the third item is used, cast to
            /// DefaultResponsibleTypeSettings. It starts as an empty list, so the loop over it does
            /// nothing unless entries are added.
            /// </summary>
            public List<(int, int, int)> ResponsesTypesToReplaceWith { get; set; } = new List<(int, int, int)>();

            /// <summary>
            /// Conatains task responsible types controlled with a new resource, for exmple:
            /// - (TaskResourcePatchChangeEnum.TaskResourceResponsibleAddedMovingUpPreviousResponsible ((int)), 12, ((int)DefaultResponsibleTypeSettings.Allocator)((int)))
            /// - (TaskResourcePatchChangeEnum.TaskResourceResponsibleAddedMovingUpPreviousResponsible ((int)), 12, ((int)DefaultResponsibleTypeSettings.Planner)((int)))
            /// Needs to be added as a new taskres record as responsible for each type.
            ///
            /// Stored as a touple where:
            /// 1 = TaskResourcePatchChangeEnum
            /// 2 = ResourceId that contains the new responsible
            /// 3 = DefaultResponsibleTypeSettings
            /// </summary>
            public List<(int, int, int)> ResponsesTypesToAdd { get; set; } = new List<(int, int, int)>();
        }
        #endregion
    }
}
