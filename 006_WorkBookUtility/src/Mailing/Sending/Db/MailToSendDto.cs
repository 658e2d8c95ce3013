using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Utility.Mailing.Sending.Db
{
    /// <summary>
    /// A row of the send queue (table MailsToSend, as the LINQ to SQL entity MailsToSend of this part
    /// and 008's MailsToSend map it). Written from its callers (Mailer, Utilities).
    /// </summary>
    [Alias("MailsToSend")]
    internal class MailToSendDto
    {
        [AutoIncrement]
        [PrimaryKey]
        public int RecId { get; set; }
        [Alias("RefKey")]
        public int? ReferenceId { get; set; }
        [Alias("RefType")]
        public int? ReferenceType { get; set; }
        public string MailTo { get; set; }
        public string MailCC { get; set; }
        public string MailFrom { get; set; }
        public string ReplyTo { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public bool BodyIsHtml { get; set; }
        public string Reports { get; set; }
        public bool IsSend { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
