/*
 * Emails ticket participants about new comments, and emails a ticket's author when the ticket is
 * created. The new-message flow loads the conversation and comment, skips the comment's author,
 * and sends to each resource that NotificationMailer.ShouldEmailBeSend allows. The mail is built
 * from a localized template or a fallback message text and carries a reply-to address taken from
 * system values. It is queued if the send-mail agent has an active schedule, or sent right away
 * otherwise. The creation notice goes only to the ticket author and is always sent directly.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web;

using ServiceStack.OrmLite;

using WorkBook.Utility.DataAccess;

namespace WorkBook.Utility.NotificationMailers
{
    /// <summary>
    /// Has no members; the Description attribute applies to this class.
    /// </summary>
    [System.ComponentModel.Description("NoTest")]

    public class TicketViewFilterUpdateResult
    {
        
    }

    public static class TicketNotificationMailer
    {
        /// <summary>
        /// Follows the same steps as the task notifier but uses the ticket template, a fallback
        /// message with an {URL} placeholder, and a reply-to address.
        /// </summary>
        public static async Task NotifyAboutNewMessage(int ticketId, int conversationId, int conversationCommentId, OrmLiteConnectionFactory connectionFactory, Func<string, string> getAppSetting)
        {
            if (connectionFactory == null) throw new ArgumentNullException("connectionFactory");

            using (var connection = connectionFactory.OpenDbConnection())
            {
                var commentQuerier = new CommentQuerier(connection);
                var conversationQuerier = new ConversationQuerier(connection);
                var messageQuerier = new MessageQuerier(connection);
                var sysValQuerier = new SysValQuerier(connection);
                var mailTextQuerier = new EmailTextQuerier(connection);
                var agentSchedulesQuerier = new AgentSchedulesQuerier(connection);

                // An unknown ticket or a conversation id that does not match throws; a missing
                // comment returns without sending.
                var ticketConversation = await conversationQuerier.GetConversationAndTaskAsync(ticketId);
                if (ticketConversation?.Task == null)
                {
                    throw new ArgumentException("Ticket not found", "ticketId");
                }
                if (ticketConversation.Id != conversationId)
                {
                    throw new ArgumentException("Found wrong conversation for ticket", "conversationId");
                }

                var comment = await commentQuerier.GetCommentWithAuthorAsync(conversationCommentId);
                if (comment == null)
                {
                    return;
                }

                string defaultSubject = $"{ticketConversation.Task.Id}: {ticketConversation.Task.Name}";
                var fieldValues = await mailTextQuerier.GetMailTextFieldValuesAsync(comment.Id);

                // Excludes the comment's author; ToList runs the filter once, before the awaits in
                // the loop.
                var conversationTickets = (await conversationQuerier.GetConversationResourcesAsync(ticketConversation.Id)).Where(cr => cr.ResourceId != comment.ResourceId).ToList();
                foreach (var resource in conversationTickets)
                {
                    if (await NotificationMailer.ShouldEmailBeSend(resource, comment, connectionFactory))
                    {
                        string mailBody = String.Empty;
                        string mailSubject = defaultSubject;

                        var mailText = await mailTextQuerier.GetMailTextAboutNewMessageInTicket(resource.Resource.InterfaceLcid);

                        var url = await NotificationMailer.CreateV9Link(2, resource.ResourceId, new Dictionary<string, string> { { "ConversationId", comment.ConversationId.ToString() } }, connectionFactory);
                        // A resource for which no link can be created gets no mail.
                        if (!string.IsNullOrEmpty(url))
                        {
                            // The template is used when either its subject or its body is set;
                            // otherwise the fallback message text below is formatted.
                            if (!(string.IsNullOrEmpty(mailText.BodyHtml)) || !(string.IsNullOrEmpty(mailText.SubjectText)))
                            {
                                string subject = mailText.SubjectText ?? string.Empty;
                                // Turns &lt; and &gt; back into angle brackets so the stored
                                // <ReplyPageLink> tag can be matched.
                                string body = mailText.BodyHtml?.Replace("&lt;", "<")?.Replace("&gt;", ">") ?? "";

                                body = body.Replace("<ReplyPageLink>", url);
                                foreach (var fieldValue in fieldValues)
                                {
                                    if (string.IsNullOrWhiteSpace(fieldValue.FieldTag))
                                        continue;

                                    // The subject gets the raw value and the body gets the
                                    // HTML-encoded value. \r and \n are each replaced, so "a\r\nb"
                                    // yields two <br /> tags.
                                    string format = (fieldValue.FieldValue ?? string.Empty).Replace("\r", "<br />").Replace("\n", "<br />");
                                    string htmlFormat = HttpUtility.HtmlEncode(fieldValue.FieldValue ?? string.Empty).Replace("\r", "<br />").Replace("\n", "<br />");
                                    subject = subject.Replace(fieldValue.FieldTag.Trim(), format);
                                    body = body.Replace(fieldValue.FieldTag.Trim(), htmlFormat);
                                }

                                mailSubject = subject;
                                mailBody = body;
                            }
                            else
                            {
                                mailBody = await messageQuerier.GetMessageTextAsync(64548, resource.Resource.InterfaceLcid);
                                // Index 3 is the literal {URL}. It survives HtmlEncode and is
                                // replaced with an anchor afterwards, so only the user text is
                                // escaped.
                                mailBody = string.Format(mailBody, new[] { ticketConversation.Task.Name, comment.Resource.Name, comment.CommentPlainText, "{URL}" });
                                mailBody = mailBody.Trim();
                                mailBody = HttpUtility.HtmlEncode(mailBody);
                                // Uses the platform newline when present and falls back to a bare
                                // \n.
                                if (mailBody.Contains(Environment.NewLine))
                                {
                                    mailBody = mailBody.Replace(Environment.NewLine, "<br>");
                                }
                                else
                                {
                                    mailBody = mailBody.Replace("\n", "<br>");
                                }
                                mailBody = mailBody.Replace("{URL}", "<a href=" + url + ">" + url + "</a>");
                                mailBody = "<html><body style='font-family=\"Arial\"'>" + mailBody + " </body></html>";
                            }

                            // The reply-to address comes from system value 900, or from 289 when
                            // that is empty; both send paths use it.
                            string replyMail = await sysValQuerier.GetSysValAsync("900");

                            if (string.IsNullOrEmpty(replyMail))
                            {
                                replyMail = await sysValQuerier.GetSysValAsync("289");
                            }
                            bool isAgentConfigured = await agentSchedulesQuerier.HasActiveScheduleAsync(AgentSchedulesQuerier.SendMailAgentUniqueId, DateTime.Now.AddMinutes(-5));
                            if (isAgentConfigured)
                            {
                                var mailer = new Mailer();
                                // The fourth positional argument is the reply-to address.
                                await mailer.QueueMailToSendAsync(resource.Resource.Email, null, null, replyMail, subject: mailSubject, body: mailBody, isHtml: true, refKey: null, refType: null, connectionString: connectionFactory.ConnectionString);
                            }
                            else
                            {
                                var mailer = new Mailer();
                                await mailer.SendMail(resource.Resource.Email, mailSubject, mailBody, connectionFactory.ConnectionString, getAppSetting, replyToAddress: replyMail);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Throws ArgumentOutOfRangeException for an unknown ticket, and InvalidOperationException
        /// if the task has no author id. Unlike the new-message mail, this one skips the agent
        /// check and sets no reply-to address.
        /// </summary>
        public static async Task NotifyAboutTicketCreation(int ticketId, OrmLiteConnectionFactory connectionFactory, Func<string, string> getAppSetting)
        {
            if (connectionFactory == null) throw new ArgumentNullException("connectionFactory");

            using (var connection = connectionFactory.OpenDbConnection())
            {
                var conversationQuerier = new ConversationQuerier(connection);
                var messageQuerier = new MessageQuerier(connection);


                var ticketConversation = await conversationQuerier.GetConversationAndTaskAsync(ticketId);
                if (ticketConversation?.Task == null)
                {
                    throw new ArgumentOutOfRangeException("ticketId", $"The ticket: {ticketId} does not exist");
                }

                var conversationTicket = await conversationQuerier.GetConversationResourcesAsync(ticketConversation.Id, ticketConversation.Task.TicketAuthorResourceId.Value);
                if (await NotificationMailer.ShouldEmailBeSend(conversationTicket, null, connectionFactory))
                {
                    // Skips authors whose email is blank or contains no @.
                    if (!String.IsNullOrWhiteSpace(conversationTicket.Resource.Email) && conversationTicket.Resource.Email.Contains('@'))
                    {

                        var mailSubject = $"{ticketConversation.Task.Id}: {ticketConversation.Task.Name}";
                        var mailBody = await messageQuerier.GetMessageTextAsync(64549, conversationTicket.Resource.InterfaceLcid);
                        // Index 1 is filled with the literal {URL}, which is kept through
                        // HtmlEncode and then replaced with an anchor.
                        mailBody = string.Format(mailBody, ticketConversation.Task.Name, "{URL}");
                        var url = await NotificationMailer.CreateV9Link(2, conversationTicket.ResourceId, new Dictionary<string, string> { { "ConversationId", ticketConversation.Id.ToString() } }, connectionFactory);
                        // No mail is sent if no link can be created.
                        if (!string.IsNullOrEmpty(url))
                        {
                            mailBody = mailBody.Trim();
                            mailBody = HttpUtility.HtmlEncode(mailBody);
                            // Only the platform newline is converted here; bare \n breaks stay as
                            // they are.
                            mailBody = mailBody.Replace(Environment.NewLine, "<br>");
                            mailBody = mailBody.Replace("{URL}", "<a href=" + url + ">" + url + "</a>");
                            mailBody = "<html><body style='font-family=\"Arial\"'>" + mailBody + " </body></html>";

                            var mailer = new Mailer();

                            await mailer.SendMail(conversationTicket.Resource.Email, mailSubject, mailBody, connectionFactory.ConnectionString, getAppSetting);
                        }
                    }
                }
            }
        }
    }
}
