/*
 * Handles links on conversation comments, hiding and showing comments, adding resources to a
 * conversation, and loading group subscribers. Adding or deleting a link and changing visibility
 * all follow the same path: load the conversation through Get, load the comment by both
 * conversation and comment id, write to Db, then broadcast an "Update" comment notification.
 * Visibility changes share SetCommentVisibility, which lets the caller's callback change the
 * loaded comment before three of its fields are written. The HandleConversationCommentLinks
 * overloads split or iterate link text and end in the url/title overload, which inserts one row
 * per accepted URL.
 */
using WorkBook.Conversation.Module.Services.Helpers;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Utility;

namespace WorkBook.Conversation.Module.Services;

public partial class ConversationService
{
	/// <summary>
	/// Returns the stored link, or null when the URL is rejected by the prefix check; in that case
	/// nothing is inserted or broadcast.
	/// </summary>
	public async Task<ConversationsCommentsLinksDTO> Put(ConversationCommentAddLinkRequest request)
	{
		if (request == null) throw new ArgumentNullException("request");

		var conversation = await Get(new ConversationRequest { Id = request.ConversationId });

		if (conversation == null) throw new WorkBookMessageException("Please provide a valid conversation Id.");

		// Filtering on both ids rejects a comment id that belongs to a different conversation.
		var comment = await Db.SingleAsync<ConversationsCommentsDTO>(x => x.ConversationId == request.ConversationId
		                                                                  && x.Id == request.CommentId);

		if (comment == null) throw new WorkBookMessageException("Please provide a valid comment Id.");

		// With no title given, the URL doubles as the title and goes through the same
		// 250-character trim.
		if (request.Title == null) request.Title = request.URL;

		var newLinkId = await HandleConversationCommentLinks(request.URL, request.Title, request.ConversationId,
			request.CommentId);

		if (newLinkId != null)
		{
			await BroadcastCommentNotification(conversation, comment, "Update");

			return await Get(new ConversationCommentLinkRequest
			{
				ConversationId = request.ConversationId,
				CommentId = request.CommentId,
				LinkId = newLinkId.Value
			});
		}

		return null;
	}

	public async Task<bool> Delete(ConversationCommentDeleteLinkRequest request)
	{
		if (request == null) throw new ArgumentNullException("request");

		var conversation = await Get(new ConversationRequest { Id = request.ConversationId });

		if (conversation == null) throw new WorkBookMessageException("Please provide a valid conversation Id.");

		var comment = await Db.SingleAsync<ConversationsCommentsDTO>(x => x.ConversationId == request.ConversationId
		                                                                  && x.Id == request.CommentId);

		if (comment == null) throw new WorkBookMessageException("Please provide a valid comment Id.");

		// The lookup request carries all three ids, but the delete below uses only LinkId.
		var link = await Get(new ConversationCommentLinkRequest
		{
			ConversationId = request.ConversationId,
			CommentId = request.CommentId,
			LinkId = request.LinkId
		});

		if (link == null) throw new WorkBookMessageException("Please provide a valid link Id.");

		await Db.DeleteByIdAsync<ConversationsCommentsLinksDTO>(request.LinkId);

		await BroadcastCommentNotification(conversation, comment, "Update");

		return true;
	}

	/// <summary>
	/// Hiding stamps the current UTC time and the session user, so the comment records when and by
	/// whom it was hidden.
	/// </summary>
	public async Task<bool> Post(ConversationCommentHideRequest request)
	{
		if (request == null) throw new ArgumentNullException("request");

		await SetCommentVisibility(request.ConversationId, request.CommentId, (comment) =>
		{
			comment.HiddenDate = DateTime.UtcNow;
			comment.HiddenByResourceId = UserSession.UserId;
		});

		return true;
	}

	public async Task<bool> Post(ConversationCommentShowRequest request)
	{
		if (request == null) throw new ArgumentNullException("request");

		await SetCommentVisibility(request.ConversationId, request.CommentId, (comment) =>
		{
			// The loaded comment is cleared; the update and the broadcast afterwards both take the
			// shown state from it.
			comment.HiddenDate = null;
			comment.HiddenByResourceId = null;
		});

		return true;
	}

	private async Task SetCommentVisibility(int conversationId, int commentId, Action<ConversationsCommentsDTO> callback)
	{
		// Portal users are rejected before any lookup or write happens.
		if (UserSession.PortalUser) throw new WorkBookMessageException("Portal users aren't allowed to show or hide comments.");

		var conversation = await Get(new ConversationRequest { Id = conversationId });

		if (conversation == null) throw new WorkBookMessageException("Please provide a valid conversation Id.");

		var comment = await Db.SingleAsync<ConversationsCommentsDTO>(x => x.ConversationId == conversationId
		                                                                  && x.Id == commentId);

		if (comment == null) throw new WorkBookMessageException("Please provide a valid comment Id.");

		// The callback changes the loaded comment in place, so the update and the broadcast both
		// see the new state.
		callback(comment);

		// Only Id, HiddenDate and HiddenByResourceId are passed, so the update touches just those
		// fields of the comment row.
		await Db.ParameterizeUpdateAsync<ConversationsCommentsDTO>(new
		{
			comment.Id,
			comment.HiddenDate,
			comment.HiddenByResourceId
		}, null, true);

		// Runs after the write so the recalculated last comment date reflects the new visibility.
		await UpdateLastComment(conversation);

		await BroadcastCommentNotification(conversation, comment, "Update");
		// The conversation is read again so its LastPublicCommentId can be compared with the copy
		// loaded before the change.
		var updatedConv = await Get(new ConversationRequest { Id = conversationId });

		// If there was no last public comment before and there is one now, send a silent update notification
		if (updatedConv != null
		    && conversation.LastPublicCommentId is null
		    && updatedConv.LastPublicCommentId is not null)
			await Put(new SendUserNotificationRequest
			{
				Conversation = conversation, Type = "Update", Silent = true,
				Resources = await Get(new GetConversationResourcesRequest
				{
					Conversation = conversation,
					Resources = null,
				}),
				IgnoreV8 = true
			});
	}


