/*
 * Creates a dependency link between two tasks. It loads both tasks, rejects missing, identical or
 * externally sourced ones, and takes the chain origin from any link that already points at the
 * source. A link that would make a cycle is skipped. Otherwise the link is inserted, or patched if
 * the pair already exists. The target is then flagged as dependent, origins along the source chain
 * are refreshed, tasks from the origin are optionally moved, and the change is broadcast before
 * the stored link is returned.
 */
using System.Data;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.Logging;
using ServiceStack.OrmLite;
using WorkBook.Resources.Logic;
using WorkBook.RestEngine;

using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DTO.CalendarPlan; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Crm; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Modules; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Modules.Administrator; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.DTO.Ui; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Filters.Task; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Modules; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Responses;
// using WorkBook.Shared.ServiceModel.Responses.SignalRResponses; (namespace held by no part)
using WorkBook.Tasks.DataAccess;
// using WorkBook.Tasks.DataAccess.Models; (namespace held by no part)
using WorkBook.Tasks.Logic;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;
namespace WorkBook.Tasks.Module.Services;

public abstract partial class TaskServiceBase : WorkBookService
{
	/// <summary>
	/// Returns null when the link would be cyclical; otherwise returns the link row read back by
	/// its composite id.
	/// </summary>
	public async Task<TaskLink> InsertLink(TaskLinkInsertRequest request, bool moveTask = true)
	{
		   ReuseConnection();
		   Task targetTask =
			   await OrmLiteReadApiAsync.SingleByIdAsync<Task>(Db, request.Target);

		   Task sourceTask =
			   await OrmLiteReadApiAsync.SingleByIdAsync<Task>(Db, request.Source);

		   if (targetTask == null)
		   {
			   throw MessageException(MessageEnum.T66509, request.Target.ToString());
		   }

		   if (sourceTask == null)
		   {
			   throw MessageException(MessageEnum.T66511, request.Source.ToString());
		   }

		   if (targetTask.Id == sourceTask.Id)
		   {
			   throw new WorkBookMessageException(GetMessage(MessageEnum.T66510), MessageEnum.T66510);
		   }

		   if (targetTask.FromExternal || sourceTask.FromExternal)
		   {
			   throw new WorkBookMessageException(GetMessage(MessageEnum.T64697), MessageEnum.T64697);
		   }

		   SqlExpression<TaskLink> taskLink =
			   OrmLiteReadExpressionsApi.From<TaskLink>(Db);

		   // Looks for a link whose target is the new source, meaning the source already depends
		   // on another task.
		   taskLink.Where(x => x.Target == request.Source);

		   TaskLink existingTaskLink =
			   await OrmLiteReadExpressionsApiAsync.SingleAsync(Db, taskLink);

		   // Example: if a link A to B has origin A, inserting B to C gives origin A; if nothing
		   // points at B, the origin is B itself.
		   request.Origin = existingTaskLink?.Origin ?? request.Source;

		   if (await checkForIsCyclical(request))
		   {
			   return null;
		   }

		   // Source 12 and target 34 give "12_34", so a repeated pair maps to the same key.
		   request.Id = $"{request.Source}_{request.Target}";
		   // A zero lag is stored as null.
		   if (request.Lag == 0)
		   {
			   request.Lag = null;
		   }

		   int returnSituation = 0;
		   try
		   {
			   await OrmLiteWriteApiAsync.InsertAsync(Db, request);
		   }
		   catch (SqlException e) when (e.Number == 2627)
		   {
			   returnSituation = 1;
		   }

		   if (returnSituation == 1)
		   {
			   await ResolveAsync<TaskLink>(new TaskLinkPatchRequest
			   {
				   Patch = CreatePatchDictionary(request)
			   });
		   }

		   // Only the Depended column of the target task is written.
		   await Db.UpdateOnlyFieldsAsync(new Task
		   {
			   Depended = true
		   }, onlyFields: p => new
		   {
			   p.Depended
		   }, p => p.Id == targetTask.Id);

		   await _taskLinkOriginRefresher.RefreshTaskLinkOriginAsync(request.Source, request.Origin.Value);

		   // Callers can pass false to skip moving the tasks.
		   if (moveTask)
		   {
			   await MoveTask(request.Origin.Value);
		   }

		   SendToChannel("TaskLinkUpdated", new
		   {
			   request.Id,
			   action = "Insert"
		   });
		   
		   return await OrmLiteReadApiAsync.SingleByIdAsync<TaskLink>(Db, request.Id);
	}
}
