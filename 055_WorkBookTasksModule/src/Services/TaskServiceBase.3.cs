/*
 * Attaches resources (or unassigned hours) to existing tasks in a batch and returns one
 * task-resource row per request, in request order. All requests are checked first: task existence,
 * external-edit rights, closed state, non-negative hours, job read access, resource type and
 * activity, and the job team setting. Only then does anything get written, so a request that fails
 * validation stops the whole batch before any writes. Each request is then written in its own
 * transaction with notifications blocked. After that, conversation membership, task status and
 * booking approval are handled outside the transaction, and channel messages and a job key figures
 * notification are sent once at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.Tasks.Module.Services
{
    public abstract partial class TaskServiceBase : WorkBookService
    {
        internal async Task<List<TaskResDTO>> InsertTaskResInternal(TaskResourceInternalInsertRequest[] internalInsertRequests)
        {
            ReuseConnection();
            // Loads every task named by the requests in one query; the dictionary is keyed by task
            // id, so several requests for the same task share one loaded task.
            var query = Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>().WBIn(x => x.Id, internalInsertRequests.Select(x => x.Request.Id));
            var tasks = await Db.WBSelectAsync(query);
            var taskDictionary = tasks.ToDictionary(x => x.Id, x => x);

            foreach (var internalInsertRequest in internalInsertRequests)
            {
                var task = taskDictionary.GetValueOrDefault(internalInsertRequest.Request.Id);
                // A request whose task id did not come back from the query aborts the batch before
                // any write.
                if (task == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.RecordCouldNotBeFound), MessageEnum.RecordCouldNotBeFound);
                }
                // Tasks marked as coming from an external source may only receive resources when
                // the request explicitly allows external edits.
                if (!internalInsertRequest.AllowEditExternal && task.FromExternal)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ExternalRecordMayNotBeEdited), MessageEnum.ExternalRecordMayNotBeEdited);
                }

                // The closed check is skipped for requests that arrive already done, and for
                // callers that set SkipActiveCheck.
                if (!(internalInsertRequest.Request.Done ?? false)
                    && !internalInsertRequest.SkipActiveCheck)
                {
                    await CheckClosed(task.Id);
                }

                // Null hours and zero are accepted; only an explicit negative value, such as -1,
                // is rejected.
                if (internalInsertRequest.Request.Hours.HasValue
                    && internalInsertRequest.Request.Hours < 0)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.TaskHoursCanNotBeLessThanZero), MessageEnum.TaskHoursCanNotBeLessThanZero);
                }
            }

            // Walks Job to JobPlan to Task to find the owning job of each task, returning job id,
            // company id, responsible id, team id and task id.
            var jobIdQuery = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>()
                .Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, WorkBook.Shared.ServiceModel.DTO.Job.JobPlan>((j, jp) => j.Id == jp.JobId)
                .Join<WorkBook.Shared.ServiceModel.DTO.Job.JobPlan, WorkBook.Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId)
                .WBIn<WorkBook.Shared.ServiceModel.DTO.Job.Job, WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id, tasks.Select(x => x.Id))
                .Select<WorkBook.Shared.ServiceModel.DTO.Job.Job, WorkBook.Shared.ServiceModel.DTO.Task.Task>((j, t) => new
                    { j.Id, j.CompanyId, j.ResponsibleId, j.TeamId, TaskId = t.Id });


            // The tuple fields are read by position from here on: Item1 job id, Item2 company id,
            // Item3 responsible resource id, Item5 task id.
            var tasksJobs = await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job, (int, int, int, int, int)>(jobIdQuery);

            foreach (var internalInsertRequest in internalInsertRequests)
            {
                var jobData = tasksJobs.Where(x => x.Item5 == internalInsertRequest.Request.Id)
                    .FirstOrDefault();

                // Unless the caller ignores access, the current user must at least be able to read
                // the job that owns the task.
                if (!internalInsertRequest.IgnoreAccess && jobData.Item1 != null)
                {
                    //Check that user has at least job read access
                    await ResolveAsync<bool>(new WorkBook.Shared.ServiceModel.Requests.Job.JobAccessCheckRequest{ Id = jobData.Item1 });
                }
                if (jobData.Item5 == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.RecordCouldNotBeFound), MessageEnum.RecordCouldNotBeFound);
                }
            }

            // Only requests that name a resource contribute ids, and ResourceId wins over ResId
            // when both are given; a request with neither adds no id.
            var resourceQuery = Db.From<Resource>().WBIn(x => x.Id, internalInsertRequests.Where(x => x.Request.ResourceId.HasValue || x.Request.ResId.HasValue).Select(x => x.Request.ResourceId ?? x.Request.ResId.Value));
            // Only the columns needed by the checks and messages below are selected, so other
            // Resource properties stay at their defaults.
            resourceQuery.Select(x => new {x.Id, x.TypeId, x.Active, x.UserAccountType, x.Name, x.Initials});
            var resources = await Db.WBSelectAsync<Resource>(resourceQuery);
            var resourceDictionary = resources.ToDictionary(x => x.Id, x => x);
            // Built in the same order as internalInsertRequests, so index i in the write loop
            // below refers to the same request in both lists.
            List<(int taskId, int? resourceId, int jobId, int? companyId, bool jobTeamExists)> taskResJobs = new();

            foreach (var internalInsertRequest in internalInsertRequests)
            {
                var jobData = tasksJobs.Where(x => x.Item5 == internalInsertRequest.Request.Id)
                    .FirstOrDefault();
                // The job team flag starts false and is overwritten below only when a resource is
                // named, so requests without a resource always carry false.
                var insertTuple = (jobData.Item5, internalInsertRequest.Request.ResourceId ?? internalInsertRequest.Request.ResId, jobData.Item1, (int?)jobData.Item2, false);

                var resourceId = internalInsertRequest.Request.ResourceId ?? internalInsertRequest.Request.ResId;
                if (resourceId != null)
                {
                    var resource = resourceDictionary.GetValueOrDefault(resourceId.Value);
                    if (resource == null)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceCouldNotBeFound), MessageEnum.ResourceCouldNotBeFound);
                    }
                    // Only employees and suppliers can be booked on a task; any other resource
                    // type is rejected with its name placed in the message.
                    if (resource.TypeId != (int)WorkBook.Shared.Constants.ResourceType.Employee && resource.TypeId != (int)WorkBook.Shared.Constants.ResourceType.Supplier)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceIsNotAnEmployeeOrSupplier).Replace("{Name}", resource.Name), MessageEnum.ResourceIsNotAnEmployeeOrSupplier);
                    }
                    // Inactive resources are allowed only with AllowDisabledEmployee, and for them
                    // the job access check below is skipped because it runs only for active
                    // resources.
                    if (!resource.Active
                        && !internalInsertRequest.AllowDisabledEmployee)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceIsNotActive).Replace("¤T1¤", resource.Name), MessageEnum.ResourceIsNotActive);
                    }
                    if (!internalInsertRequest.IgnoreAccess && resource.Active)
                    {
                        await CheckNewResourceJobAccess(internalInsertRequest.Request.Id, resource.Id, resource);
                    }

                    // Remembers whether the resource is already on the job team, so the write loop
                    // knows whether it must add them.
                    var existingTeamMember = await ResourceIsInJobTeam(jobData.Item1, resource.Id);
                    insertTuple.Item5 = existingTeamMember;

                    if (!existingTeamMember)
                    {
                        // Setting 1 lets only administrators add someone who is not on the job
                        // team. Setting 2 also lets the job's responsible user do it. For example,
                        // with setting 2 a non-administrator whose user id equals Item3 passes.
                        // Any other value applies no restriction.
                        var jobTeamSetting = GetSystemVariable<int>(SystemVariableEnum.JobTeamSetting);
                        if ((jobTeamSetting == 1 && UserSession.UserAccountType != (int)UserAccountType.Administrator)
                            || (jobTeamSetting == 2
                                && UserSession.UserAccountType != (int)UserAccountType.Administrator
                                && jobData.Item3 != UserSession.UserId))
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.UserMayNotBeAdded).Replace("¤T1¤", resource.Name), MessageEnum.UserMayNotBeAdded);
                        }
                    }
                }

                taskResJobs.Add(insertTuple);
            }

            var defaultTaskResourceProgressId = await DefaultTaskResourceProgressId();
            var taskResList = new List<TaskResDTO>();
            var channelDataJobTeam = new List<object>();
            var channelDataTaskRes = new List<object>();
            for (var i = 0; i < internalInsertRequests.Length; i++)
            {
                WorkBook.Shared.ServiceModel.DTO.Job.JobTeam newJobTeam = null;
                TaskResDTO taskRes = null;
                bool existingUpdated = false;
                Resource resource = null;
                // Requests without a resource leave resource null, which later makes the row an
                // unassigned insert with HoursNotBooked set.
                if (taskResJobs[i].resourceId.HasValue)
                {
                    resource = resourceDictionary[taskResJobs[i].resourceId.Value];
                }
                var task = taskDictionary[taskResJobs[i].taskId];
                // Notifications stay blocked while the transaction runs, so the individual patches
                // inside it do not broadcast; the batch sends its own channel messages afterwards.
                using (RunInProcessScope())
                {
                    BlockAllNotifications();

                    //Executed in an explicit transaction to avoid duplicate inserts to TaskRes and JobTeam when executed simultaneously
                    await CreateTransactionAsync(async () =>
                    {
                        if (resource != null)
                        {
                            //Add JobTeam Resource
                            if (!taskResJobs[i].jobTeamExists)
                            {
                                // The resource joins the job team with job access and web and app
                                // portal access; IgnoreAccess drives both IgnoreUserAccess and
                                // FilterInvalid.
                                var jobTeamResult = await ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>>(new WorkBook.Shared.ServiceModel.Requests.Job.JobTeamAddInternalRequest
                                {
                                    Requests = new WorkBook.Shared.ServiceModel.Requests.Job.JobTeamAddRequest[]
                                        { new WorkBook.Shared.ServiceModel.Requests.Job.JobTeamAddRequest() { JobId = taskResJobs[i].jobId, ResourceId = resource.Id, JobAccess = true, PortalAccessType = (int)PortalAccessType.WebAndApp } },
                                    IgnoreUserAccess = internalInsertRequests[i].IgnoreAccess,
                                    FilterInvalid = internalInsertRequests[i].IgnoreAccess
                                });
                                newJobTeam = jobTeamResult.FirstOrDefault();
                            }
                            // Looks for an existing row for the same task and resource; when no
                            // resource is named this lookup is skipped, so unassigned requests
                            // always insert a new row.
                            var selectTaskResQuery = Db.From<TaskResDTO>()
                                .Where(x => x.TaskId == taskResJobs[i].taskId && x.ResId == resource.Id);

                            var taskResResult = await Db.SingleAsync(selectTaskResQuery);
                            taskRes = taskResResult;
                        }



                        // An existing row is reused instead of being duplicated: its hours grow by
                        // the requested amount and it is reopened.
                        if (taskRes != null)
                        {
                            //Update existing task resource
                            var patch = new Dictionary<string,string>();
                            patch["Id"] = taskRes.Id.ToString();
                            // For example, an existing row with 3 hours and a request for 2 hours
                            // is patched to 5; a request with null hours adds 0.
                            patch["Hours"] = (taskRes.Hours + (internalInsertRequests[i].Request.Hours ?? 0)).ToString();
                            // Done is written as false even when the request itself asks for done.
                            patch["Done"] = (false).ToString();

                            await ResolveAsync(new WorkBook.Shared.ServiceModel.Requests.Task.TaskResourcePatchInternalRequest
                            {
                                Patch = patch,
                                IgnoreAccess = internalInsertRequests[i].IgnoreAccess,
                                AllowEditExternal = internalInsertRequests[i].AllowEditExternal,
                                SkipRunAutomaticCapacityCalculation = internalInsertRequests[i].SkipRunAutomaticCapacityCalculation
                            });
                            // Marks the row so its channel message is sent with type Update
                            // instead of Insert.
                            existingUpdated = true;

                        }
                        else
                        {
                            //Insert new
                            taskRes = new TaskResDTO()
                            {
                                TaskId = taskResJobs[i].taskId,
                                ResId = null,
                                Hours = internalInsertRequests[i].Request.Hours ?? 0,
                                CreateDate = DateTime.UtcNow,
                                CreateResourceId = UserSession.UserId,
                                UpdateDate = DateTime.UtcNow,
                                UpdateResourceId = UserSession.UserId,
                                BookedByResourceId = UserSession.UserId,
                                Done = internalInsertRequests[i].Request.Done ?? false,
                                DropCapacityCalc = false,
                                ProgressStatusId = defaultTaskResourceProgressId,
                                Comment = internalInsertRequests[i].Request.Comment,
                                HoursNotBooked = resource == null && !(internalInsertRequests[i].Request.Done ?? false) ? internalInsertRequests[i].Request.Hours ?? 0 : 0
                            };

                            // selectIdentity returns the generated key, which is stored back on
                            // the row so the patch and channel data can refer to it.
                            var id = await Db.ParameterizeInsertAsync(taskRes, selectIdentity: true);
                            taskRes.Id = (int)id;

                            if (resource != null)
                            {
                                var patch = new Dictionary<string,string>();
                                patch["Id"] = id.ToString();
                                patch["ResId"] = resource.Id.ToString();

                                // The patched row returned here replaces the inserted one, so the
                                // result and channel data carry the assigned ResId.
                                taskRes = await PatchInternalResource(new WorkBook.Shared.ServiceModel.Requests.Task.TaskResourcePatchRequest
                                    {
                                        Patch = patch,
                                    },
                                    true,
                                    internalInsertRequests[i].AllowEditExternal,
                                    false,
                                    false,
                                    internalInsertRequests[i].IgnoreAccess,
                                    false,
                                    internalInsertRequests[i].SkipRunAutomaticCapacityCalculation);
                            }
                        }
                    });
                    // Re-enables notifications for the steps that run after the transaction.
                    UnblockAllNotifications();

                    // A job team message is queued only when a team row was actually returned from
                    // the add request.
                    if (newJobTeam != null)
                    {
                        channelDataJobTeam.Add(new
                        {
                            CompanyId = taskResJobs[i].companyId, 
                            JobId = taskResJobs[i].jobId, 
                            Type = "Update"
                        });
                    }

                    // ResId and ResourceId carry the same value in the payload.
                    channelDataTaskRes.Add(new
                    {
                        Id = taskRes.Id,
                        ResId = taskRes.ResId,
                        ResourceId = taskRes.ResId,
                        TaskId = taskRes.TaskId,
                        PlanId = task.PlanId,
                        Type = existingUpdated ? "Update" : "Insert"
                    });
                    
                    //Reset task status to ready if done
                    if (!(internalInsertRequests[i].Request.Done ?? false) && task.TaskStatus == (int)WorkBookEnum.TaskStatusEnum.Completed)
                    {
                        // Moves a completed task back to Active when a not-done resource row is
                        // added to it; the check uses the task status as loaded at the start of
                        // the batch.
                        var patch = new Dictionary<string, string>
                        {
                            ["Id"] = internalInsertRequests[i].Request.Id.ToString(), 
                            ["TaskStatus"] = ((int)WorkBookEnum.TaskStatusEnum.Active).ToString()
                        };
                        await PatchInternal(patch: patch, skipAccessCheck: internalInsertRequests[i].IgnoreAccess);
                    }

                    //Add new ConversionResource
                    if (resource != null)
                    {
                        // The resource is added to the task's conversation only when a
                        // conversation exists and the resource is not already a member; only a new
                        // membership triggers the conversation broadcast.
                        var conversation = await ResolveAsync<ConversationDTO>(new WorkBook.Shared.ServiceModel.Requests.Conversation.ConversationRequest
                            { ReferenceId = taskRes.TaskId, ReferenceType = (int)ConversationReferenceTypeEnum.Task });
                        if (conversation != null)
                        {
                            if (await Db.SingleAsync<ConversationsResource>(x =>
                                    x.ResourceId == resource.Id && x.ConversationId == conversation.Id) == null)
                            {
                                await Db.InsertAsync(new ConversationsResource
                                {
                                    ConversationId = conversation.Id,
                                    ResourceId = resource.Id,
                                    CreateResourceId = UserSession.UserId
                                });

                                await ResolveAsync(new BroadcastConversationNotificationRequest
                                    {Conversation = conversation, Type = "Update", User = null});
                            }
                        }
                    }

                    //Submit for booking approval
                    if (internalInsertRequests[i].Request.SubmitBookingForApproval == true)
                    {
                        // The approval patch runs with notifications blocked and replaces taskRes,
                        // so the returned row shows the Pending status.
                        BlockAllNotifications();
                        var patch = new Dictionary<string,string>();
                        patch["Id"] = taskRes.Id.ToString();
                        patch["BookingApprovalStatus"] = (BookingApprovalStatus.Pending).ToString();

                        taskRes = await PatchInternalResource(new WorkBook.Shared.ServiceModel.Requests.Task.TaskResourcePatchRequest
                            {
                                Patch = patch,
                            },
                            true,
                            internalInsertRequests[i].AllowEditExternal,
                            false,
                            false,
                            internalInsertRequests[i].IgnoreAccess,
                            false,
                            internalInsertRequests[i].SkipRunAutomaticCapacityCalculation);
                        UnblockAllNotifications();
                    }
                }

                // Results keep the request order, one entry per request, including reused rows.
                taskResList.Add(taskRes);
            }

            // The job team channel message is sent only if at least one resource was newly added
            // to a team.
            if (channelDataJobTeam.Any())
            {
                SendToChannel("JobTeamUpdated", channelDataJobTeam);
            }

            // Task resource changes are sent as one channel message holding an entry for every
            // request.
            SendToChannel("TaskResourceUpdated", channelDataTaskRes);

            // Key figures are refreshed once per distinct task id, so several requests on the same
            // task send a single id.
            await ResolveAsync(new JobKeyFiguresNotificationRequest { TaskIds = taskResList.Select(x => x.TaskId).ToWBHashSet() });

            return taskResList;
        }
    }
}
