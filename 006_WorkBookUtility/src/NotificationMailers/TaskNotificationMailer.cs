/*
 * Emails the participants of a task conversation when a new comment is posted, except the
 * comment's author. It loads the conversation and the comment, then checks each remaining resource
 * with NotificationMailer.ShouldEmailBeSend and builds a link to the conversation. The mail comes
 * from the localized template, with field tags filled in, or from a fallback message text when the
 * template has no subject or body. The mail is queued for the send-mail agent if it has an active
 * schedule; otherwise it is sent right away.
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
    public static class TaskNotificationMailer
    {
        
        public static async Task NotifyAboutNewMessage(int taskId, int conversationId, int conversationCommentId, OrmLiteConnectionFactory connectionFactory, Func<string, string> getAppSetting)
        {
            if (connectionFactory == null) throw new ArgumentNullException("connectionFactory");

            using (var connection = connectionFactory.OpenDbConnection())
            {
                var commentQuerier = new CommentQuerier(connection);
                var conversationQuerier = new ConversationQuerier(connection);
                var messageQuerier = new MessageQuerier(connection);
                var mailTextQuerier = new EmailTextQuerier(connection);
                var agentSchedulesQuerier = new AgentSchedulesQuerier(connection);

                // Throws if taskId has no task or if its conversation id differs from
                // conversationId; a missing comment instead ends quietly with no mail.
                var taskConversation = await conversationQuerier.GetConversationAndTaskAsync(taskId);
                if (taskConversation?.Task == null)
                {
                    throw new ArgumentException("Task not found", "taskId");
                }
                if (taskConversation.Id != conversationId)
                {
                    throw new ArgumentException("Found wrong conversation for ticket", "conversationId");
                }

                var comment = await commentQuerier.GetCommentWithAuthorAsync(conversationCommentId);
                if (comment == null)
                {
                    return;
                }

                string defaultSubject = $"{taskConversation.Task.Id}: {taskConversation.Task.Name}";
                var fieldValues = await mailTextQuerier.GetMailTextFieldValuesAsync(comment.Id);

                // Excludes the comment's author so they get no mail about their own message.
                // ToList runs the query filter once, before the loop starts awaiting.
                var conversationTickets = (await conversationQuerier.GetConversationResourcesAsync(taskConversation.Id)).Where(cr => cr.ResourceId != comment.ResourceId).ToList();
                foreach (var resource in conversationTickets)
                {
                    if (await NotificationMailer.ShouldEmailBeSend(resource, comment, connectionFactory))
                    {
                        string mailBody = String.Empty;
                        string mailSubject = defaultSubject;

                        var mailText = await mailTextQuerier.GetMailTextAboutNewMessageInTask(resource.Resource.InterfaceLcid);
                        var url = await NotificationMailer.CreateV9Link(2, resource.ResourceId, new Dictionary<string, string> { { "ConversationId", comment.ConversationId.ToString() } }, connectionFactory);
                        // A resource for which no link can be created gets no mail.
                        if (!string.IsNullOrEmpty(url))
                        {
                            // The template is used when either its body or its subject is
                            // non-empty; otherwise the fallback message text is formatted.
                            if (!(string.IsNullOrEmpty(mailText.BodyHtml)) || !(string.IsNullOrEmpty(mailText.SubjectText)))
                            {
                                string subject = mailText.SubjectText ?? string.Empty;
                                // Stored bodies hold &lt; and &gt; escapes; turning them back into
                                // angle brackets lets the <ReplyPageLink> tag below match.
                                string body = mailText.BodyHtml?.Replace("&lt;", "<")?.Replace("&gt;", ">") ?? "";

                                body = body.Replace("<ReplyPageLink>", url);
                                foreach (var fieldValue in fieldValues)
                                {
                                    if (string.IsNullOrWhiteSpace(fieldValue.FieldTag))
                                        continue;

                                    // The subject gets the raw field values and the body gets
                                    // HTML-encoded ones. \r and \n are replaced separately, so
                                    // "a\r\nb" becomes a<br /><br />b.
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
                                mailBody = await messageQuerier.GetMessageTextAsync(64637, resource.Resource.InterfaceLcid);
                                // Index 3 is filled with the literal {3}. That text passes through
                                // HtmlEncode unchanged and becomes an anchor afterwards, so the
                                // link markup stays unescaped while the task name, author name and
                                // comment text are encoded.
                                mailBody = string.Format(mailBody, new[] { taskConversation.Task.Name, comment.Resource.Name, comment.CommentPlainText, "{3}" });
                                mailBody = mailBody.Trim();
                                mailBody = HttpUtility.HtmlEncode(mailBody);
                                // Uses the platform newline if it is present, otherwise a bare \n,
                                // so text with either line ending gets <br> breaks.
                                if (mailBody.Contains(Environment.NewLine))
                                {
                                    mailBody = mailBody.Replace(Environment.NewLine, "<br>");
                                }
                                else
                                {
                                    mailBody = mailBody.Replace("\n", "<br>");
                                }
                                mailBody = mailBody.Replace("{3}", "<a href=" + url + ">" + url + "</a>");
                                mailBody = "<html><body style='font-family=\"Arial\"'>" + mailBody + " </body></html>";
                            }

                            // The agent check passes a time five minutes in the past; the direct
                            // path sends through SendMail, which takes getAppSetting.
                            bool isAgentConfigured = await agentSchedulesQuerier.HasActiveScheduleAsync(AgentSchedulesQuerier.SendMailAgentUniqueId, DateTime.Now.AddMinutes(-5));
                            if (isAgentConfigured)
                            {
                                var mailer = new Mailer();
                                await mailer.QueueMailToSendAsync(resource.Resource.Email, mailCC: null, mailFrom: null, replyTo: null, subject: mailSubject, body: mailBody, isHtml: true, refKey: null, refType: null, connectionString: connectionFactory.ConnectionString);
                            }
                            else
                            {
                                var mailer = new Mailer();
                                await mailer.SendMail(resource.Resource.Email, mailSubject, mailBody, connectionFactory.ConnectionString, getAppSetting);
                            }
                        }
                    }
                }
            }
        }
    }

}
