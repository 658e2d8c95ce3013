using MSAadAuthDataAccess = WorkBook.Utility.MicrosoftAuthentication.Encryption.MSAadAuthDataAccess;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Linq.Expressions;
using WorkBook.FinanceAdministration.Module.Services;
// using WorkBook.Resources.DataAccess.Caches; (namespace held by no part)
// using WorkBook.Resources.Logic.ServiceModel.DTO; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DTO.User; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Support; (namespace held by no part)
using MsgexceptionsExceptions = WorkBook.Exceptions.Exceptions;
// using WorkBook.Shared.Services.Utility; (namespace held by no part)
// using WorkBook.Tasks.Logic.ServiceModel.DTO; (namespace held by no part)
// using WorkBook.Tasks.Logic.ServiceModel.Requests; (namespace held by no part)
// using WorkBook.Tasks.Logic.Services.Task.Interlinks; (namespace held by no part)
// using WorkBook.Tasks.Logic.Services.Utility; (namespace held by no part)
// using WorkBook.Tasks.Module.Services.Utilities; (namespace held by no part)
using WorkBook.Utility;
// using WorkBook.Utility.Extensions; (namespace held by no part)
// using WorkBook.Utility.MSExchangeIntegration; (namespace held by no part)
// using WorkBook.Utility.MSExchangeIntegration.Insert; (namespace held by no part)
// using WorkBook.StrictServicestack; (namespace held by no part)
// using WorkBook.Resources.Logic.ServiceModel.Requests; (namespace held by no part)
using WorkBook.Utility.Abstractions;
// using WorkBook.Shared.Utility; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses;
// using WorkBook.Utility.MicrosoftAuthentication.Encryption; (namespace held by no part)
// using WorkBook.Utility.MicrosoftAuthentication; (namespace held by no part)
using String = System.String;
// using WorkBook.Utility.Config; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.ServiceModel.DTO; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Event; (namespace held by no part)
// using WorkBook.Tasks.Logic.Services.Task; (namespace held by no part)
// using WorkBook.Tasks.Logic.Services.Competence.Interlinks; (namespace held by no part)
using Microsoft.Data.SqlClient;
// using WorkBook.Resources.Logic.Repositories; (namespace held by no part)
// using WorkBook.Shared.Services.Utility.Helper; (namespace held by no part)
// using WorkBook.Tasks.Logic.Repositories.Task; (namespace held by no part)
// using WorkBook.Tasks.Logic.Repositories.Utilities; (namespace held by no part)
// using WorkBook.Shared.Services.Utility.Helpers.Job; (namespace held by no part)

namespace WorkBook.Tasks.Module.Services;

public abstract partial class TaskServiceBase : WorkBookService
{
    // custom code should go here

