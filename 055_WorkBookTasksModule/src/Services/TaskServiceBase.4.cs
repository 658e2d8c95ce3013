/*
 * Patches task bookings, which are rows pairing a task with a resource, and applies what a change
 * to a booking implies for its task and job. PatchInternalResource handles each request in turn:
 * it finds the booking, loads its task and job state, checks the patch, and adds prices, done date
 * and progress status before the patcher writes it. When a booking becomes done, the task's
 * assignment can pass to another resource through the GetNewAssignedId fallback chain. If no other
 * booking on the task is still open, the job can be closed. The helpers all read through the
 * shared Db connection, and the channel message and key-figure notification go out once, after the
 * last request.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.RestEngine.Shared.DTO; (namespace held by no part)
using WorkBook.Utility;
// using WorkBook.Utility.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using static WorkBook.RestEngine.WorkBookService;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.Module.Services
{
    public abstract partial class TaskServiceBase : WorkBookService
    {
        /// <summary>
        /// True when at least one JobTeam row pairs this job with this resource.
        /// </summary>
        private async Task<bool> ResourceIsInJobTeam(int jobId, int resourceId)
        {
            return await ServiceStackHacks.ExistsAsync<JobTeam>(Db, Db.From<JobTeam>().Where(x => x.JobId == jobId && x.ResourceId == resourceId));
        }


        #region PatchInternalResource

        /// <summary>
        /// Method that contains all logic for /TASK/Resource/PATCH.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        internal async Task<TaskResDTO> PatchInternalResource(TaskResourcePatchRequest request, bool returndata = true, bool allowEditExternal = false, bool forceUpdatePrice = false
            , bool skipTaskCompletionApproval = false, bool ignoreAccess = false, bool allowManualBookingChanges = false, bool skipRunAutomaticCapacityCalculation = false, bool forceResetBookingStatus = false)
        {
            // Wraps the single request in a one-element batch. FirstOrDefault then yields the one
            // patched booking, or null when returndata is false.
            return (await PatchInternalResource(new[] { request }, returndata, allowEditExternal, forceUpdatePrice, skipTaskCompletionApproval, ignoreAccess, allowManualBookingChanges, skipRunAutomaticCapacityCalculation, forceResetBookingStatus)).FirstOrDefault();
        }

        /// <summary>
        /// Written (no file holds it; the single form above hands on to it, .3's InsertTaskResInternal attaches and submits
        /// bookings through it): each booking's patch is written through the engine's patcher, as PatchInternal writes a
        /// task's, with the rules of the helpers beside it. The booking is the patch's Id, else the task's booking of the
        /// resource (TaskResourcePatchRequest's templated route). A task from outside may be edited only with
        /// allowEditExternal; hours may not be negative; a new resource must reach the task's job (unless ignoreAccess) and
        /// gets its hour prices, as forceUpdatePrice gives the booked resource's; a booking set done gets its done date and
        /// the done progress status (reopened: the default one), hands the task's assignment on when its resource held it,
        /// and, when it was the task's last open booking, closes the job as CloseJobOnLastDoneTaskRes allows. Answers the
        /// patched bookings in request order (null where returndata is false).
        /// </summary>
        internal async Task<List<TaskResDTO>> PatchInternalResource(TaskResourcePatchRequest[] requests, bool returndata = true, bool allowEditExternal = false, bool forceUpdatePrice = false
            , bool skipTaskCompletionApproval = false, bool ignoreAccess = false, bool allowManualBookingChanges = false, bool skipRunAutomaticCapacityCalculation = false, bool forceResetBookingStatus = false)
        {
            // Gets one entry per request, in request order, so callers can match results to
            // requests by position.
            var result = new List<TaskResDTO>();
            // Change payloads are collected here and sent as a single channel message after the
            // loop, not once per booking.
            var channelDataTaskRes = new List<object>();
            // A set, so a task touched by several bookings in the batch is named only once in the
            // key-figures notification.
            var taskIds = new HashSet<int>();
            // The patcher is resolved once and reused for every booking in the batch.
            var patcher = await ResolveAsync<ObjectPatcher>(new PatchRequest(), HttpMethods.Patch);
            // Read once for the whole batch and passed to CloseJobOnLastDoneTaskRes, which would
            // otherwise read the system variable again for every booking that is set done.
            var sys_taskSetJobStatusOnLastDoneTaskRes = GetSystemVariable<bool>(SystemVariableEnum.SYS_TASKSETJOBSTATUSONLASTDONETASKRES);

            foreach (var request in requests)
            {
                // A null Patch becomes an empty dictionary. A non-null one is the caller's own
                // dictionary, so the Id, prices, DoneDate and ProgressStatusId written below end
                // up in it.
                var patch = request.Patch ?? new Dictionary<string, string>();

                // Without an explicit Id, the booking is found from the task Id plus the resource
                // Id. For example, Id=10 and ResourceId=7 find the booking of resource 7 on task
                // 10. If that booking is 55, the patch gets "Id"="55". When neither route gives an
                // Id, the check below throws.
                if (!patch.ContainsKey("Id") && request.Id.HasValue && request.ResourceId.HasValue)
                {
                    var bookingId = await Db.ScalarAsync<int?>(Db.From<TaskResDTO>().Where(x => x.TaskId == request.Id.Value && x.ResId == request.ResourceId.Value).Select(x => x.Id));
                    if (bookingId == null)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.RecordCouldNotBeFound), MessageEnum.RecordCouldNotBeFound);
                    }

                    patch["Id"] = bookingId.Value.ToString();
                }

                // A missing or non-integer Id, such as "abc", raises ArgumentException rather than
                // a WorkBookMessageException.
                if (!patch.ContainsKey("Id") || !int.TryParse(patch["Id"], out var taskResourceId))
                {
                    throw new ArgumentException("Patch dictionary must contain an integer Id entry");
                }

                // The stored booking is the before state. Its ResId and Done are compared against
                // the patch below to detect a resource change or a done transition.
                var taskRes = await Db.SingleByIdAsync<TaskResDTO>(taskResourceId)
                    ?? throw new WorkBookMessageException(GetMessage(MessageEnum.RecordCouldNotBeFound), MessageEnum.RecordCouldNotBeFound);

                // A single query joins task to plan to job and projects into
                // TaskResourceTaskJobStateObject, so every later step reads the same snapshot. The
                // projection fills both Id and TaskId with the task's Id.
                var taskJobQuery = Db.From<Shared.ServiceModel.DTO.Task.Task>();
                taskJobQuery.Join<JobPlan>((t, jp) => t.PlanId == jp.Id);
                taskJobQuery.Join<JobPlan, Shared.ServiceModel.DTO.Job.Job>((jp, j) => jp.JobId == j.Id);
                taskJobQuery.Where(t => t.Id == taskRes.TaskId);
                taskJobQuery.Select<Shared.ServiceModel.DTO.Task.Task, JobPlan, Shared.ServiceModel.DTO.Job.Job>((t, jp, j) => new
                {
                    t.Id, TaskId = t.Id, t.PlanId, JobId = j.Id, j.CompanyId, t.FromExternal, t.TaskStatus, t.TicketTypeId, t.ActivityId, t.StartDate, t.EndDate,
                    t.AssignedResourceId, t.AdditionalApproverResourceId, t.TaskResponsibleResouceId, t.TicketAuthorResourceId, j.ProductionManagerEmpId
                });
                var taskJob = await Db.SingleAsync<TaskResourceTaskJobStateObject>(taskJobQuery)
                    ?? throw new WorkBookMessageException(GetMessage(MessageEnum.RecordCouldNotBeFound), MessageEnum.RecordCouldNotBeFound);

                // Checked before anything is written, so a refused external task leaves the
                // booking untouched.
                if (!allowEditExternal && taskJob.FromExternal)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ExternalRecordMayNotBeEdited), MessageEnum.ExternalRecordMayNotBeEdited);
                }

                // Id is excluded so it does not count as an Other change. The set records which
                // known fields the patch touches.
                var changes = GetChangeEnumFromChanges(patch.Keys.Where(x => x != "Id").ToList());

                // Only a value that parses as a negative number is refused. Parsing uses the
                // invariant culture, so "-0.5" is rejected, while a value that does not parse
                // passes on to the patcher unchecked.
                if (changes.Contains(TaskResourcePatchChangeEnum.Hours)
                    && decimal.TryParse(patch[nameof(TaskResDTO.Hours)], System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var hours)
                    && hours < 0)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.TaskHoursCanNotBeLessThanZero), MessageEnum.TaskHoursCanNotBeLessThanZero);
                }

                // The effective resource is the stored one unless the patch sets ResId. A ResId
                // that does not parse as an integer, including an empty one, makes the effective
                // resource null.
                var resourceId = taskRes.ResId;
                if (changes.Contains(TaskResourcePatchChangeEnum.ResId))
                {
                    resourceId = int.TryParse(patch[nameof(TaskResDTO.ResId)], out var newResourceId) ? newResourceId : null;
                }

                // The job-access check runs only for a real change to a non-null resource.
                // Clearing the resource or re-sending the same ResId skips it.
                if (resourceId.HasValue && resourceId != taskRes.ResId && !ignoreAccess)
                {
                    await CheckNewResourceJobAccess(taskRes.TaskId, resourceId.Value);
                }

                // Prices a patch gives itself are kept.
                if (resourceId.HasValue && (resourceId != taskRes.ResId || forceUpdatePrice)
                    && !changes.Contains(TaskResourcePatchChangeEnum.Cost) && !changes.Contains(TaskResourcePatchChangeEnum.Sale))
                {
                    // A price that comes back null is written into the patch as null, so it
                    // overwrites the stored value.
                    var (cost, sale, saleInterCompany) = await GetPriceHour(taskJob.JobId, taskJob.ActivityId, resourceId, taskJob.StartDate);
                    patch[nameof(TaskResDTO.Cost)] = cost?.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    patch[nameof(TaskResDTO.Sale)] = sale?.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    patch[nameof(TaskResDTO.InterCompanySale)] = saleInterCompany?.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }

                // The effective done flag. A Done value that does not parse as a bool leaves it at
                // the stored value.
                var done = taskRes.Done;
                if (changes.Contains(TaskResourcePatchChangeEnum.Done) && bool.TryParse(patch[nameof(TaskResDTO.Done)], out var patchedDone))
                {
                    done = patchedDone;
                }

                // Runs only on a real transition. For false to true, DoneDate is set to UtcNow in
                // round-trip "o" format and ProgressStatusId to the status flagged DoneStatus. For
                // true to false, DoneDate is cleared and the status becomes the one flagged
                // DefaultStatus.
                if (done != taskRes.Done)
                {
                    patch[nameof(TaskResDTO.DoneDate)] = done ? DateTime.UtcNow.ToString("o") : null;
                    // An explicit ProgressStatusId in the patch wins. If no status carries the
                    // needed flag, the result is null and ProgressStatusId is left out of the
                    // patch.
                    var progressStatusId = changes.Contains(TaskResourcePatchChangeEnum.ProgressStatusId) ? null : await GetNewTaskResourceProgressStatus(done);
                    if (progressStatusId.HasValue)
                    {
                        patch[nameof(TaskResDTO.ProgressStatusId)] = progressStatusId.Value.ToString();
                    }
                }

                // The patcher stamps UpdateResourceId / UpdateDate (TaskResDTO's UpdateResourceAndDate) when a field changes.
                var patched = await patcher.PatchToReturnDTOAsync<TaskResDTO>(patch, new ObjectPatchInternalOptions
                {
                    ReturnData = true,
                    AllowEditExternal = allowEditExternal,
                    SkipAccessCheck = ignoreAccess,
                    SkipRunAutomaticCapacityCalculation = skipRunAutomaticCapacityCalculation
                });

                // Runs only after the booking has been written as newly done. Re-sending Done=true
                // for a booking that is already done triggers none of this.
                if (done && !taskRes.Done)
                {
                    // The task's assignment moves on from the resource that is done with it.
                    if (taskJob.AssignedResourceId.HasValue && taskJob.AssignedResourceId == taskRes.ResId)
                    {
                        // The booking's own resource is passed as current so it is skipped as a
                        // candidate. Because oldResourceId is null, the final reset in
                        // GetNewAssignedId never changes a found id.
                        var newAssigned = await GetNewAssignedId(taskJob, taskRes.Id, taskRes.ResId, null);
                        if (newAssigned.HasValue)
                        {
                            // Only AssignedResourceId is written. When no candidate qualifies, the
                            // task keeps its current assignment.
                            await PatchInternal(new Dictionary<string, string>
                            {
                                ["Id"] = taskJob.TaskId.ToString(),
                                ["AssignedResourceId"] = newAssigned.Value.ToString()
                            }, returndata: false, allowEditExternal: allowEditExternal, skipAccessCheck: ignoreAccess);
                        }
                    }

                    // Other bookings on the same task that are still open. The booking just set
                    // done is excluded by Id.
                    var openBookingQuery = Db.From<TaskResDTO>().Where(x => x.TaskId == taskRes.TaskId && x.Done == false && x.Id != taskRes.Id);
                    // The job-closing check is evaluated only when no other booking on the task is
                    // open. It also ignores this task, so the task's own TaskStatus does not block
                    // closing.
                    if (!await ServiceStackHacks.ExistsAsync<TaskResDTO>(Db, openBookingQuery)
                        && await CloseJobOnLastDoneTaskRes(taskJob.JobId, taskJob.TaskId, sys_taskSetJobStatusOnLastDoneTaskRes))
                    {
                        // The job is closed only if it is still below status 3 and the caller has
                        // project and edit access to it.
                        await SetJobStatus3IfLastTask(taskJob.TaskId);
                    }
                }

                // The resource comes from the patched DTO when the patcher returned one, else from
                // the effective resource computed above. ResId and ResourceId carry the same
                // value.
                channelDataTaskRes.Add(new
                {
                    Id = taskRes.Id,
                    ResId = patched?.ResId ?? resourceId,
                    ResourceId = patched?.ResId ?? resourceId,
                    TaskId = taskRes.TaskId,
                    PlanId = taskJob.PlanId,
                    Type = "Update"
                });

                taskIds.Add(taskRes.TaskId);
                // Null placeholders keep result positions aligned with requests when returndata is
                // false.
                result.Add(returndata ? patched : null);
            }

            // An empty batch sends nothing and returns an empty list.
            if (channelDataTaskRes.Count > 0)
            {
                SendToChannel("TaskResourceUpdated", channelDataTaskRes);
                // Each task in the batch is named once, because taskIds is a set.
                await ResolveAsync(new Shared.ServiceModel.Requests.Job.Virtualization.JobKeyFiguresNotificationRequest { TaskIds = taskIds });
            }

            return result;
        }

        /// <summary>
        /// Simple wraper around a stored procedure used to return the right price for a given job/activity/resource/date.
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="activityId"></param>
        /// <param name="resourceId"></param>
        /// <param name="startDate"></param>
        /// <returns></returns>
        private async Task<(decimal? cost, decimal? sale, decimal? saleInterCompany)> GetPriceHour(int jobId, int? activityId, int? resourceId, DateTime startDate)
        {
            // Each of the three database functions gets the same job, activity, resource and date.
            // A null activity or resource is passed through as a SQL null.
            var cost = await this.Db.ScalarAsync<decimal?>("SELECT dbo.GetPriceHourCost(@job, @activityid, @resourceid, @date, null)", new { job = jobId, activityid = activityId, resourceid = resourceId, date = startDate });
            var sale = await this.Db.ScalarAsync<decimal?>("SELECT dbo.GetPriceHourSale(@job, @activityid, @resourceid, null, @date, null)", new { job = jobId, activityid = activityId, resourceid = resourceId, date = startDate });
            var saleInterCompany = await this.Db.ScalarAsync<decimal?>("SELECT dbo.GetPriceHourSaleIC(@job, @activityid, @resourceid, null, @date, null)", new { job = jobId, activityid = activityId, resourceid = resourceId, date = startDate });
            return (cost, sale, saleInterCompany);
        }

        /// <summary>
        /// Simple helper method that converts the changes into an enum list.
        /// </summary>
        /// <param name="changes"></param>
        /// <returns></returns>
        private HashSet<TaskResourcePatchChangeEnum> GetChangeEnumFromChanges(List<string> changes)
        {
            // Keys are matched case-sensitively against TaskResDTO property names, so "hours"
            // counts as Other, not Hours. Repeated kinds collapse in the set, and an empty key
            // list gives an empty set.
            var retVal = new HashSet<TaskResourcePatchChangeEnum>();

            foreach (var change in changes)
            {
                switch (change)
                {
                    case nameof(TaskResDTO.ResId):
                        retVal.Add(TaskResourcePatchChangeEnum.ResId);
                        break;
                    case nameof(TaskResDTO.Hours):
                        retVal.Add(TaskResourcePatchChangeEnum.Hours);
                        break;
                    case nameof(TaskResDTO.HoursNotBooked):
                        retVal.Add(TaskResourcePatchChangeEnum.HoursNotBooked);
                        break;
                    case nameof(TaskResDTO.DropCapacityCalc):
                        retVal.Add(TaskResourcePatchChangeEnum.DropCapacityCalc);
                        break;
                    case nameof(TaskResDTO.Done):
                        retVal.Add(TaskResourcePatchChangeEnum.Done);
                        break;
                    case nameof(TaskResDTO.ProgressStatusId):
                        retVal.Add(TaskResourcePatchChangeEnum.ProgressStatusId);
                        break;
                    case nameof(TaskResDTO.ApprovalStatus):
                        retVal.Add(TaskResourcePatchChangeEnum.ApprovalStatus);
                        break;
                    case nameof(TaskResDTO.BookingApprovalStatus):
                        retVal.Add(TaskResourcePatchChangeEnum.BookingApprovalStatus);
                        break;
                    case nameof(TaskResDTO.HideUntilNewComment):
                        retVal.Add(TaskResourcePatchChangeEnum.HideUntilNewComment);
                        break;
                    case nameof(TaskResDTO.Sale):
                        retVal.Add(TaskResourcePatchChangeEnum.Sale);
                        break;
                    case nameof(TaskResDTO.Cost):
                        retVal.Add(TaskResourcePatchChangeEnum.Cost);
                        break;
                    default:
                        retVal.Add(TaskResourcePatchChangeEnum.Other);
                        break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Simple helper method that checks whether the job can be closed on last resource completion.
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="ignoreThisTaskId"></param>
        /// <returns></returns>
        private async Task<bool> CloseJobOnLastDoneTaskRes(int jobId, int? ignoreThisTaskId = null, bool? sys_taskSetJobStatusOnLastDoneTaskRes = null)
        {
            // An explicit argument overrides the system variable. When the value is false, no
            // query runs and the method returns false.
            if (sys_taskSetJobStatusOnLastDoneTaskRes ?? GetSystemVariable<bool>(SystemVariableEnum.SYS_TASKSETJOBSTATUSONLASTDONETASKRES)) // 580
            {
                // Looks for any task still at TaskStatus 1 on an active plan of this job, other
                // than the ignored task, while the job is below status 3. Closing is allowed when
                // no such task exists. For example, if task 11 on job 5 is still at status 1 while
                // task 10 is ignored, the method returns false.
                var q = Db.From<Shared.ServiceModel.DTO.Task.Task>();
                q.Join<JobPlan>((t, jp) => t.PlanId == jp.Id);
                q.Join<JobPlan, Shared.ServiceModel.DTO.Job.Job>((jp, j) => jp.JobId == j.Id);
                if (ignoreThisTaskId != null)
                {
                    q.Where(x => x.Id != ignoreThisTaskId);
                }
                q.Where<Shared.ServiceModel.DTO.Task.Task, JobPlan>((t, jp) => jp.JobId == jobId && t.TaskStatus == 1 && jp.Active == true);
                q.Where<Shared.ServiceModel.DTO.Job.Job>(j => j.StatusId < 3);
                // If the job is already at status 3 or above, no row matches and this returns
                // true. SetJobStatus3IfLastTask then finds no job below 3 and does nothing.
                return !await ServiceStackHacks.ExistsAsync(Db, q);
            }
            return false;
        }

        /// <summary>
        /// Simple helper method that closes the job of the given task when it is still open and editable.
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        private async Task<bool> SetJobStatus3IfLastTask(int taskId)
        {
            Dictionary<string, string> jobPatch = new Dictionary<string, string>();

            // Finds the task's job only while its StatusId is below 3, the value written as
            // Closed_3 below. A job already at 3 or above gives null and the method returns false.
            var sqlExpr = Db.From<Shared.ServiceModel.DTO.Job.Job>();
            sqlExpr.Join<JobPlan>((j, jp) => j.Id == jp.JobId);
            sqlExpr.Join<JobPlan, Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
            sqlExpr.Where<Shared.ServiceModel.DTO.Task.Task>(x => x.Id == taskId);
            sqlExpr.Where(x => x.StatusId < 3);
            sqlExpr.Select(x => new { x.Id, x.CompanyId, x.StatusId, x.RetainerJob });

            var job = await Db.SingleAsync<Shared.ServiceModel.DTO.Job.Job>(sqlExpr);
            if (job == null)
            {
                return false;
            }


            //Why second query ?! Because someone in LightSpeed has subverted the otherwise sane security model for Job/Search!
            //And also don't use Db select, since Job/Search relies on automatic selection of colums for Job object, as it constructs t 
            //a query that selects multiple "commands" like "SELECT *". Manually selecting columns
            //or strings will break Job/Search and make views inaccessible.
            var exists = await ServiceStackHacks.ExistsAsync<Shared.ServiceModel.DTO.Job.Job>(Db, (await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest() { AccessType = CompanyEmployeeAccess.Project | CompanyEmployeeAccess.Edit }))
                .Where(x => x.Id == job.Id));
            // The job must also be reachable through the Job/Search expression with project and
            // edit access, or it is left open.
            if (!exists)
            {
                return false;
            }

            // The patch holds only the Id and the new status.
            jobPatch.Add("Id", job.Id.ToString());
            jobPatch.Add("StatusId", ((int)JobStatusEnum.Closed_3).ToString());
            // True is returned once the job patch has been handed to DelayedResolve with the
            // BackgroundTask error type.
            await DelayedResolve(new JobPatchRequest() { Patch = jobPatch }, "PATCH", CreateTaskErrorType.BackgroundTask);

            return true;

        }

        /// <summary>
        /// 13.08.2024 - Option's been added to allow the users to book multiple times to the same task, but as this affects Chargeable Planning results
        ///              (PivotTablePlans - Windows client), we have decided that the user should be made aware, which resource's been booked before.
        /// </summary>
        /// <returns></returns>
        private async Task CheckAlreadyBookedOnTask(int taskId, int resourceId)
        {
            // Any existing booking of the same resource on the task triggers BOOKINGERROR201.
            var exists = Db.From<TaskResDTO>();
            exists.Where(x => x.TaskId == taskId && x.ResId == resourceId);
            if (await ServiceStackHacks.ExistsAsync<TaskResDTO>(Db, exists))
            {
                var resource = await Db.SingleAsync<Shared.ServiceModel.DTO.Resources.Resource>(Db.From<Shared.ServiceModel.DTO.Resources.Resource>()
                    .Where(x => x.Id == resourceId)
                    .Select(x => new { x.Name, x.Initials }));

                var msg = GetMessage(MessageEnum.BOOKINGERROR201);

                if (resource != null)
                {
                    // The message's placeholder token becomes "Name (Initials)". If the resource
                    // row is missing, the token and its leading space are removed.
                    msg = msg.Replace("¤T1¤", $"{resource.Name} ({resource.Initials})");
                }
                else
                {
                    msg = msg.Replace(" ¤T1¤", "");
                }

                throw new WorkBookMessageException(msg, MessageEnum.BOOKINGERROR201);
            }
        }

        /// <summary>
        /// The job expression is built for the resource being booked, not for the current caller.
        /// It is narrowed to the task's job, so the check asks whether that resource can reach the
        /// job.
        /// </summary>
        private async Task CheckNewResourceJobAccess(int taskId, int resourceId, Shared.ServiceModel.DTO.Resources.Resource resource = null)
        {
            var exists = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest()
            {
                ResourceId = resourceId
            });

            exists.Join<Shared.ServiceModel.DTO.Job.Job, JobPlan>((j, jp) => j.Id == jp.JobId);
            exists.Join<JobPlan, Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
            exists.Where<Shared.ServiceModel.DTO.Task.Task>(x => x.Id == taskId);

            if (!await ServiceStackHacks.ExistsAsync<Shared.ServiceModel.DTO.Job.Job>(Db, exists))
            {
                // A resource object passed in by the caller saves a second lookup when building
                // the message.
                if (resource == null)
                {
                    var q = Db.From<Shared.ServiceModel.DTO.Resources.Resource>();
                    q.Where(x => x.Id == resourceId);
                    q.Select(x => new { x.Name, x.Initials });
                    resource = await Db.SingleAsync(q);
                }

                var msg = GetMessage(MessageEnum.BOOKINGERROR302);
                // Here the initials are written as "(@Initials)", unlike the plain "(Initials)"
                // used for BOOKINGERROR201.
                msg = resource != null
                    ? msg.Replace("¤T1¤", $"{resource.Name} (@{resource.Initials})")
                    : msg.Replace(" ¤T1¤", "");

                throw new WorkBookMessageException(msg, MessageEnum.BOOKINGERROR302);
            }
        }

        /// <summary>
        /// Picks who takes over a task's assignment, trying candidates in a fixed order and
        /// stopping at the first that qualifies. The order is: another open booking's resource,
        /// then the additional approver, the task responsible, the ticket author and the job's
        /// production manager. Each named person is skipped when they are the booking's own
        /// resource, and must pass the two-argument GetNewAssignedId check.
        /// </summary>
        private async Task<int?> GetNewAssignedId(
                Shared.ServiceModel.DTO.Task.Task task,
                TaskResDTO taskres,
                int? oldResourceId
            )
        {
            int? newAssigned = null;

            if (newAssigned == null)
            {
                var q1 = Db.From<Shared.ServiceModel.DTO.Resources.Resource>();
                // Candidates are active resources of the Resource type with an open booking on the
                // task, other than the given booking. One row is taken, and the TypeId then
                // UserAccountType ordering decides which.
                q1.Join<TaskResDTO>((r, tr) => r.Id == tr.ResId && tr.TaskId == taskres.TaskId);
                q1.Where(x => x.TypeId == (int)ResourceTypeEnum.Resource && x.Active == true);
                q1.Where<TaskResDTO>(tr => tr.Done == false && tr.Id != taskres.Id);
                q1.OrderBy(x => x.TypeId);
                q1.ThenBy(x => x.UserAccountType);
                q1.Select(x => x.Id);
                var res = await Db.SingleAsync(q1);
                if (res != null)
                {
                    newAssigned = res.Id;
                }
            }


            if (newAssigned == null &&
                task.AdditionalApproverResourceId != null &&
                task.AdditionalApproverResourceId != taskres.ResId)
            {
                newAssigned = await GetNewAssignedId(taskres.TaskId, task.AdditionalApproverResourceId.Value);
            }

            if (newAssigned == null &&
                task.TaskResponsibleResouceId != null &&
                task.TaskResponsibleResouceId != taskres.ResId)
            {
                newAssigned = await GetNewAssignedId(taskres.TaskId, task.TaskResponsibleResouceId.Value);
            }

            if (newAssigned == null &&
                task.TicketAuthorResourceId != null &&
                task.TicketAuthorResourceId != taskres.ResId)
            {
                newAssigned = await GetNewAssignedId(taskres.TaskId, task.TicketAuthorResourceId.Value);
            }


            if (newAssigned == null)
            {
                var q = Db.From<Shared.ServiceModel.DTO.Job.Job>();
                q.Join<JobPlan>((j, jp) => j.Id == jp.JobId);
                q.Join<JobPlan, Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
                q.Where<Shared.ServiceModel.DTO.Task.Task>(x => x.Id == taskres.TaskId);
                q.Select(x => x.ProductionManagerEmpId);
                // The production manager is read with an extra query because the Task DTO does not
                // carry it.
                var job = await Db.SingleAsync(q);
                if (job.ProductionManagerEmpId != null &&
                    job.ProductionManagerEmpId != taskres.ResId)
                {
                    newAssigned = await GetNewAssignedId(taskres.TaskId, job.ProductionManagerEmpId.Value);
                }
            }

            // A candidate equal to oldResourceId is dropped, so the assignment is never handed
            // back to the resource it is moving away from.
            if (newAssigned == oldResourceId)
            {
                newAssigned = null; //make sure old and new are not set to eachother
            }

            return newAssigned;
        }

        /// <summary>
        /// Follows the same fallback order as the overload above, but reads every person from the
        /// joined task and job state, including the production manager, without an extra query.
        /// Candidates are compared against currentResourceId. For example, if resource 7 finishes,
        /// no other booking is open, the approver is null, the task responsible is 7 and is
        /// skipped, and the ticket author 9 passes the check, the result is 9.
        /// </summary>
        private async Task<int?> GetNewAssignedId(
                TaskResourceTaskJobStateObject taskjob,
                int taskResourceId,
                int? currentResourceId,
                int? oldResourceId
            )
        {
            int? newAssigned = null;

            if (newAssigned == null)
            {
                var q1 = Db.From<Shared.ServiceModel.DTO.Resources.Resource>();
                // The first candidate is an active Resource-type resource with another open
                // booking on the task. The ordering decides which one is taken when several
                // qualify.
                q1.Join<TaskResDTO>((r, tr) => r.Id == tr.ResId && tr.TaskId == taskjob.TaskId);
                q1.Where(x => x.TypeId == (int)ResourceTypeEnum.Resource && x.Active == true);
                q1.Where<TaskResDTO>(tr => tr.Done == false && tr.Id != taskResourceId);
                q1.OrderBy(x => x.TypeId);
                q1.ThenBy(x => x.UserAccountType);
                q1.Select(x => x.Id);
                var res = await Db.SingleAsync(q1);
                if (res != null)
                {
                    newAssigned = res.Id;
                }
            }


            if (newAssigned == null &&
                taskjob.AdditionalApproverResourceId != null &&
                taskjob.AdditionalApproverResourceId != currentResourceId)
            {
                newAssigned = await GetNewAssignedId(taskjob.TaskId, taskjob.AdditionalApproverResourceId.Value);
            }

            if (newAssigned == null &&
                taskjob.TaskResponsibleResouceId != null &&
                taskjob.TaskResponsibleResouceId != currentResourceId)
            {
                newAssigned = await GetNewAssignedId(taskjob.TaskId, taskjob.TaskResponsibleResouceId.Value);
            }

            if (newAssigned == null &&
                taskjob.TicketAuthorResourceId != null &&
                taskjob.TicketAuthorResourceId != currentResourceId)
            {
                newAssigned = await GetNewAssignedId(taskjob.TaskId, taskjob.TicketAuthorResourceId.Value);
            }

            if (newAssigned == null &&
                taskjob.ProductionManagerEmpId != null &&
                taskjob.ProductionManagerEmpId != currentResourceId)
            {
                newAssigned = await GetNewAssignedId(taskjob.TaskId, taskjob.ProductionManagerEmpId.Value);
            }

            // A candidate equal to oldResourceId is discarded. When oldResourceId is null, this
            // only turns null into null.
            if (newAssigned == oldResourceId)
            {
                newAssigned = null; //make sure old and new are not set to eachother
            }

            return newAssigned;
        }
        #endregion

        // Moved from TaskServiceBase.7.cs
        /// <summary>
        /// A templated version of a joined <see cref="Task"/> and <see cref="Job"/> object.
        /// </summary>
        public class TaskResourceTaskJobStateObject
        {
            /// <summary>
            /// Filled with the task's Id, the same value as TaskId.
            /// </summary>
            public int Id { get; set; }
            public int TaskId { get; set; }
            public int PlanId { get; set; }
            /// <summary>
            /// The job reached through the task's plan. Price lookups and the job-closing check use
            /// it.
            /// </summary>
            public int JobId { get; set; }
            public int CompanyId { get; set; }
            /// <summary>
            /// When true, edits are refused unless allowEditExternal is set.
            /// </summary>
            public bool FromExternal { get; set; }
            public short TaskStatus { get; set; }

            /// <summary>
            /// Null if the <see cref="Task"/> doesn't have an associated activity.
            /// </summary>
            public int? TicketTypeId { get; set; }
            /// <summary>
            /// Null if the <see cref="Task"/> doesn't have an associated activity.
            /// </summary>
            public int? ActivityId { get; set; }
            /// <summary>
            /// Used as the date for the hour-price lookup.
            /// </summary>
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            /// <summary>
            /// Assignment moves on only when this equals the resource of the booking just set done.
            /// </summary>
            public int? AssignedResourceId { get; set; }
            /// <summary>
            /// This field and the three below are the fallback candidates for the assignment, tried
            /// in declaration order.
            /// </summary>
            public int? AdditionalApproverResourceId { get; set; }
            public int? TaskResponsibleResouceId { get; set; }
            public int? TicketAuthorResourceId { get; set; }
            public int? ProductionManagerEmpId { get; set; }
        }
    
        // Moved from TaskServiceBase.5.cs
    /// <summary>
    /// Returns resourceId only when it is an active resource of type 2, is not marked done on the
    /// task, and has access level true on the job that owns the task; otherwise null.
    /// </summary>
    private async Task<int?> GetNewAssignedId(int taskId, int resourceId)
    {
        int? newAssignedId = null;

        // The left join lets a resource with no booking on the task qualify, because its booking
        // columns are null. A resource whose booking on the task is done is excluded.
        var q = OrmLiteReadExpressionsApi
            .From<Resource>(Db)
            .LeftJoin<Resource, TaskResDTO>((r, tr) =>
                r.Id == tr.ResId &&
                tr.TaskId == taskId
            )
            .Where<Resource>(x => x.TypeId == 2 && x.Active == true)
            .Where<Resource>(x => x.Id == resourceId)
            .Where<TaskResDTO>(tr => tr.Done == false || tr.Done == null)
            .Select<Resource>(x => x.Id);

        var result = await Db.SingleAsync(q);
        if (result != null)
        {
            newAssignedId = result.Id;
        }

        if (newAssignedId != null)
        {
            // The job expression is built for the candidate with the ResourceAccess table always
            // joined, so the AccessLevel filter below can refer to it.
            var request = new JobSqlExpressionRequest
            {
                ResourceId = newAssignedId,
                AlwaysLoadedTabels = new List<JobAccessAlwaysJoinTabel> { JobAccessAlwaysJoinTabel.ResourceAccess }
            };
            var cmd = await ResolveAsync<SqlExpression<Job>>(request, "GET", null);

            cmd.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
            cmd.Join<JobPlan, Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);

            cmd.Where<Shared.ServiceModel.DTO.Task.Task>(t => t.Id == taskId);
            // Only a resource-access row with AccessLevel true on the task's job keeps the
            // candidate.
            cmd.Where<ResourceAccessDTO>(x => x.AccessLevel == true);
            var exists = await ServiceStackHacks.ExistsAsync(Db, cmd);
            if (!exists)
            {
                // A candidate without that access falls back to null, so the caller moves on to
                // the next person in its chain.
                newAssignedId = default;
            }
        }

        return newAssignedId;
    }

        // Moved from TaskServiceBase.5.cs
    /// <summary>
    /// Picks the status flagged DoneStatus when done is true, else the one flagged DefaultStatus;
    /// null if none is flagged.
    /// </summary>
    private async Task<int?> GetNewTaskResourceProgressStatus(bool done)
    {
        // No ordering is applied. If several statuses carry the flag, the row returned decides
        // which is used.
        int? newstatus = null;

        var q = OrmLiteReadExpressionsApi
            .From<TaskResourceProgressStatus>(Db);

        if (!done)
        {
            q.Where<TaskResourceProgressStatus>(x => x.DefaultStatus == true);
        }
        else
        {
            q.Where<TaskResourceProgressStatus>(x => x.DoneStatus == true);
        }

        var result = await Db.SingleAsync(q);
        if (result != null)
        {
            newstatus = result.Id;
        }

        return newstatus;
    }

        // Moved from TaskServiceBase.5.cs
    /// <summary>
    /// Throws when the task no longer accepts task resource changes.
    /// </summary>
    private async System.Threading.Tasks.Task CheckClosed(int taskId)
    {
        // Whether the task is open is decided by whatever handles TaskOpenForTaskResourcesRequest.
        // A false answer raises CannotSaveTaskResourceForClosedTask.
        if (!await ResolveAsync<bool>(new TaskOpenForTaskResourcesRequest { TaskId = taskId }, "GET"))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotSaveTaskResourceForClosedTask),
                MessageEnum.CannotSaveTaskResourceForClosedTask);
        }
    }

        // Moved from TaskServiceBase.2.cs
    //Appoint resource as default status if user is not a portal user or if it is a new booking
    private async Task<int?> DefaultTaskResourceProgressId()
    {
        // Try to look for the default value for the resources
        var qs = Db.From<WorkBook.Shared.ServiceModel.DTO.Task.TaskResourceProgressStatus>();
        // Among default-flagged statuses, the one with the lowest SortIndex wins. If none is
        // flagged, the lowest SortIndex overall is used. For example, with A (SortIndex 2,
        // default) and B (SortIndex 1), the result is A; with no default flag it is B. With no
        // statuses at all, the result is null.
        qs.Where(x => x.DefaultStatus == true);
        qs.OrderBy(x => x.SortIndex);
        qs.Select(x => new { x.Id });
        var id = await Db.ScalarAsync<int?>(qs);

        if (!id.HasValue)
        {
            //if id is not found, we look for lowest sort order
            qs = Db.From<WorkBook.Shared.ServiceModel.DTO.Task.TaskResourceProgressStatus>();
            qs.OrderBy(x => x.SortIndex);
            qs.Select(x => new { x.Id });

            id = await Db.ScalarAsync<int?>(qs);
        }
        return id;
    }

        // Moved from TaskServiceBase.2.cs
    internal async Task<WorkBook.Shared.ServiceModel.DTO.Task.TaskResDTO?> InsertTaskResInternal(WorkBook.Shared.ServiceModel.Requests.Task.TaskResourceInternalInsertRequest internalInsertRequest)
    {
        // Wraps the single insert in a one-element batch and returns the first result, or null if
        // the batch yields none.
        return (await InsertTaskResInternal(new[] { internalInsertRequest })).FirstOrDefault();
    }
    }
}
