/*
 * Holds one outgoing message's inputs as get-only properties, stored by reference without copying
 * or validation. SenderFactory applies the rules: To must have a non-blank entry, and blanks are
 * filtered.
 */
using System.Collections.Generic;

namespace WorkBook.Utility.Mailing.Sending
{
    internal class MessageData
    {
        public MessageData(
            IReadOnlyCollection<string> toAddress,
            string subject,
            string body,
            bool isHtml,
            string fromAddress,
            IReadOnlyCollection<string> replyToAddress,
            string[] ccAddress,
            IReadOnlyCollection<string> bccAddress,
            string[] attachments,
            string[] attachmentsFileNames)
        {
            ToAddress = toAddress;
            Subject = subject;
            Body = body;
            IsHtml = isHtml;
            FromAddress = fromAddress;
            ReplyToAddress = replyToAddress;
            CcAddress = ccAddress;
            BccAddress = bccAddress;
            Attachments = attachments;
            AttachmentsFileNames = attachmentsFileNames;
        }

        public IReadOnlyCollection<string> ToAddress { get; }
        public string Subject { get; }
        public string Body { get; }
        public bool IsHtml { get; }
        public string FromAddress { get; }
        public IReadOnlyCollection<string> ReplyToAddress { get; }
        public string[] CcAddress { get; }
        public IReadOnlyCollection<string> BccAddress { get; }
        /// <summary>
        /// File paths that SenderFactory reads from disk. AttachmentsFileNames, when present, gives
        /// the display name for the path at the same index.
        /// </summary>
        public string[] Attachments { get; }
        public string[] AttachmentsFileNames { get; }
    }
}
