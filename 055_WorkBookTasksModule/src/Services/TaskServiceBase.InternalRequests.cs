using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Task;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.Module.Services
{
	/// <summary>
	/// The handlers of the internal task requests that 091's bookings, 070's job plan and 047's calendar sync send
	/// (no piece of the first commit holds them), and the members the moved PatchInternal calls that no piece declares.
	/// Built in TaskService, which derives from this class.
	/// </summary>
	public abstract partial class TaskServiceBase
	{
		/// <summary>The log the task service writes its swallowed errors and timings to (ServiceStack's log).</summary>
		private static readonly ServiceStack.Logging.ILog Log = ServiceStack.Logging.LogManager.GetLogger(typeof(TaskServiceBase));

		/// <summary>
		/// Patches a task from inside the service: PatchInternal with the request's flags. ReturnData counts only together
		/// with SkipAccessCheck (as the request tells); otherwise the patched task is answered.
		/// </summary>
		public async Task<TaskDTO> Patch(TaskPatchInternalRequest request)
		{
			var skipAccessCheck = request.SkipAccessCheck ?? false;
			return await PatchInternal(request.Patch,
				returndata: !skipAccessCheck || (request.ReturnData ?? true),
				allowEditExternal: request.AllowEditExternal,
				ticketOpenNewAssignedResource: request.TicketOpenNewAssignedResource,
				skipAccessCheck: skipAccessCheck,
				skipRunAutomaticCapacityCalculation: request.SkipRunAutomaticCapacityCalculation ?? false);
		}

		/// <summary>
		/// The task predecessor notification agent's run: the executor the class's constructor makes posts a comment on
		/// each successor of a done task (see TaskPredecessorNotifyRequestExecutor).
		/// </summary>
		public async Task<bool> Post(TaskPredecessorNotifyRequest request)
		{
			await new WorkBook.Tasks.Module.Logic.TaskPredecessorNotifyRequestExecutor(this).TaskPredecessorNotify(request);
			return true;
		}

		/// <summary>
		/// A booking added from inside the service (091's capacity bookings, 047's calendar sync): .3's InsertTaskResInternal
		/// with the request's switches; a booking without a resource stays without one.
		/// </summary>
		public async Task<TaskResDTO> Put(TaskResourceInsertInternalRequest request)
		{
			return (await Put(new[] { request })).FirstOrDefault();
		}

		/// <summary>The bookings of a new price quote plan (070's CreateTasksFromPriceQuoteLines), as one batch in request order.</summary>
		public async Task<List<TaskResDTO>> Put(TaskResourceInsertInternalRequest[] requests)
		{
			if (!Request.IsInProcessRequest())
				throw new WorkBookServerException("Access to request was denied.");

			return await InsertTaskResInternal(requests.Select(r => new TaskResourceInternalInsertRequest
			{
				Request = new TaskResourceInsertRequest
				{
					Id = r.Id, TaskResId = r.TaskResId, ResourceId = r.ResourceId, ResId = r.ResId, Hours = r.Hours, Done = r.Done,
					SubmitBookingForApproval = r.SubmitBookingForApproval, Comment = r.Comment,
				},
				SkipCapDoSched = r.SkipCapDoSched ?? false,
				SkipActiveCheck = r.SkipActiveCheck ?? false,
				IgnoreAccess = r.IgnoreAccess ?? false,
				SkipRunAutomaticCapacityCalculation = r.SkipRunAutomaticCapacityCalculation,
				AllowEditExternal = r.AllowEditExternal ?? false,
			}).ToArray());
		}

		/// <summary>
		/// A booking removed by its id from inside the service (047's calendar sync): a booking on a task from outside only
		/// with AllowEditExternal (as .3's insert checks); the booker is told, as the booking delete by task and resource does.
		/// </summary>
		public async Task<bool> Delete(TaskResourceDeleteByIdInternalRequest request)
		{
			if (!Request.IsInProcessRequest())
				throw new WorkBookServerException("Access to request was denied.");

			var taskRes = await Db.SingleByIdAsync<TaskResDTO>(request.Id);
			if (taskRes == null)
				throw MessageException(MessageEnum.RecordCouldNotBeFound);

			var task = await Db.SingleByIdAsync<TaskDTO>(taskRes.TaskId);
			if (!request.AllowEditExternal && task != null && task.FromExternal)
				throw MessageException(MessageEnum.ExternalRecordMayNotBeEdited);

			await Db.DeleteAsync<TaskResDTO>(x => x.Id == taskRes.Id);
			SendToUser(UserSession.UserId, "TaskResourceUpdated", new
			{
				TaskResId = taskRes.Id,
				ResourceId = taskRes.ResId,
				TaskId = taskRes.TaskId,
				SenderId = UserSession.UserId,
				Action = "Delete"
			});

			return true;
		}

		/// <summary>
		/// Moves a task into another job's plan (047's calendar sync): the TicketMove procedure (with the parameters 095's
		/// ticket data context gives it) moves it, and a given phase number is written to the moved task.
		/// </summary>
		public async Task<bool> Post(MoveTaskToJobRequest request)
		{
			using (var command = Db.SqlProc("TicketMove", new { UID = UserSession.UserId, TaskId = request.Id, PlanId = request.PlanId, JobId = request.JobId }))
			{
				var errorNo = command.AddSqlParameter("ReturnValue", System.Data.SqlDbType.Int, null, System.Data.ParameterDirection.ReturnValue);
				await command.ExecuteNonQueryAsync();
				var error = errorNo.ParseDbParameter<int>();
				if (error != 0)
					throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookServerException($"Task {request.Id} could not be moved to job {request.JobId} (TicketMove gave error {error})");
			}

			if (request.PhaseNumber.HasValue)
				await Db.UpdateOnlyAsync(() => new TaskDTO { PhaseNumber = request.PhaseNumber.Value }, x => x.Id == request.Id);

			return true;
		}

		/// <summary>
		/// The main folder of a task (062's document approvals file under it): a task the user reaches (read as Get(TaskRequest)
		/// reads it), its first folder of the GetTaskFolderUncList procedure, as 098's task file service lists them.
		/// </summary>
		public async Task<string> Get(TaskFolderPathRequest request)
		{
			if (await Get(new TaskRequest { Id = request.Id }) == null)
				throw MessageException(MessageEnum.TaskNotFound);

			var folders = await Db.SqlListAsync<TaskFolderUncList>("EXEC GetTaskFolderUncList @taskId", new { taskId = request.Id });
			return folders.FirstOrDefault()?.UNC;
		}

		/// <summary>A phase added from inside the service (070's job plans, 047's calendar sync): .6's insertPhaseInteral.</summary>
		public async Task<TaskPhaseDTO> Post(InsertTaskPhaseInternalRequest request)
		{
			return await insertPhaseInteral(new TaskPhaseDTO
			{
				PlanId = request.PlanId, PhsNo = request.PhsNo, ColorId = request.ColorId, Name = request.Name, Description = request.Description,
			}, true);
		}

		/// <summary>The public phase insert: .6's insertPhaseInteral, numbered next in the plan; the calendar job stays closed.</summary>
		public async Task<TaskPhaseDTO> Put(TaskPhaseInsertRequest request)
		{
			return await insertPhaseInteral(new TaskPhaseDTO
			{
				PlanId = request.PlanId, ColorId = request.ColorId ?? 0, Name = request.Name, Description = request.Description,
			});
		}

		/// <summary>A phase patch (047 renames an employee's phase): written through the engine's patcher, the patched phase answered.</summary>
		public async Task<TaskPhaseDTO> Patch(UpdateTaskPhaseRequest request)
		{
			var patcher = await ResolveAsync<ObjectPatcher>(new PatchRequest(), ServiceStack.HttpMethods.Patch);
			return await patcher.PatchToReturnDTOAsync<TaskPhaseDTO>(request.Patch, new ObjectPatchInternalOptions { ReturnData = true });
		}

		/// <summary>Whether the signed-in user is a consultant (UserAccountTypeEnum.Consultant).</summary>
		protected bool GetIsConsultant() => UserSession.UserAccountType == (int)UserAccountTypeEnum.Consultant;

		/// <summary>Whether the signed-in user is the task's responsible resource.</summary>
		protected async Task<bool> UserIsResponsible(int taskId) =>
			await Db.ExistsAsync(Db.From<TaskDTO>().Where(x => x.Id == taskId && x.TaskResponsibleResouceId == UserSession.UserId));
	}
}
