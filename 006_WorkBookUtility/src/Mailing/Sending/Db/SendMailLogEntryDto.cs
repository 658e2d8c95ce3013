using ServiceStack.DataAnnotations;

namespace WorkBook.Utility.Mailing.Sending.Db
{
    /// <summary>
    /// A row of the send log (table UtlSendMailLog, as 008's MailLog maps it). Written from its
    /// callers (Mailer, Utilities).
    /// </summary>
    [Alias("UtlSendMailLog")]
    internal class SendMailLogEntryDto
    {
        [PrimaryKey]
        [AutoIncrement]
        public int RecId { get; set; }
        public string From { get; set; }
        public string FromName { get; set; }
        public string To { get; set; }
        public string Cc { get; set; }
        public string Bcc { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string MailType { get; set; }
        public string SmtpServerName { get; set; }
        public string SmtpResult { get; set; }
        public int? ResourceId { get; set; }
    }
}
