using System.Data;
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic.DTO;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Resources.Logic;

public class CapacityUsedLogic : ICapacityUsedLogic
{
	private readonly PelreTiaService _wbService;
	private readonly IUserSessionProvider _wbUserSession;
	private readonly ICapacityUsedDbContext _dbContext;
	private readonly IMessageProvider _messageProvider;
	private readonly INotifier _notifier;
	private readonly IConfigurationFromDbGetter _configurationFromDbGetter;
	private readonly ICapacityUsedHistoryDbContext _capacityUsedHistoryDbContext;

	public CapacityUsedLogic(PelreTiaService wbService, IUserSessionProvider wbUserSessionProvider,
		ICapacityUsedDbContext dbContext, IMessageProvider messageProvider, INotifier notifier, IConfigurationFromDbGetter configurationFromDbGetter, ICapacityUsedHistoryDbContext capacityUsedHistoryDbContext)
	{
		_wbService = wbService;
		_wbUserSession = wbUserSessionProvider;
		_dbContext = dbContext;
		_messageProvider = messageProvider;
		_notifier = notifier;
		_configurationFromDbGetter = configurationFromDbGetter;
		_capacityUsedHistoryDbContext = capacityUsedHistoryDbContext;
	}

	/// <summary>
	/// This method books the hours on the available days, filling each day up to the hours of the current availability level before moving on to the next day.
	/// Availability levels are used one after another up to bookingLevel.
	/// If there are any hours left after the last level, they are overbooked on the last used day (unless checkOverbooking is set).
	/// </summary>
	/// <param name="availableTimes"></param>
	/// <param name="hoursToBook">How many hours are to be booked</param>
	/// <param name="checkOverbooking">to check if task is overbooked</param>
	/// <param name="reschedule">to reschedule task</param>
	/// <param name="allowUseOffdays">If True - it is allowed to use offdays</param>
	/// <param name="bookingLevel">level of booking: first - rely on availability levels, second use even distribution or reschedule or checkOverbooking depending on call parameters, third - reschedule or checkOverbooking if fits</param>
	/// <param name="backwards">If backward scheduling direction, then we should book from the end of available list</param>
	/// <returns>HosurInDay list with how much will be booked by day</returns>
	/// <exception cref="WorkBookServerException"></exception>
	public List<HoursInDay> BookFirstAvailable(List<LayeredHoursInDay> availableTimes, decimal hoursToBook,
		bool checkOverbooking, bool reschedule, bool allowUseOffdays, int bookingLevel, bool backwards, bool emptyGSROverride)
	{
		// Levels start at 1, because Hours(i) is queried from 1 up to bookingLevel.
		if (bookingLevel < 1)
		{
			throw new WorkBookServerException($"booking level was invalid!");
		}

		List<HoursInDay> result = new();

		if (availableTimes.Count == 0)
		{
			return result;
		}

		// result keeps the same order and indexes as availableTimes, so both lists are read with
		// one index.
		foreach (var d in availableTimes)
		{
			result.Add(new HoursInDay(d.Date, 0, d.IsOffDay));
		}

		var hoursToBookLeftToUse = hoursToBook;
		// Each level revisits every day. Hours booked on lower levels count against the higher
		// cap: with level 1 at 4h and level 2 at 6h, a day already holding 4h gains at most 2h.
		for (int i = 1; i <= bookingLevel; i++)
		{
			for (var currentTime = backwards ? result.Count - 1 : 0;
				backwards ? currentTime >= 0 : currentTime < result.Count;
				currentTime += backwards ? -1 : 1)
			{
				if (hoursToBookLeftToUse == 0)
				{
					break;
				}

				// emptyGSROverride skips the caps and the off-day checks, so all remaining hours
				// land on the first day visited.
				if (!emptyGSROverride && result[currentTime].Hours >= availableTimes[currentTime].Hours(i))
				{
					continue;
				}

				if (!emptyGSROverride && !allowUseOffdays && result[currentTime].IsOffDay)
				{
					continue;
				}

				var usedHours = emptyGSROverride ? hoursToBookLeftToUse : Math.Min(hoursToBookLeftToUse, availableTimes[currentTime].Hours(i)
																						  - result[currentTime].Hours);
				
				if (usedHours > 0)
				{
					hoursToBookLeftToUse -= usedHours;
					result[currentTime] = new HoursInDay(result[currentTime].Date, emptyGSROverride ? usedHours  + result[currentTime].Hours
						: Math.Min(availableTimes[currentTime].Hours(i), usedHours + result[currentTime].Hours),
						result[currentTime].IsOffDay);
				}
			}

			// if we reached last available time bookability level (i == bookingLevel) and we still have remaining hours
			if (i == bookingLevel && hoursToBookLeftToUse > 0)
			{
				if (checkOverbooking)
				{
					// With reschedule set, the partial booking is returned and the unbooked
					// remainder is dropped.
					if (reschedule)
					{
						break;
					}
					throw _messageProvider.MessageException(MessageEnum.TaskResRescheduleNotPossible);
				}

				// we are overbooking
				// find last used day
				int lastIndexUsed = -1;
				// "Last" follows the scheduling direction: a forward booking scans from the end,
				// and a backward booking scans from the start.
				var index = backwards ? 0 : result.Count - 1;
				while (backwards ? index < result.Count : index >= 0)
				{
					if (result[index].Hours > 0)
					{
						lastIndexUsed = index;
						break;
					}

					index += backwards ? 1 : -1;
				}

				// one more time
				if (lastIndexUsed == -1)
				{
					// If nothing was booked, the fallback is the last non-off day, and then the
					// last day only when off days are allowed.
					index = backwards ? 0 : result.Count - 1;
					while (backwards ? index < result.Count : index >= 0)
					{
						if (!result[index].IsOffDay)
						{
							lastIndexUsed = index;
							break;
						}

						index += backwards ? 1 : -1;
					}

					if (lastIndexUsed == -1 && allowUseOffdays && result.Count > 0)
					{
						lastIndexUsed = backwards ? 0 : result.Count - 1;
					}
				}

				if (lastIndexUsed > -1)
				{
					result[lastIndexUsed] = new HoursInDay(result[lastIndexUsed].Date, hoursToBookLeftToUse + result[lastIndexUsed].Hours,
						result[lastIndexUsed].IsOffDay);
				}
			}

		}

		return result;
	}

