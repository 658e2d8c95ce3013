// Stand-in for MailBee.NET's Imap folder and message calls (no registry serves MailBee.NET): selecting,
// listing and creating folders, downloading envelopes and messages, flags, moving and searching, through
// MailKit's ImapClient. Message index sets are IMAP sets ("1:*", "3,5,7:9") of sequence numbers or UIDs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MailBee.Mime;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;

namespace MailBee.ImapMail
{
    public partial class Imap
    {
        private IMailFolder selectedFolder;

        private string lastServerResponse;

        /// <summary>The server's text of the last failed command (or the last error).</summary>
        public string GetServerResponse() => lastServerResponse ?? lastError;

        /// <summary>The number of messages in the selected folder (0 when none is selected).</summary>
        public int MessageCount => selectedFolder?.Count ?? 0;

        /// <summary>The selected folder, opened for reading and writing.</summary>
        public bool SelectFolder(string folderName) => Run(() =>
        {
            var folder = client.GetFolder(folderName);
            folder.Open(FolderAccess.ReadWrite);
            selectedFolder = folder;
            Log.Write(this, "Selected " + folderName);
        });

        public EnvelopeCollection DownloadEnvelopes(string messageIndexSet, bool indexIsUid) =>
            DownloadEnvelopes(messageIndexSet, indexIsUid, EnvelopeParts.MailBeeEnvelope, 0);

        public EnvelopeCollection DownloadEnvelopes(string messageIndexSet, bool indexIsUid, EnvelopeParts parts, int bodyPreviewSize) => RunResult(() =>
        {
            // The parts and bodyPreviewSize arguments are ignored in this stub, unlike
            // MailBee.NET, which fetches only the requested parts. Here the same five items are
            // always fetched, whatever the caller asks for.
            var items = MessageSummaryItems.UniqueId | MessageSummaryItems.Envelope | MessageSummaryItems.Flags
                        | MessageSummaryItems.InternalDate | MessageSummaryItems.Size;
            var request = new FetchRequest(items);
            var summaries = indexIsUid
                ? Selected.Fetch(ParseUids(messageIndexSet), request)
                : Selected.Fetch(ParseIndexes(messageIndexSet), request);
            var envelopes = new EnvelopeCollection();
            foreach (var summary in summaries.OrderBy(s => s.Index))
                envelopes.Add(new Envelope(summary));
            return envelopes;
        });

        public MailMessage DownloadEntireMessage(long messageIndex, bool indexIsUid) => RunResult(() =>
        {
            var mime = indexIsUid
                ? Selected.GetMessage(new UniqueId((uint)messageIndex))
                : Selected.GetMessage((int)messageIndex - 1);
            return MailMessage.FromMimeMessage(mime);
        });

        public MailMessageCollection DownloadEntireMessages(string messageIndexSet, bool indexIsUid) => RunResult(() =>
        {
            var messages = new MailMessageCollection();
            if (indexIsUid)
            {
                foreach (var uid in ParseUids(messageIndexSet))
                {
                    var message = MailMessage.FromMimeMessage(Selected.GetMessage(uid));
                    message.UidOnServer = uid.Id;
                    messages.Add(message);
                }
            }
            else
            {
                var indexes = ParseIndexes(messageIndexSet);
                var uids = Selected.Fetch(indexes, MessageSummaryItems.UniqueId).ToDictionary(s => s.Index, s => s.UniqueId.Id);
                foreach (var index in indexes)
                {
                    var message = MailMessage.FromMimeMessage(Selected.GetMessage(index));
                    if (uids.TryGetValue(index, out var uid))
                        message.UidOnServer = uid;
                    messages.Add(message);
                }
            }
            return messages;
        });

        /// <summary>The messages of the set given by index (sequence numbers), each with its UID on the server.</summary>
        public MailMessageCollection DownloadEntireMessages(string messageIndexSet) => DownloadEntireMessages(messageIndexSet, false);

        /// <summary>The folder's message counts; null (or an exception) when the folder does not exist.</summary>
        public FolderStatus GetFolderStatus(string folderName) => RunResult(() =>
        {
            var folder = client.GetFolder(folderName);
            folder.Status(StatusItems.Count | StatusItems.Unread | StatusItems.Recent | StatusItems.UidNext | StatusItems.UidValidity);
            return new FolderStatus(folderName, folder);
        });

