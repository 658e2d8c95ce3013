using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
// using WorkBook.Shared.Constants.Roles; (namespace held by no part)
using System.Collections.Generic;
using System.Data;
// using WorkBook.PersonalExpense.Logic.TimeSheetPeriodApproval; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Shared.Setting; (namespace held by no part)
// using WorkBook.Conversation.Module.Services; (namespace only in files left out of the build)
// using WorkBook.Settings.DataAccess.Resource; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Models.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
// using WorkBook.Shared.ServiceModel.Response.PersonalExpense.TimeEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Utility; (namespace held by no part)
using WorkBook.Settings.Logic;
// using WorkBook.Settings.DataAccess.ResourceDepartment; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.TimeEntryQuickId; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeSheet.Period; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeSheet.Period.SendToManager; (namespace held by no part)
// using Project = WorkBook.Shared.ServiceModel.DTO.Resources.Project; (type held by no part)
// using ResCapacityDto = WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.ResCapacityDto; (type held by no part)
using WorkBook.FinanceAdministration.Module.Services;
// using WorkBook.FinanceAdministration.DataAccess.TaskResProgressStatus; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.TimeSheetPeriodApproval; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.TimeSheetPeriodApproval; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeSheet.Period.RevokeAccepted; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.TimeEntryQuickId.Mappers; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeEntry.CapacityDay; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeEntry.CapacityDay.Mappers; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeEntry.TimeRegistrationFavourite; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeSheetPeriodApproval.SubordinateAffectionIndicators; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeSheetPeriodApproval.SubordinateManager; (namespace held by no part)
using WorkBook.RestEngine.Shared;
// using WorkBook.Settings.Logic.ResourceDepartment; (namespace held by no part)
namespace WorkBook.PersonalExpense.Module.Services
{
    public partial class TimeEntryService : WorkBookService
    {
        public async Task<List<QuickTimeEntryInformationDTO>> Get(TimeEntryDetailsRequest request)
        {
            var q = Db.From<QuickTimeEntryInformationDTO>();

            if (request.JobId != null)
            {
                q.Where<QuickTimeEntryInformationDTO>(x => x.JobId == request.JobId);
            }

            if (request.TaskId != null)
            {
                q.Where<QuickTimeEntryInformationDTO>(x => x.TaskId == request.TaskId);
            }

            if (request.ResourceId != null)
            {
                q.Where<QuickTimeEntryInformationDTO>(x => x.ResourceId == request.ResourceId);
            }
            else
            {
                q.Where<QuickTimeEntryInformationDTO>(x => x.ResourceId == UserSession.UserId);
            }

            var timeEntries = await Db.SelectAsync(q);

            foreach (var timeEntry in timeEntries)
            {
                timeEntry.ProgressStatusId = await Db.SqlScalarAsync<int>("SELECT ProgressStatusId FROM TaskRes WHERE TaskId = @taskId AND ResId = @resId", new { taskId = timeEntry.TaskId, resId = timeEntry.ResourceId });
            }

            return timeEntries;
        }

        public async Task<List<CapacityDaySummaryDTO>> Get(CapacityDaySummaryRequest request)
        {
            var q = Db.From<CapacityDaySummaryDTO>();

            q.Where(x => x.ResourceId == ((request.ResourceId != null) ? (int)request.ResourceId : UserSession.UserId));

            var startDate = request.StartDate ?? DateTime.Now.Date.AddMonths(-2);
            q.Where<CapacityDaySummaryDTO>(x => x.DayDate >= startDate);
            var endDate = request.EndDate ?? DateTime.Now.Date.AddMonths(1);
            q.Where<CapacityDaySummaryDTO>(x => x.DayDate <= endDate);

            var capacityDaysList = await Db.SelectAsync(q);

            return capacityDaysList;
        }

        public async Task<TimeRegistrationFavourite> RetrieveTimeRegistrationFavouriteAsync(TimeRegistrationFavouriteRequest request)
        {
            return await Db.SingleByIdAsync<TimeRegistrationFavourite>(request.Id);
        }

        public async Task<List<TimeRegistrationFavourite>> RetrieveTimeRegistrationFavouritesAsync(TimeRegistrationFavouritesRequest request)
        {
            var q = Db.From<TimeRegistrationFavourite>();

            if (request.ResourceId != null)
            {
                q.Where(x => x.ResourceId == request.ResourceId.Value);
            }
            if (request.JobId != null)
            {
                q.Where(x => x.JobId == request.JobId.Value);
            }
            if (request.TaskId != null)
            {
                q.Where(x => x.TaskId == request.TaskId.Value);
            }
            if (request.Pinned != null)
            {
                q.Where(x => x.Pinned == request.Pinned.Value);
            }

            return await Db.SelectAsync(q);
        }
    }
}
