using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;

namespace WorkBook.PersonalExpense.Module.Services
{
    public partial class TimeEntryService : WorkBook.RestEngine.WorkBookService
    {
		// The entry's task change (moved here from the left-out .21, where it was named ChangeTask; 008's request routes
		// it as POST).
		public async Task<TimeRegDTO> Post(TimeEntryChangeTaskRequest request)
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

		/// <summary>
		/// The (obsolete) update of one time entry, which the task change above resolves. No file holds this handler:
		/// written from 008's request, whose values are each optional, and the in-process updates this service holds (run in process, as the executor and .8's patch run them),
		/// in the order the other versions' patches (.7 / .8) run them: task, activity, description, the tariff, then
		/// the hours (recalculated also when only the tariff changed, as .8's patch recalculates them). A value that is not given, or equals
		/// the entry's, is left; the entry is answered as it stands afterwards.
		/// </summary>
		public async Task<TimeRegDTO> Post(TimeEntryUpdateRequest request)
		{
			var entry = await Db.SingleByIdAsync<TimeRegDTO>(request.Id);
			if (entry == null)
				throw MessageException(MessageEnum.TimeEntryNotFound);

			await employeeAccessCheck(entry.ResourceId);

			if (request.TaskId != null && request.TaskId != entry.TaskId)
				await RunInProcessAsync(async () => await ResolveAsync(new TimeEntryChangeTaskInternalRequest
					{
						UserId = UserSession.UserId,
						SequenceNumber = entry.SequenceNumber,
						RecordId = entry.Id,
						TaskId = request.TaskId
					}));

			if (request.ActivityId != null && request.ActivityId != entry.ActivityId)
				await RunInProcessAsync(async () => await ResolveAsync(new TimeEntryChangeActivityInternalRequest
					{
						UserId = UserSession.UserId,
						SequenceNumber = entry.SequenceNumber,
						ActivityId = request.ActivityId,
						Admin = false,
						RecordId = entry.Id
					}));

			if ((request.Description != null && request.Description != entry.Description)
				|| (request.InternalDescription != null && request.InternalDescription != entry.InternalDescription))
				await RunInProcessAsync(async () => await ResolveAsync(new TimeEntryUpdateDescriptionInternalRequest
					{
						UserId = UserSession.UserId,
						RecordId = entry.Id,
						Description = request.Description ?? entry.Description,
						InternalDescription = request.InternalDescription ?? entry.InternalDescription
					}));

			if (request.Billable != null && request.Billable != entry.Billable)
				await Db.UpdateOnlyAsync(() => new TimeRegDTO { Billable = request.Billable.Value }, x => x.Id == entry.Id);

			if (request.TariffId != null && request.TariffId != entry.TariffId)
				await Db.UpdateOnlyAsync(() => new TimeRegDTO { TariffId = request.TariffId }, x => x.Id == entry.Id);

			if ((request.Hours != null && request.Hours != entry.Hours) || (request.TariffId != null && request.TariffId != entry.TariffId))
				await RunInProcessAsync(async () => await ResolveAsync(new TimeEntryUpdateHoursInternalRequest
					{
						UserId = UserSession.UserId,
						RecordId = entry.Id,
						Hours = request.Hours ?? entry.Hours,
						Updated = false,
						OverrideHoursRemain = null,
						Traffic = false,
						RoundHours = true
					}));

			return await Db.SingleByIdAsync<TimeRegDTO>(entry.Id);
		}
    }
}