	/// <param name="minEvenDistributionMinutes">Default 60. When distributing/decreasing hours to new/increased nr of availability days, then
	/// we calculate based on this min nr the minimum hours used per day. If this number is great then available hours per day then
	/// nothing is ever decreased.</param>
	/// <param name="reschedule">Will be true if task is overstayed and we want to know where to move it. so just return the time needed - no exceptions</param>
	/// <param name="bookingLevel">Level of booking: first - rely on availability levels, second use even distribution or reschedule or checkOverbooking depending on call parameters, third - reschedule or checkOverbooking if fits</param>
	/// <param name="backwards">If backward scheduling direction, then we should book from the end of available list</param>
	/// <param name="allowUseOffdays">If True - it is allowed to use offdays</param>
	public List<HoursInDay> BookEvenDistribution(List<LayeredHoursInDay> availableTimes, decimal hoursToBook,
		int minEvenDistributionMinutes, bool checkOverbooking, bool reschedule, bool allowUseOffdays, int bookingLevel, bool backwards,
		bool emptyGSROverride, out bool notEnoughHours)
	{
		if (bookingLevel < 1)
		{
			throw new WorkBookServerException($"booking level was invalid!");
		}

		// This is set before the early return because out parameters must be assigned on every
		// path.
		notEnoughHours = false;

		List<HoursInDay> result = new();

		if (availableTimes.Count == 0)
		{
			return result;
		}

		foreach (var d in availableTimes)
		{
			result.Add(new HoursInDay(d.Date, 0, d.IsOffDay));
		}

		var outerHoursToBookLeftToUse = hoursToBook;
		// This is the chunk size in hours, for example 60 minutes gives 1.0 and 30 minutes gives
		// 0.5.
		var roundeValueToUse = (decimal)minEvenDistributionMinutes / 60;
		var lastHourRoundingLayerCheckOverbookingCondition = false;
		var lastHourRoundingLayerRescheduleCondition = false;
		var atLeastOneBookableDayHasBeenReached = false;
		var higherAvailabilityLayerWasUsed = false;
		// A bookingLevel of 8 starts directly on that level instead of climbing from level 1.
		var availabilityLevelCounter = bookingLevel == 8 ? bookingLevel : 1;
		// Each pass gives every eligible day at most one chunk, so the hours spread round-robin.
		// With a 1-hour chunk, 5 hours over 3 days become 1,1,1 and then 2,2,1. The loop ends when
		// the hours are used up, at a break, or at a throw.
		while (outerHoursToBookLeftToUse > 0)
		{
			bool availabilityLayerUsed = false;
			for (var index = backwards ? result.Count - 1 : 0;
				backwards ? index >= 0 : index < result.Count;
				index += backwards ? -1 : 1)
			{
				// Once the check-overbooking flag is set, the per-day cap is ignored and days are
				// overbooked.
				if (!emptyGSROverride && !lastHourRoundingLayerCheckOverbookingCondition && result[index].Hours >= availableTimes[index].Hours(availabilityLevelCounter))
				{
					continue;
				}

				// Once the reschedule flag is set, off days are used even when allowUseOffdays is
				// false.
				if (!emptyGSROverride && !lastHourRoundingLayerRescheduleCondition && !allowUseOffdays && result[index].IsOffDay)
				{
					continue;
				}

				if (!atLeastOneBookableDayHasBeenReached)
				{
					// if we at least 1 day with this hours layer
					if (availableTimes[index].Hours(availabilityLevelCounter) > 0)
					{
						atLeastOneBookableDayHasBeenReached = true;
					}
				}

				// skip this booking layer because hours are too small for distributing 60 minutes (roundeValueToUse)
				if (availableTimes[index].Hours(availabilityLevelCounter) < Math.Min(outerHoursToBookLeftToUse, roundeValueToUse)
				    && !lastHourRoundingLayerCheckOverbookingCondition)
				{
					continue;
				}

				var distribution = emptyGSROverride || lastHourRoundingLayerCheckOverbookingCondition ?
					Math.Min(outerHoursToBookLeftToUse, roundeValueToUse) :
					Math.Min(outerHoursToBookLeftToUse, Math.Min(roundeValueToUse, availableTimes[index].Hours(availabilityLevelCounter)));

				// if we had less previously used hours initially, booked on the same higher layer, 
				// but we still have some remaining days available. So we should only use up to the max hours on this layer. Lets limit the distribution
				if (!emptyGSROverride && !lastHourRoundingLayerCheckOverbookingCondition && distribution + result[index].Hours > availableTimes[index].Hours(availabilityLevelCounter))
				{
					distribution = availableTimes[index].Hours(availabilityLevelCounter) - result[index].Hours;
				}

				outerHoursToBookLeftToUse -= distribution;
				if (distribution > 0)
				{
					availabilityLayerUsed = true;
					higherAvailabilityLayerWasUsed = true;
				}

				result[index] = new HoursInDay(result[index].Date, distribution + result[index].Hours, result[index].IsOffDay);
			}

			// if we have gone through all loops
			// without using this i - availability layer
			// i.e. if every day was skipped
			// then most likely there was too small value to be distributed. 
			// If so then EXIT loop 
			if (!availabilityLayerUsed)
			{
				// but when we do not find available day, because available hours per day is too small for it to be distributed
				// we should use a higher availability layer until none left or break by overbooking
				if (availabilityLevelCounter == bookingLevel)
				{
					// should continue booking only if not tried booking with small (last hour) rounding
					if (lastHourRoundingLayerCheckOverbookingCondition)
					{
						if (lastHourRoundingLayerRescheduleCondition)
						{
							break;
						}

						lastHourRoundingLayerRescheduleCondition = true;
					}

					if (checkOverbooking)
					{
						if (reschedule)
						{
							break;
						}

						throw _messageProvider.MessageException(MessageEnum.TaskResRescheduleNotPossible);
					}

					lastHourRoundingLayerCheckOverbookingCondition = true;
				}
				else
				{
					availabilityLevelCounter++;
				}
			}

		}

		// notEnoughHours is true only when some day had hours on a layer but no hours were booked
		// anywhere.
		if (atLeastOneBookableDayHasBeenReached && !higherAvailabilityLayerWasUsed)
		{
			notEnoughHours = true;
		}

		return result;
	}

