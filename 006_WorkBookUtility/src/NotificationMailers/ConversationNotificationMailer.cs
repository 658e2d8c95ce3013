/*
 * Emails every participant of a conversation, except the comment's author, about a new comment,
 * over one connection shared by all queriers. For each participant it first checks whether mail is
 * wanted and builds a reply link. The body then comes either from a language-specific template
 * with field tags replaced, or from a formatted fallback message wrapped in an XHTML page. The
 * mail is queued when the mail agent's schedule is active and sent directly otherwise.
 */
namespace WorkBook.Utility.NotificationMailers
{
    using ServiceStack.OrmLite;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Web;
    using WorkBook.Utility.DataAccess;

    public static class ConversationNotificationMailer
    {
        /// <summary>
        /// A missing conversation throws ArgumentException, while a missing comment ends the call
        /// without sending anything.
        /// </summary>
        public static async Task NotifyAboutNewMessage(int conversationId, int conversationCommentId, OrmLiteConnectionFactory connectionFactory, Func<string, string> getAppSetting)
        {
            if (connectionFactory == null)
            {
                throw new ArgumentNullException(nameof(connectionFactory));
            }

            using (var dbConnection = connectionFactory.OpenDbConnection())
            {
                var commentQuerier = new CommentQuerier(dbConnection);
                var conversationQuerier = new ConversationQuerier(dbConnection);
                var messageQuerier = new MessageQuerier(dbConnection);
                var mailTextQuerier = new EmailTextQuerier(dbConnection);
                var agentSchedulesQuerier = new AgentSchedulesQuerier(dbConnection);

                var conversation = await conversationQuerier.GetConversationByIdAsync(conversationId);
                if (conversation == null)
                {
                    throw new ArgumentException("Conversation not found", nameof(conversationId));
                }

                var comment = await commentQuerier.GetCommentWithAuthorAsync(conversationCommentId);
                if (comment == null)
                {
                    return;
                }
                // With no stored subject, the first 25 characters of the comment become the
                // subject. A 40-character comment gives its first 25 characters, and a
                // 10-character comment is used whole.
                var mailSubject = await conversationQuerier.GetConversationSubjectAsync(conversationId) ?? string.Empty ;
                if (string.IsNullOrEmpty(mailSubject))
                {
                    var subjectLength = comment.CommentPlainText.Length < 25 ? comment.CommentPlainText.Length : 25;
                    mailSubject = comment.CommentPlainText.Substring(0, subjectLength);
                }
                var fieldValues = await mailTextQuerier.GetMailTextFieldValuesAsync(comment.Id);
                var resources = await conversationQuerier.GetConversationResourcesAsync(conversationId);
                // Participants whose ResourceId equals the comment's ResourceId are left out, so
                // the author is not notified.
                var activeResources = resources
                    .Where(cr => cr.ResourceId != comment.ResourceId)
                    .ToList();

                var defaultMailSubject = mailSubject;
                foreach (var resource in activeResources)
                {
                    if (!await NotificationMailer.ShouldEmailBeSend(resource, comment, connectionFactory))
                    {
                        continue;
                    }

                    // The subject is reset for each recipient because a template subject chosen
                    // for one recipient would otherwise carry over to the next.
                    mailSubject = defaultMailSubject;
                    string mailBody = string.Empty;
                    // The template is picked by the recipient's interface LCID, so each recipient
                    // can get a different language.
                    var mailText = await mailTextQuerier.GetMailTextAboutNewMessageInConversation(resource.Resource.InterfaceLcid);
                    var url = await NotificationMailer.CreateV9Link
                                (
                                    pageId: 2
                                  , userId: resource.ResourceId
                                  , Parameters: new Dictionary<string, string>
                                                {
                                                    { "ConversationId", comment.ConversationId.ToString() }
                                                }
                                  , connectionFactory
                                );
                    // Without a link the recipient gets no mail at all.
                    if (string.IsNullOrEmpty(url))
                    {
                        continue;
                    }

                    // The template is used if either its body or its subject is non-empty.
                    // Otherwise the fallback message below is used.
                    if (!string.IsNullOrEmpty(mailText.BodyHtml) || !string.IsNullOrEmpty(mailText.SubjectText))
                    {
                        var subject = mailText.SubjectText ?? "";
                        var body = mailText.BodyHtml == null ? "" : mailText.BodyHtml.Replace("&lt;", "<").Replace("&gt;", ">"); //Decode < and >, in order to find them later
                        // The link is inserted raw, after the tag has become matchable by the
                        // decoding above.
                        body = body.Replace("<ReplyPageLink>", url);
                        foreach (var fieldValue in fieldValues)
                        {
                            if (string.IsNullOrWhiteSpace(fieldValue.FieldTag))
                                continue;

                            //change KeyValue found in the database into htmlBreaks for reading purpose
                            var fieldValueText = fieldValue.FieldValue ?? string.Empty;
                            // Every \r and every \n is replaced separately, so "a\r\nb" becomes
                            // "a<br /><br />b". The subject gets the plain value and the body the
                            // HTML-encoded one.
                            var mailTextFieldValue = fieldValueText.Replace("\r", "<br />").Replace("\n", "<br />");
                            var mailTextFieldValueHtml = HttpUtility.HtmlEncode(fieldValueText).Replace("\r", "<br />").Replace("\n", "<br />");
                            // Tags are trimmed before matching, so surrounding whitespace in the
                            // stored tag is ignored.
                            subject = subject.Replace(fieldValue.FieldTag.Trim(), mailTextFieldValue);
                            body = body.Replace(fieldValue.FieldTag.Trim(), mailTextFieldValueHtml);
                        }
                        // The template subject replaces the default subject only if it is
                        // non-empty. mailSubject is reset to the default for each recipient.
                        mailSubject = string.IsNullOrEmpty(subject) ? mailSubject : subject;
                        mailBody = body;
                    }
                    else
                    {
                        // The fallback message gets the subject as {0}, the author name as {1} and
                        // the comment text as {2}. {3} is written back as the literal "{3}", which
                        // HtmlEncode leaves alone, so it can be swapped for the anchor after
                        // encoding.
                        var mailMessage = await messageQuerier.GetMessageTextAsync(64637, resource.Resource.InterfaceLcid);
                        mailBody = mailMessage;
                        mailBody = string.Format(mailBody, mailSubject, comment.Resource.Name, comment.CommentPlainText, "{3}");
                        mailBody = mailBody.Trim();
                        mailBody = HttpUtility.HtmlEncode(mailBody);
                        // Environment.NewLine is used when present; otherwise each bare \n is
                        // converted.
                        if (mailBody.Contains(Environment.NewLine))
                        {
                            mailBody = mailBody.Replace(Environment.NewLine, "<br>");
                        }
                        else
                        {
                            mailBody = mailBody.Replace("\n", "<br>");
                        }
                        mailBody = mailBody.Replace("{3}", "<a href=" + url + ">" + url + "</a>");
                        mailBody = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\"><html xmlns=\"http://www.w3.org/1999/xhtml\"><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" /></head><body style='font-family=\"Arial\"'>" + mailBody + " </body></html>";
                    }

                    // A schedule counts if its next run is later than five minutes ago. In that
                    // case the mail is queued for the agent; otherwise it is sent immediately with
                    // the app settings.
                    if (await agentSchedulesQuerier.HasActiveScheduleAsync(AgentSchedulesQuerier.SendMailAgentUniqueId, DateTime.Now.AddMinutes(-5)))
                    {
                        await new Mailer().QueueMailToSendAsync(resource.Resource.Email, null, null, null, mailSubject, mailBody, true, null, null, connectionFactory.ConnectionString);
                    }
                    else
                    {
                        await new Mailer().SendMail(resource.Resource.Email, mailSubject, mailBody, connectionFactory.ConnectionString, getAppSetting, isHtml: true);
                    }
                }
            }
        }
    }
}
