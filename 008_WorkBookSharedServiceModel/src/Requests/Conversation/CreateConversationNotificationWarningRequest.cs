/*
 * Request DTO that carries a warning message and a flag limiting it to the current user. The
 * response is an int, and no Route attribute is declared.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    [Api("Create a warning message to all from system variable WarningNoticationResourceList")]
    public class CreateConversationNotificationWarningRequest : IReturn<int>
    {
        public string Message { get; set; }
        public bool OnlyToCurrentUser { get; set; }
    }
}