	public async Task<WorkBookMessageException> CheckResourceOverbooking(DateTime startDate, DateTime endDate, int resourceId, decimal hoursToBook,
		bool manualReorder, int taskId, List<CapacityProfile> relevantProfiles)
	{
		var bookedOnOtherTasks = await _dbContext.GetHoursBookedOnOtherTasks(resourceId, taskId, startDate, endDate);

		decimal available = 0;
		for (var day = startDate.Date; day <= endDate.Date; day = day.AddDays(1))
		{
			// The profile in force on the day: the newest one valid from it or earlier.
			var profile = relevantProfiles?.FirstOrDefault(x => x.ValidFrom.Date <= day);
			if (profile == null)
			{
				continue;
			}

			var capacity = day.DayOfWeek switch
			{
				DayOfWeek.Monday => profile.HoursNormalMonday,
				DayOfWeek.Tuesday => profile.HoursNormalTuesday,
				DayOfWeek.Wednesday => profile.HoursNormalWednesday,
				DayOfWeek.Thursday => profile.HoursNormalThursday,
				DayOfWeek.Friday => profile.HoursNormalFriday,
				DayOfWeek.Saturday => profile.HoursNormalSaturday,
				_ => profile.HoursNormalSunday
			} ?? 0;
			available += Math.Max(capacity - bookedOnOtherTasks.GetValueOrDefault(day), 0);
		}

		return hoursToBook > available ? _messageProvider.MessageException(MessageEnum.MSG_OVERBOOKING) : null;
	}

