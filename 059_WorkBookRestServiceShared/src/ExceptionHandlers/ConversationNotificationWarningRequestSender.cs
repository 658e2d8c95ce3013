/*
 * Sends a conversation notification warning through PelreTiaResolver as a PUT of
 * CreateConversationNotificationWarningRequest.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Web;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.Requests.Conversation;

namespace WorkBook.RestService.Shared.ExceptionHandlers;

public class ConversationNotificationWarningRequestSender : IConversationNotificationWarningRequestSender
{
    private readonly PelreTiaResolver _workbookResolver;

    public ConversationNotificationWarningRequestSender(PelreTiaResolver workbookResolver)
    {
        _workbookResolver = workbookResolver ?? throw new ArgumentNullException(nameof(workbookResolver));
    }

    public async Task SendAsync(IRequest req, string message, bool onlyToCurrentUser)
    {
        // For the duration of the call, the request's attributes are replaced with Localhost,
        // LocalSubnet and InProcess. They are restored in finally, so the caller's request keeps
        // its original attributes even when resolving throws.
        var oldAttr = req.RequestAttributes;
        try
        {
            req.RequestAttributes = RequestAttributes.Localhost | RequestAttributes.LocalSubnet | RequestAttributes.InProcess;
            await _workbookResolver.ResolveAsync(new CreateConversationNotificationWarningRequest { Message = message, OnlyToCurrentUser = onlyToCurrentUser }, HttpMethods.Put);
        }
        finally
        {
            req.RequestAttributes = oldAttr;
        }
    }
}
