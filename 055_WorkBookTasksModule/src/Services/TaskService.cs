/*
 * Moves booked hours on tasks from one resource to one or more other resources, for a batch of
 * requests. The method checks each request against the stored tasks and source task-resource rows,
 * adds up the target hours per resource and task, and makes sure that targets without a
 * task-resource row name resources that exist. Inside one transaction it adds hours to existing
 * target rows or inserts new ones, then deletes the source rows. Two notification channels are
 * suppressed while that runs, and their messages are sent explicitly afterwards. A key-figure
 * refresh follows, and if the current user has no booking approvals left, the user's approval
 * conversation is removed.
 */
namespace WorkBook.Tasks.Module.Services
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using ServiceStack;
	using ServiceStack.OrmLite;

	using WorkBook.Shared.Constants;
	using WorkBook.Shared.ServiceModel.DTO.Task;
	using WorkBook.Shared.ServiceModel.Requests.Task;
	using WorkBook.Shared.ServiceModel.DTO.Resources;
	using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;
	using WorkBook.Shared.DataAccess.Extensions;
	using WorkBook.Shared.ServiceModel.Requests.Conversation;
	using WorkBook.RestEngine;
	using WorkBook.Shared.ServiceModel.DTO.Conversation;
	using WorkBook.Shared.ServiceModel.Exceptions;
	using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
	using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;

	public partial class TaskService : TaskServiceBase
	{
		private async System.Threading.Tasks.Task<bool> ProcessTaskResourceMoveBookingRequestAsync(TaskResourceMoveBookingRequest[] requests)
		{
			ReuseConnection();

			List<TaskResDTO> originalResources;
			List<TaskResourceHoursInternal> originalResourceHours;
			List<TaskResourceHoursInternal> moveTargetResourceHours;
			List<int> notExistingResourceIds;
			List<TaskResDTO> newTaskResources;

			// Only Id and PlanId are loaded, because PlanId is what later inserts and
			// notifications look up through the dictionary.
			var taskIds = Db.From<TaskDTO>().WBIn(x => x.Id, requests.Select(x => x.TaskId)).Select(x => new { x.Id, x.PlanId });
			List<TaskDTO> tasks = await Db.WBSelectAsync(taskIds);
			Dictionary<int, TaskDTO> taskIdsDictionary = tasks.ToDictionary(x => x.Id, x => x);

			// Every request is checked before any hours are collected, so one bad request rejects
			// the whole batch before anything is written.
			foreach (var request in requests)
			{
				if (!taskIdsDictionary.ContainsKey(request.TaskId))
				{
					throw new WorkBookMessageException(GetMessage(MessageEnum.TaskIdNotFound), MessageEnum.TaskIdNotFound);
				}

				if (request.ResourceHours == null || request.ResourceHours.Count == 0)
				{
					throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceHoursMissing), MessageEnum.ResourceHoursMissing);
				}
			}

			originalResourceHours = new List<TaskResourceHoursInternal>();
			moveTargetResourceHours = new List<TaskResourceHoursInternal>();

			foreach (var request in requests)
			{
				foreach (var resourceHours in request.ResourceHours)
				{
					// A request cannot move hours to the resource it is moving them from.
					if (resourceHours.ResourceId == request.ResourceId)
					{
						throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceIdEquals), MessageEnum.ResourceIdEquals);
					}

					// Negative hours are clamped to zero, so the target still gets a row but
					// receives no hours.
					if (resourceHours.Hours < 0)
					{
						resourceHours.Hours = 0;
					}

					// Targets are merged by resource and task across all requests. For example,
					// requests moving 3 and 5 hours on task 10 to resource 7 give one entry of 8
					// hours. The SendBookingsToApproval flag comes from the request that created
					// the entry.
					var existingHours = moveTargetResourceHours.FirstOrDefault(x => x.ResourceId == resourceHours.ResourceId && x.TaskId == request.TaskId);

					if (existingHours != null)
					{
						existingHours.Hours += resourceHours.Hours;
					}
					else
					{
						moveTargetResourceHours.Add(
							new TaskResourceHoursInternal
							{
								ResourceId = resourceHours.ResourceId,
								TaskId = request.TaskId,
								Hours = resourceHours.Hours,
								SendBookingsToApproval = request.SendBookingsToApproval
							});
					}
				}

				// The source pair carries no hours and serves only as a lookup key.
				originalResourceHours.Add(
					new TaskResourceHoursInternal
					{
						ResourceId = request.ResourceId,
						TaskId = request.TaskId
					});
			}

			// Loads the source rows by (resource, task) pair, including TaskResTypeId, which new
			// target rows inherit.
			var query = Db.From<TaskResDTO>()
							.WBMultiIn(x => x.ResId, x => x.TaskId, originalResourceHours.Select(x => new WBMultiIds { Id1 = x.ResourceId, Id2 = x.TaskId }))
							.Select(x => new { x.Id, x.TaskId, x.ResId, x.TaskResTypeId });

			var originalTaskResources = await Db.WBSelectAsync(query);

			originalResources = originalTaskResources;

			// Each source pair must have a stored row. A missing one is reported with the
			// ResourceHoursMissing message.
			foreach (var request in requests)
			{
				var existingResource = originalResources.Exists(x => x.ResId == request.ResourceId && x.TaskId == request.TaskId);

				if (existingResource == false)
				{
					throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceHoursMissing), MessageEnum.ResourceHoursMissing);
				}
			}

			// From here the list holds both source and target pairs, so the next query fetches the
			// target rows along with the dates ProcessHoursUsingTransactionAsync needs.
			foreach (var resHours in moveTargetResourceHours)
			{
				originalResourceHours.Add(resHours);
			}

			query = Db.From<TaskResDTO>()
							.WBMultiIn(x => x.ResId, x => x.TaskId, originalResourceHours.Select(x => new WBMultiIds { Id1 = x.ResourceId, Id2 = x.TaskId }))
							.Select(x => new { x.Id, x.ResId, x.TaskId, x.StartDate, x.EndDate });

			List<TaskResDTO> verifyResources = await Db.WBSelectAsync(query);

			notExistingResourceIds = new List<int>();

			foreach (var resHours in moveTargetResourceHours)
			{
				// SingleOrDefault throws if more than one row matches a pair. A null TaskResource
				// marks a target that must be inserted.
				resHours.TaskResource = verifyResources.SingleOrDefault(x => x.ResId == resHours.ResourceId && x.TaskId == resHours.TaskId);

				if (resHours.TaskResource == null)
				{
					notExistingResourceIds.Add(resHours.ResourceId);
				}
			}

			// Targets with no row must at least be existing resources. Otherwise the batch is
			// rejected before the transaction starts.
			if (notExistingResourceIds.Count > 0)
			{
				var resourceQuery = Db.From<Resource>().WBIn(x => x.Id, notExistingResourceIds).Select(x => x.Id);
				List<int> existingResourceIds = await Db.WBSelectAsync<Resource, int>(resourceQuery);

				foreach (int id in notExistingResourceIds)
				{
					if (existingResourceIds.Exists(x => x == id) == false)
					{
						throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceIdCannotBeSetForTask), MessageEnum.ResourceIdCannotBeSetForTask);
					}
				}
			}

			newTaskResources = new List<TaskResDTO>();

			// Both channels stay suppressed only while the transaction runs. Task-resource updates
			// are then sent by the loops below, and job key figures by the resolved request.
			List<string> suppressedNotificationChannels = new List<string>();
			suppressedNotificationChannels.Add("TaskResourceUpdated");
			suppressedNotificationChannels.Add("JobKeyFiguresUpdated");

			SuppressNotificationChannels(suppressedNotificationChannels);

			await CreateTransactionAsync(async () =>
			{
				foreach (var resHours in moveTargetResourceHours)
				{
					if (resHours.TaskResource == null)
					{
						// A new row takes the TaskResTypeId of the first source row and the PlanId
						// of its own task.
						await InsertTaskResourceUsingTransactionAsync(originalResources.First().TaskResTypeId,
							resHours.ResourceId,
							resHours.TaskId,
							resHours.Hours,
							taskIdsDictionary[resHours.TaskId].PlanId,
							resHours.SendBookingsToApproval);
					}
					else
					{
						await ProcessHoursUsingTransactionAsync(resHours.Hours, resHours.TaskResource.Id, resHours.ResourceId, resHours.TaskResource.StartDate, resHours.TaskResource.EndDate);
					}
				}

				// The source rows are deleted last, inside the same transaction callback as the
				// target writes.
				await DeleteTaskResourcesUsingTransactionAsync(originalResources);
			});

			UnSuppressNotificationChannels(suppressedNotificationChannels);

			// Each deleted source row is announced with OperationType Update, carrying its plan
			// taken from the task dictionary.
			for (int i = 0; i < originalResources.Count; i++)
			{
				SendToChannel("TaskResourceUpdated",
					new
					{
						Id = originalResources[i].Id,
						ResId = originalResources[i].ResId,
						ResourceId = originalResources[i].ResId,
						TaskId = originalResources[i].TaskId,
						PlanId = taskIdsDictionary[originalResources[i].TaskId].PlanId,
						OperationType = "Update",
					});
			}

			for (int i = 0; i < moveTargetResourceHours.Count; i++)
			{
				// Only targets that already had a row are announced here, using that row's Id.
				if (moveTargetResourceHours[i].TaskResource != null)
				{
					SendToChannel("TaskResourceUpdated",
						new
						{
							Id = moveTargetResourceHours[i].TaskResource.Id,
							ResId = moveTargetResourceHours[i].ResourceId,
							ResourceId = moveTargetResourceHours[i].ResourceId,
							TaskId = moveTargetResourceHours[i].TaskId,
							PlanId = taskIdsDictionary[moveTargetResourceHours[i].TaskId].PlanId,
							OperationType = "Update",
						});
				}
			}

			for (int i = 0; i < newTaskResources.Count; i++)
			{
				SendToChannel("TaskResourceUpdated",
					new
					{
						Id = newTaskResources[i].Id,
						ResId = newTaskResources[i].ResId,
						ResourceId = newTaskResources[i].ResId,
						TaskId = newTaskResources[i].TaskId,
						PlanId = taskIdsDictionary[newTaskResources[i].TaskId].PlanId,
						OperationType = "Insert",
					});
			}

			// Key figures are requested once, for the set of all task ids in the batch.
			await ResolveAsync(
				new JobKeyFiguresNotificationRequest
				{
					TaskIds = requests.Select(x => x.TaskId).ToWBHashSet()
				}
			);

			// Checks whether the current user still has any booking approvals to handle as
			// approver.
			var existsApproval = await ResolveAsync<bool>(new BookingApprovalsExistVisualizationRequest
			{
				ApproverResourceId = UserSession.UserId,
			});

			if (!existsApproval)
			{
				var conv =
					await ResolveAsync<ConversationDTO>
					(
						new ConversationRequest()
						{
							ReferenceType = (int)ConversationReferenceType.Approval,
							ReferenceId = null
						}
					);
				// When the approval conversation exists, the user is notified of it and then
				// removed from it.
				if (conv != null)
				{
					SendToUser(
						UserSession.UserId,
						"ConversationApprovalNotification",
						conv.Id);

					await ResolveAsync(new RemoveConversationRequest
					{
						ConversationId = conv.Id,
						ResourceId = UserSession.UserId,
					});
				}
			}

			// Success always returns true. Validation failures surface as WorkBookMessageException
			// instead.
			return true;
		}
	}
}
