/*
 * Reads, updates and deletes conversations, resolves conversation references, and builds "latest
 * comment" views for notifications. Conversations are addressed either by their own id or by a
 * ReferenceType/ReferenceId pair, which is resolved to an id first. Post and the Delete overloads
 * share a pattern: they change database rows and then push "Update" or "Remove" messages to
 * subscribed clients. The public Delete delegates to the internal Delete, which loads the
 * conversation through Get before a stored procedure removes it.
 */
using Entities = WorkBook.Shared.Constants.ConversationReferenceType;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Data;
// using WorkBook.Conversation.Module.Areas.API.Controllers; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Conversation;

namespace WorkBook.Conversation.Module.Services;

public partial class ConversationService : WorkBookService
{
	#region Conversations

	public async Task<ConversationDTO> Get(ConversationRequest request)
	{
		// When Id is given, the reference fields are ignored and the row is loaded directly.
		var id = request.Id;
		if (id == null)
		{
			// The request is rejected only when the reference pair is incomplete and ReferenceType
			// lies outside 30–998. For example, ReferenceType 35 with a null ReferenceId passes
			// through to the lookup below.
			if ((request.ReferenceId == null ||
				request.ReferenceType == null) &&
				!(request.ReferenceType >= 30 && request.ReferenceType < 999) // Notifications
			)
			{
				throw new WorkBookMessageException("Missing either Id, or ReferenceType AND ReferenceId");
			}

			// Have to use ORM Lite because a user might be in a job and in a ticket where the id is the same.
			var q = this.Db.From<ConversationDTO>()
				.Where(x => x.ReferenceType == request.ReferenceType && x.ReferenceId == request.ReferenceId)
				.Select(x => x.Id);

			id = await this.Db.ScalarAsync<int>(q);
		}

		// A resolved id of zero or an unknown id reaches this lookup unchanged, whatever
		// SingleByIdAsync returns for it.
		return await this.Db.SingleByIdAsync<ConversationDTO>(id);
	}

	/// <summary>
	/// Update a conversation, and broadcast the updated conversation to users subscribed on the "Conversation" channel.
	/// </summary>
	/// <param name="request">Conversation Update Request</param>
	/// <returns>The updated conversation record</returns>
	/// <exception cref="WorkBookMessageException">Resource does not have access to edit this conversation</exception>
	public async Task<ConversationDTO> Post(ConversationUpdateRequest request)
	{
		// The conversation is loaded before the access check because the check compares the caller
		// with its CreateResourceId.
		var conversation = await this.Db.SingleByIdAsync<ConversationDTO>(request.Id);
		List<int> startingList;

		// Portal users are always refused. Other users pass when their account type is 1 or when
		// they created the conversation.
		if ((this.UserSession.UserAccountType != 1 && this.UserSession.UserId != conversation.CreateResourceId) ||
		    this.UserSession.PortalUser)
		{
			throw new WorkBookMessageException("You do not have access to change this Conversation");
		}

		// Each field is changed only when the request sets it, so null request values leave the
		// stored value as it is.
		if (request.Private != null) conversation.IsPrivate = request.Private.Value;
		if (request.Locked != null) conversation.Locked = request.Locked.Value;
		if (request.Pinned != null) conversation.Pinned = request.Pinned.Value;
		if (request.Title != null)
		{
			if (request.Title.Length > 128)
			{
				// Titles are cut to 128 characters, so a 200-character title keeps its first 128.
				request.Title = request.Title.Substring(0, 128);
			}

			// An empty title clears the stored title to null instead of storing an empty string.
			conversation.Title = request.Title.Length == 0 ? null : request.Title;
		}

		if (request.RestrictInvites != null) conversation.RestrictInvites = request.RestrictInvites.Value;

		// The user ids holding private-access rows are read before deciding by the new IsPrivate
		// value, which may have changed above.
		startingList = (await this.Db.SelectAsync<PrivateConversationsAccessRequest>(p => p.ConversationId == request.Id))
			.Select(x => x.ResourceId).ToList();

		// A public conversation needs no private-access rows, so any existing ones are removed.
		// Pending access-request notifications are then updated silently.
		if (!conversation.IsPrivate)
		{
			if (startingList.Count > 0)
			{
				// Remove old private conversation access WHERE conversationId = request.Id
				await Db.DeleteAsync<PrivateConversationsAccessRequest>(Db.From<PrivateConversationsAccessRequest>()
					.Where(p => p.ConversationId == request.Id));
			}

			// Update all submit action requests for this conversation to be silent
			var silentMessage = new RequestPrivateConversationAccessNotification()
			{
				Type = NotificationType.UpdateExisting,
				ConversationId = request.Id,
				ReferenceType = conversation.ReferenceType,
				ReferenceId = conversation.ReferenceId,
				Silent = true
			};

			SendToChannel(silentMessage);
		}
		else if (conversation.IsPrivate)
		{
			// Delete all the pending notifications
			var deleteMessage = new RequestPrivateConversationAccessNotification()
			{
				Type = NotificationType.Delete,
				ConversationId = request.Id,
				ReferenceType = conversation.ReferenceType,
				ReferenceId = conversation.ReferenceId,
				Silent = true
			};

			// When the conversation is private, pending access-request notifications are deleted,
			// and stored access rows are kept.
			SendToChannel(deleteMessage);
		}

		// The row is saved before the broadcast, so clients are told about state that is already
		// stored.
		await this.Db.UpdateAsync(conversation);
		await Put(new BroadcastConversationNotificationRequest()
		{
			Conversation = conversation,
			Type = "Update",
			User = null
		});

		return conversation;
	}

