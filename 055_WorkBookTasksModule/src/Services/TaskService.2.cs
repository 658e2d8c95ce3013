using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.Shared.WorkDays;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Tasks.Logic;

namespace WorkBook.Tasks.Module.Services
{
	public abstract partial class TaskServiceBase : WorkBookService
	{
		/// <summary>
		/// Members carry explicit numbers, so adding or reordering members keeps existing values.
		/// </summary>
		internal enum TaskResourcePatchChangeEnum
		{
			ResId = 0,
			Hours = 1,
			HoursNotBooked = 2,
			DropCapacityCalc = 3,
			Done = 4,
			ProgressStatusId = 5,
			ApprovalStatus = 6,
			BookingApprovalStatus = 7,
			HideUntilNewComment = 8,
			Sale = 9,
			Cost = 10,
			Other = 11
		}
	}

	public class TaskWorkdaysLogic
	{
		private readonly IWorkdaysLogic _workdaysLogic;
		private readonly IMessageProvider _messageProvider;
		private readonly TaskHolidayWeekendInfoProvider _provider;

		public TaskWorkdaysLogic(IWorkdaysLogic logic, TaskHolidayWeekendInfoProvider provider, IMessageProvider messageProvider)
		{
			_workdaysLogic = logic;
			_messageProvider = messageProvider;
			_provider = provider;
		}

        public async Task<DateTime> GetFirstWorkDateTask(int taskId, DateTime date, int workDays, bool allowUseOffDay, bool reverse = false)
        {
            (int, DateTime, int, bool, bool) taskDateRequest;
            taskDateRequest = (taskId, date, workDays, allowUseOffDay, reverse);
            // Wraps the batch call, so the single result sits at index 0.
            return (await GetFirstWorkDateTasks(new List<(int, DateTime, int, bool, bool)>{taskDateRequest}))[0];
        }

        /// <summary>
        /// Each request is (task id, start date, working days, allow off day, reverse). One
        /// provider lookup serves the whole batch.
        /// </summary>
        public async Task<List<DateTime>> GetFirstWorkDateTasks(List<(int, DateTime, int, bool, bool)> requests)
        {
            Dictionary<int, (WeekendType weekendType, int holidayCalendarId)> taskDictionary;
            try
            {
                taskDictionary = await _provider.GetWeekendsAndHolidayCalendarIds(requests.Select(x => x.Item1).ToList());
                // Each request takes its weekend type and holiday calendar from its task. Date,
                // working-day count, off-day flag and reverse flag pass through unchanged, in
                // request order.
                return await _workdaysLogic.GetFirstWorkDates(requests.Select(x => (taskDictionary[x.Item1].weekendType, taskDictionary[x.Item1].holidayCalendarId, x.Item2, x.Item3, x.Item4, x.Item5)).ToList());
            }
            catch (EntityNotFoundException)
            {
                // A task that cannot be found fails the whole batch, not just its own request.
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.TaskNotFoundWhenCalculatingWorkDate), MessageEnum.TaskNotFoundWhenCalculatingWorkDate);
            }
        }

        public async Task<int> CountWorkDaysTask(int taskId, DateTime startDate, DateTime endDate, bool allowUseOffDay)
        {
            return (await CountWorkDaysTasks(new List<(int, DateTime, DateTime, bool)>{ (taskId, startDate, endDate, allowUseOffDay) }))[0];
        }

        public async Task<List<int>> CountWorkDaysTasks(List<(int, DateTime, DateTime, bool)> requests)
        {
            Dictionary<int, (WeekendType weekendType, int holidayCalendarId)> taskDictionary;
            try
            {
                taskDictionary = await _provider.GetWeekendsAndHolidayCalendarIds(requests.Select(x => x.Item1).ToList());
                // Same mapping as the date batch: (task id, start, end, allow off day) becomes the
                // task's weekend type and calendar plus the other fields.
                return await _workdaysLogic.CountWorkDays(requests.Select(x => (taskDictionary[x.Item1].weekendType, taskDictionary[x.Item1].holidayCalendarId, x.Item2, x.Item3, x.Item4)).ToList());
            }
            catch (EntityNotFoundException)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.TaskNotFoundWhenCalculatingWorkDate), MessageEnum.TaskNotFoundWhenCalculatingWorkDate);
            }
        }
    }
}
