// Stand-in for MailBee.NET's MailMessage, headers and attachments (no registry serves MailBee.NET);
// the message is written out as MIME through MimeKit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MimeKit;
using MimeKit.Utils;

namespace MailBee.Mime
{
    [Flags]
    public enum NewAttachmentOptions
    {
        None = 0,
        /// <summary>Shown in the body (referenced by its Content-ID), not as a separate file.</summary>
        Inline = 1,
    }

    public enum MailTransferEncoding
    {
        /// <summary>Chosen from the content.</summary>
        None = 0,
        Base64 = 1,
        QuotedPrintable = 2,
        Raw7bit = 3,
        Raw8bit = 4,
    }

    /// <summary>The headers of a message.</summary>
    public class HeaderCollection : IEnumerable<KeyValuePair<string, string>>
    {
        private readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

        public int Count => items.Count;

        /// <summary>Adds a header; with <paramref name="replaceIfExists"/> an existing one of that name is replaced.</summary>
        public void Add(string name, string value, bool replaceIfExists)
        {
            if (replaceIfExists)
                items.RemoveAll(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase));
            items.Add(new KeyValuePair<string, string>(name, value));
        }

        public string this[string name] => items.LastOrDefault(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase)).Value;

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>One attachment, its content held in memory.</summary>
    public partial class Attachment
    {
        public string Filename { get; set; }
        public string ContentID { get; set; }
        public string ContentType { get; set; }
        public byte[] Content { get; set; }
        public bool IsInline { get; set; }
        public MailTransferEncoding Encoding { get; set; }
    }

    public class AttachmentCollection : IEnumerable<Attachment>
    {
        private readonly List<Attachment> items = new List<Attachment>();

        public int Count => items.Count;

        /// <summary>How many of the attachments are inline parts.</summary>
        public int InlineCount => items.Count(a => a.IsInline);

        public Attachment this[int index] => items[index];

        /// <summary>Attaches a file from disk under its own name.</summary>
        public void Add(string filePath) => Add(filePath, Path.GetFileName(filePath));

        /// <summary>Attaches a file from disk under <paramref name="targetFilename"/>.</summary>
        public void Add(string filePath, string targetFilename)
        {
            items.Add(new Attachment
            {
                Content = File.ReadAllBytes(filePath),
                Filename = string.IsNullOrEmpty(targetFilename) ? Path.GetFileName(filePath) : targetFilename,
                ContentType = MimeTypes.GetMimeType(string.IsNullOrEmpty(targetFilename) ? filePath : targetFilename),
            });
        }

        /// <summary>Attaches the rest of <paramref name="stream"/> (read now).</summary>
        public void Add(Stream stream, string targetFilename, string contentID, string contentType, HeaderCollection customHeaders, NewAttachmentOptions options, MailTransferEncoding mailEnc)
        {
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                items.Add(new Attachment
                {
                    Content = copy.ToArray(),
                    Filename = targetFilename,
                    ContentID = contentID,
                    ContentType = contentType ?? MimeTypes.GetMimeType(targetFilename ?? "file.bin"),
                    IsInline = (options & NewAttachmentOptions.Inline) != 0,
                    Encoding = mailEnc,
                });
            }
        }

        public void Clear() => items.Clear();

        public IEnumerator<Attachment> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>An e-mail message: addresses, subject, plain and/or HTML body, headers and attachments.</summary>
    public partial class MailMessage
    {
        public EmailAddress From { get; set; } = new EmailAddress();
        public EmailAddressCollection To { get; set; } = new EmailAddressCollection();
        public EmailAddressCollection Cc { get; set; } = new EmailAddressCollection();
        public EmailAddressCollection Bcc { get; set; } = new EmailAddressCollection();
        public EmailAddressCollection ReplyTo { get; set; } = new EmailAddressCollection();
        public string Subject { get; set; }
        public string Charset { get; set; } = "utf-8";
        public string BodyHtmlText { get; set; }
        public string BodyPlainText { get; set; }
        public string XMailer { get; set; }
        public HeaderCollection Headers { get; } = new HeaderCollection();
        public AttachmentCollection Attachments { get; } = new AttachmentCollection();

        /// <summary>The message as MIME.</summary>
        public MimeMessage ToMimeMessage()
        {
            var message = new MimeMessage();
            if (!string.IsNullOrEmpty(From?.Email))
                message.From.Add(From.ToMailbox());
            message.To.AddRange(To.Select(a => a.ToMailbox()));
            message.Cc.AddRange(Cc.Select(a => a.ToMailbox()));
            message.Bcc.AddRange(Bcc.Select(a => a.ToMailbox()));
            message.ReplyTo.AddRange(ReplyTo.Select(a => a.ToMailbox()));
            message.Subject = Subject ?? string.Empty;
            if (!string.IsNullOrEmpty(XMailer))
                message.Headers.Replace("X-Mailer", XMailer);
            foreach (var header in Headers)
                message.Headers.Add(header.Key, header.Value);

            var builder = new BodyBuilder { TextBody = BodyPlainText, HtmlBody = BodyHtmlText };
            foreach (var attachment in Attachments)
            {
                var contentType = ContentType.Parse(attachment.ContentType ?? "application/octet-stream");
                var part = attachment.IsInline
                    ? builder.LinkedResources.Add(attachment.Filename ?? attachment.ContentID ?? "inline", attachment.Content, contentType)
                    : builder.Attachments.Add(attachment.Filename ?? "attachment", attachment.Content, contentType);
                if (!string.IsNullOrEmpty(attachment.ContentID))
                    part.ContentId = attachment.ContentID;
                if (part is MimePart mimePart)
                {
                    switch (attachment.Encoding)
                    {
                        case MailTransferEncoding.Base64: mimePart.ContentTransferEncoding = ContentEncoding.Base64; break;
                        case MailTransferEncoding.QuotedPrintable: mimePart.ContentTransferEncoding = ContentEncoding.QuotedPrintable; break;
                        case MailTransferEncoding.Raw7bit: mimePart.ContentTransferEncoding = ContentEncoding.SevenBit; break;
                        case MailTransferEncoding.Raw8bit: mimePart.ContentTransferEncoding = ContentEncoding.EightBit; break;
                    }
                }
            }
            message.Body = builder.ToMessageBody();

            // Charset is applied only to the text body parts. Headers such as Subject keep
            // MimeKit's own encoding, unlike MailBee.NET, where the message charset also covers
            // the headers.
            var charset = string.IsNullOrEmpty(Charset) ? Encoding.UTF8 : Encoding.GetEncoding(Charset);
            foreach (var text in message.BodyParts.OfType<TextPart>())
            {
                var content = text.Text;
                text.SetText(charset, content ?? string.Empty);
            }
            return message;
        }
    }
}
