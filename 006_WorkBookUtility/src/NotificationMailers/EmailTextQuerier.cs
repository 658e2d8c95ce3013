/*
 * Loads the localized subject and HTML body templates for new-message notifications, plus the tag
 * and value pairs that are substituted into them. The four getters only pick a
 * NotificationMailReferenceType and share one fallback path. That path tries the requested LCID
 * first. If that row is missing, or lacks a subject or a body, it loads the LCID 0 row instead.
 * Field values come from a SQL table-valued function keyed by the conversation comment id.
 */
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace WorkBook.Utility.NotificationMailers
{
    internal class EmailTextQuerier
    {
        private readonly IDbConnection dbConnection;

        internal EmailTextQuerier(IDbConnection dbConnection)
        {
            this.dbConnection = dbConnection ?? throw new ArgumentNullException(nameof(dbConnection));
        }

        internal Task<NotificationMailTextDto> GetMailTextAboutNewMessageInTask(int? lcid)
        {
            return GetMailTextWithLcidFallbackAsync(NotificationMailReferenceType.Task, lcid);
        }

        internal Task<NotificationMailTextDto> GetMailTextAboutNewMessageInJob(int? lcid)
        {
            return GetMailTextWithLcidFallbackAsync(NotificationMailReferenceType.Job, lcid);
        }

        internal Task<NotificationMailTextDto> GetMailTextAboutNewMessageInConversation(int? lcid)
        {
            return GetMailTextWithLcidFallbackAsync(NotificationMailReferenceType.Conversation, lcid);
        }

        internal Task<NotificationMailTextDto> GetMailTextAboutNewMessageInTicket(int? lcid)
        {
            return GetMailTextWithLcidFallbackAsync(NotificationMailReferenceType.Ticket, lcid);
        }

        /// <summary>
        /// Runs the database function with the comment id bound as a parameter. Each returned row
        /// carries a tag to find in the template and the text to put in its place.
        /// </summary>
        internal async Task<IReadOnlyList<NotificationMailTextFieldValueDto>> GetMailTextFieldValuesAsync(int conversationCommentId)
        {
            var param = new { ConvComId = conversationCommentId };
            return await dbConnection.SqlListAsync<NotificationMailTextFieldValueDto>("SELECT * FROM [dbo].[GetConversationNotificationMailTextFieldValues](@ConvComId)", param).ConfigureAwait(false);
        }

        /// <summary>
        /// A null lcid becomes 0 before the first query. Example: lcid 1030 with a row whose
        /// BodyHtml is empty is rejected and the 0 row is returned, even if that row is empty or
        /// missing too. A null or 0 lcid that fails simply queries 0 a second time.
        /// </summary>
        private async Task<NotificationMailTextDto> GetMailTextWithLcidFallbackAsync(NotificationMailReferenceType referenceType, int? lcid)
        {
            var mailText = await GetMailTextAsync(referenceType, lcid ?? 0).ConfigureAwait(false);
            if (mailText != null && !string.IsNullOrEmpty(mailText.SubjectText) && !string.IsNullOrEmpty(mailText.BodyHtml))
                return mailText;

            // fall back to neutral language
            return await GetMailTextAsync(referenceType, 0).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns the row for the exact reference type and LCID pair, or null when there is none.
        /// </summary>
        private async Task<NotificationMailTextDto> GetMailTextAsync(NotificationMailReferenceType referenceType, int lcid)
        {
            var query = dbConnection.From<NotificationMailTextDto>().Where(x => x.ReferenceType == referenceType && x.LCID == lcid);
            var text = await dbConnection.SingleAsync(query).ConfigureAwait(false);
            return text;
        }
    }

    [Alias("NotificationMailText")]
    public class NotificationMailTextDto
    {
        [PrimaryKey]
        [Alias("NotificationMailTextId")]
        public int Id { get; set; }
        public NotificationMailReferenceType ReferenceType { get; set; }
        public int LCID { get; set; }
        public string SubjectText { get; set; }
        public string BodyHtml { get; set; }
    }

    /// <summary>
    /// Row shape returned by the field-value function; the mailer trims FieldTag and searches for
    /// it in the template text.
    /// </summary>
    public class NotificationMailTextFieldValueDto
    {
        public int FieldId { get; set; }
        public string FieldTag { get; set; }
        public string FieldValue { get; set; }
    }
}