	private async Task UpdateLastComment(ConversationDTO conversation) => await NotificationsHelper.UpdateLastCommentDate(conversation, Db);

	/// <summary>
	/// Each token from the split is used as both URL and title, and tokens that fail the prefix
	/// check are skipped.
	/// </summary>
	private async Task HandleConversationCommentLinks(string message, int conversationId, int commentId)
	{
		foreach (var m in message.Split(new[] { " ", ",", "\t", "\n", ";", Environment.NewLine },
			         StringSplitOptions.RemoveEmptyEntries))
			await HandleConversationCommentLinks(m, m, conversationId, commentId);
	}

	/// <summary>
	/// Each key is a URL and its value the title; a null dictionary adds no links.
	/// </summary>
	private async Task HandleConversationCommentLinks(Dictionary<string, string> dic, int conversationId, int commentId)
	{
		if (dic == null) return;

		foreach (var m in dic)
			await HandleConversationCommentLinks(m.Key, m.Value, conversationId, commentId);
	}

	private async Task<int?> HandleConversationCommentLinks(string url, string title, int conversationId, int commentId)
	{
		var prefixes = new[] { "http://", "https://", "ftp://", @"\\", "//" };
		// The lowercased copy is used only for prefix tests, so the stored URL keeps its original
		// case.
		var catched = url.ToLower().Trim();
		var newURL = url.Trim();

		if (!prefixes.Any(catched.StartsWith))
			if (catched.StartsWith("www."))
				newURL = "http://" + newURL;
			else return null;

		if (prefixes.Any(x => x == newURL)) return null;

		// A 300-character title becomes its first 247 characters plus "...", which is exactly 250.
		if (title.Length > 250) title = title.Substring(0, 247) + "...";

		// Passing true makes OrmLite return the new identity, which becomes the link id.
		var linkId = await Db.InsertAsync(new ConversationsCommentsLinksDTO
		{
			ConversationId = conversationId,
			ConvComId = commentId,
			Url = newURL,
			Title = title
		}, true);

		return (int?)linkId;
	}

	/// <summary>
	/// Ids are added first with empty initials, then initials with a null ResourceId, one
	/// single-resource Put each; a null list is skipped.
	/// </summary>
	public async Task Put(ConversationAddResourcesRequest request)
	{
		if (request.ResourceIds != null)
			foreach (var cr in request.ResourceIds)
				await Put(new ConversationAddResourceRequest
				{
					ResourceId = cr,
					ConversationId = request.ConversationId,
					ResourceInitials = string.Empty
				});

		if (request.ResourceInitials != null)
			foreach (var cr in request.ResourceInitials)
				await Put(new ConversationAddResourceRequest
				{
					ResourceId = null,
					ConversationId = request.ConversationId,
					ResourceInitials = cr
				});
	}

	/// <summary>
	/// Wraps the single request in a one-element array.
	/// </summary>
	public async Task<Dictionary<int, List<ConversationGroupSubscriber>>> Get(ConversationGroupRequest request) => await Get([request]);

	/// <summary>
	/// Groups subscribers by GroupId, counting only active resources whose UserAccountType is below
	/// 4 or null. A group with no such subscriber gets no key at all, so callers must not expect
	/// every requested id.
	/// </summary>
	public async Task<Dictionary<int, List<ConversationGroupSubscriber>>> Get(ConversationGroupRequest[] requests)
	{
		var rtn = new Dictionary<int, List<ConversationGroupSubscriber>>();

		(await Db.WBSelectAsync(Db.From<ConversationGroupSubscriber>().WBIn(x => x.GroupId, requests.Select(x => x.Id))
			.Join<Resource>((x, y) => x.ResourceId == y.Id
			                          && y.Active == true
			                          && (y.UserAccountType < 4 || y.UserAccountType == null))
		)).ForEach(x =>
		{
			if (rtn.ContainsKey(x.GroupId))
				rtn[x.GroupId].Add(x);
			else
				rtn.Add(x.GroupId, new List<ConversationGroupSubscriber> { x });
		});

		return rtn;
	}

	public async Task<Dictionary<int, List<ConversationGroupMemberVisualization>>> Get(
		ConversationGroupsResourcesVisualizationRequest request)
	{
		// Wraps the single request in a one-element array for the array overload.
		return await Get(new[] { request });
	}
}
