/*
 * Contract for sending a conversation notification warning in the context of a request.
 */
using System.Threading.Tasks;
using ServiceStack.Web;

namespace WorkBook.RestService.Shared.ExceptionHandlers;

public interface IConversationNotificationWarningRequestSender
{
    Task SendAsync(IRequest req, string message, bool onlyToCurrentUser);
}