	public async Task<IEnumerable<int>> FindEmptyGSRs(IEnumerable<int> groupSchedulingResourceIds)
	{
		return await _dbContext.LoadEmptyGSRs(groupSchedulingResourceIds);
	}

	public async Task<IDictionary<int, bool>> GetCompanyVariables78ForEmployees(IEnumerable<int> bookedResourceIds)
	{
		if (bookedResourceIds is not null && bookedResourceIds.Any())
		{
			// Query company for employees
			IDictionary<int, int> companyForEmployees = await _dbContext.LoadCompanyForEmployees(bookedResourceIds);

			// The variable is fetched once per distinct company, not once per employee.
			var uniqueCompanyIds = companyForEmployees.Values.ToWBHashSet();

			IDictionary<int, bool> companyVariables78ForCompanies = new Dictionary<int, bool>();
			foreach (var companyId in uniqueCompanyIds)
			{
				companyVariables78ForCompanies[companyId] = _wbService.GetCompanyVariable<bool>(companyId, CompanyVariableEnum.BookingProfileForScrollingBooking);
			}

			IDictionary<int, bool> variables78ForEmployees = new Dictionary<int, bool>();
			foreach (var employeeId in bookedResourceIds)
			{
				if (companyForEmployees.ContainsKey(employeeId))
				{
					variables78ForEmployees[employeeId] = companyVariables78ForCompanies[companyForEmployees[employeeId]];
				}
				else
				{
					// Employees with no company fall back to false.
					variables78ForEmployees[employeeId] = false;
				}
			}

			return variables78ForEmployees;
		}

		// A null or empty input gives an empty dictionary.
		return new Dictionary<int, bool>();
	}