        /// <summary>Creates the folder (and the missing folders above it); the name uses the server's delimiter.</summary>
        public bool CreateFolder(string folderName) => Run(() =>
        {
            var root = client.GetFolder(client.PersonalNamespaces[0]);
            var delimiter = root.DirectorySeparator;
            var parent = root;
            foreach (var segment in folderName.Split(delimiter))
            {
                if (segment.Length == 0)
                    continue;
                var existing = parent.GetSubfolders(false).FirstOrDefault(f => f.Name == segment);
                parent = existing ?? parent.Create(segment, true);
            }
            Log.Write(this, "Created " + folderName);
        });

        /// <summary>Every folder of the account.</summary>
        public FolderCollection DownloadFolders() => RunResult(() =>
        {
            var folders = new FolderCollection();
            // Only the first personal namespace is listed, so shared and other-user namespaces are
            // left out. MailBee.NET's DownloadFolders returns every folder the server's LIST
            // gives.
            foreach (var folder in client.GetFolders(client.PersonalNamespaces[0], false))
                folders.Add(new Folder(folder));
            return folders;
        });

        /// <summary>
        /// The folders under <paramref name="parentFolderName"/>: with the pattern "%" its direct subfolders, otherwise all
        /// folders below it.
        /// </summary>
        public FolderCollection DownloadFolders(bool subscribedOnly, string parentFolderName, string pattern) => RunResult(() =>
        {
            var parent = string.IsNullOrEmpty(parentFolderName)
                ? client.GetFolder(client.PersonalNamespaces[0])
                : client.GetFolder(parentFolderName);
            var folders = new FolderCollection();
            // The pattern is only compared with "%" and is never sent as an IMAP LIST wildcard.
            // Any other pattern, such as "Sent*", returns every folder below the parent instead of
            // filtering names as MailBee.NET does.
            AddSubfolders(folders, parent, subscribedOnly, pattern != "%");
            return folders;
        });

        private static void AddSubfolders(FolderCollection folders, IMailFolder parent, bool subscribedOnly, bool recursive)
        {
            foreach (var folder in parent.GetSubfolders(subscribedOnly))
            {
                folders.Add(new Folder(folder));
                if (recursive)
                    AddSubfolders(folders, folder, subscribedOnly, true);
            }
        }

        public bool MoveMessages(string messageIndexSet, bool indexIsUid, string targetFolderName) => Run(() =>
        {
            var target = client.GetFolder(targetFolderName);
            if (indexIsUid)
                Selected.MoveTo(ParseUids(messageIndexSet), target);
            else
                Selected.MoveTo(ParseIndexes(messageIndexSet), target);
        });

        /// <summary>Flags the messages \Deleted (they go when the folder is expunged).</summary>
        public bool DeleteMessages(string messageIndexSet, bool indexIsUid) =>
            SetMessageFlags(messageIndexSet, indexIsUid, SystemMessageFlags.Deleted, MessageFlagAction.Add);

        public bool SetMessageFlags(string messageIndexSet, bool indexIsUid, SystemMessageFlags systemFlags, MessageFlagAction action) =>
            Store(messageIndexSet, indexIsUid, MessageFlagSet.ToMessageFlags(systemFlags), new string[0], action, true);

        /// <summary>
        /// Sets, adds or removes the flags given as an IMAP flag list ("\Seen \Flagged MyKeyword"): names with a backslash
        /// are system flags, the others keywords. <paramref name="silentMode"/> leaves out the server's echo of the new flags.
        /// </summary>
        public bool SetMessageFlags(string messageIndexSet, bool indexIsUid, string flags, MessageFlagAction action, bool silentMode)
        {
            var names = (flags ?? string.Empty).Trim('(', ')').Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var system = MessageFlags.None;
            var keywords = new List<string>();
            foreach (var name in names)
            {
                if (name.StartsWith("\\", StringComparison.Ordinal))
                    system |= MessageFlagSet.ParseSystemFlag(name);
                else
                    keywords.Add(name);
            }
            return Store(messageIndexSet, indexIsUid, system, keywords, action, silentMode);
        }

