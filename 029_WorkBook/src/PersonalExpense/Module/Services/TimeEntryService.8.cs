using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.PersonalExpense.Logic;
// using WorkBook.PersonalExpense.Module.Messages; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
// using WorkBook.Shared.ServiceModel.DTO.Core.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
// using WorkBook.Shared.ServiceModel.Requests.Core.Resource; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Settings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Shared.ServiceModel.Responses.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Core.Resource; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services;

public partial class TimeEntryService : WorkBookService
{
    /// <summary>
    /// Applies one edit to a work-time entry by comparing the original and current values in po.
    /// An activity change is checked first, then the approval is withdrawn, then each changed field is written. Finally the
    /// worker is linked to the task when needed.
    /// </summary>
    public async Task Put(TimeRegUpdateInternalRequest request)
    {
        ReuseConnection();

        var ts = po.Current;

        if (po.Changed(x => x.ActivityId))
        {
            // An activity change is rejected outright unless allowActivityChange is nonzero.
            // Nothing has been written yet at this point, and no withdrawal has been posted.
            if (allowActivityChange == 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.M1039515), MessageEnum.M1039515);
            }

            var q = Db.From<Activity>();
            // The company's own setting wins when it is non-null. Only a null company value falls
            // back to the activity's global flag, for both the active and the time-registration
            // checks.
            q.Join<CompanyActivity>((act, compAct) => act.Id == compAct.ActivityId
                                                       && compAct.CompanyId == employee.CompanyId);
            q.Where<Activity, CompanyActivity>((act, compAct) => act.Id == po.Current.ActivityId
                                                                  && (compAct.IsActive == true || (compAct.IsActive == null && act.Active == true))
                                                                  && (compAct.AllowTimeRegistration == true || (compAct.AllowTimeRegistration == null && act.AllowTimeRegistration == true)));

            // No matching row means the activity is missing, inactive or closed to time
            // registration for this company.
            var exists = await ServiceStackHacks.ExistsAsync(Db, q);
            if (!exists)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.M1035852), MessageEnum.M1035852);
            }
        }

        // Only entries with approval status above 10 are withdrawn. A description-only change
        // triggers withdrawal only while editDescWithoutResetting is 0. Hours, rate, billable,
        // activity and task changes always trigger it at this status.
        if (ts.ApprovalStatus > 10
            && ((editDescWithoutResetting == 0 && (po.Changed(x => x.Description) || po.Changed(x => x.InternalDescription)))
            || po.AnyChanged(x => new
            {
                x.Hours,
                x.TariffId,
                x.Billable,
                x.ActivityId,
                x.TaskId
            })))
        {
            // A task or activity change withdraws with scope 3 and passes the registration date.
            // Any other qualifying change uses scope 1 with no date.
            if (po.AnyChanged(x => new { x.TaskId, x.ActivityId }))
            {
                await Post(new RevokeTimeEntryRequest()
                {
                    Id = po.Current.Id,
                    ResourceId = employee.Id,
                    Scope = 3,
                    RegistrationDate = po.Current.RegistrationDate
                });
            }
            else
            {
                await Post(new RevokeTimeEntryRequest()
                {
                    Id = po.Current.Id,
                    ResourceId = employee.Id,
                    Scope = 1
                });
            }
        }

        if (po.Changed(x => x.ActivityId))
        {
            await RunInProcessAsync(async () =>
                await Post(new TimeEntryChangeActivityInternalRequest()
                {
                    UserId = UserSession.UserId,
                    SequenceNumber = po.Current.SequenceNumber,
                    ActivityId = po.Current.ActivityId,
                    Admin = false,
                    RecordId = po.Current.Id
                }));
        }
        // The task change is handled before the hours update below. This keeps both in the same
        // order for every edit.
        if (po.Changed(x => x.TaskId))
        {
            await RunInProcessAsync(async () =>
                await PEHacks.RefreshInternalDescriptionOnRegistrationForInternalRealizationCompanyActivityResourceIdTaskId(Db, request.UserId, po.Current.TaskId, employee.Id, po.Original.TaskId));
        }

        if (po.AnyChanged(x => new { x.TariffId, x.Hours }))
        {
            // The rate is written before the hours are recalculated, so the recalculation sees the
            // new rate.
            if (po.Changed(x => x.TariffId))
            {
                await Db.ParameterizeUpdateAsync<TimeRegDTO>(
                    new { TariffId = po.Current.TariffId },
                    Db.From<TimeRegDTO>().Where(x => x.Id == po.Current.Id));
            }

            await RunInProcessAsync(async () => await PEHacks.UpdateHoursForTimeRegistration(Db, po.Current.Id));
        }

        if (po.AnyChanged(x => new { x.Description, x.InternalDescription }))
        {
            await RunInProcessAsync(async () => await PEHacks.RefreshInternalDescriptionOnRegistrationForInternalRealizationCompanyActivityDescription(Db, request.UserId, po.Original.Description, po.Current.Description, po.Current.Id));
        }

        if (po.Changed(x => x.Billable))
        {
            await Db.ParameterizeUpdateAsync<TimeRegDTO>(new { Billable = po.Current.Billable }, Db.From<TimeRegDTO>().Where(x => x.Id == po.Current.Id));
        }

        // The entry is re-read so the task link check uses the values stored after all the updates
        // above.
        var newTimeReg = await Db.SingleByIdAsync<TimeRegDTO>(po.Current.Id);
        if (newTimeReg != null)
        {
            // The worker is linked only for a local task and a nonzero hour count. An external
            // task, or null or zero hours, skips the link.
            if (newTimeReg.TaskId.HasValue && task != null && !task.FromExternal && newTimeReg.Hours != null && newTimeReg.Hours != 0)
            {
                var taskRes = await Db.SingleAsync(Db.From<TaskResDTO>().Where(x => x.TaskId == newTimeReg.TaskId && x.ResId == newTimeReg.ResourceId));
                if (taskRes == null)
                {
                    await RunInProcessAsync(async () => await PEHacks.AddMissingTaskResourceFromTimeReg(Db, newTimeReg.TaskId.Value, newTimeReg.ResourceId));
                }
            }
        }
    }
}
