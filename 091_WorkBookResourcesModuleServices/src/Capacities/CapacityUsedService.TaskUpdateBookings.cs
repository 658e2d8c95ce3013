/*
 * Turns a batch of task period changes into capacity bookings and then makes each task's period
 * match what was booked. The requested periods are written first and the tasks are reloaded. Next,
 * a task-resource link is found or inserted for each booking object, and capacity rows and
 * existing bookings are loaded per link. Hours are then allocated per booking object, and the
 * resulting bookings are created or patched, with notifications for those that changed. Last, past
 * bookings may be cleaned, and each task's span is derived from its bookings and written back.
 * Most results go into collections the caller passes in and owns.
 */
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;

namespace WorkBook.Resources.Module.Services.Capacities;

public partial class CapacityUsedService: WorkBookService {

	/// <summary>
	/// Fills the caller's collections as side effects. It returns the task-resource rows (existing
	/// ones plus any inserted here) and the keys of taskResIdToTaskId, which also include any
	/// entries the caller put there earlier.
	/// </summary>
	private async Task<(List<TaskResDTO> taskResources, List<int> taskResourceIds)> ResolveTaskUpdateBookings(List<TaskUpdateObject> taskUpdateObjects, List<MultiDayBookingObject> bookingObjects, HashSet<int> tasksMoved,
		Dictionary<int, WorkBook.Shared.ServiceModel.DTO.Task.Task> taskDictionary, List<int> newTaskResources, Dictionary<int, int> taskResIdToTaskId, Dictionary<(int, int), int> taskAndResToTaskId,
		List<int> errorMessages, List<List<CapacityUsed>> allResultBookings, Dictionary<(int, int), decimal> pastBookingHours, int minEvenDistributionMinutes,
		bool allowAutomaticBookings, bool allowBookingsInPast, bool avoidPastBookings, bool ignoreAccess, bool skipGSR, bool allowExternal) {
		var ipp = Ipp;

		// Notifications are unblocked only around this period update and blocked again at once, so
		// the booking steps that follow run with them blocked.
		ipp.UnblockAllNotifications();
		// This first pass writes the requested periods with zero hours, before any booking exists.
		// Moved task ids are merged into tasksMoved.
		tasksMoved.UnionWith(await ipp.UpdateTaskPeriods(taskUpdateObjects.Select(x => (x.TaskId, x.StartTime, x.EndTime, 0m)).ToList(), false, false, allowExternal, false));
		ipp.BlockAllNotifications();

		var taskQuery = ipp.Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>();
		taskQuery.WBIn(x => x.Id, taskUpdateObjects.Select(x => x.TaskId));
		// Only these columns are loaded, so other properties of the cached tasks keep their
		// default values.
		taskQuery.Select(x => new { x.Id, x.StartDate, x.StartTime, x.EndDate, x.EndTime, x.FromExternal, x.PlanId, x.BookingLevel, x.BookingMethod, x.AllowUseOffDay });
		foreach (var task in await ipp.Db.WBSelectAsync(taskQuery)) {
			// The indexer overwrites, so an entry already cached for the same task is replaced.
			taskDictionary[task.Id] = task;
		}

		var taskResQuery = ipp.Db.From<TaskResDTO>();
		var taskAndResourceIds = new List<WBMultiIds>();
		foreach (var bookingObject in bookingObjects) {
			taskAndResourceIds.Add(new WBMultiIds { Id1 = bookingObject.TaskId, Id2 = bookingObject.ResourceId });
		}
		// Filters on (TaskId, ResId) pairs rather than on each column alone.
		taskResQuery.WBMultiIn(x => x.TaskId, x => x.ResId, taskAndResourceIds);
		var taskResources = await ipp.Db.WBSelectAsync(taskResQuery);
		// The key is ordered (resource, task). ToDictionary throws on a duplicate pair, and
		// ResId.Value throws when ResId is null.
		var taskResourcesDictionary = taskResources.ToDictionary(x => (x.ResId.Value, x.TaskId), x => x);

		// Given the existing rows, CreateTaskResourceRequest can refer to a link that already
		// exists. Each result reports whether its row was newly inserted.
		var insertedOrExisting = await ipp.InsertOrGetTaskResMulti(bookingObjects.Select(x => CreateTaskResourceRequest(taskResourcesDictionary, x)).ToList(), false);
		foreach (var (taskResource, isNew) in insertedOrExisting) {
			if (isNew) {
				newTaskResources.Add(taskResource.Id);
				// New rows are appended so that the capacity references built below cover them
				// too.
				taskResources.Add(taskResource);
			}
			taskResIdToTaskId[taskResource.Id] = taskResource.TaskId;
			// The value is the task-resource id, keyed by (resource, task). Booking objects use it
			// as their ReferenceId.
			taskAndResToTaskId[(taskResource.ResId.Value, taskResource.TaskId)] = taskResource.Id;
		}

		foreach (var bookingObject in bookingObjects) {
			// A booking object whose pair was not resolved keeps its current ReferenceId.
			if (taskAndResToTaskId.ContainsKey((bookingObject.ResourceId, bookingObject.TaskId)))
				bookingObject.ReferenceId = taskAndResToTaskId[(bookingObject.ResourceId, bookingObject.TaskId)];
		}
		var taskResourceIds = taskResIdToTaskId.Keys.ToList();

		var references = taskResources.Select(x => new TaskAndResource { ResourceId = x.ResId.Value, TaskId = x.TaskId }).ToList();
		// Capacity is resolved per link and per day, unsummarized and with ideal, flex and absence
		// data. Its Id is later matched against booking ids.
		var resources = (await ipp.ResolveAsync<IEnumerable<CapacityVisualization>>(new CapacityVisualizationMultiRequest()
		{
			References = references,
			SummarizeVisualization = false,
			IncludeIdealAndFlex = true,
			CapacityUseFlexWhenUnlimited = true,
			IncludeAbsence = true
		})).ToList();
		var resourcesById = new Dictionary<int, CapacityVisualization>();
		foreach (var resource in resources) {
			resourcesById[resource.Id] = resource;
		}

		// Loads the existing bookings for each reference within its date range and groups them by
		// reference, so GetBookingRequests can choose between a patch and a new booking.
		var relevantBookings = await ipp.GetRelevantBookings(bookingObjects.Select(x => (x.ReferenceId, x.StartDate, x.EndDate)).ToList());
		var bookingsByReference = new Dictionary<int, List<CapacityUsed>>();
		foreach (var booking in relevantBookings) {
			if (!bookingsByReference.ContainsKey(booking.ReferenceId))
				bookingsByReference[booking.ReferenceId] = new List<CapacityUsed>();
			bookingsByReference[booking.ReferenceId].Add(booking);
		}

		var newBookingRequests = new List<(CapacityUsedNewBookingRequest, CapacityProfile, TimeSpan?, bool)>();
		var patchRequests = new List<(CapacityUsedPatchRequest, CapacityProfile)>();
		foreach (var bookingObject in bookingObjects) {
			// The lower bound compares against StartDate.Date, while the upper bound compares day
			// dates with EndDate as given. For example, an end of the 5th at 00:00 still includes
			// the 5th.
			bookingObject.AvailableTimes = ipp.GetAvailableTimesLayered(resources.Where(x => x.ReferenceId == bookingObject.ReferenceId && x.DayDate >= bookingObject.StartDate.Date && x.DayDate.Date <= bookingObject.EndDate), bookingObject.GSROverrideOffday);
			var task = taskDictionary[bookingObject.TaskId];
			var hasError = false;

			// Even distribution is used only for non-manual bookings that span more than one
			// calendar day when automatic bookings are allowed. For example, 3rd 09:00 to 3rd
			// 17:00 falls back to first-available. Only this branch can set hasError.
			if (bookingObject.BookingMethod != (int)BookingMethod.SpecifyAsManual && bookingObject.StartDate.Date != bookingObject.EndDate.Date && allowAutomaticBookings) {
				bookingObject.BookingAllocation = ipp._capacityUsedLogic.BookEvenDistribution(bookingObject.AvailableTimes, bookingObject.HoursBooked, minEvenDistributionMinutes,
					bookingObject.CheckOverbooking.GetValueOrDefault(), bookingObject.Reschedule.GetValueOrDefault(),
					bookingObject.AllowUseOffday, bookingObject.BookingLevel, bookingObject.BookBackwards, bookingObject.EmptyGSROverride, ref hasError);
			} else {
				bookingObject.BookingAllocation = ipp._capacityUsedLogic.BookFirstAvailable(bookingObject.AvailableTimes, bookingObject.HoursBooked,
					bookingObject.CheckOverbooking.GetValueOrDefault(), bookingObject.Reschedule.GetValueOrDefault(),
					bookingObject.AllowUseOffday, bookingObject.BookingLevel, bookingObject.BookBackwards, bookingObject.EmptyGSROverride);
			}
			if (hasError)
				errorMessages.Add(bookingObject.ResourceId);

			TimeSpan? expectedTime = null;
			// A preferred start time of day applies only on the task's own start date, and only
			// when the task has a start time.
			if (bookingObject.StartDate.Date == task.StartDate.Date && task.StartTime.HasValue)
				expectedTime = task.StartTime.Value.TimeOfDay;

			var (newBookings, patches) = await ipp.GetBookingRequests(bookingObject, bookingsByReference, expectedTime, task.FromExternal);
			newBookingRequests.AddRange(newBookings);
			patchRequests.AddRange(patches);
		}

		var resultBookings = new List<CapacityUsed>();
		if (newBookingRequests.Count > 0) {
			resultBookings.AddRange(await ipp.CreateNewBookings(newBookingRequests, true, allowAutomaticBookings, allowBookingsInPast, ignoreAccess, false, skipGSR));
			// Hours are adjusted against historic bookings only for newly created bookings, and
			// only in automatic mode.
			if (allowAutomaticBookings)
				await ipp.AdjustCapacityUsedHoursAgainstHistoricBookings(resultBookings);
		}
		if (patchRequests.Count > 0) {
			resultBookings.AddRange(await ipp.PatchBookings(patchRequests, true, allowBookingsInPast, ignoreAccess, false, skipGSR, false, allowAutomaticBookings));
		}

		var bookingsDifferent = new HashSet<int>();
		foreach (var booking in resultBookings) {
			// A booking counts as changed if no capacity row has its id or the booked hours
			// differ. For example, a row showing 4 hours against a booking now at 6 flags the
			// booking's reference.
			if (!resourcesById.ContainsKey(booking.Id))
				bookingsDifferent.Add(booking.ReferenceId);
			else if (resourcesById[booking.Id].HoursBooked != booking.HoursUsed)
				bookingsDifferent.Add(booking.ReferenceId);
		}
		if (bookingsDifferent.Any())
			await ipp.RunInProcessAsync(() => NotifyChangedBookings(bookingsDifferent));

		// Results are appended to a list the caller shares across calls, so the grouping below
		// also covers earlier batches.
		allResultBookings.Add(resultBookings);

		var cleanPastBookingsData = new List<(DateTime, DateTime, int, int, int)>();
		var pastDayDate = DateTime.Now.Date;
		foreach (var bookingObject in bookingObjects) {
			// When avoidPastBookings is set, every object is checked. Otherwise objects are
			// skipped if past bookings are allowed or if they end before today (local date). For
			// example, an object ending yesterday with both flags false is skipped.
			if (!avoidPastBookings) {
				if (allowBookingsInPast)
					continue;
				if (bookingObject.EndDate.Date < pastDayDate)
					continue;
			}

			if (bookingObject.CleanPastBookings != null) {
				// Cleaning is queued only when it is requested and no past hours were recorded for
				// this (resource, task) pair.
				if (bookingObject.CleanPastBookings.Value && !pastBookingHours.ContainsKey((bookingObject.ResourceId, bookingObject.TaskId)))
					cleanPastBookingsData.Add((bookingObject.InitialStartDate, bookingObject.StartDate, bookingObject.ReferenceId, bookingObject.ResourceId, bookingObject.TaskId));
			}
		}
		if (cleanPastBookingsData.Count > 0) {
			await ipp.CleanPastBookings(cleanPastBookingsData);
		}

		var bookingsByTask = new Dictionary<int, List<CapacityUsed>>();
		foreach (var bookings in allResultBookings) {
			foreach (var booking in bookings) {
				if (!bookingsByTask.ContainsKey(taskResIdToTaskId[booking.ReferenceId]))
					bookingsByTask[taskResIdToTaskId[booking.ReferenceId]] = new List<CapacityUsed>();
				bookingsByTask[taskResIdToTaskId[booking.ReferenceId]].Add(booking);
			}
		}

		// Derives each task's span from its booked days. For example, bookings on the 3rd, 5th and
		// 4th give start 3rd, end 5th, with HoursUsedLast taken from the 5th. A grouped task
		// without a matching update object in this batch is skipped.
		foreach (var bookingsList in bookingsByTask) {
			// Only the first update object for a task is used.
			var taskUpdate = taskUpdateObjects.FirstOrDefault(x => x.TaskId == bookingsList.Key);
			if (taskUpdate == null)
				continue;
			foreach (var booking in bookingsList.Value) {
				// A booking on the same latest day as an earlier one leaves HoursUsedLast
				// unchanged, because only a strictly later day replaces it.
				if (!taskUpdate.LastSet) {
					taskUpdate.LastSet = true;
					taskUpdate.StartTime = booking.DayDate;
					taskUpdate.EndTime = booking.DayDate;
					taskUpdate.HoursUsedLast = booking.HoursUsed;
				}
				else {
					if (booking.DayDate < taskUpdate.StartTime) {
						taskUpdate.StartTime = booking.DayDate;
					}
					if (booking.DayDate > taskUpdate.EndTime) {
						taskUpdate.EndTime = booking.DayDate;
						taskUpdate.HoursUsedLast = booking.HoursUsed;
					}
				}
			}
		}

		ipp.UnblockAllNotifications();
		// The second pass writes only tasks that got bookings, this time with the last day's hours
		// and the true flag.
		tasksMoved.UnionWith(await ipp.UpdateTaskPeriods(taskUpdateObjects.Where(x => x.LastSet).Select(x => (x.TaskId, x.StartTime, x.EndTime, x.HoursUsedLast)).ToList(), true, false, allowExternal, false));
		ipp.BlockAllNotifications();

		return (taskResources, taskResourceIds);
	}
}