	/// <summary>
	/// Written for the build from its callers: a booking of a task resource for a resource on a day that already has a
	/// stored row of the same task resource, resource and day is merged into it (BookingMergePatch; flag true); else a new
	/// row is stored (flag false).
	/// </summary>
	public async Task<List<(CapacityUsed, bool)>> InsertOrMergeBookings(List<(TaskResDTO booking, decimal hoursUsed, DateTime dayDate, int? recurrenceId, int resourceId, int? bookingLevel, DateTime? occuranceDate)> bookings)
	{
		var result = new List<(CapacityUsed, bool)>(bookings.Count);
		foreach (var booking in bookings)
		{
			var existing = await _dbContext.GetCapacityUsedByMultiValues(booking.booking.Id, booking.resourceId, booking.dayDate);
			if (existing is not null)
			{
				result.Add((await BookingMergePatch(existing, booking.hoursUsed, booking.dayDate, booking.recurrenceId), true));
				continue;
			}

			var capacityUsed = new CapacityUsed
			{
				ReferenceId = booking.booking.Id,
				ResourceId = booking.resourceId,
				DayDate = FixEndOfDayBooking(booking.dayDate, booking.hoursUsed),
				HoursUsed = booking.hoursUsed,
				CreateDate = DateTime.Now,
				TaskRecurrenceBookingId = booking.recurrenceId,
			};
			capacityUsed.Id = await _dbContext.InsertCapacityUseds(capacityUsed, true, false);
			result.Add((capacityUsed, false));
		}
		return result;
	}

	public (CapacityUsed, CapacityUsed) Create(CapacityUsedNewBookingRequest request)
	{
		// The caller (091 CapacityUsedService.4) books synchronously inside its transaction.
		var taskResourceId = _dbContext.GetTaskResourceId(request.ResourceId, request.TaskId).GetAwaiter().GetResult()
			?? throw new WorkBookServerException("The resource is not on the task");
		var booked = InsertOrMergeBookings([(new TaskResDTO { Id = taskResourceId }, request.HoursUsed, request.DayDate, request.RecurrenceId, request.ResourceId, (int?)null, (DateTime?)null)])
			.GetAwaiter().GetResult()[0];
		return booked.Item2 ? (booked.Item1, null) : (null, booked.Item1);
	}

	public async Task<CapacityUsed> BookingMergePatch(CapacityUsed existing, decimal hoursUsed, DateTime dayDate, int? recurrenceId)
	{
		var usedHours = existing.HoursUsed + hoursUsed;

		Dictionary<string, string> patch = new()
		{
			{ "Id", existing.Id.ToString() },
			{ "HoursUsed", usedHours.ToString() }
		};

		// When the existing row holds no hours, the new dayDate is used as the start. DayDate is
		// patched only when it changes.
		var newDate = FixEndOfDayBooking(existing.HoursUsed > 0 ? existing.DayDate : dayDate, usedHours);
		if (newDate != existing.DayDate)
		{
			patch["DayDate"] = GetServiceStackTime(newDate);
		}

		// This is always written, so a null recurrenceId is sent as well.
		patch["TaskRecurrenceBookingId"] = recurrenceId?.ToString();

		return await (await _wbService.PatchObject<CapacityUsed>(_wbUserSession, patch)).Execute(true);
	}

	public DateTime FixEndOfDayBooking(DateTime startTime, decimal hoursUsed)
	{
		// A booking that would cross midnight is pulled back to end at midnight. For example,
		// 20:00 with 6h becomes 18:00. Anything over 24h starts at midnight of that day.
		if (hoursUsed <= 24)
		{
			var baseDay = startTime.Date;
			var endDate = startTime.AddHours((double)hoursUsed);
			if (baseDay != endDate.Date)
			{
				return startTime.Date.AddDays(1).AddHours((double)-hoursUsed);
			}
			else
			{
				return startTime;
			}
		}
		else
		{
			return startTime.Date;
		}
	}

