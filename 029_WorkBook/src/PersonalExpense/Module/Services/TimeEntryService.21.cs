using ServiceStack;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using TaskEntity = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.PersonalExpense.Module.Services
{
    public partial class TimeEntryService : WorkBookService
    {
		public async Task<TimeRegDTO> ChangeTask(TimeEntryChangeTaskRequest request)
		{
			var entry = await Db.SingleByIdAsync<TimeRegDTO>(request.Id);
			entry.TaskId = request.TaskId;

			return await ResolveAsync<TimeRegDTO>(new TimeEntryUpdateRequest
			{
				Id = entry.Id,
				TaskId = entry.TaskId,
				Hours = entry.Hours,
				Description = entry.Description,
				ActivityId = entry.ActivityId,
				Billable = entry.Billable
			}, "POST");
		}
        
		public async Task<bool> ChangeActivityAndTask(TimeEntryChangeActivityAndTaskRequest request)
		{
			if (request.ActivityId == null && request.TaskId == null || !request.Ids.Any())
				return false;

			var lockedSql = Db.From<TimeRegistrationLockText>()
				.WBIn(x => x.Id, request.Ids);

			if (GetSystemVariable<bool>(SystemVariableEnum.TimeEntryLockedOrApprovedAndCanNotEdit))
			{
				lockedSql.Join<TimeRegDTO>((text, dto) => text.Id == dto.Id)
						.Where<TimeRegistrationLockText, TimeRegDTO>((text, dto) => text.CanEdit == false || dto.ApprovalStatus >= TimeRegApprovalStatusEnum.Approved);
			}
			else
			{
				lockedSql.Where(x => x.CanEdit == false);
			}
			//Join required for SQL Server database due to text mapping
			if (await Db.WBExistsAsync(lockedSql))
				throw MessageException(MessageEnum.TimeRegistrationLocked);

			if (request.ActivityId != null)
			{
				if (!await Db.ExistsAsync<Activity>(x => x.Id == request.ActivityId.Value))
					throw MessageException(MessageEnum.ActivityNotFound);

				if (GetSystemVariable<bool>(SystemVariableEnum.AllowActivityDeletion) == false)
					throw MessageException(MessageEnum.ActivityDeletionNotAllowed);

				if (GetSystemVariable<bool>(SystemVariableEnum.UseAdvancedAccounting) && UserSession.UserAccountType != UserAccountTypeEnum.Basic)
					throw MessageException(MessageEnum.ActivityDeletionRequiresAdvancedAccounting);
			}

			var sql = Db.From<TimeRegDTO>()
				.WBIn(x => x.Id, request.Ids);

			var entries = await Db.WBSelectAsync(sql);

			if (!entries.Any())
				throw MessageException(MessageEnum.TimeEntriesNotFound);

			if (entries.Select(x => x.SequenceNumber).Distinct().Count() > 1)
				throw MessageException(MessageEnum.CrossReferencedTimeRegEntryFound);

			var entry = entries.First();
			TaskEntity task = null;
			if (request.TaskId != null)
			{
				task = await Db.SingleByIdAsync<TaskEntity>(request.TaskId);
			}

			if (request.TaskId != null && task == null)
				throw MessageException(MessageEnum.TaskNotFound);

			int? activtyId = request.ActivityId ?? entry.ActivityId;

			if (GetSystemVariable<bool>(SystemVariableEnum.AllowActivityDeletion) == false || (GetSystemVariable<bool>(SystemVariableEnum.UseAdvancedAccounting) && UserSession.UserAccountType != UserAccountTypeEnum.Basic))
			{
				activtyId = null;
			}

			var xToggleT512503 = true;
			if (Request.GetHeader("X-Toggle-T512503") != null)
				xToggleT512503 = bool.Parse(Request.GetHeader("X-Toggle-T512503"));

			await ResolveAsync<TimeEntryAllowedDetailsVisualization>(
				new TimeEntryAllowedCheckVisualizationRequest
				{
					EmployeeId = entry.ResourceId,
					Date = entry.RegistrationDate,
					JobId = entry.JobId,
					TaskId = request.TaskId ?? entry.TaskId,
					ActivityId = activtyId,
					SkipAccountingPeriodCheck = false
				}, "GET");


			await CreateTransactionAsync(async () =>
			{
				foreach (var timeEntry in entries)
				{
					if (xToggleT512503)
						await Db.DeleteByIdAsync<TimeReg>(timeEntry.Id);
					else
						await Db.DeleteByIdAsync<TimeRegDTO>(timeEntry.Id);
				}
			});

			return true;
		}

		public async Task<int> Favourite(TimeRegFavouriteRequest request)
        {
            //Get the time entry we are loking for
            var timeEntrySql = Db.From<TimeEntryVisualization>()
                .Where(x => x.Id == request.Id);

            var timeEntry = await Db.SingleAsync(timeEntrySql);

            if (timeEntry == null)
            {
                throw MessageException(MessageEnum.TimeEntryNotFound);
            }

            var favourite = false;
            //Get all entries with the same project group, project, task, activity, description and where time entry is not a favourite yet
            var entriesInGroupSql = Db.From<TimeEntryVisualization>()
                .Where(x => x.IsFavorite == false && x.ProjectGroupsName == timeEntry.ProjectGroupsName &&
                            x.ProjectName == timeEntry.ProjectName && x.TaskName == timeEntry.TaskName &&
                            x.ActivityName == timeEntry.ActivityName &&
                            x.Details == timeEntry.Details);

            var entriesInGroup = await Db.SelectAsync(entriesInGroupSql);

            if (entriesInGroup.Count >= 3)
                favourite = true;

            await Db.UpdateOnlyAsync(() => new TimeRegDTO
            {
                IsFavourite = favourite
            }, x => x.Id == request.Id);

            return (int)Db.GetScalarValue($@"select isnull(max(SequenceNumber), 0) + 1 from TimeReg");
        }
    }
}
