using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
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

		/// <summary>Whether the signed-in user is a consultant (UserAccountTypeEnum.Consultant).</summary>
		protected bool GetIsConsultant() => UserSession.UserAccountType == (int)UserAccountTypeEnum.Consultant;

		/// <summary>Whether the signed-in user is the task's responsible resource.</summary>
		protected async Task<bool> UserIsResponsible(int taskId) =>
			await Db.ExistsAsync(Db.From<TaskDTO>().Where(x => x.Id == taskId && x.TaskResponsibleResouceId == UserSession.UserId));
	}
}
