using AttachmentType = WorkBook.Shared.Constants.ConversationReferenceType;
#region Using Directives

using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Managers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Assignment; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Assignment.DailySheet; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Attachment; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.DataSheet; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Documents; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.EmailSignature; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.EmergencyResponse; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Evidence; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
// using WorkBook.Shared.ServiceModel.DTO.Global; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.LogAction; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.LogJob; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Mentioned; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PortalAccess; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Product; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Profile; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.ProjectTime; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Questionnaire; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.ResourceStatus; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.SEB; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Site; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Stock; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Subconditions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.DTO.UserNotification; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.UserSearch; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.ViewJobs; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.WriteList; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Assignment; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Attachment; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.BackgroundProcess; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.DataSheet; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Documents; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Document; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Evidence; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
// using WorkBook.Shared.ServiceModel.Requests.Global; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.JobLog; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.LogAction; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.LogJob; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Mentioned; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PortalAccess; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Profile; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.ProjectTime; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Questionnaire; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Requests.ResourceStatus; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.SEB; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Site; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Stock; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Subconditions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Shared.ServiceModel.Requests.Task.Checklist; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.UserNotification; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.ViewJobs; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.WriteList; (namespace held by no part)
using WorkBook.Utility;
// using WorkBook.Shared.ServiceModel.DTO.Searches; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.AppModule; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.AppModule; (namespace held by no part)
using ServiceStack.Text;
// using WorkBook.Shared.ServiceModel.DTO.SharePoint; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.OnlineOffice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.OnlineOffice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.SharePoint; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Note; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Trading; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Mail; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Trading; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.DataModel; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.DataModel; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.SAM; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.SAM; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.DataCatalog; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Hierarchy; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Globalisation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.NotesSymbol; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Labour; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.AppRights; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.LabourSetValidation; (namespace held by no part)

#endregion

namespace WorkBook.Conversation.Module.Services {
    public partial class ConversationService : WorkBookService {