    internal async Task HideWithoutBooking(SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job> ev, int resourceId, DateTime? fromDate = null, DateTime? toDate = null)
    {
        // The job ids selected by ev decide which tasks are loaded for the lock and
        // relation-method lookup below.
        var jobList = Db.Column<int>(ev);

        var loadTaskJobRequest = new LoadTaskJobRequest();
        loadTaskJobRequest.Id = jobList;

        var taskList = await this.ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.Task.Task>>(loadTaskJobRequest);

        // Find taskReses in tasks with remHrs > 0
        var taskResExp = Db.From<WorkBook.Shared.ServiceModel.DTO.Task.TaskResDTO>();

        // In regression test mode only bookings with no resource, or with a Person resource, are
        // considered.
        if (CommonRepository.IsRegressionTestActive())
        {
            taskResExp.Where(x => x.ResourceId == null || this.Db.Exists<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(rs => rs.Id == x.ResourceId && rs.ResType == (int)ResTypes.Person));
        }
        taskResExp.Join<WorkBook.Shared.ServiceModel.DTO.Task.Task>((tr, t) => tr.TaskId == t.Id);

        // Both date bounds are inclusive on CalcimatedStartDate. The upper bound goes through the
        // end-of-day conversion, so a toDate still covers bookings later on that day.
        if (fromDate.HasValue)
        {
            taskResExp.UnsafeWhere("TaskRes.CalcimatedStartDate >= {0}", fromDate.Value.ToDtDb().ToSqlDb());
        }

        if (toDate.HasValue)
        {
            taskResExp.UnsafeWhere("TaskRes.CalcimatedStartDate <= {0}", toDate.Value.ToDtEndDb().ToSqlDb());
        }

        // Only bookings of the given resource are touched, whatever jobs ev selects.
        taskResExp.Where(x => x.ResId == resourceId);

        var taskResList = await this.Db.SelectAsync(taskResExp);

        var updateList = new List<TaskResUpdate>();

        // For each taskRes with remHrs > 0 and is planned, remove hours. 
        // Can't just hide event since it is needed for Withsecond to find the remaining hours..
        foreach (var tr in taskResList)
        {
            // A booking whose task is missing from taskList keeps planMethod null and schedLock
            // false, so it passes the lock and relation-method tests.
            int? planMethod = null;
            Boolean schedLock = false;
            WorkBook.Shared.ServiceModel.DTO.Task.Task? connectTask = taskList.FirstOrDefault(x => x.Id == tr.TaskId);

            if (connectTask != null)
            {
                planMethod = connectTask.RelationMethod; //connectTask no longer in APIOUTPUT for writes, only used to find relation method, we need to use response tasklist instead
                schedLock = connectTask.IsLocked;
            }

            // A booking is eligible only if its task is unlocked, does not use
            // AsScheduledInRessources, and has been read and changed. It is skipped when ReadDate
            // is unset, or when UpdateDate is unset and ReadDate equals CreateDate to the minute.
            // In regression test mode every booking passes.
            if (
                (!schedLock && // Not locked 
                 planMethod != (int)Constants.TaskRelationMethod.AsScheduledInRessources && // We shouldn't remove hours on tasks with - As scheduled
                // Doing this in order to !include hours removed by 'FixErfTimeOnCopiedTasks'!
                 !(
                     tr.ReadDate == DateTime.MinValue
                     ||
                     /*
                         I think this is done in order to restore time for tasks, that have been read, but were not changed for a single second of Read time
                         Because such tasks can be managed afterwards by the hour-removing algorithm that uses the same condition

                         If the task has a Read time, but hasn't been changed (only existing event has been read), then it falls under this category below
                     */
                     (
                         tr.UpdateDate == DateTime.MinValue
                     &&
                         (tr.ReadDate.To0Seconds() == tr.CreateDate.To0Seconds())
                     )
                 ) 
                ) || CommonRepository.IsRegressionTestActive())
            {
                // Remove TaskRes time if the task isn't locked
                if (tr.CalcimatedStartDate != null && tr.HoursOld != null && tr.HoursOld != 0 && tr.Hours != 0 && tr.HoursNotBooked != 0)
                {
                        // This entry carries only the id and no hours. The block below can add a
                        // second entry for the same booking, so UpdateTaskRes may receive two
                        // updates per TaskResId.
                        updateList.Add(new TaskResUpdate()
                        {
                            TaskResId = tr.Id,
                            IsUpdate = false
                        });
                }

                /*fix for user first drop instead of erf issue, basically we dont allow hourschange it anyway so doesnt matter that much.. but it breaks the regression test so solving that and 
                fix the issue on the user's env*/
                if (tr.Hours != 0 || tr.HoursNotBooked != 0 || CommonRepository.IsRegressionTestActive())
                {
                    // Outside regression test mode the three nested checks always pass, so every
                    // booking with hours reaches the branch that sets Hours from HoursOld. In test
                    // mode only user-planned, WebUser, DropCapacity bookings get here.
                    if (!CommonRepository.IsRegressionTestActive() || tr.UserPlanned)
                    {
                        if (!CommonRepository.IsRegressionTestActive() || tr.Origin == (int)TaskResOrigin.WebUser)
                            if (!CommonRepository.IsRegressionTestActive() || tr.PlanType == (int)PlanType.DropCapacity)
                            {
                                if (!CommonRepository.IsRegressionTestActive() ||  tr.PlanParm.Contains("HideUsesOldHRS"))
                                    {
                                        updateList.Add(new TaskResUpdate()
                                        {
                                            TaskResId = tr.Id,
                                            IsUpdate = false,
                                            Hours = tr.HoursOld,
                                            HoursNotBooked = tr.HoursNotBooked
                                        });
                                    }
                                    else
                                    {
                                        // Reached only in regression test mode, when PlanParm
                                        // lacks the HideUsesOldHRS marker. It zeroes Hours but
                                        // keeps HoursNotBooked.
                                        updateList.Add(new TaskResUpdate()
                                        {
                                            TaskResId = tr.Id,
                                            IsUpdate = false,
                                            Hours = 0,
                                            HoursNotBooked = tr.HoursNotBooked
                                        });

                                    }
                            }

                    }
                }
            }
        }

        // Save remaining hours on all taskRess
        await this.Resolve<ITaskResUpdateServiceMethods>().UpdateTaskRes(updateList);
    }

