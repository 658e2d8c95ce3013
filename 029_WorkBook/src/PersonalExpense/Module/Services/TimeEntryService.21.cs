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