		/// <summary>
		/// Bulk-adds resources to conversations and returns, per resource id, whether the add was
		/// accepted. Results are keyed by resource id only, so a resource requested for several
		/// conversations gets one entry, and the first conversation processed for it decides the
		/// outcome.
		/// </summary>
		public async Task<Dictionary<int, bool>> Put(ConversationAddResourceRequest[] requests) {
			Dictionary<int, bool> rtn = new Dictionary<int, bool>();
			var resourcesToUpdate = new Dictionary<int, int>();
			var resourcesToInsert = new Dictionary<int, int>();
			var jobTeamBatchRequests = new List<JobTeamAddRequest>();
			var taskResourceInsertBatchRequests = new List<TaskResourceInsertRequest>();

			// A null or empty batch returns an empty map before any lookups or notifications run.
			if (requests == null || requests.Length == 0) {
				return rtn;
			}

			var uninitalisedResources = new List<ResourceByInitialRequest>();
			// Only requests that carry initials but no id are resolved. Requests with neither keep
			// a null ResourceId and are skipped in the main loop.
			foreach (var cty in requests.Where(x => !string.IsNullOrEmpty(x.ResourceInitials) && x.ResourceId == null)) {
				uninitalisedResources.Add(new ResourceByInitialRequest { ResourceInitials = cty.ResourceInitials });
			}

			if (uninitalisedResources.Any()) {
				foreach (var resource in await ResolveAsync<List<Resource>>(uninitalisedResources)) {
					foreach (var request in requests) {
						// Every request with matching initials gets the id, so duplicate initials
						// in the batch share one lookup. Initials that resolve to nothing leave
						// the request without an id.
						if (request.ResourceInitials == resource.Initials) {
							request.ResourceId = resource.Id;
						}
					}
				}
			}

			var conversations = await Db.WBSelectByIdsAsync<ConversationDTO>(requests.Select(x => x.ConversationId));

			// Only the distinct resource and conversation pairs are loaded. These rows are used
			// for membership checks; full rows are read again for the update set.
			var resources = await Db.WBSelectAsync<ConversationsResource>(Db.From<ConversationsResource>().WBIn(x => x.ConversationId, conversations.Select(x => x.Id)).Select(x => new { x.ResourceId, x.ConversationId }).GroupBy(x => new { x.ResourceId, x.ConversationId }));

			foreach (var conversation in conversations) {
				foreach (var request in requests.Where(x => x.ResourceId.HasValue && x.ConversationId == conversation.Id)) {
					// A chat that already has two members is closed to additions. So is a private
					// conversation the current user is not on. Because && binds tighter than ||,
					// the chat rule and the private rule are independent. Rejected resources are
					// recorded as false, overwriting any earlier true.
					if (conversation.ReferenceType == (int)AttachmentType.Chat && resources.Count(x => x.ConversationId == conversation.Id) == 2 || (conversation.IsPrivate && !resources.Exists(x => x.ConversationId == conversation.Id && x.ResourceId == UserSession.UserId ))) {
						if (!rtn.ContainsKey(request.ResourceId.Value)) {
							rtn.Add(request.ResourceId.Value, false);
						} else {
							rtn[request.ResourceId.Value] = false;
						}
						continue;
					}
					

					// Once a resource has a result, later requests for it in any conversation are
					// ignored. This also keeps the insert and update maps from receiving a
					// duplicate key.
					if (!rtn.ContainsKey(request.ResourceId.Value)) {
						var isOnConversation = resources.Exists(x => x.ResourceId == request.ResourceId && x.ConversationId == conversation.Id);
						// For creditor invoices, access is checked before the resource is marked
						// as added, so a denied resource is neither subscribed nor team-added.
						if (conversation.ReferenceType == (int) AttachmentType.CreditorInvoice) {
							if (request.ResourceId.HasValue &&
							    !await CheckCreditorInvoiceConvAccess(conversation, isOnConversation,
								    request.ResourceId.Value)) {
								rtn.Add(request.ResourceId.Value, false);
								continue;
							}
						}

						rtn.Add(request.ResourceId.Value, true);

						if (isOnConversation) {
							resourcesToUpdate.Add(request.ResourceId.Value, conversation.Id);
						}
						else {
							resourcesToInsert.Add(request.ResourceId.Value, conversation.Id);
						}

						// Adding to a task also puts the resource on the job team, because task
						// members need job access. This assumes JobId and ReferenceId are set for
						// task conversations.
						if (request.AddToTask && conversation.ReferenceType == (int) AttachmentType.Task) {
							taskResourceInsertBatchRequests.Add(new TaskResourceInsertRequest {
								ResId = request.ResourceId.Value,
								ResourceId = request.ResourceId.Value,
								Id = conversation.ReferenceId.Value
							});
							jobTeamBatchRequests.Add(new JobTeamAddRequest {
								JobId = conversation.JobId.Value,
								ResourceId = request.ResourceId.Value,
								JobAccess = true,
								PortalAccessType = (int) PortalAccessType.NoAuth
							});
						}
						else if (conversation.ReferenceType == (int) AttachmentType.Conversation) {
							// A failed access check is treated the same as no access.
							var access = false;
							try {
								// JobId is preferred and ReferenceId is the fallback for the
								// check and for the team request below.
								access = await ResolveAsync<bool>(new JobAccessCheckRequest {
									Id = conversation.JobId ?? conversation.ReferenceId.Value,
									ResourceId = request.ResourceId.Value,
									RaiseAccessError = false
								});
							}
							catch {
								// ignored
							}

							if (access) {
								jobTeamBatchRequests.Add(new JobTeamAddRequest {
									JobId = conversation.JobId ?? conversation.ReferenceId.Value,
									ResourceId = request.ResourceId.Value,
									JobAccess = true,
									PortalAccessType = (int) PortalAccessType.NoAuth
								});
							}
							else {
								// Without job access, the resource is dropped entirely: it is not
								// subscribed, and it is left out of the result rather than
								// reported as false.
								if (resourcesToInsert.ContainsKey(request.ResourceId.Value)) {
									resourcesToInsert.Remove(request.ResourceId.Value);
								}
								else if (resourcesToUpdate.ContainsKey(request.ResourceId.Value)) {
									resourcesToUpdate.Remove(request.ResourceId.Value);
								}

								if (rtn.ContainsKey(request.ResourceId.Value)) {
									rtn.Remove(request.ResourceId.Value);
								}
							}
						}
						else if (conversation.ReferenceType == (int) AttachmentType.Evidence) {
							if (conversation.ReferenceId.HasValue) {
								// For evidence conversations, the resource is added as an
								// approve/reject approver. SubscribeResource is false because the
								// subscription is written here.
								await ResolveAsync<List<DocumentApprovalApprover>>(
									new DocumentApprovalAddApproverRequest {
										Id = conversation.ReferenceId.Value,
										ResourceId = request.ResourceId.Value,
										SubscribeResource = false,
										Priority = (int) EvidenceApprovalMatrixPriority.ApproveReject
									}, "PUT");
							}
						}
					}
				}
			}

			if (resourcesToInsert.Count != 0) {
				// The person adding themselves starts with 0 unread posts, and anyone else starts
				// with 1.
				await Db.InsertAllAsync(resourcesToInsert.Select(x => new ConversationsResource {
					ResourceId = x.Key,
					ConversationId = x.Value,
					UpdateDate = DateTime.UtcNow,
					CreateDate = DateTime.UtcNow,
					CreateResourceId = UserSession.UserId,
					IsAutoInserted = false,
					UnsubscribeDate = null,
					ShowInInbox = true,
					UnReadPosts = UserSession.UserId == x.Key ? 0 : 1
				}));
			}


			if (resourcesToUpdate.Count != 0) {
				// Full rows are read for the pairs being updated, so the instances mutated here
				// carry their keys and all other columns when saved.
				var updateResources = (await Db.WBSelectAsync<ConversationsResource>(Db.From<ConversationsResource>().WBIn(x => x.ConversationId, resourcesToUpdate.Values.Distinct())))
					.Where(q => resourcesToUpdate.Any(r => r.Key == q.ResourceId && r.Value == q.ConversationId)).ToList();

				foreach (var updateResource in updateResources) {
					// Re-adding clears any unsubscribe or removal, and puts the conversation back
					// in the inbox.
					updateResource.UnsubscribeDate = null;
					updateResource.ShowInInbox = true;
					updateResource.RemovedDate = null;
					updateResource.UnReadPosts = UserSession.UserId == updateResource.ResourceId ? 0 : 1;
					// Only the update path sets IsMentioned. Newly inserted rows never record a
					// mention.
					if (requests.FirstOrDefault(x => x.ConversationId == updateResource.ConversationId && x.ResourceId == updateResource.ResourceId && x.Mention) != null) {
						updateResource.IsMentioned = true;
					}
				}

				await Db.UpdateAllAsync(updateResources);
			}

			if (jobTeamBatchRequests.Count != 0) {
				foreach (var request in jobTeamBatchRequests) {
					// The job team is re-read for each request, so adding someone to a job they
					// are already on does nothing.
					if (!(await ResolveAsync<List<JobTeam>>(new JobTeamRequest {Id = request.JobId})).Exists(q => q.ResourceId == request.ResourceId)) {
						await ResolveAsync<JobTeam>(request, "PUT");
					}
				}
			}

			if (taskResourceInsertBatchRequests.Count != 0) {
				foreach (var request in taskResourceInsertBatchRequests) {
					// An existing task assignment is reopened if it was done, rather than inserted
					// again.
					var exist = await Db.SingleAsync<TaskResDTO>(q => q.ResId == request.ResourceId && q.TaskId == request.Id);
					if (exist == null) {
						await ResolveAsync<TaskResDTO>(request, "PUT");
					} else if (exist.Done) {
						await ResolveAsync(new TaskResourcePatchInternalRequest {
							Patch = new Dictionary<string, string> {
								{"Id", exist.Id.ToString()},
								{"Done", "false"}
							}
						}, "PATCH");
					}
				}
			}

			var conversationLookup = requests.ToLookup(x => x.ConversationId);
			// Notifications go out for every loaded conversation, including those where every
			// request was rejected.
			foreach (var conversation in conversations) {
				await Put(new BroadcastConversationNotificationRequest { Conversation = conversation, Type = "Update", User = null });

				// Unresolved requests are excluded, so only resources with an id are passed to the
				// recipient lookup.
				var notifiedUsers = await Get(new GetConversationResourcesRequest {
					Conversation = conversation, Resources = conversationLookup[conversation.Id].Where(x => x.ResourceId.HasValue).Select(x => x.ResourceId.Value).ToList()
				});

				await Put(new SendUserNotificationRequest {
					Conversation = conversation,
					Type = "Update",
					Silent = false,
					Resources = notifiedUsers,
					IgnoreV8 = false
				});

				await SendUnreadCountNotification(notifiedUsers, true);
			}

			return rtn;
		}
	}
}
