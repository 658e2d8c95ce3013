using ISession = WorkBook.Shared.ServiceModel.Session.ISession;
using WorkBook.PersonalExpense.Logic;
using WorkBook.Pipelines.Module;

namespace WorkBook.Resources.Module.Services.Capacities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading.Tasks;
	using RestEngine;
	using ServiceStack;
	using ServiceStack.OrmLite;
	using Shared.Constants;
	// using Shared.Exceptions; (namespace held by no part)
	using Shared.ServiceModel.Exceptions;
	// using Shared.ServiceModel.DTO.Core.Notifications; (namespace held by no part)
	// using Shared.ServiceModel.DTO.Core.Requests; (namespace held by no part)
	// using Shared.ServiceModel.DTO.Core.Responses; (namespace held by no part)
	using Shared.ServiceModel.DTO.Resources;
	using Shared.ServiceModel.DTO.Resources.Capacities;
	using Shared.ServiceModel.DTO.Task;
	using Shared.ServiceModel.Helpers;
	// using Shared.ServiceModel.Operations; (namespace held by no part)
	// using Shared.ServiceModel.Operations.Agreements; (namespace held by no part)
	// using Shared.ServiceModel.Operations.CRM; (namespace held by no part)
	// using Shared.ServiceModel.Operations.Resources; (namespace held by no part)
	// using Shared.ServiceModel.Operations.Resources.Capacities; (namespace held by no part)
	// using Shared.ServiceModel.Operations.ServiceManagement.Tasks; (namespace held by no part)
	// using Shared.ServiceModel.Requests.Agreements; (namespace held by no part)
	// using Shared.ServiceModel.Requests.CRM; (namespace held by no part)
	using Shared.ServiceModel.Requests.Job.Virtualization;
	using Shared.ServiceModel.Requests.Resources;
	using Shared.ServiceModel.Requests.Resources.Capacities;
	using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;
	using WorkBook.Resources.DataAccess;
	// using WorkBook.Shared.ServiceModel.Requests.Resources.Resources; (namespace held by no part)
	// using Shared.Constants.Media; (namespace held by no part)
	// using Shared.ServiceModel.DTO.Core.Messages; (namespace held by no part)
	// using Shared.ServiceModel.Requests.Core.Messages; (namespace held by no part)
	// using Shared.ServiceModel.Requests.Admin.Settings; (namespace held by no part)
	// using Shared.ServiceModel.Operations.Core.Accounts; (namespace held by no part)
	// using Shared.ServiceModel.Requests.Core.Accounts; (namespace held by no part)
	// using Shared.ServiceModel.Operations.Core.Messages; (namespace held by no part)
	// using Shared.ServiceModel.Operations.Crm; (namespace held by no part)
	// using Shared.ServiceModel.Requests.Crm.Person; (namespace held by no part)
	// using WorkBook.Resources.Logic.Person.ProfileResources; (namespace held by no part)

	public partial class CapacityUsedService : WorkBookService
	{
		/// <summary>
		/// Move or Copy a Booking to a new resource and/or day date
		/// </summary>
		/// <param name="request">The Request</param>
		/// <returns>The Booking</returns>
		[HandleExceptions]
		[WorkBookHandleExceptions]
		public async Task<CapacityUsed> Put(CapacityUsedMoveBookingRequest request)
		{
			// Shares one connection across this request so the transaction below and the earlier
			// reads use the same Db.
			ReuseConnection();
			if (request == null)
			{
				throw new ArgumentNullException(nameof(request));
			}

			if (request.ReferenceId <= 0)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.BookingIsInvalid), MessageEnum.BookingIsInvalid);
			}

			if (request.NewResourceId <= 0)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceInvalid), MessageEnum.ResourceInvalid);
			}

			var taskRes = await Db.SingleAsync<TaskResDTO>(x => x.Id == request.ReferenceId);
			if (taskRes == null)
			{
				throw new ArgumentException($"{nameof(request.ReferenceId)}");
			}
	
			// External users may only move their own bookings; this check covers the source
			// booking, the next one covers the target person.
			if (UserSession.UserAccountType == (int)UserAccountTypeEnum.External && taskRes.ResId != UserSession.UserId)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.NoPermission), MessageEnum.NoPermission);
			}

			if (UserSession.UserAccountType == (int)UserAccountTypeEnum.External && request.NewResourceId != UserSession.UserId)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.NoPermission), MessageEnum.NoPermission);
			}

			// Even for their own bookings, external users need the capacity-movement system
			// variable set to exactly 1.
			if (UserSession.UserAccountType == (int)UserAccountTypeEnum.External && GetSystemVariable<int>(SystemVariableEnum.WEXTCapacityMovement) != 1)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.ExternalCapacityDragDropNotAllowed), MessageEnum.ExternalCapacityDragDropNotAllowed);
			}

			var occurringAdjustments = GetSystemVariable<bool>(SystemVariableEnum.WPBOccurringAdjustments);

			// Unless occurring adjustments are enabled, both the old and new day must be today or
			// later; only the date part is compared, so a booking earlier today still passes.
			if (!occurringAdjustments && request.OldDayDate.Date < DateTime.Now.Date)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.BookingsBeforeTodayCannotBeModified), MessageEnum.BookingsBeforeTodayCannotBeModified);
			}

			if (!occurringAdjustments && request.NewDayDate.Date < DateTime.Now.Date)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.BookingDateCannotBeBeforeTodaysDate), MessageEnum.BookingDateCannotBeBeforeTodaysDate);
			}

			// Notifications stay blocked until the recalculations below finish, so listeners do
			// not see half-applied state; an exception before UnblockAllNotifications leaves them
			// blocked.
			BlockAllNotifications();

			// Rounded before FixEndOfDayBooking so the date adjustment works on the same hours
			// that get stored, e.g. 1.005 becomes 1.00 under banker's rounding.
			request.HoursUsed = decimal.Round(request.HoursUsed, 2);
			request.NewDayDate = _capacityUsedLogic.FixEndOfDayBooking(request.NewDayDate, request.HoursUsed);
			CapacityUsed ret = null;
			TaskRes newTaskRes = null;
			bool taskResIsNew = false;
			CapacityUsed oldBooking = null;
			bool merged = false;
			var hoursToBook = request.HoursUsed;
			var addedToNewResource = request.NewResourceId != taskRes.ResId;
			var differenceInDate = (request.OldDayDate.Date != request.NewDayDate.Date);

			// Improve performance by not calculating resource / task hours if it doesn't need too
			var skipRunAutomaticCapacityCalculation = differenceInDate == false && addedToNewResource == false;

			var task = await Db.SingleByIdAsync<Task>(taskRes.TaskId);

			// External users who are not responsible for the task can only redistribute capacity
			// when this system variable is 1.
			if (UserSession.UserAccountType == (int)UserAccountTypeEnum.External && task.TaskResponsibleResouceId != UserSession.UserId && GetSystemVariable<int>(SystemVariableEnum.WRESCapacityRedistributionPermity) != 1)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.DataCannotBeChanged), MessageEnum.DataCannotBeChanged);
			}

			// The task period is widened to include the new day before any bookings are written.
			await UpdateTaskPeriod(taskRes.TaskId, request.NewDayDate, request.NewDayDate, request.HoursUsed, true, false, false, skipRunAutomaticCapacityCalculation: skipRunAutomaticCapacityCalculation);

			Dictionary<int, decimal> employeeToGSRDictonary = null;

			if (skipRunAutomaticCapacityCalculation == false)
			{
				var affectedEmployees = new List<int>() { request.NewResourceId };
				if (addedToNewResource)
				{
					// ResId is nullable, so an unassigned source row adds no extra employee.
					if (taskRes.ResId != null)
					{
						affectedEmployees.Add(taskRes.ResId.Value);
					}
				}

				await RunInProcessAsync(() =>
				{
					RunAutomaticCapacityCalculations(taskRes.TaskId, TimeBlock.Period, null, roundToZero: true);
					RunAutoProgress(taskRes.TaskId);
					RunSlipStatusAbsenceCalculation(task.PlanId, affectedEmployees);
					return System.Threading.Tasks.Task.CompletedTask;
				});
			}

			var bookingStatusChanged = false;

			await CreateTransactionAsync(async () =>
			{
				ret = new CapacityUsed();
				ret.CopyFrom(request);
				ret.StatusFlag = 1;
				ret.TaskOptions = taskRes.TaskOptions;
				ret.RegisterDate = DateTime.Now;
				ret.ResourceId = request.NewResourceId;
				ret.JobPeriodId = taskRes.TaskId;
				ret.DayDate = request.NewDayDate;
				ret.PulseId = Guid.NewGuid();

				// Same person means a reorder; the new booking is inserted next to the existing
				// ones and nothing is merged or removed.
				if (taskRes.ResId == request.NewResourceId) //re-order
				{
					// x. Insert the new CU
					await Db.InsertAsync(ret);
					LogViewFormatted((long)LogFormatCode.ADD_CAPACITY_USED, $"{ret.ReferenceId}|{ret.ProjectsDataId}|{ret.ResourceId}|{GetDMYDateTime(ret.DayDate.Date)}", ret.Id, task.PlanId);

					// x. Find all cu between this booking and the next reorder not - updated that are for this task and same resource. Set CaluculationEffectOnResource and TaskResType both to 2 for all of them
					var followingBookings = await Db.SelectAsync<CapacityUsed>(x => x.Id != ret.Id && x.DayDate > request.NewDayDate && x.ResourceId == request.NewResourceId && x.JobPeriodId == taskRes.TaskId && x.CalculationEffectOnResource != 0 && x.TaskResType != 0);
					foreach (var booking in followingBookings)
					{
						booking.CalculationEffectOnResource = 2;
						booking.TaskResType = 2;
						await Db.UpdateAsync(booking);
					}
				}
				else // Move to another TaskRes
				{
					var newTask = await Db.SingleByIdAsync<Task>(taskRes.TaskId);
					newTaskRes = await Db.SingleAsync<TaskResDTO>(x => x.TaskId == taskRes.TaskId && x.ResId == request.NewResourceId);

					// The target person has no resource row on this task yet, so one is cloned
					// from the source with all hour totals set to zero; the real hours are filled
					// in by UpdateBookingHours.
					if (newTaskRes == null)
					{
						newTaskRes = new TaskRes();
						newTaskRes.CopyFrom(taskRes);
						newTaskRes.ResId = request.NewResourceId;
						newTaskRes.Hours = 0;
						newTaskRes.DayOfWeek1H = 0;
						newTaskRes.DayOfWeek2H = 0;
						newTaskRes.DayOfWeek3H = 0;
						newTaskRes.DayOfWeek4H = 0;
						newTaskRes.DayOfWeek5H = 0;
						newTaskRes.DayOfWeek6H = 0;
						newTaskRes.DayOfWeek7H = 0;
						newTaskRes.BookedHours = 0;
						newTaskRes.ModifyingUserId = UserSession.UserId;
						newTaskRes.ModifyingDate = DateTime.Now;

						await Db.InsertAsync(newTaskRes);
						LogViewFormatted((long)LogFormatCode.ADD_TASKRESOURCE, $"{newTaskRes.Id}|{newTaskRes.TaskId}|{newTaskRes.ResId}", newTaskRes.Id, newTask.PlanId);

						taskResIsNew = true;
					}

					// A booking the target person already has on the new day for the same line is
					// merged by taking its Id and adding its hours, e.g. 2 + 3 = 5; its change
					// history is then deleted.
					var existingOldBooking = await Db.SingleAsync<CapacityUsed>(x => x.DayDate != DateTime.MinValue && x.DayDate.Date == request.NewDayDate.Date && x.ResourceId == request.NewResourceId && x.ProjectsDataId == request.ProjectsDataId && x.TaskResType != (int)TaskResType.NotSelected);
					if (existingOldBooking != null)
					{
						// The booking already exists - Merge into it
						ret.Id = existingOldBooking.Id;
						ret.HoursUsed += existingOldBooking.HoursUsed;
						// Turn off..this should be off anyway if merging into an existing Booking
						ret.SendToTimeentry = 0;
						merged = true;

						LogViewFormatted((long)LogFormatCode.DE_CAPACITY_USED, $"{ret.ReferenceId}|{ret.ProjectsDataId}|{ret.ResourceId}|{GetDMYDateTime(existingOldBooking.DayDate.Date)}", existingOldBooking.Id, newTask.PlanId);
						await Db.DeleteAsync<DataHistory>(x => x.RecordId == ret.Id && x.TableName == "CapaciyUsed");
					}

					// We check if StatusFlat = 0, and if so we make sure StatusFlat is was changed back to 1 x.StatusFlag
					var excludedBooking = await Db.SingleAsync<CapacityUsed>(x => x.DayDate != DateTime.MinValue && x.DayDate.Date == request.OldDayDate.Date 
																	&& x.ResourceId == request.NewResourceId && x.ProjectsDataId == request.ProjectsDataId 
																	&& x.TaskResType != (int)TaskResType.NotSelected && x.StatusFlag == 0);

					if (excludedBooking != null)
					{
						excludedBooking.StatusFlag = 1;
						await Db.UpdateAsync(excludedBooking);
						bookingStatusChanged = true;
					}

					await InsertWithPresenceOfRemarksAsync(ret);

					// Looks up the source booking so its hours can be taken off the task's billing
					// settlement hours before the moved hours are added back at the end of this
					// block.
					oldBooking = await Db.SingleAsync<CapacityUsed>(x => x.ReferenceId == request.ReferenceId
									&& x.ProjectsDataId == request.ProjectsDataId
									&& x.DayDate != DateTime.MinValue 
									&& x.DayDate == request.OldDayDate.Date
									&& x.ResourceId == request.NewResourceId
									&& x.TaskResType != (int)TaskResType.NotSelected);

					if (oldBooking != null)
					{
						newTask.BillingSettlementHours -= oldBooking.HoursUsed;
						LogViewFormatted((long)LogFormatCode.DE_CAPACITY_USED, $"{ret.ReferenceId}|{ret.ProjectsDataId}|{ret.ResourceId}|{GetDMYDateTime(ret.DayDate.Date)}", ret.Id, newTask.PlanId);
						await Db.DeleteAsync<DataHistory>(x => x.RecordId == ret.Id && x.TableName == "CapaciyUsed");
					}
					else
					{
						LogViewFormatted((long)LogFormatCode.ADD_CAPACITY_USED, $"{ret.ReferenceId}|{ret.ProjectsDataId}|{ret.ResourceId}|{GetDMYDateTime(ret.DayDate.Date)}", ret.Id, newTask.PlanId);
					}

					if (request.ReferenceId > 0)
					{
						ret.ReferenceId = request.ReferenceId;
					}

					// Reloaded so the travel-time check and the notifications below use the values
					// stored in this transaction.
					taskRes = await Db.SingleByIdAsync<TaskResDTO>(taskRes.Id);

					if (taskRes.Traveltime > 0 && newTask.StateId != (int)TaskStateEnum.ClosedToBilling && newTask.StateId != (int)TaskStateEnum.ClosedConfirmed)
					{
						await Db.SaveAsync(newTaskRes);
					}

					// Only the in-memory task changes here; this method never saves newTask.
					newTask.BillingSettlementHours += ret.HoursUsed;
				}
			});

			// Both resource rows get their booked hours recalculated because hours may have left
			// one and arrived at the other. In the reorder branch newTaskRes is still null at this
			// point.
			await UpdateBookingHours(newTaskRes != null ? new List<int>() { taskRes.Id, newTaskRes.Id } : new List<int>() { taskRes.Id });

			if (skipRunAutomaticCapacityCalculation == false)
			{
				// Slip and absence status is recalculated only for the two affected days, the new
				// day for the new person and the old day for the previous person.
				var relevantPeriods = new List<(int EmployeeId, DateTime? FromDate, DateTime? ToDate)>() { (request.NewResourceId, request.NewDayDate.Date, request.NewDayDate.Date) };
				if (taskRes.ResId != null)
				{
					relevantPeriods.Add((taskRes.ResId.Value, request.OldDayDate.Date, request.OldDayDate.Date));
				}

				await RunInProcessAsync(() =>
				{
					RunSlipStatusAbsenceCalculation(task.PlanId, relevantPeriods);
					return System.Threading.Tasks.Task.CompletedTask;
				});
			}

			UnblockAllNotifications();

			// Manual reorders send a full reorder notification when the pulse-point notification
			// version is above 0; all other cases send a single booking update.
			if (request.ManualReorder != null && request.ManualReorder.Value && GetSystemVariable<int>(SystemVariableEnum.WPBPulsePointNotificationVersion) > 0)
			{
				await Reorder(request.NewDayDate, request.NewResourceId, ret.Id, "Move", oldBooking?.Id ?? -1, merged, null, occurringAdjustments);
			}
			else
			{
				SendToChannel("CapacityUsedUpdated", new
				{
					CapacityUsedId = ret.Id,
					TaskId = taskRes.TaskId,
					OldId = oldBooking?.Id ?? -1,
					ResourceId = ret.ResourceId,
					ReferenceId = ret.ReferenceId,
					DayDate = ret.DayDate,
					HrsUsed = ret.HoursUsed,
					Merged = merged,
					ActionEnum = "Move",
				});
			}
			
			// A cross-person move updates both resource rows, the target as Insert if it was
			// created here.
			if (newTaskRes != null && newTaskRes.ResId != taskRes.ResId)
			{
				SendToChannel("TaskResourceUpdated", new
				{
					OldTaskResourceId = newTaskRes.Id,
					NewTaskResourceId = request.NewResourceId,
					RequestId = request.NewResourceId,
					ProjectDataId = newTaskRes.TaskId,
					PlanId = task.PlanId,
					ActionEnum = taskResIsNew ? "Insert" : "Update"
				});

				SendToChannel("TaskResourceUpdated", new
				{
					OldTaskResourceId = taskRes.Id,
					NewTaskResourceId = taskRes.ResId,
					RequestId = taskRes.ResId, 
					ProjectDataId = taskRes.TaskId,
					PlanId = task.PlanId,
					ActionEnum = "Update"
				});
			}
			else if (bookingStatusChanged)
			{
				SendToChannel("TaskResourceUpdated", new
				{
					OldTaskResourceId = taskRes.Id,
					NewTaskResourceId = taskRes.ResId.Value,
					RequestId = taskRes.ResId.Value,
					ProjectDataId = taskRes.TaskId,
					PlanId = task.PlanId,
					ActionEnum = "Update"
				});
			}
			var taskIds = new HashSet<int>();
			taskIds.Add(taskRes.TaskId);

			// taskIds is a set, so the same task from both rows is only notified once.
			if (newTaskRes != null)
			{
				taskIds.Add(newTaskRes.TaskId);
			}

			await ResolveAsync(new JobKeyFiguresNotificationRequest(){TaskIds = taskIds});

			return ret;
		}

		[HandleExceptions]
		[WorkBookHandleExceptions]
		public async Task<List<CapacityVisualization>> Put(CapacityVisualizationTaskMultiRequest request)
		{
			var taskResResponses = await ResolveAsync<List<TaskAndResource>>(new TaskResMultiRequest() { TaskIds = request.TaskIds, ResourceIds = request.ResourceIds });

			var ret = await Put(new CapacityVisualizationRequest() { TaskAndResources = taskResResponses, OrderByLevel = request.OrderByLevel, AdjustmentChanges = request.AdjustmentChanges, ManualReorder = request.ManualReorder });

			return ret;
		}
	}
}
