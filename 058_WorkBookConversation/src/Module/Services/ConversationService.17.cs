/*
 * Removes one member from a conversation collection. It loads the member by id, loads the member's
 * collection and runs the edit check on it, and refuses to remove the collection's creator as a
 * user member. Only then does it delete the row and notify the collection's resources. It returns
 * false when no member has the id.
 */
using MemberReferenceType = WorkBook.Shared.Constants.ConversationCollectionMemberTypes;
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using static WorkBook.Shared.ServiceModel.Requests.Conversation.ConversationCollectionMemberRequest;

namespace WorkBook.Conversation.Module.Services
{
    public partial class ConversationService : WorkBookService
    {
        public async Task<bool> Delete(ConversationCollectionMember request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // Only request.Id is used for the lookup, and a missing row gives false rather than an
            // error.
            var item = await this.Db.SingleByIdAsync<ConversationCollectionMember>(request.Id);
            if (item == null)
                return false;

            var collection = await Get(new ConversationCollectionRequest { Id = item.ConversationCollectionId });
            checkEditConversationCollection(collection);

            // 創建者本人不能被刪除
            if ((MemberReferenceType)item.ReferenceType == MemberReferenceType.User && item.ReferenceId == collection.CreateResourceId)
            {
                throw MessageException(MessageEnum.DELETECANTBECREAETOR);
            }

            var resources = await getConversationCollectionResources(collection);

            await Db.DeleteAsync(item);

            // The deleted row's id and reference go to the notification together with "Delete", so
            // recipients can tell which member was removed.
            await notifyConversationCollectionMember(resources, collection, item.Id, item.ReferenceType, item.ReferenceId, "Delete");

            return true;
        }
    }
}
