// Stand-in for MailBee.NET's IMAP envelope, folder and flag types (no registry serves MailBee.NET), read
// from MailKit's message summaries and folders.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MailBee.Mime;
using MailKit;

namespace MailBee.ImapMail
{
    /// <summary>Which parts of a message an envelope download asks for.</summary>
    [Flags]
    public enum EnvelopeParts
    {
        None = 0,
        MessageEnvelope = 1,
        Uid = 2,
        Flags = 4,
        InternalDate = 8,
        Size = 16,
        MailBeeEnvelope = MessageEnvelope | Uid | Flags | InternalDate | Size,
    }

    public enum MessageFlagAction
    {
        Replace = 0,
        Add = 1,
        Remove = 2,
    }

    [Flags]
    public enum SystemMessageFlags
    {
        None = 0,
        Answered = 1,
        Flagged = 2,
        Deleted = 4,
        Seen = 8,
        Draft = 16,
        Recent = 32,
    }

    /// <summary>A message's flags: the system flags and every flag name as the server lists them.</summary>
    public class MessageFlagSet
    {
        internal MessageFlagSet(MessageFlags? flags, IEnumerable<string> keywords)
        {
            var system = SystemMessageFlags.None;
            var names = new List<string>();
            var value = flags ?? MessageFlags.None;
            foreach (var pair in Pairs)
            {
                if ((value & pair.Item1) != 0)
                {
                    system |= pair.Item2;
                    names.Add(pair.Item3);
                }
            }
            names.AddRange(keywords ?? Enumerable.Empty<string>());
            SystemFlags = system;
            AllFlags = string.Join(" ", names);
        }

        public SystemMessageFlags SystemFlags { get; }

        /// <summary>The flags as an IMAP flag list, e.g. "\Seen \Deleted MyKeyword".</summary>
        public string AllFlags { get; }

        public override string ToString() => AllFlags;

        private static readonly Tuple<MessageFlags, SystemMessageFlags, string>[] Pairs =
        {
            Tuple.Create(MessageFlags.Answered, SystemMessageFlags.Answered, "\\Answered"),
            Tuple.Create(MessageFlags.Flagged, SystemMessageFlags.Flagged, "\\Flagged"),
            Tuple.Create(MessageFlags.Deleted, SystemMessageFlags.Deleted, "\\Deleted"),
            Tuple.Create(MessageFlags.Seen, SystemMessageFlags.Seen, "\\Seen"),
            Tuple.Create(MessageFlags.Draft, SystemMessageFlags.Draft, "\\Draft"),
            Tuple.Create(MessageFlags.Recent, SystemMessageFlags.Recent, "\\Recent"),
        };

        internal static MessageFlags ToMessageFlags(SystemMessageFlags flags)
        {
            var result = MessageFlags.None;
            foreach (var pair in Pairs)
            {
                if ((flags & pair.Item2) != 0)
                    result |= pair.Item1;
            }
            return result;
        }

        internal static MessageFlags ParseSystemFlag(string name)
        {
            var pair = Pairs.FirstOrDefault(p => string.Equals(p.Item3, name, StringComparison.OrdinalIgnoreCase));
            return pair?.Item1 ?? MessageFlags.None;
        }
    }

    /// <summary>The envelope of a message in the selected folder.</summary>
    public class Envelope
    {
        internal Envelope(IMessageSummary summary)
        {
            Uid = summary.UniqueId.Id;
            MessageNumber = summary.Index + 1;
            Size = (int)(summary.Size ?? 0);
            Flags = new MessageFlagSet(summary.Flags, summary.Keywords);
            DateReceived = summary.InternalDate?.LocalDateTime ?? DateTime.MinValue;
            var envelope = summary.Envelope;
            if (envelope != null)
            {
                Subject = envelope.Subject;
                MessageID = string.IsNullOrEmpty(envelope.MessageId) ? null : "<" + envelope.MessageId + ">";
                Date = envelope.Date?.LocalDateTime ?? DateTime.MinValue;
                var from = envelope.From.Mailboxes.FirstOrDefault();
                if (from != null)
                    From = new EmailAddress(from.Address, string.IsNullOrEmpty(from.Name) ? null : from.Name);
                foreach (var mailbox in envelope.To.Mailboxes)
                    To.Add(mailbox.Address, string.IsNullOrEmpty(mailbox.Name) ? null : mailbox.Name);
            }
        }

        public long Uid { get; }

        /// <summary>The message's sequence number (1-based) in the folder.</summary>
        public int MessageNumber { get; }

        public int Size { get; }

        public string Subject { get; }

        /// <summary>The Message-ID with its angle brackets.</summary>
        public string MessageID { get; }

        /// <summary>The Date header in local time; DateTime.MinValue when missing.</summary>
        public DateTime Date { get; } = DateTime.MinValue;

        /// <summary>When the server received the message (its INTERNALDATE), in local time.</summary>
        public DateTime DateReceived { get; }

        public EmailAddress From { get; } = new EmailAddress();

        public EmailAddressCollection To { get; } = new EmailAddressCollection();

        public MessageFlagSet Flags { get; }
    }

    public class EnvelopeCollection : IEnumerable<Envelope>
    {
        private readonly List<Envelope> items = new List<Envelope>();

        public int Count => items.Count;

        public Envelope this[int index] => items[index];

        public void Add(Envelope envelope) => items.Add(envelope);

        public IEnumerator<Envelope> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A folder of the account.</summary>
    public class Folder
    {
        internal Folder(IMailFolder folder)
        {
            Name = folder.FullName;
            RawName = folder.FullName;
            ShortName = folder.Name;
            Delimiter = folder.DirectorySeparator == '\0' ? string.Empty : folder.DirectorySeparator.ToString();
            NestingLevel = Delimiter.Length == 0 ? 0 : Name.Split(folder.DirectorySeparator).Length - 1;
        }

        /// <summary>The full name, with the parent folders and <see cref="Delimiter"/>.</summary>
        public string Name { get; }

        public string ShortName { get; }

        /// <summary>The full name as the server gives it, with the parent folders and <see cref="Delimiter"/>.</summary>
        public string RawName { get; }

        public string Delimiter { get; }

        /// <summary>0 for a top-level folder, 1 for its subfolders, ...</summary>
        public int NestingLevel { get; }
    }

    public class FolderCollection : IEnumerable<Folder>
    {
        private readonly List<Folder> items = new List<Folder>();

        public int Count => items.Count;

        public Folder this[int index] => items[index];

        public void Add(Folder folder) => items.Add(folder);

        public IEnumerator<Folder> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A folder's message counts (IMAP STATUS).</summary>
    public class FolderStatus
    {
        internal FolderStatus(string folderName, IMailFolder folder)
        {
            FolderName = folderName;
            MessageCount = folder.Count;
            NewCount = folder.Recent;
            UnseenCount = folder.Unread;
            UidNext = folder.UidNext?.Id ?? 0;
            UidValidity = folder.UidValidity;
        }

        public string FolderName { get; }

        public int MessageCount { get; }

        public int NewCount { get; }

        public int UnseenCount { get; }

        public long UidNext { get; }

        public long UidValidity { get; }
    }

    /// <summary>The UIDs or sequence numbers a search found.</summary>
    public class UidCollection : IEnumerable<long>
    {
        private readonly List<long> items;

        internal UidCollection(IEnumerable<long> numbers)
        {
            items = numbers.ToList();
        }

        public int Count => items.Count;

        public long this[int index] => items[index];

        /// <summary>The numbers as an IMAP set ("1,2,5").</summary>
        public override string ToString() => string.Join(",", items);

        public IEnumerator<long> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