        private bool Store(string messageIndexSet, bool indexIsUid, MessageFlags system, IEnumerable<string> keywords, MessageFlagAction action, bool silent) => Run(() =>
        {
            var storeAction = action == MessageFlagAction.Add ? StoreAction.Add
                : action == MessageFlagAction.Remove ? StoreAction.Remove
                : StoreAction.Set;
            var request = new StoreFlagsRequest(storeAction, system, keywords) { Silent = silent };
            if (indexIsUid)
                Selected.Store(ParseUids(messageIndexSet), request);
            else
                Selected.Store(ParseIndexes(messageIndexSet), request);
        });

        /// <summary>
        /// Runs an IMAP SEARCH (<paramref name="searchCondition"/> in IMAP syntax, e.g. "SINCE 01-Jan-2020") on the selected
        /// folder; the result holds UIDs or sequence numbers.
        /// </summary>
        public UidCollection Search(bool returnUids, string searchCondition, string charset) => RunResult(() =>
        {
            var imapFolder = Selected as ImapFolder
                ?? throw new MailBeeException("The selected folder does not take raw IMAP searches.");
            // The charset argument is ignored in this stub, and the condition is sent without a
            // CHARSET, unlike MailBee.NET, which passes it to the server.
            var uids = imapFolder.Search(searchCondition).UniqueIds;
            if (returnUids || uids.Count == 0)
                return new UidCollection(uids.Select(u => (long)u.Id));
            var summaries = Selected.Fetch(uids, new FetchRequest(MessageSummaryItems.UniqueId));
            return new UidCollection(summaries.Select(s => (long)s.Index + 1).OrderBy(n => n));
        });

        private IMailFolder Selected =>
            selectedFolder ?? throw new MailBeeException("No folder is selected.");

        private IList<UniqueId> ParseUids(string messageIndexSet)
        {
            var uids = new UniqueIdSet(SortOrder.Ascending);
            foreach (var part in SplitSet(messageIndexSet))
            {
                var start = part.Item1 == "*" ? UniqueId.MaxValue : new UniqueId(uint.Parse(part.Item1));
                if (part.Item2 == null)
                {
                    uids.Add(start);
                    continue;
                }
                var end = part.Item2 == "*" ? UniqueId.MaxValue : new UniqueId(uint.Parse(part.Item2));
                foreach (var uid in new UniqueIdRange(start, end))
                    uids.Add(uid);
            }
            return uids;
        }

        /// <summary>The set's sequence numbers as MailKit's zero-based indexes; "*" is the last message.</summary>
        private IList<int> ParseIndexes(string messageIndexSet)
        {
            var count = Selected.Count;
            var indexes = new SortedSet<int>();
            foreach (var part in SplitSet(messageIndexSet))
            {
                var start = part.Item1 == "*" ? count : int.Parse(part.Item1);
                var end = part.Item2 == null ? start : part.Item2 == "*" ? count : int.Parse(part.Item2);
                if (start > end)
                {
                    var swap = start;
                    start = end;
                    end = swap;
                }
                for (var number = Math.Max(start, 1); number <= Math.Min(end, count); number++)
                    indexes.Add(number - 1);
            }
            return indexes.ToList();
        }

        private static IEnumerable<Tuple<string, string>> SplitSet(string messageIndexSet)
        {
            foreach (var token in (messageIndexSet ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var range = token.Trim().Split(':');
                yield return Tuple.Create(range[0].Trim(), range.Length > 1 ? range[1].Trim() : null);
            }
        }

        private T RunResult<T>(Func<T> action) where T : class
        {
            try
            {
                var result = action();
                lastError = null;
                lastServerResponse = null;
                return result;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                lastServerResponse = (ex as ImapCommandException)?.ResponseText ?? ex.Message;
                Log.Write(this, "Error: " + ex.Message);
                if (ThrowExceptions)
                    throw ex as MailBeeException ?? new MailBeeException(ex.Message, ex);
                return null;
            }
        }
    }
}