	/// <summary>
	/// Not possible to serialize DateTimeKind Unspecified with json serializer.
	/// Cannot use WorkBook.Shared.ServiceModel.DTO.DBService.FormHelpers.ObjectFormHelper.GetServiceStackTime because of submodule things
	/// </summary>
	private static string GetServiceStackTime(DateTime? time)
	{
		if (time == null)
		{
			return null;
		}
		return ServiceStack.Text.JsonSerializer.SerializeToString(time.Value, typeof(DateTime));
	}

	#region StoredProcedures

	public async Task<bool> PlanForMissingCapacities()
	{
		return await _dbContext.PlanMissingCapacities();
	}

	public async Task UpdateCapacityUsedHistoryResourceId(int taskResourceId, int resourceId)
	{
		await _capacityUsedHistoryDbContext.UpdateResourceId(taskResourceId, resourceId);
	}

	public async Task HandleCapacityDelete(CapacityDeleteDto capacityDeleteDto)
	{
		switch (capacityDeleteDto.CapacityDeleteScenario)
		{
			case CapacityDeleteScenario.Capacity:
			case CapacityDeleteScenario.TaskDelete:
				await DeleteCapacityUsed(capacityDeleteDto);
				break;
			case CapacityDeleteScenario.TaskResourceDelete:
			case CapacityDeleteScenario.TaskBookingDelete:
				await DeleteCapacityUsedAndSaveHistory(capacityDeleteDto);
				break;
			case CapacityDeleteScenario.TaskResourceDeleteDont:
				// For these scenarios TaskResourceId must be set, because Nullable.Value throws
				// when it is null.
				await DeleteCapacityUsedHistory(capacityDeleteDto.TaskResourceId.Value);
				break;
			case CapacityDeleteScenario.TaskResourceRescheduleChange:
				await DeleteCapacityUsedAndHistory(capacityDeleteDto);
				break;
			default: throw new InvalidOperationException("Not supported");
		}
	}

	public async Task HandleCapacityDelete(CapacityDeleteMultipleDto capacityDeleteDto)
	{
		switch (capacityDeleteDto.CapacityDeleteScenario)
		{
			case CapacityDeleteScenario.TaskResourceRescheduleAll:
				await CleanOutsideTaskBookings(capacityDeleteDto.Ids);
				break;
			case CapacityDeleteScenario.TaskDeleteMultiple:
				await DeleteCapacityUsedHistory(capacityDeleteDto.Ids);
				break;
			default: throw new InvalidOperationException("Not supported");
		}
	}

	private async Task DeleteCapacityUsedAndSaveHistory(CapacityDeleteDto capacityDeleteDto)
	{
		// Deleting first means the history stores exactly the rows that were removed.
		var deletedCapacityUsed = await DeleteCapacityUsed(capacityDeleteDto);

		if (ValidateInsertCapacityUsedHistory(deletedCapacityUsed))
		{
			await InsertCapacityUsedHistory(deletedCapacityUsed);
		}
	}

	private async Task DeleteCapacityUsedAndHistory(CapacityDeleteDto capacityDeleteDto)
	{
		// This path sends no delete notification, unlike DeleteCapacityUsed.
		await _dbContext.DeleteCapacityUsed(capacityDeleteDto.TaskId, capacityDeleteDto.TaskResourceId);
		await DeleteCapacityUsedHistory(capacityDeleteDto.TaskResourceId.Value);
	}

	private async Task DeleteCapacityUsedHistory(int taskResourceId)
	{
		await _capacityUsedHistoryDbContext.Delete(taskResourceId);
	}

	private async Task DeleteCapacityUsedHistory(List<int> capUsedIds)
	{
		// Get the capacity usages to delete
		List<CapacityUsed> capacities = await _dbContext.GetAllCapacityUsedsByIds(capUsedIds);

		// Get existing capacity usage history
		var capacitiesHistory = await _capacityUsedHistoryDbContext.GetByTaskResourceIds(capacities.Select(x => x.ReferenceId).Distinct().ToList());

		var capacitiesHistoryMapper = new CapacityUsedHistoryMap(capacitiesHistory);

		// Only history rows that match a capacity are deleted. The capacities themselves are left
		// in place.
		var matchingIds = capacities
						  .Select(capacitiesHistoryMapper.FindMatchingCapacityUsedHistory)
						  .Where(x => x != null)
						  .Select(x => x.Id)
						  .ToList();

		await _capacityUsedHistoryDbContext.DeleteByIds(matchingIds);
	}