    internal string convertColorFromSilverLight(string silverlightColor, string defaultColor)
    {
        // convert #AARRGGBB to #RRGGBB
        if (silverlightColor != null && silverlightColor.Length == 9 && silverlightColor[0] == '#')
        {
            // Drops the alpha pair, for example "#80FF0000" becomes "#FF0000". Any input that is
            // not 9 characters starting with '#' returns defaultColor, and so does null.
            return "#" + silverlightColor.Substring(3);
        }
        return defaultColor;
    }

    internal SqlExpression<WorkBook.Shared.ServiceModel.DTO.Task.TaskResDTO> GetTaskResExpression()
    {
        var taskResExpression = Db.From<WorkBook.Shared.ServiceModel.DTO.Task.TaskResDTO>();
        taskResExpression.LeftJoin<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>((tr, r) => tr.ResId == r.Id);
        // Portal users get an explicit column list instead of TaskRes.*. The left join keeps
        // bookings without a matching resource, whose name and initials come back null.
        if (UserSession.PortalUser)
        {
            taskResExpression.UnsafeSelect(@"
                    TaskRes.TaskResId,
                    TaskRes.TaskId,
                    TaskRes.ResId,
                    TaskRes.Hrs,
                    TaskRes.HrsNotBooked,
                    TaskRes.HrsEstRem,
                    TaskRes.Cost,
                    TaskRes.Sale,
                    TaskRes.SchedLock,
                    TaskRes.DropCapacityCalc,
                    TaskRes.ExeTrgParm,
                    TaskRes.IsUpdated,
                    TaskRes.Comment,
                    TaskRes.ReadDate,
                    TaskRes.CreateDate,
                    TaskRes.CreateId,
                    TaskRes.UpdateDate,
                    TaskRes.UpdateId,
                    TaskRes.MseUID,
                    TaskRes.Origin,
                    TaskRes.MseURL,
                    TaskRes.PlanParm,
                    TaskRes.MsExchSyncExchKey,
                    TaskRes.MsExchSyncLastMod,
                    TaskRes.RecalcParm,
                    TaskRes.ApprovalStatus,
                    TaskRes.ApprovalRejectResourceId,
                    TaskRes.ApprovalRejectComment,
                    TaskRes.ApprovalRejectDate,
                    TaskRes.TicketRoleId,
                    TaskRes.ProgressStatusId,
                    TaskRes.SortOrder,
                    TaskRes.BookingApprovalStatus,
                    TaskRes.BookingApprovalRejectResourceId,
                    TaskRes.BookingApprovalRejectComment,
                    TaskRes.BookingApprovalRejectDate,
                    TaskRes.BookedByResourceId,
                    TaskRes.UserParkTaskUntilDate,
                    TaskRes.HideUntilNewComment,
                    TaskRes.PersonalComment,
                    Ress.RessNavn,
                    Ress.ResInitials as Initials");
        }
        else
        {
            taskResExpression.UnsafeSelect("TaskRes.*, Ress.RessNavn, Ress.ResInitials as Initials");
        }

        return taskResExpression;
    }

    // Now that ScheduleResourcePortal uses a Post, the TaskRes from FeServices is returned even to users without permission, 
    // otherwise it would be badly sanitized..
    // so we need to sanitize it
    internal async Task stripResHours<T>(T taskRes) where T : WorkBook.Shared.ServiceModel.DTO.Task.TaskResourceBookingData
    {
        // A single booking goes through the list overload, so both follow the same rules.
        await stripResHours(new List<T>() { taskRes });
    }

    internal async Task stripResHours<T>(List<T> taskRess) where T: WorkBook.Shared.ServiceModel.DTO.Task.TaskResourceBookingData
    {
        // Only do it if the user doesn't normally see the task-date, i.e. not admin or task-leader.
        if ((UserSession.UserAccountType == null || UserSession.UserAccountType > (int)UserAccountType.Administration) &&
            GetSystemVariable<Boolean>(SystemVariableEnum.TaskGLApprovalMode))
        {
            var taskReq = new List<WorkBook.Shared.ServiceModel.Requests.Task.TaskRequest>();

            for (int i = 0; i < taskRess.Count; i++)
            {
                // Null entries are left out of the task request.
                if (taskRess[i] != null)
                {
                    taskReq.Add(
                        new WorkBook.Shared.ServiceModel.Requests.Task.TaskRequest()
                        {
                            Id = taskRess[i].TaskId
                        }
                    );
                }
            }

            var tasks = await this.ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.Task.Task>>(taskReq.ToArray());


            for (int i = 0; i < taskRess.Count; i++)
            {
                var task = tasks.FirstOrDefault(x => x.Id == taskRess[i].TaskId);

                // The task's responsible resource keeps full hours. Other users see 0 Hours and 0
                // HoursNotBooked on bookings not yet Approved. The objects are changed in place.
                if (task != null && task.TaskResponsibleResouceId != UserSession.UserId)
                {
                    if (taskRess[i].BookingApprovalStatus != (int)TaskBookingApprovalStatus.Approved)
                    {
                        taskRess[i].Hours = 0;
                        taskRess[i].HoursNotBooked = 0;
                    }
                }
            }
        }
    }

    // For internal use only - partly duplicated in ServiceInterface.DeleteInternal and FeScheduleServices.ScheduleResourcePortalMethod
    internal async Task<Boolean> DeleteInternal(WorkBook.Shared.ServiceModel.DTO.Task.TaskResDTO taskRes, Boolean allowExternalEdit = false)
    {
        var result = false;

        // Deletion of external users items is only allowed by the program and not the portal
        var checker = new CheckService(this);

        //Clear booking data
        var taskReq = new WorkBook.Shared.ServiceModel.Requests.Task.TaskRequest();
        taskReq.Id = taskRes.TaskId;

        var task = await this.ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.Task.Task>>(taskReq);

        // A missing task throws before the Id check, so an unknown task fails even when taskRes.Id
        // is 0.
        if (task == null || task.Count == 0)
        {
            throw new WorkBook.Exceptions.Exceptions.CriticalException(TextRepository.DoesNotExist(TextRepository.EntityType.Task));
        }

        var connectTask = task[0];

        // A booking id of 0 returns false without any access check or delete.
        if (taskRes.Id == 0) //No resource, but task is fine
        {
            return false;
        }

        await checker.CheckHideApprovalOrBooked(
                    connectTask.StartDate,
                    taskRes.Hours,
                    taskRes.HoursNotBooked,
                    connectTask.ResourceId,
                    taskRes.BookingApprovalStatus
                    );

        // Check booking time.
        // Cancel deletion (this is a neat and fast way to do this instead of checking what kind of access we have and stuff..)
        if (DateTime.Now.To0Seconds() >= taskRes.ReadDate)
        {
            var taskResCheckExp = Db.From<WorkBook.Shared.ServiceModel.DTO.Task.TaskResDTO>()
                .Where(x => x.Id == taskRes.Id);

            taskResCheckExp.UnsafeWhere("(TaskRes.StateParm & @state) = 0", DbParameterHelper.CreateDbParameter("@state", (int)TaskResStateCondition.DeleteUpdateFromPortalOrSM));

            if (taskResCheckExp != null)
            {
                taskResCheckExp.UnsafeWhere("TaskRes.ReadDate <= getdate()");
            }
            var taskResFound = await this.Db.ExistsAsync(taskResCheckExp);

            if (taskResFound)
            {
                this.Log(LogLevel.Warning, new String[] { "RESREAD" }, "Resource has read the task - cannot delete", taskRes);
                throw new WorkBook.Exceptions.Exceptions.CriticalException(TextRepository.ResResourceHasReadHelpText());
            }
        }

        var clientSource = CommonRepository.GetCurrentClientSource().ToString();

        var taskResExpresssion = Db.From<WorkBook.Shared.ServiceModel.DTO.Task.TaskResDTO>()
            .Where(x => x.Id == taskRes.Id);

        await taskResExpresssion.ScanCanUpdateTaskResAsync(Db, (Boolean?)false);

        if (!allowExternalEdit)
        {
            taskResExpresssion.UnsafeWhere("(TaskRes.StateParm & @state) = 0", DbParameterHelper.CreateDbParameter("@state", (int)TaskResStateCondition.DeleteUpdateFromPortalOrSM));
        }
        // Copied from SchedInterlink.localRemoveResource, with a few mods.
        // Keep in Alert! for now.
        var isAdmin = 
                        (UserSession.UserAccountType == (int)Constants.UserAccountType.Administration ||
                         UserSession.UserAccountType == (int)Constants.UserAccountType.Administration2 ||
                         UserSession.UserAccountType == (int)Constants.UserAccountType.Administration3);

        switch (clientSource)
        {
            case null:         //Nothing let external
            case "AlohaDB":     //external
                // External or unknown sources may delete only rows without the
                // DeleteUpdateFromPortalOrSM origin bit, or rows carrying the External bit.
                taskResExpresssion.UnsafeWhere("((TaskRes.Origin & @odelete) = 0 OR (TaskRes.Origin & @oexternal) = @oexternal)", DbParameterHelper.CreateDbParameter("odelete",
                    (int)Constants.TaskResOrigin.DeleteUpdateFromPortalOrSM),
                    DbParameterHelper.CreateDbParameter("oexternal", (int)Constants.TaskResOrigin.External));
                break;
            case "FeSchedService":
                // FeSchedService may delete rows without the DeleteUpdateFromPortalOrSM bit, or
                // rows with its own FeSchedService bit. For admins the FeSchedService alternative
                // also requires Origin bit 128 to be clear. The closing parenthesis is added when
                // the filter is applied.
                var feSchedFilter = "(((TaskRes.Origin & @odelete) = 0) OR (TaskRes.Origin & @oface) = @oface";
                //No way for admins to delete resource booking times - only if it is a portal user
                if(isAdmin)
                {
                    feSchedFilter += " and (TaskRes.Origin & 128) <> 128";
                }
                taskResExpresssion.UnsafeWhere(feSchedFilter + ")", DbParameterHelper.CreateDbParameter("odelete",
                    (int)Constants.TaskResOrigin.DeleteUpdateFromPortalOrSM),
                    DbParameterHelper.CreateDbParameter("oface", (int)Constants.TaskResOrigin.FeSchedService));
                break;
            default: // Portal/SchedManager/X - always let source delete.
                break;
        }

        // With no resource id, only rows with Origin 0 or TagNo 0 can match.
        if (taskRes.ResourceId == 0)
        {
            // Illogical tasks with Origin 2 & tagno 0 should be allowed to delete.
            taskResExpresssion.UnsafeWhere("(TaskRes.Origin = 0 OR TaskRes.TagNo = 0)");
        }

        await taskResExpresssion.ForPortalUserAsync(this.Db);

        var taskRess = await this.Db.SelectAsync(taskResExpresssion);

        // An empty selection means the caller may not delete. It returns false with nothing logged
        // or deleted.
        if (taskRess.Count == 0)
        {
            // No access - don't even log..
            return result;
        }

        // We need to log Logic BEFORE deleting to get correct values
        if (ViewLogic.Enabled)
        {
            // This runs before the delete so the row still exists. The SELECT reads the booking
            // id, and the returned values are passed to ViewLogic.Insert.
            var lRows = Db.Column<long>("SELECT TaskResId FROM [WorkBook].dbo.TaskRes WHERE TaskResId = @taskResId",
                                       new { taskResId = taskRes.Id }).ToList();

            await ViewLogic.Insert(ViewLogicConstants.EntityType.TaskRes, lRows);
        }

        // The delete reuses the same expression, so only rows that passed every filter above are
        // removed.
        await Db.DeleteAsync(taskResExpresssion);

        result = true;


        if(isAdmin)
        {
            // The read-count check runs only for admins, and only after a successful delete.
            await checker.CheckResReadCount();
        }

        return result;
    }

}
