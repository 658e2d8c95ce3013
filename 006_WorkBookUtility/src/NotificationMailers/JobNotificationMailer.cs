/*
 * Sends one notification mail to each eligible subscriber when a comment is added to a job's
 * conversation. It opens its own connection for the queriers. It then resolves the conversation
 * with its job, the comment with its author, and the template field values once. Next it loops
 * over every subscriber other than the author. Each recipient is filtered by
 * NotificationMailer.ShouldEmailBeSend and gets a fresh link from CreateV9Link. The recipient then
 * receives either the stored template in their language or, when that template has neither subject
 * nor body, a formatted message text, sent through Mailer.SendMail.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using WorkBook.Utility.DataAccess;

namespace WorkBook.Utility.NotificationMailers
{
    public static class JobNotificationMailer
    {
        public static async Task NotifyAboutNewMessage(int jobId, int conversationId, int conversationCommentId, OrmLiteConnectionFactory connectionFactory, Func<string, string> getAppSetting)
        {
            if (connectionFactory is null)
                throw new ArgumentNullException(nameof(connectionFactory));

            using (var dbConnection = connectionFactory.OpenDbConnection())
            {
                var commentQuerier = new CommentQuerier(dbConnection);
                var conversationQuerier = new ConversationQuerier(dbConnection);
                var messageQuerier = new MessageQuerier(dbConnection);
                var mailTextQuerier = new EmailTextQuerier(dbConnection);

                var jobConversation = await conversationQuerier.GetConversationAndJobAsync(jobId, conversationId).ConfigureAwait(false);
                // A missing conversation or job throws, while a missing comment below just ends
                // the call without sending any mail.
                if (jobConversation == null || jobConversation.Job == null)
                    throw new ArgumentException("Job not found", nameof(jobId));

                var comment = await commentQuerier.GetCommentWithAuthorAsync(conversationCommentId).ConfigureAwait(false);
                if (comment == null)
                    return;

                // Example: job 42 named Roof yields "42: Roof". It stays the subject only in the
                // fallback branch, because the template branch overwrites it.
                var defaultSubject = $"{jobConversation.Job.Id}: {jobConversation.Job.Name}";

                var fieldValues = await mailTextQuerier.GetMailTextFieldValuesAsync(comment.Id).ConfigureAwait(false);

                // The comment author is removed from the list so nobody is notified about their
                // own message.
                var conversationResources = (await conversationQuerier.GetConversationResourcesAsync(jobConversation.Id).ConfigureAwait(false)).Where(cr => cr.ResourceId != comment.ResourceId).ToList();
                foreach (var resource in conversationResources)
                {
                    // Opens a separate connection for each recipient and checks the address,
                    // personal settings, mentions, privacy, vacation and online state.
                    if (await NotificationMailer.ShouldEmailBeSend(resource, comment, connectionFactory).ConfigureAwait(false))
                    {
                        var body = string.Empty;
                        var mailSubject = defaultSubject;
                        // Looked up for each recipient because each may have a different
                        // InterfaceLcid.
                        var mailText = await mailTextQuerier.GetMailTextAboutNewMessageInJob(resource.Resource.InterfaceLcid).ConfigureAwait(false);
                        var parameters = new Dictionary<string, string>();
                        parameters.Add("ConversationId", comment.ConversationId.ToString());

                        // Each recipient gets a newly stored link with page id 2 and the
                        // conversation id. A null or empty url, which CreateV9Link returns when
                        // its site value is empty, means no mail is sent to this recipient.
                        var url = await NotificationMailer.CreateV9Link(2, resource.ResourceId, parameters, connectionFactory).ConfigureAwait(false);
                        if (!string.IsNullOrEmpty(url))
                        {
                            if (!string.IsNullOrEmpty(mailText.BodyHtml) || !string.IsNullOrEmpty(mailText.SubjectText))
                            {
                                mailSubject = mailText.SubjectText ?? string.Empty;
                                // Stored templates may hold escaped angle brackets, so &lt; and
                                // &gt; are turned back into markup before the tags are replaced.
                                body = mailText.BodyHtml == null ? "" : mailText.BodyHtml.Replace("&lt;", "<").Replace("&gt;", ">");

                                body = body.Replace("<ReplyPageLink>", url);

                                // Each trimmed tag is replaced wherever it occurs. The subject
                                // gets the raw value and the body gets the HTML-encoded value. In
                                // both, each \r and each \n becomes <br />, so "a\r\nb" becomes
                                // "a<br /><br />b".
                                foreach (var value in fieldValues)
                                {
                                    if (string.IsNullOrWhiteSpace(value.FieldTag))
                                        continue;

                                    var fieldValueW = (value.FieldValue ?? string.Empty).Replace("\r", "<br />").Replace("\n", "<br />"); // Handle both CR and LF end of line.
                                    var fieldValueHtml = HttpUtility.HtmlEncode(value.FieldValue ?? string.Empty).Replace("\r", "<br />").Replace("\n", "<br />"); // Handle both CR and LF end of line.
                                    mailSubject = mailSubject.Replace(value.FieldTag.Trim(), fieldValueW);
                                    body = body.Replace(value.FieldTag.Trim(), fieldValueHtml);
                                }
                            }
                            else
                            {
                                // The fallback text is read by message id 65369 in the recipient's
                                // language. It is filled with {0} as the job name, {1} as the
                                // author name and {2} as the comment text. {3} is passed back as
                                // the literal "{3}" so the placeholder survives formatting and
                                // HTML encoding, and is replaced with the link markup afterwards.
                                body = await messageQuerier.GetMessageTextAsync(65369, resource.Resource.InterfaceLcid).ConfigureAwait(false);
                                body = string.Format(body, jobConversation.Job.Name, comment.Resource.Name, comment.CommentPlainText, "{3}");
                                body = body.Trim();
                                body = HttpUtility.HtmlEncode(body);
                                // Line breaks become <br>. When the platform newline occurs, it is
                                // the one replaced; otherwise lone \n characters are replaced.
                                if (body.Contains(System.Environment.NewLine))
                                {
                                    body = body.Replace(System.Environment.NewLine, "<br>");
                                }
                                else
                                {
                                    body = body.Replace("\n", "<br>"); // Handle both CR and LF end of line.
                                }
                                body = body.Replace("{3}", "<a href=" + url + ">" + url + "</a>");
                                body = "<html><body style='font-family=\"Arial\"'>" + body + " </body></html>";
                            }

                            // Sends to the resource's email address, passing the connection string
                            // and the setting lookup on to Mailer.SendMail.
                            await new Mailer().SendMail(resource.Resource.Email,
                                                                                 mailSubject,
                                                                                 body,
                                                                                 connectionFactory.ConnectionString,
                                                                                 getAppSetting,
                                                                                 true).ConfigureAwait(false);
                        }
                    }
                }
            }
        }
    }
}
