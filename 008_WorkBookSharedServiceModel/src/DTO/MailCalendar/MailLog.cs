/*
 * Maps a row of UtlSendMailLog that records one outgoing mail. The row holds the sender, the
 * recipients, the priority, subject and body, and the attachments. It also records the SMTP server
 * used, the result text, and the resource and dates involved.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{

    [Alias("UtlSendMailLog")]
    public class MailLog : ShouldSerializeFields
    {
        /// <summary>
        /// Alias for RecID
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("SendDateTime")]
        public DateTime? SendDate { get; set; }

        [Alias("RefId")]
        public int? ReferenceId { get; set; }

        public string From { get; set; }

        public string FromName { get; set; }

        public string To { get; set; }

        /// <summary>
        /// The column names replyto and attachments are lowercase, and the aliases must match them.
        /// </summary>
        [Alias("replyto")]
        public string ReplyTo { get; set; }

        [Alias("Cc")]
        public string CarbonCopy { get; set; }

        [Alias("Bcc")]
        public string BlindCarbonCopy { get; set; }

        public string Priority { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }

        public string BodyTextFile { get; set; }

        public string MailType { get; set; }

        [Alias("attachments")]
        public string Attachments { get; set; }

        /// <summary>
        /// SmtpServer Name
        /// </summary>
        public string SmtpServerName { get; set; }

        /// <summary>
        /// Stores any result or error message.
        /// </summary>
        public string SmtpResult { get; set; }

        /// <summary>
        /// The foreign key to Resource is nullable, so a logged mail need not belong to any
        /// resource.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource))]
        public int? ResourceId { get; set; }

        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// This flag is nullable, so a null value stays distinct from false.
        /// </summary>
        public bool? ErrorIsNotified { get; set; }
    }
}
