/*
 * Request DTO that passes a whole ConversationDTO plus a list of resource ids and expects a
 * ConversationResourceListing back. It declares no route.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    public class GetConversationResourcesRequest : IReturn<ConversationResourceListing>
    {
        public ConversationDTO Conversation { get; set; }
        public List<int> Resources { get; set; }
    }
}
