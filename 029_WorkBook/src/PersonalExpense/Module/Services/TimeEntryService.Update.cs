using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Patching;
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
		/// The (obsolete) update of one time entry, which the task change above resolves. No file holds this handler: 008's
		/// request is "superseded by the TimeEntryPatchRequest", whose built handler allows exactly its values (task, hours,
		/// description, internal description, activity, tariff, billable), so the values given go to that patch for the
		/// entry, which checks, writes, notifies and answers the entry.
		/// </summary>
		public async Task<TimeRegDTO> Post(TimeEntryUpdateRequest request)
		{
			var patch = new ObjectPatchBuilder<TimeRegDTO>().With(x => x.Id, request.Id);

			if (request.TaskId != null)
				patch.With(x => x.TaskId, request.TaskId);
			if (request.Hours != null)
				patch.With(x => x.Hours, request.Hours);
			if (request.Description != null)
				patch.With(x => x.Description, request.Description);
			if (request.InternalDescription != null)
				patch.With(x => x.InternalDescription, request.InternalDescription);
			if (request.ActivityId != null)
				patch.With(x => x.ActivityId, request.ActivityId.Value);
			if (request.TariffId != null)
				patch.With(x => x.TariffId, request.TariffId);
			if (request.Billable != null)
				patch.With(x => x.Billable, request.Billable.Value);

			return await Patch(new TimeEntryPatchRequest { Patch = patch.Build() });
		}
    }
}
