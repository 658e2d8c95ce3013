using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Task;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.Module.Services
{
	/// <summary>
	/// The handlers of the task insert and delete requests that built code sends and no piece of the first commit holds
	/// (074's job plan service, 070's plan copy and price quote plans, 047's mail import and calendar sync, 048's task move
	/// test): written from those callers, the request DTOs and the task procedures that 095's scheduling data contexts call.
	/// Built in TaskService, which derives from this class.
	/// </summary>
	public abstract partial class TaskServiceBase
	{
		/// <summary>The public task insert: the internal insert with the user's access check.</summary>
		public async Task<TaskDTO> Put(TaskInsertRequest request)
		{
			return await Put(new TaskInsertInternalRequest { Request = request });
		}

		/// <summary>The public insert of several tasks (070's price quote plans): each in turn, answered in request order.</summary>
		public async Task<List<TaskDTO>> Put(TaskInsertRequest[] requests)
		{
			var tasks = new List<TaskDTO>();
			foreach (var request in requests)
			{
				tasks.Add(await Put(request));
			}

			return tasks;
		}

		/// <summary>Several internal inserts (048's task move test): each in turn, answered in request order.</summary>
		public async Task<List<TaskDTO>> Put(TaskInsertInternalRequest[] requests)
		{
			var tasks = new List<TaskDTO>();
			foreach (var request in requests)
			{
				tasks.Add(await Put(request));
			}

			return tasks;
		}

		/// <summary>
		/// The tasks of a copied plan (070's CopyTasks): each copy is inserted as an internal insert that remembers the task it
		/// was copied from, so that the caller can carry tags, bookings and links over.
		/// </summary>
		public async Task<List<TaskDTO>> Put(JobCopyPlanTaskInsertRequest[] requests)
		{
			return await Put(requests.Select(copy => new TaskInsertInternalRequest
			{
				CopiedFromTaskId = copy.CopiedFromTaskId,
				Request = new TaskInsertRequest
				{
					PlanId = copy.PlanId,
					PhaseNumber = copy.PhaseNumber,
					TaskName = copy.TaskName,
					TaskNumber = copy.TaskNumber,
					TaskResponsibleResouceId = copy.TaskResponsibleResouceId,
					TaskColourId = copy.TaskColourId,
					TaskNote = copy.TaskNote,
					ActivityId = copy.ActivityId,
					StartDate = copy.StartDate,
					StartTime = copy.StartTime,
					EndDate = copy.EndDate,
					EndTime = copy.EndTime,
					WorkDays = copy.WorkDays,
					PriorityId = copy.PriorityId,
					Milestone = copy.Milestone,
					AllowUseOffDay = copy.AllowUseOffDay,
					AllowTimeRegistration = copy.AllowTimeRegistration,
					BookingMethod = copy.BookingMethod,
					SupplementaryTextRequested = copy.SupplementaryTextRequested,
					ShowPublic = copy.ShowPublic,
					Billable = copy.Billable,
					CostingCodeId = copy.CostingCodeId,
				},
			}).ToArray());
		}

		/// <summary>
		/// Adds a task: the PlanTaskAdd procedure (with the parameters 095's scheduling data contexts give it) places the task
		/// in its plan and phase, works out the dates it is not given and books the resource with the hours; the members of the
		/// request that the procedure does not take are then written to the new row. The task is answered as Get(TaskRequest)
		/// reads it (over the user's job access), or read directly with SkipAccessCheck; OnlyReturnId answers only its id.
		/// </summary>
		public async Task<TaskDTO> Put(TaskInsertInternalRequest internalRequest)
		{
			var request = internalRequest.Request;
			if (request?.PlanId == null)
				throw MessageException(MessageEnum._64406_JobPlanNotFound);

			int taskId;
			using (var command = Db.SqlProc("PlanTaskAdd", new
			{
				UID = UserSession.UserId,
				PlanId = request.PlanId,
				PhsNo = request.PhaseNumber,
				Tno = request.TaskNumber,
				TName = request.TaskName,
				AId = request.ActivityId,
				StartTime = request.StartTime,
				EndTime = request.EndTime,
				PriorityID = request.PriorityId,
				TColourID = request.TaskColourId,
				Milestone = request.Milestone,
				Resorting = request.ResortTasks,
				TaskResourceId = request.ResourceId,
				TaskResourceHours = request.Hours,
			}))
			{
				var taskIdParam = command.AddSqlParameter("TaskId", System.Data.SqlDbType.Int, null, ParameterDirection.Output);
				command.AddSqlParameter("StartDate", System.Data.SqlDbType.DateTime, (object)request.StartDate ?? DBNull.Value, ParameterDirection.InputOutput);
				command.AddSqlParameter("WorkDays", System.Data.SqlDbType.Int, (object)request.WorkDays ?? DBNull.Value, ParameterDirection.InputOutput);
				command.AddSqlParameter("EndDate", System.Data.SqlDbType.DateTime, (object)request.EndDate ?? DBNull.Value, ParameterDirection.InputOutput);
				command.AddSqlParameter("TaskResId", System.Data.SqlDbType.Int, null, ParameterDirection.Output);
				var errorNo = command.AddSqlParameter("ReturnValue", System.Data.SqlDbType.Int, null, ParameterDirection.ReturnValue);
				await command.ExecuteNonQueryAsync();

				var error = errorNo.ParseDbParameter<int>();
				if (error != 0)
					throw new WorkBookServerException($"The task could not be added to plan {request.PlanId} (PlanTaskAdd gave error {error})");

				taskId = taskIdParam.ParseDbParameter<int>();
			}

			var fields = new Dictionary<string, object>();
			void set(string name, object value)
			{
				if (value != null)
					fields[name] = value;
			}

			set(nameof(TaskDTO.TaskNote), request.TaskNote);
			set(nameof(TaskDTO.TaskStatus), request.TaskStatus);
			set(nameof(TaskDTO.TaskResponsibleResouceId), request.TaskResponsibleResouceId);
			set(nameof(TaskDTO.TaskProgressId), request.TaskProgressId);
			set(nameof(TaskDTO.TicketTypeId), request.TicketTypeId);
			set(nameof(TaskDTO.TicketReceived), request.TicketReceived);
			set(nameof(TaskDTO.TicketStatusId), request.TicketStatusId);
			set(nameof(TaskDTO.TicketCategoryId), request.TicketCategoryId);
			set(nameof(TaskDTO.TicketTeamId), request.TicketTeamId);
			set(nameof(TaskDTO.AssignedResourceId), request.AssignedResourceId);
			set(nameof(TaskDTO.DoneDate), request.DoneDate);
			set(nameof(TaskDTO.BookingMethod), request.BookingMethod);
			set(nameof(TaskDTO.BookingLevel), request.BookingLevel);
			set(nameof(TaskDTO.BookingStatus), request.BookingStatus);
			set(nameof(TaskDTO.ShowPublic), request.ShowPublic);
			set(nameof(TaskDTO.ServiceLineId), request.ServiceLineId);
			set(nameof(TaskDTO.Billable), request.Billable);
			set(nameof(TaskDTO.SupplementaryTextRequested), request.SupplementaryTextRequested);
			set(nameof(TaskDTO.AllowTimeRegistration), request.AllowTimeRegistration);
			set(nameof(TaskDTO.AllowUseOffDay), request.AllowUseOffDay);
			set(nameof(TaskDTO.AdditionalApproverResourceId), request.AdditionalApproverResourceId);
			set(nameof(TaskDTO.FromExternal), request.FromExternal);
			set(nameof(TaskDTO.Depended), request.Depended);
			set(nameof(TaskDTO.ReferenceKey), request.ReferenceKey);
			set(nameof(TaskDTO.ScrumSprintId), request.ScrumSprintId);
			set(nameof(TaskDTO.CostingCodeId), request.CostingCodeId);
			set(nameof(TaskDTO.CopiedFromTaskId), internalRequest.CopiedFromTaskId);
			if (fields.Count > 0)
				await Db.UpdateOnlyAsync<TaskDTO>(fields, x => x.Id == taskId);

			if (internalRequest.OnlyReturnId)
				return new TaskDTO { Id = taskId, CopiedFromTaskId = internalRequest.CopiedFromTaskId };

			var task = internalRequest.SkipAccessCheck
				? await Db.SingleByIdAsync<TaskDTO>(taskId)
				: await Get(new TaskRequest { Id = taskId });
			if (task != null)
				task.CopiedFromTaskId = internalRequest.CopiedFromTaskId;

			return task;
		}

		/// <summary>
		/// Deletes a task (074's job plan service deletes a plan's tasks one by one): the PlanTaskDelete procedure (with the
		/// parameters 095's scheduling data context gives it) removes it when the user may and nothing holds it, and tells
		/// whether it did. A task the user does not reach through job access is refused as not found.
		/// </summary>
		public async Task<bool> Delete(TaskDeleteRequest request)
		{
			if (await Get(new TaskRequest { Id = request.Id }) == null)
				throw MessageException(MessageEnum.TaskNotFound);

			return await Delete(new TaskDeleteForceRequest { Id = request.Id });
		}

		/// <summary>
		/// Deletes a task from inside the service (047's calendar sync, 048's task move test): the PlanTaskDelete procedure as
		/// above, without the user's job access check.
		/// </summary>
		public async Task<bool> Delete(TaskDeleteForceRequest request)
		{
			if (!Request.IsInProcessRequest())
				throw new WorkBookServerException("Access to request was denied.");

			using var command = Db.SqlProc("PlanTaskDelete", new { UID = UserSession.UserId, TaskId = request.Id });
			var isDeleted = command.AddSqlParameter("IsDeleted", System.Data.SqlDbType.Bit, null, ParameterDirection.Output);
			await command.ExecuteNonQueryAsync();

			return isDeleted.ParseDbParameter<bool>();
		}
	}
}