	public async Task<Boolean> Delete(ConversationDeleteRequest request)
	{
		// A request without an id returns false instead of throwing.
		if (!request.Id.HasValue)
		{
			return false;
		}

		return await Delete(new ConversationDeleteInternalRequest()
		{
			Id = request.Id.Value,
		});
	}

	/// <summary>
	/// Delete a conversation - this will make stored procedure calls to remove the conversation resource, and conversation links.
	/// </summary>
	/// <param name="request">ConversationDeleteInternalRequest</param>
	/// <returns>Boolean to signify the success of the delete</returns>
	/// <exception cref="WorkBookMessageException">You do not have the rights to delete this conversation</exception>
	public async Task<Boolean> Delete(ConversationDeleteInternalRequest request)
	{
		// Loading by Id means a missing conversation is not checked here before ReferenceType is
		// read.
		var conversation = await Get(new ConversationRequest()
		{
			Id = request.Id
		});

		// Conversations with ReferenceType 16 can never be deleted through this path.
		if (conversation.ReferenceType == 16)
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.Conversation_DeleteNotPossible),
				MessageEnum.Conversation_DeleteNotPossible);
		}

		// The resources to notify are read before the stored procedure runs, while the
		// conversation's rows still exist.
		var notifiedUsers =
			await Get(new GetConversationResourcesRequest() { Conversation = conversation, Resources = null });

		// Use standard IDbCommand because the SP doesnt return a dataset
		using (var sp = this.Db.SqlProc(
			       "ConversationsDelete",
			       new
			       {
				       UserResourceId = this.UserSession.UserId, ConversationId = request.Id, request.ForceDelete
			       },
			       excludeDefaults: false))
		{
			await sp.ExecuteNonQueryAsync();
			await Put(new BroadcastConversationNotificationRequest()
			{
				Conversation = conversation,
				Type = "Remove",
				User = null
			});

			// Unread counts are resent to the users collected before the delete.
			await this.SendUnreadCountNotification(notifiedUsers, true);

			return true;
		}
	}

	public async Task<Boolean> Delete(ConversationDeleteOne2OneRequest request)
	{
		var notifiedResources = new ConversationResourceListing();

		// Matches one-to-one pairs in which the resource sits on either side.
		var one2oneQuery = this.Db.From<One2OneConversation>()
			.Where(x => x.ResourceId1 == request.ResourceId || x.ResourceId2 == request.ResourceId);

		// Copy the SqlExpression, otherwise the one2one query object gets mutated by selecting the "Id" field only!
		var one2ones = await this.Db.WBSelectAsync(one2oneQuery.Clone());
		// One-to-one conversations are those with ReferenceType Resource whose ReferenceId is the
		// id of a One2OneConversation row.
		var query = this.Db.From<ConversationDTO>()
			// Is a one2one conversation
			.Where(x => x.ReferenceType == (int) Entities.Resource)
			// Get all conversation ids from one2one conversations for the referenced resource
			.WBIn(x => x.ReferenceId, one2ones.Select(x => x.Id));

		var conversations = await this.Db.WBSelectAsync(query);
		var conversationIds = conversations
			.Select(x => x.Id);

		// All deletes run in one transaction, so a failure partway leaves no conversation half
		// removed.
		await CreateTransactionAsync(async () =>
		{
			// kill anything related to the conversation
			var commentAttachment = this.Db.From<ConversationsCommentsAttachmentDTO>()
				.Join<ConversationsCommentsAttachmentDTO, ConversationsCommentsDTO>((a, c) =>
					a.ConvComId == c.Id)
				.WBIn<ConversationsCommentsAttachmentDTO, ConversationsCommentsDTO>(x => x.ConversationId, conversationIds);

			await this.Db.ParameterizeDeleteAsync(commentAttachment);

			var links = this.Db.From<ConversationsCommentsLinksDTO>()
				.Join<ConversationsCommentsLinksDTO, ConversationsCommentsDTO>((a, c) =>
					a.ConvComId == c.Id)
				.WBIn<ConversationsCommentsLinksDTO, ConversationsCommentsDTO>(x => x.ConversationId, conversationIds);

			await this.Db.ParameterizeDeleteAsync(links);

			var comments = this.Db.From<ConversationsCommentsDTO>()
				.WBIn(x => x.ConversationId, conversationIds);

			await this.Db.ParameterizeDeleteAsync(comments);

			var resources = this.Db.From<ConversationsResource>()
				.WBIn(x => x.ConversationId, conversationIds);

			await this.Db.ParameterizeDeleteAsync(resources);

			var conv = this.Db.From<ConversationDTO>()
				.WBIn(x => x.Id, conversationIds);

			await this.Db.ParameterizeDeleteAsync(conv);

			// The uncloned one2one query still filters by resource, so it removes the pair rows
			// themselves last.
			await this.Db.ParameterizeDeleteAsync(one2oneQuery);
		});

		// One "Remove" package is built per deleted conversation from the rows read before the
		// transaction.
		var packages = conversations.Select(x => new
		{
			Type = "Remove",
			x.Id,
			ReferenceType = x.ReferenceType,
			ReferenceId = x.ReferenceId,
			x.JobId
		});

		SendToChannel("ConversationUpdated", packages);

		await this.SendUnreadCountNotification(notifiedResources, true);

		return true;
	}

	#endregion Conversations

	#region References

	public async Task<List<ConversationReferenceDTO>> Get(ConversationReferencesRequest request)
	{
		return await Db.SelectAsync<ConversationReferenceDTO>();
	}

	public async Task<ConversationReferenceDTO> Get(ConversationReferenceRequest request)
	{
		if (request == null) throw new ArgumentNullException(nameof(request));
		// The single-request form reuses the array form and returns null when no reference
		// matches.
		return (await Get(new[] { request })).SingleOrDefault();
	}

	public async Task<List<ConversationReferenceDTO>> Get(ConversationReferenceRequest[] requests)
	{
		// References are matched only by Id.
		var q = this.Db.From<ConversationReferenceDTO>()
			.WBIn(x => x.Id, requests.Select(x => x.Id));

		return await this.Db.WBSelectAsync(q);
	}

	#endregion

	#region Notifications

	/// <summary>
	/// Gets the latest comment visualization
	/// </summary>
	public async Task<ConversationsLatestCommentVisualization> Get(ConversationLatestRequest request)
	{
		// Returns the first visualization, or null when the array form finds nothing.
		var visualizations = await Get(new ConversationLatestRequest[] { request });
		if (visualizations.Count != 0)
		{
			return visualizations.First();
		}

		return null;
	}

	/// <summary>
	/// Gets the latest comment visualizations
	/// </summary>
	public async Task<List<ConversationsLatestCommentVisualization>> Get(ConversationLatestRequest[] requests)
	{
		var refIds = new List<WBMultiIds>();
		var conversationIds = new List<int>();

		var q = this.Db.From<ConversationsCommentsDTO>();
		q.PrefixFieldWithTableName = true;
		// Distinct collapses the repeated rows that the ConversationsResource join can produce.
		// ConvComId is aliased as Id for the visualization type.
		q.Select("Distinct ConversationsComments.*,  Conversations.RefId, Conversations.RefType, Ress.ResInitials as ResourceInitials, Ress.RessNavn as ResourceName, ConversationsComments.ConvComId as Id");

		// Seperate the ids into 2 lists then join together
		foreach (var req in requests)
		{
			// A request with ReferenceType is treated as a (type, reference id) pair. One without
			// it is taken as a conversation id directly.
			if (req.ReferenceType != null)
			{
				refIds.Add(new()
				{
					Id1 = req.ReferenceType,
					Id2 = req.Id
				});
			}
			else
			{
				conversationIds.Add(req.Id);
			}
		}

		if (refIds.Count > 0)
		{
			var refQuery = Db.From<ConversationDTO>()
				.Select(x => x.Id)
				.WBMultiIn(x => x.ReferenceType, x => x.ReferenceId, refIds);

			// The pairs are resolved to conversation ids and merged with the direct ids, so both
			// kinds are filtered together.
			conversationIds.AddRange(await Db.WBSelectAsync<ConversationDTO, int>(refQuery));
		}

		// The join keeps only the conversation's latest comment. Portal users see the latest
		// public comment, and other users see the latest comment of any kind.
		if (UserSession.PortalUser)
		{
			q.Join<ConversationDTO>((cc, c) =>
				c.Id == cc.ConversationId && c.LastPublicCommentId == cc.Id);
		}
		else
		{
			q.Join<ConversationDTO>((cc, c) =>
				c.Id == cc.ConversationId && c.LastCommentId == cc.Id);
		}

		// Get resource info from the comment
		q.Join<Resource>((cc, r) => cc.ResourceId == r.Id);

		q.OrderByDescending(x => x.Id);

		// A conversation is visible when the current user is a member, or when it is public and
		// not a one-to-one conversation.
		q.Join<ConversationDTO, ConversationsResource>((x, y) => x.Id == y.ConversationId
		                                                         && (y.ResourceId == UserSession.UserId ||
		                                                             x.IsPrivate == false &&
		                                                             x.ReferenceType !=
		                                                             (int)Entities.Resource));

		// Limits results to the collected conversation ids.
		q.WBIn(x => x.ConversationId, conversationIds);

		var latestCommentVis =
			await Db.WBSelectAsync<ConversationsCommentsDTO, ConversationsLatestCommentVisualization>(q);

		return latestCommentVis;
	}

	#endregion Notifications
}
