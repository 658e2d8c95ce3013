/*
 * Removes tags and tag links, and announces each removal on the notifier channel. One path unlinks
 * a named tag from a single task or conversation. When that item has a linked conversation or
 * task, it repeats the unlink there so both sides stay alike. A second path deletes chosen tag ids
 * only when none is in use, and a third deletes every id the querier reports as unused. Every path
 * sends its notices only after the awaited delete returns, so a delete that throws sends nothing.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.DataAccess.Conversations;
using WorkBook.Shared.DataAccess.Tags;
using WorkBook.Shared.DataAccess.Tasks;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Users; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Responses.Core.Helpers;

namespace WorkBook.Core.Module.Services.Tags
{
    public class TagDeleteService : ITagDeleteService
    {
        private readonly INotifier _notifier;
        private readonly PelreTiaResolver _workBookResolver;
        private readonly ITagQuerier _tagQuerier;
        private readonly ITaskQuerier _taskQuerier;
        private readonly IConversationQuerier _conversationQuerier;
        private readonly IDeleteTagRef _deleteTagRef;
        private readonly IDeleteTag _deleteTag;
        private readonly IUserSessionProvider _whoAmI;

        public TagDeleteService(INotifier notifier, 
            PelreTiaResolver workBookResolver, 
            ITagQuerier tagQuerier, 
            ITaskQuerier taskQuerier, 
            IConversationQuerier conversationQuerier, 
            IDeleteTagRef deleteTagRef, 
            IDeleteTag deleteTag,
            IUserSessionProvider whoAmI)
        {
            _notifier = notifier;
            _workBookResolver = workBookResolver;
            _tagQuerier = tagQuerier;
            _taskQuerier = taskQuerier;
            _conversationQuerier = conversationQuerier;
            _deleteTagRef = deleteTagRef;
            _deleteTag = deleteTag;
            _whoAmI = whoAmI;
        }

        /// <summary>
        /// Returns true when the named tag exists and is linked to the given reference, after that
        /// link is deleted; if the name or the link is not found it returns false and changes
        /// nothing. The result reflects only this reference, not the outcome of the mirrored call
        /// below.
        /// </summary>
        public async Task<bool> Delete(UpdateTagDeleteRequest request)
        {
            var tag = await _tagQuerier.GetTagByName(request.Tag);

            if (tag != null)
            {
                var tagRef = await _tagQuerier.GetTagByIdAndReference(tag.Id, request.ReferenceId, request.ReferenceType);

                if (tagRef != null)
                {
                    // The link is deleted before the mirror call below, which in turn looks up its
                    // own counterpart. For a conversation C tied to task T, unlinking C recurses
                    // to T, and T's lookup leads back to C, where the chain ends once no link is
                    // found.
                    await _deleteTagRef.Execute(tagRef);

                    _notifier.SendToChannel("TagReferenceUpdated", new
                    {
                        Id = tagRef.Id,
                        tagRef.TagId,
                        tagRef.ReferenceId,
                        tagRef.ReferenceType,
                        ChangeType = "Delete"
                    });

                    if (tagRef.ReferenceType == (int)ReferenceType.Conversation)
                    {

                        var task = await _taskQuerier.GetTaskForConversation(tagRef.ReferenceId);

                        if (task != null)
                        {
                            await Delete(new UpdateTagDeleteRequest
                            {
                                Tag = request.Tag,
                                ReferenceType = (int)ReferenceType.Task,
                                ReferenceId = task.Id
                            });
                        }
                    }
                    else if (tagRef.ReferenceType == (int)ReferenceType.Task)
                    {
                        var conversation = await _conversationQuerier.GetConversationForTask(tagRef.ReferenceId);

                        if (conversation != null)
                        {
                            await Delete(new UpdateTagDeleteRequest
                            {
                                Tag = request.Tag,
                                ReferenceType = (int)ReferenceType.Conversation,
                                ReferenceId = conversation.Id
                            });
                        }
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// All-or-nothing: a null or empty id list, or any id the querier reports as in use,
        /// returns Success = false before anything is deleted. Otherwise every id is deleted in one
        /// call and then announced one by one.
        /// </summary>
        public async Task<TagDeleteResponse> Delete(TagDeleteRequest request)
        {
            if (request.Ids == null || request.Ids.Count == 0)
            {
                return new TagDeleteResponse { Success = false };
            }

            var tagsInUse = await _tagQuerier.GetTagsInUse(request.Ids);

            if (tagsInUse.Any())
            {
                return new TagDeleteResponse { Success = false };
            }

            await _deleteTag.Execute(request.Ids);

            // Sends one notice per entry of the request list, so a repeated id gets repeated
            // notices, unlike the set used by DeleteAllUnused.
            foreach (var id in request.Ids)
            {
                _notifier.SendToChannel("TagUpdated", new
                {
                    Id = id,
                    ChangeType = "Delete"
                });
            }

            return new TagDeleteResponse
            {
                Success = true
            };
        }

        /// <summary>
        /// Deletes every tag that no task, conversation or other reference uses, with the same
        /// notification per id as the delete of chosen tags.
        /// </summary>
        public async Task DeleteAllUnused()
        {
            // The hash set drops repeated ids, so each id is deleted and announced once; an empty
            // result returns at once without calling the deleter.
            var unusedTagIds = (await _tagQuerier.GetAllUnusedTagIds()).ToHashSet();

            if (unusedTagIds.Count == 0)
            {
                return;
            }

            await _deleteTag.Execute(unusedTagIds);

            foreach (var id in unusedTagIds)
            {
                _notifier.SendToChannel("TagUpdated", new
                {
                    Id = id,
                    ChangeType = "Delete"
                });
            }
        }
    }
}
