using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core;

namespace WorkBook.Conversation.Module.Services
{
    /// <summary>
    /// The handler of ConversationCommentNotificationRequest, which no file of the tree holds, written from its caller
    /// (074's job status triggers, in process and over HTTP): the comment is written through this service's conversation
    /// insert, the resources named by id are told on their channel, and each internal recipient gets the comment by
    /// e-mail (the core module's MailRequest) under the request's subject, or the e-mail kind when it has none.
    /// </summary>
    public partial class ConversationService
    {
        public async Task Put(ConversationCommentNotificationRequest request)
        {
            var conversation = await Put(request.Conversation);

            var recipientIds = request.RecipientsIds ?? new List<int>();
            if (recipientIds.Count > 0)
            {
                SendToUser(recipientIds, "ConversationCommentUpdated", new { ConversationId = conversation.Id, Type = "Insert" });
            }

            var subject = string.IsNullOrEmpty(request.Subject) ? request.EmailTemplateName : request.Subject;
            foreach (var recipient in (request.InternalRecipient ?? new()).Where(x => !string.IsNullOrEmpty(x.Email)))
            {
                await ResolveAsync(new MailRequest
                {
                    ToAddress = new[] { recipient.Email },
                    Subject = subject,
                    Body = request.Conversation.Comment,
                    IsBodyHtml = true
                });
            }
        }
    }
}