	private async Task InsertCapacityUsedHistory(IReadOnlyCollection<CapacityUsed> deletedCapacityUsed)
	{
		var capUsedHistories = deletedCapacityUsed.Select(x => new CapacityUsedHistory
		{
			TaskResourceId = x.ReferenceId,
			ResourceId = x.ResourceId,
			Hours = x.HoursUsed,
			Date = x.DayDate
		});

		await _capacityUsedHistoryDbContext.Insert(capUsedHistories);
	}

	private bool ValidateInsertCapacityUsedHistory(IReadOnlyCollection<CapacityUsed> deletedCapacityUsed)
	{
		// History is written only when rows were deleted and the system switch is on.
		return deletedCapacityUsed.Count > 0 && 
			_configurationFromDbGetter.GetSystemVariable<bool>(SystemVariableEnum.SwitchToTurnOnlyCreatingCapacityUsedHistoriesAfterResourceIsMoved);
	}

	private async Task<IReadOnlyCollection<CapacityUsed>> DeleteCapacityUsed(CapacityDeleteDto capacityDeleteDto)
	{
		var deletedCapacityUsed = await _dbContext.DeleteCapacityUsed(capacityDeleteDto.TaskId, capacityDeleteDto.TaskResourceId);

		if (deletedCapacityUsed.Count > 0)
			SendCapacityUsedDeleteNotification(capacityDeleteDto, deletedCapacityUsed);

		return deletedCapacityUsed;
	}

	private void SendCapacityUsedDeleteNotification(CapacityDeleteDto capacityDeleteDto, IReadOnlyCollection<CapacityUsed> deletedCapacityUsed)
	{
		var capacityUsedNotifications = deletedCapacityUsed.Select(cap => new CapacityUsedNotification
		{
			Id = cap.Id,
			TaskId = capacityDeleteDto.TaskId,
			OldReference = cap.Id,
			ReferenceId = capacityDeleteDto.TaskResourceId,
			ResourceId = cap.ResourceId,
			Date = cap.DayDate,
			HoursUsed = 0m,
			Merged = false,
			Type = NotificationType.Delete
		}).ToList();

		_notifier.SendToChannel(capacityUsedNotifications);
	}

	#endregion

	#region Static Method

	public static IEnumerable<CapacityUsed> SortInReductionOrder(List<CapacityUsed> capacities, DateTime today)
	{
		// Today and past days come first, oldest first, then future days, latest first. With today
		// on the 10th, the 8th, 10th, 12th and 15th order as 8, 10, 15, 12.
		return capacities.OrderBy(x => x.DayDate.Date <= today.Date ? 0 : 1)
			.ThenBy(x => x.DayDate.Date <= today.Date ? x.DayDate.Ticks : -x.DayDate.Ticks);
	}

	public static IEnumerable<CapacityUsedHistory> SortInReductionOrderReversed(List<CapacityUsedHistory> capacities, DateTime today)
	{
		// This is the exact reverse of SortInReductionOrder for distinct dates, for example 12,
		// 15, 10, 8.
		return capacities.OrderBy(x => x.Date.Date <= today.Date ? 1 : 0)
			.ThenBy(x => x.Date.Date <= today.Date ? -x.Date.Ticks : x.Date.Ticks);
	}

	#endregion

	public async Task CleanOutsideTaskBookings(List<int> tasksMoved)
	{
		// Bookings and their history are both cleaned for the moved tasks.
		await _dbContext.CleanOutsideTaskBookings(tasksMoved);
		await _capacityUsedHistoryDbContext.CleanOutsideTaskBookings(tasksMoved);
	}
}
