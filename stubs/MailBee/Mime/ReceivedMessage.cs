// Stand-in for MailBee.NET's received-message members of MailMessage, its attachments and addresses
// (no registry serves MailBee.NET): a message downloaded over IMAP is read from MimeKit's MimeMessage.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MimeKit;
using MimeKit.Utils;

namespace MailBee.Mime
{
    /// <summary>The priority of a message (X-Priority / Importance).</summary>
    public enum MailPriority
    {
        None = 0,
        Highest = 1,
        High = 2,
        Normal = 3,
        Low = 4,
        Lowest = 5,
    }

    public partial class Attachment
    {
        /// <summary>The attachment's decoded content.</summary>
        public byte[] GetData() => Content ?? new byte[0];

        /// <summary>The decoded content's length in bytes.</summary>
        public int Size => Content?.Length ?? 0;

        /// <summary>The attachment has a file name (is a file rather than an unnamed part).</summary>
        public bool IsFile => !string.IsNullOrEmpty(Filename);

        /// <summary>The attachment's name as the message gives it (the stand-in reads one name per part).</summary>
        public string Name => Filename;

        /// <summary>The file name as the message gives it, unchanged.</summary>
        public string FilenameOriginal => Filename;
    }

    public partial class EmailAddress
    {
        /// <summary>The address as "Display Name &lt;email&gt;" (or the bare e-mail without a display name).</summary>
        public string AsString => ToString();
    }

    public partial class EmailAddressCollection
    {
        /// <summary>The addresses as a comma-separated list.</summary>
        public string AsString => string.Join(", ", this.Select(a => a.ToString()));
    }

    public partial class MailMessage
    {
        /// <summary>The Message-ID header with its angle brackets.</summary>
        public string MessageID { get; set; }

        /// <summary>The message's UID in the folder it was downloaded from; 0 for a message not downloaded over IMAP.</summary>
        public long UidOnServer { get; set; }

        /// <summary>The Date header in local time; DateTime.MinValue when it is missing.</summary>
        public DateTime Date { get; set; } = DateTime.MinValue;

        /// <summary>When the message was received: the date of its newest Received header, else <see cref="Date"/>.</summary>
        public DateTime DateReceived { get; set; } = DateTime.MinValue;

        public MailPriority Priority { get; set; } = MailPriority.None;

        public bool HasAttachments => Attachments.Count > 0;

        /// <summary>Reads a received MIME message into a MailMessage.</summary>
        public static MailMessage FromMimeMessage(MimeMessage mime)
        {
            var message = new MailMessage
            {
                Subject = mime.Subject,
                BodyPlainText = mime.TextBody,
                BodyHtmlText = mime.HtmlBody,
                MessageID = string.IsNullOrEmpty(mime.MessageId) ? null : "<" + mime.MessageId + ">",
                Date = mime.Date == DateTimeOffset.MinValue ? DateTime.MinValue : mime.Date.LocalDateTime,
            };

            var from = mime.From.Mailboxes.FirstOrDefault();
            if (from != null)
                message.From = new EmailAddress(from.Address, string.IsNullOrEmpty(from.Name) ? null : from.Name);
            foreach (var mailbox in mime.To.Mailboxes)
                message.To.Add(mailbox.Address, string.IsNullOrEmpty(mailbox.Name) ? null : mailbox.Name);
            foreach (var mailbox in mime.Cc.Mailboxes)
                message.Cc.Add(mailbox.Address, string.IsNullOrEmpty(mailbox.Name) ? null : mailbox.Name);
            foreach (var mailbox in mime.ReplyTo.Mailboxes)
                message.ReplyTo.Add(mailbox.Address, string.IsNullOrEmpty(mailbox.Name) ? null : mailbox.Name);
            foreach (var header in mime.Headers)
                message.Headers.Add(header.Field, header.Value, false);

            message.DateReceived = message.Date;
            var received = mime.Headers.FirstOrDefault(h => h.Id == HeaderId.Received);
            if (received != null)
            {
                var semicolon = received.Value.LastIndexOf(';');
                if (semicolon >= 0 && DateUtils.TryParse(received.Value.Substring(semicolon + 1).Trim(), out var receivedDate))
                    message.DateReceived = receivedDate.LocalDateTime;
            }

            switch (mime.Priority)
            {
                case MessagePriority.Urgent: message.Priority = MailPriority.Highest; break;
                case MessagePriority.NonUrgent: message.Priority = MailPriority.Low; break;
                default:
                    switch (mime.XPriority)
                    {
                        case XMessagePriority.Highest: message.Priority = MailPriority.Highest; break;
                        case XMessagePriority.High: message.Priority = MailPriority.High; break;
                        case XMessagePriority.Low: message.Priority = MailPriority.Low; break;
                        case XMessagePriority.Lowest: message.Priority = MailPriority.Lowest; break;
                        default: message.Priority = mime.Headers.Contains(HeaderId.XPriority) ? MailPriority.Normal : MailPriority.None; break;
                    }
                    break;
            }

            foreach (var part in mime.BodyParts.OfType<MimePart>())
            {
                var isBody = part is TextPart text && !part.IsAttachment && string.IsNullOrEmpty(part.FileName)
                             && (text.IsPlain || text.IsHtml);
                if (isBody)
                    continue;
                using (var content = new MemoryStream())
                {
                    part.Content?.DecodeTo(content);
                    content.Position = 0;
                    var inline = !part.IsAttachment && !string.IsNullOrEmpty(part.ContentId);
                    message.Attachments.Add(content, part.FileName, part.ContentId, part.ContentType.MimeType, null,
                        inline ? NewAttachmentOptions.Inline : NewAttachmentOptions.None, MailTransferEncoding.None);
                }
            }
            return message;
        }
    }

    /// <summary>Messages downloaded in one call.</summary>
    public class MailMessageCollection : IEnumerable<MailMessage>
    {
        private readonly List<MailMessage> items = new List<MailMessage>();

        public int Count => items.Count;

        public MailMessage this[int index] => items[index];

        public void Add(MailMessage message) => items.Add(message);

        public IEnumerator<MailMessage> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
