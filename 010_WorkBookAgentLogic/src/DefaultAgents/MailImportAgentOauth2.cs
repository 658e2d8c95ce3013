/*
 * Imports mail over IMAP for resources that have an active OAuth 2.0 setting and an import folder.
 * Each message becomes a MailImport row with receivers, attachments and an HTML body file in a
 * storage provider, and shared imports can be turned into tickets. Run walks the users and calls
 * ImportMails, which opens the mailbox through ImapManager, settles an action folder and hands the
 * envelopes to HandleEnvs. HandleEnvs drops messages already imported, using HashUniqueMessageId,
 * then imports a batch through TryImportMessage and moves it away. One data context and one
 * accumulated error string run through every call, and Run throws that string only after all users
 * were tried.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using MailBee;
using MailBee.ImapMail;
using MailBee.Mime;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic.DefaultAgents.Oauth2;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "Mail import Agent (Oauth 2.0)", AgentFamily = "Mail", Version = "0.006", UniqueId = "385f4e0c-5840-4536-8994-2772bceb8bcd")]
    public class MailImportAgentOauth2 : AgentAuthentication, IAgent
    {
        /// <summary>
        /// Processes users one at a time on a single data context. When ImportMails adds text to
        /// errorMessage, the loop still goes on to the next user, so one broken mailbox does not
        /// stop the others. The login result of each call drives a per-user failed-login counter.
        /// parameters must hold key 1 whenever at least one user reaches the import, or the indexer
        /// throws. maxExecutionTime is not read in this method.
        /// </summary>
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {

            // Passed by ref into ImportMails and from there into HandleEnvs' callers, so every
            // user's folder and connection errors collect here.
            var errorMessage = string.Empty;
            // Every query, insert and stored-procedure call for all users goes through this one
            // context, including those made deep inside ImportMails and its helpers, so pending
            // changes from one step are flushed by any later SubmitChanges.
            using (var context = new MailImportDataClassesDataContext(new SqlConnection(this.connectionString)))
            {
                // int.Parse throws if the system value is not a number, which ends the run before
                // any user is processed.
                var maxLoginAttempt = int.Parse(context.GetSysVal("876"));
                // Slashes are trimmed from both ends, so a value such as "/Mail/" becomes "Mail"
                // before it is passed down as the storage sub folder.
                var baseForSubFolders = context.GetSysVal("724").Trim('/', '\\');
                var storageProviderId = 0;
                // A missing or non-numeric value leaves storageProviderId at 0. TryImportMessage
                // throws ArgumentOutOfRangeException for 0 before its try block, so the exception
                // rises out of this method on the first new message.
                int.TryParse(context.GetSysVal("723"), out storageProviderId);
                // Get the users wich have email import folders configure
                foreach (var user in context.Resses.Where(x =>
                                x.Oauth2UserSettings.Any(
                                    y => y.Active && y.Oauth2Setting.WorkBookScopeIds.Contains(string.Format("{0}", 1)) && y.Oauth2ProviderScope.Oauth2WorkBookScope.Id == 1)
                            && x.EmailImportFolder != null && x.EmailImportFolder != string.Empty).ToList())
                {
                    //Check failed login attempts
                    if (user.EmailImportFailedLoginAttemptCount >= maxLoginAttempt)
                    {
                        // This branch never lowers the counter, so once a user reaches the limit
                        // they are skipped on every run of this agent.
                        AgentLogger.LogWarning("Import was not attempted for user: {UserId} - {Email} because of to many failed login attempts", user.RessID, user.EmailImportUser);
                        continue;
                    }

                    AgentLogger.LogInformation("Fetching mails for user: {UserId}", user.RessID);

                    // Call the import method
                    bool loginFailed;
                    // Filled by ImportMails. The reason is the server response or a fixed text,
                    // and is only set when loginFailed is true.
                    string loginFailedReason;
                    // Server and password are empty because userId is given, so ImportMails gets
                    // the connection through ImapManager.GetImap(userId). ownerId is the user's
                    // RessID, so every import here is private to that user. Ticket conversion only
                    // runs when ownerId is null, which never holds in this call, so parameters[1]
                    // is only passed along here.
                    MailImportAgentOauth2.ImportMails(AgentLogger, agentId, string.Empty, user.EmailImportUser, string.Empty, user.EmailImportFolder,
                        user.EmailImportActionDestination, user.RessID, user.EmailImportAllowDuplicate, context, this.client, storageProviderId,
                        baseForSubFolders, parameters[1], connectionString, out loginFailed, out loginFailedReason, ref errorMessage, null, user.RessID);

                    // Log the login attempt

                    context.Refresh(RefreshMode.OverwriteCurrentValues, user);
                    // The user row was reloaded just above, so the counter change below starts
                    // from the database value rather than a copy cached before the import ran.
                    if (loginFailed)
                    {
                        AgentLogger.LogWarning("Login failed for user: {UserId}, Server response: {ServerResponse}", user.RessID, loginFailedReason);
                        // The increment is saved at once, so the count survives even if a later
                        // user makes the run throw.
                        user.EmailImportFailedLoginAttemptCount++;
                        context.SubmitChanges();

                        // A user is notified only on the failure that reaches the limit. With a
                        // limit of 3, failures one and two are only counted, the third posts the
                        // message, and the fourth run skips the user at the check above.
                        if (user.EmailImportFailedLoginAttemptCount >= maxLoginAttempt)
                        {
                            // ConversationsAdd takes these by ref, so they have to be locals; they
                            // are passed in with these values unchanged.
                            var tempRestriction = (int?)7;
                            int? tempDocumentBankId = null;
                            int? tempExpenseId = null;
                            int? tempWorkingHoursId = null;
                            int? tempConversationId = null;
                            // The message text is looked up in the user's interface language and
                            // the server's reason is appended on a new line.
                            context.ConversationsAdd(user.RessID, context.GetMsgTxt(64709, user.InterfaceLcid) + Environment.NewLine + loginFailedReason, ref tempRestriction,
                                                     ref tempDocumentBankId, ref tempExpenseId, ref tempWorkingHoursId, true, false, null, true, "NewPrivateMailImportSomeFailed",
                                                     false, true, ref tempConversationId, null, null, "http://help.vendor.example/knowledgebase/e-mail-import-setup/",
                                                     "http://help.vendor.example/knowledgebase/e-mail-import-setup/");
                        }
                    }
                    else
                    {
                        // Any login that is not reported as failed clears the count, including
                        // runs where the folder work itself produced an error.
                        user.EmailImportFailedLoginAttemptCount = 0;
                        context.SubmitChanges();
                    }

                }

                // Login failures never reach errorMessage; only folder, connection and listing
                // errors from ImportMails are thrown here, joined in one exception.
                if (!String.IsNullOrEmpty(errorMessage))
                {
                    throw new Exception(errorMessage);
                }
            }
        }


        private string UrlCombine(string url1, string url2)
        {
            return url1.TrimEnd(new[] { '/', '\\' }) + "/" + url2.TrimStart(new[] { '/', '\\' });
        }

        #region IAgent Members

        /// <summary>
        /// The ParameterNo values are the keys of the dictionary handed to Run, which reads key 1
        /// and forwards it as the web address to ImportMails.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new Parameter[] { new Parameter { ParameterNo = 1, ParameterDescription = "WorkBook Web Address. (\"http://myserver.example\")", ParameterDataType = DataType.String },
                                     new Parameter { ParameterNo = 2, ParameterDescription = "User login for the storage service.", ParameterDataType = DataType.String, DefaultParameterValue = "admin" },
                                     new Parameter { ParameterNo = 3, ParameterDescription = "Password for the storage service.", ParameterDataType = DataType.String, DefaultParameterValue = "0000" }};

        }

        /// <summary>
        /// Imports one mailbox's base folder. Login failures are reported through loginFailed and
        /// loginFailedReason. Folder and connection problems are appended to errorMessage. Those
        /// two channels are separate: Run counts the first and throws the second. settingsId and
        /// userName select the IMAP settings only when userId is null. ownerId decides whether the
        /// imports are private (has a value) or shared (null).
        /// </summary>
        internal static void ImportMails(ILogger agentLogger, int agentId, string server, string userName, string password, string baseFolder, string actionFolder, int? ownerId,
                                 bool allowDuplicate, MailImportDataClassesDataContext dataContext, StorageHelper client, int storageProviderId, string storageProviderFolder,
                                 string workbookAddresse, string connectionString, out bool loginFailed, out string loginFailedReason, ref string errorMessage, int? settingsId = null, int? userId = null)
        {
            // Set first so that every early return below leaves defined out values; the caller
            // reads them on every path.
            loginFailed = false;
            loginFailedReason = null;
            using (var editor = new DevExpress.XtraRichEdit.RichEditDocumentServer())
            {

                editor.BeforeExport += (s, e) =>
                {
                    var options = e.Options as DevExpress.XtraRichEdit.Export.RtfDocumentExporterOptions;
                    if (options != null)
                    {
                        options.Compatibility.DuplicateObjectAsMetafile = false;
                    }
                };

                // A fresh manager per call; it both opens the connection and is handed to
                // HandleEnvs so that lost connections can be reopened there.
                var manager = new ImapManager(connectionString, agentLogger);


                // -1 is passed when no settings id is given.
                var id = settingsId ?? -1;
                // A userId takes precedence; otherwise the mailbox is found by user name and
                // settings id. The using block disposes the connection on every early return.
                using (var imap = userId.HasValue ? manager.GetImap(userId.Value) : manager.GetImap(userName, id))
                {
                    // check if we actually connected to the imap
                    if (imap == null)
                    {
                        // A missing connection counts as a failed login, so Run raises the user's
                        // failed-attempt counter.
                        loginFailed = true;
                        loginFailedReason = "Could not connect to imap";
                        return;
                    }

                    // A connection that exists but is not logged in goes to the else branch, where
                    // only a non-empty server response marks the login as failed.
                    if (imap.IsLoggedIn)
                    {
                        // if actionfolder and base folder is same - use the first folder and create a new one   
                        if (string.IsNullOrWhiteSpace(actionFolder) || string.Equals(actionFolder.TrimEnd('\\', '/'), baseFolder.TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase))
                        {
                            // Reached only when the action folder is blank. Without a base folder
                            // no action folder can be derived, so the user is abandoned with an
                            // error that Run throws after the loop.
                            if (baseFolder == null)
                            {
                                errorMessage = "Connection failed. Check the folder configuration for " + ("user id " + (userId?.ToString() ?? ownerId?.ToString() ?? string.Empty)) + " user settings.";
                                return;
                            }


                            // The action folder becomes a sibling of the base folder.
                            // "INBOX/Support/" trims to "INBOX/Support", splits into INBOX and
                            // Support, and gives "INBOX/MailImport - Completed"; a plain "INBOX"
                            // gives "MailImport - Completed". Backslashes in the base path come
                            // out as "/".
                            actionFolder = baseFolder.TrimEnd('\\', '/');
                            if (actionFolder.Contains('\\') || actionFolder.Contains('/'))
                            {
                                var folderParts = actionFolder.Split('\\', '/');
                                actionFolder = String.Join("/", folderParts.Take(folderParts.Length - 1)) + "/MailImport - Completed";
                            }
                            else
                            {
                                actionFolder = "MailImport - Completed";
                            }


                        }





                        // Selecting the folder is how its existence is tested; a false result
                        // leads to creating it. The base folder is selected again further down
                        // before any envelopes are read.
                        try
                        {
                            if (!imap.SelectFolder(actionFolder))
                            {
                                imap.CreateFolder(actionFolder);
                            }
                        }
                        catch
                        {
                            // Only this server text is treated as a login failure. Every other
                            // error here is logged, added to errorMessage with the connection's
                            // memory log, and ends the user without touching the counter.
                            if ((imap.GetServerResponse() ?? string.Empty).Contains("User is authenticated but not connected"))
                            {
                                loginFailed = true;
                                loginFailedReason = imap.GetErrorDescription();
                                return;
                            }
                            else
                            {
                                agentLogger.LogWarning("User {UserId} : Could not select or create folder: {ServerResponse} ", ownerId, imap.GetServerResponse());
                                errorMessage += string.Format("User {0} : Could not select or create folder: {1} ", ownerId, imap.GetErrorDescription()) + Environment.NewLine;
                                errorMessage += imap.Log.GetMemoryLog() + Environment.NewLine;
                            }
                            // Both branches end the import for this user.
                            return;
                        }


                        // Folder creation can leave the session disconnected, so one reconnect is
                        // attempted before anything is listed.
                        if (!imap.IsConnected)
                        {
                            manager.Reconnect(imap);
                            if (!imap.IsConnected)
                            {
                                agentLogger.LogWarning("User {UserId} : Could not reconnect to remote mail server after getting disconnected: {ErrorDescription} ", ownerId, imap.GetErrorDescription());
                                errorMessage += string.Format("User {0} : Could not reconnect to remote mail server after getting disconnected: {1} ", ownerId, imap.GetErrorDescription()) + Environment.NewLine;
                                errorMessage += imap.Log.GetMemoryLog() + Environment.NewLine;
                                return;
                            }
                        }


                        // The '%' wildcard lists names at one level of hierarchy only, so deeper
                        // sub folders of the base folder are not part of the result.
                        var folders = imap.DownloadFolders(false, baseFolder, "%");
                        if (folders == null)
                        {
                            agentLogger.LogWarning("User {UserId} : DownloadFolders returned null: {ErrorDescription}", ownerId, imap.GetErrorDescription());
                            errorMessage += string.Format("User {0} : DownloadFolders returned null: {1}", ownerId, imap.GetErrorDescription()) + Environment.NewLine;
                            errorMessage += imap.Log.GetMemoryLog() + Environment.NewLine;
                            return;
                        }


                        // A null status ends the import quietly, with no error and no login
                        // failure.
                        var status = imap.GetFolderStatus(baseFolder);
                        if (status != null)
                        {
                            var fld = new List<Folder>(folders.Cast<Folder>());
                            // When the listing is empty or does not include the base folder, the
                            // base folder is read directly and HandleEnvs gets no Folder, so no
                            // sub folder name is recorded.
                            if (!fld.Any() || !fld.Select(x => x.Name).Contains(status.FolderName))
                            {
                                imap.SelectFolder(baseFolder);
                                // "1:*" covers every message in the selected folder.
                                var envs = imap.DownloadEnvelopes("1:*", true);
                                if (envs != null)
                                {
                                    HandleEnvs(agentLogger, agentId, manager, userName, baseFolder, actionFolder, ownerId, allowDuplicate, dataContext, client, storageProviderId, storageProviderFolder, envs, imap, null, workbookAddresse);
                                }
                            }
                            else
                            {
                                // Only the entry matching the base folder, case-insensitively, is
                                // imported; other folders in the listing are not visited.
                                var folder = fld.FirstOrDefault(x => String.Equals(x.Name, baseFolder, StringComparison.InvariantCultureIgnoreCase));
                                if (folder != null)
                                {
                                    imap.SelectFolder(folder.Name);
                                    var envs = imap.DownloadEnvelopes("1:*", true);
                                    if (envs != null)
                                    {
                                        HandleEnvs(agentLogger, agentId, manager, userName, baseFolder, actionFolder, ownerId, allowDuplicate, dataContext, client, storageProviderId, storageProviderFolder, envs, imap, folder, workbookAddresse);


                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        // An empty response leaves loginFailed false, so Run treats this as a
                        // success and resets the counter even though nothing was imported.
                        var serverResponse = imap.GetServerResponse();
                        if (!string.IsNullOrWhiteSpace(serverResponse))
                        {
                            loginFailedReason = serverResponse;
                            loginFailed = true;
                        }
                    }
                    // Disconnects only on paths that reach the end; earlier returns rely on the
                    // using block.
                    imap.Disconnect();
                }
            }

        }

        /// <summary>
        /// Works in three steps. First it builds a list of messages not yet imported. Then it
        /// downloads at most 50 of them in one request and imports each through TryImportMessage.
        /// Finally it moves that whole batch to actionFolder and sends the notifications. imp must
        /// already have the folder that produced envs selected, because message numbers are
        /// relative to it.
        /// </summary>
        private static void HandleEnvs(ILogger agentLogger, int agentId, ImapManager manager, string userName, string baseFolder, string actionFolder, int? ownerId, bool allowDuplicate, MailImportDataClassesDataContext dataContext, StorageHelper client, int storageProviderId, string storageProviderFolder, EnvelopeCollection envs, Imap imp, Folder folder, string workbookAddresse)
        {
            // setup the target mail import sub folder for the messages
            string subFolder = null;
            // For a Folder other than the base, the base prefix is stripped and delimiters become
            // "/". Base "INBOX" with folder "INBOX.Orders.2" and delimiter "." gives "Orders/2". A
            // folder equal to the action folder is skipped so completed mail is not imported
            // again.
            if (folder != null && folder.Name.ToLower() != baseFolder.ToLower())
            {
                subFolder = folder.Name.Replace(baseFolder + folder.Delimiter, string.Empty).Replace(folder.Delimiter, "/");
                if (subFolder.ToLower() == (actionFolder ?? string.Empty).ToLower())
                    return;
            }



            // Check of the mail is already imported
            var succeeded = 0;
            // Set when any message in the batch returns 0 from TryImportMessage; it triggers the
            // failure notices below.
            var anyFailed = false;
            // Pairs a Base64 hash with the message number. The hash is an empty string when
            // duplicates are allowed, since it is then never compared.
            var uniqueIdMap = new List<Tuple<string, int>>();
            foreach (Envelope env in envs)
            {
                // With duplicates allowed no hashing or database lookup happens and every envelope
                // is queued.
                if (allowDuplicate)
                {
                    uniqueIdMap.Add(new Tuple<string, int>(String.Empty, env.MessageNumber));
                    continue;
                }

                // The hash is built from envelope fields, the same fields TryImportMessage stores
                // as UniqueMessageId, so a message imported on an earlier run matches here.
                byte[] uniqueMessageId = HashUniqueMessageId(ownerId, env.MessageID, env.Subject, env.Date);
                // The database check finds earlier runs. The list check stops two envelopes with
                // the same owner, id, subject and date in this folder from both being queued.
                if (
                    !dataContext.MailImports.Where(x => x.UniqueMessageId == uniqueMessageId)
                            .Any() && !uniqueIdMap.Any(x => x.Item1 == Convert.ToBase64String(uniqueMessageId)))
                {
                    uniqueIdMap.Add(new Tuple<string, int>(Convert.ToBase64String(uniqueMessageId), env.MessageNumber));
                }
            }
            if (uniqueIdMap.Count > 0)
            {
                // The envelope loop can take long enough for the session to drop, so it is
                // reopened before downloading.
                if (!imp.IsConnected)
                {
                    manager.Reconnect(imp);
                }
                // Only the first 50 queued messages are fetched, e.g. "3,4,7,…". With 120 new
                // messages, 50 are imported now and the rest wait for later runs, which find fewer
                // messages once this batch has been moved away.
                var messageNoString = string.Join<int>(",", uniqueIdMap.Take(50).Select(x => x.Item2));
                // The numbers are MessageNumber values, requested as message numbers rather than
                // UIDs. A null result returns before the move, so the batch stays in the folder.
                var msgs = imp.DownloadEntireMessages(messageNoString, false);
                if (msgs == null)
                {
                    return;
                }

                foreach (MailMessage msg in msgs)
                {
                    // Message ids are compared with all whitespace removed, because headers may be
                    // folded differently in the envelope and in the full message.
                    var envComp = envs.OfType<Envelope>().FirstOrDefault(x => Regex.Replace(x.MessageID, @"\s", "") == Regex.Replace(msg.MessageID, @"\s", ""));
                    if (envComp == null)
                    {
                        // This throws out of the whole run. Messages of the batch imported before
                        // this point are not moved, but their hashes now exist, so later runs skip
                        // them unless duplicates are allowed.
                        var error = "MailMessage.MessageID and Envelope.MessageID does not match, MsgId: " + msg.MessageID + ", EnvIds: " + string.Join(", ", envs.OfType<Envelope>().Select(x => x.MessageID));
                        agentLogger.LogError(error);
                        throw new Exception(error);
                    }

                    // Returns the new MailImportId, or 0 when the import failed and its rows were
                    // removed.
                    var mailImportId = TryImportMessage(envComp, msg, dataContext, agentLogger, client, storageProviderId,
                                                        storageProviderFolder, agentId, ownerId, subFolder);
                    if (mailImportId > 0)
                    {
                        succeeded++;
                        // convert to ticket
                        var importedMail = dataContext.MailImports.Single(import => import.MailImportId == mailImportId);
                        dataContext.Refresh(RefreshMode.OverwriteCurrentValues, importedMail);
                        // Only shared imports (no owner) are turned into tickets.
                        if (!ownerId.HasValue && importedMail.DoAutoCreateTicket)
                        {
                            MailImportAgentOauth2.ConvertImportToTicket(agentLogger, importedMail, msg, dataContext, client, storageProviderId, storageProviderFolder, workbookAddresse);
                        }
                    }
                    else
                    {
                        anyFailed = true;
                    }

                }
                // The whole fetched batch is moved, including messages that returned 0, so failed
                // messages are not retried from this folder. Messages skipped as already imported
                // were never in the set and stay behind.
                imp.MoveMessages(messageNoString, false, actionFolder);

                // Private imports notify their owner; shared imports only notify the channels
                // below.
                if (ownerId.HasValue)
                {
                    if (succeeded > 0)
                    {
                        dataContext.SendSessionNotificationToUser(ownerId, "NewPrivateMailImport", succeeded.ToString());
                        dataContext.SendSessionNotificationToChannel("MailImportUpdated", "");
                    }
                    if (anyFailed)
                    {
                        dataContext.SendSessionNotificationToUser(ownerId, "NewPrivateMailImportSomeFailed", userName.ToString());
                        var tempRestriction = (int?)7;
                        int? tempDocumentBankId = null;
                        int? tempExpenseId = 3;
                        int? tempWorkingHoursId = null;
                        int? tempConversationId = null;
                        // Falls back to 1033 when the owner has no row or no interface language.
                        int? lcid = dataContext.Resses.Where(x=>x.RessID == ownerId).Select(x=>x.InterfaceLcid).FirstOrDefault() ?? 1033;
                        // A positive owner gets a conversation. Zero or a negative id instead gets
                        // a warning recorded against the agent setup.
                        if (ownerId > 0)
                        {
                            dataContext.ConversationsAdd(ownerId, dataContext.GetMsgTxt(64681, lcid), ref tempRestriction, ref tempDocumentBankId, ref tempExpenseId, ref tempWorkingHoursId, true, false, null, true, "NewPrivateMailImportSomeFailed", false, true, ref tempConversationId, null, null, "http://vendor.example/help/", "Help site about mail import failed");
                        }
                        else
                        {
                            dataContext.AgentSetupAddNotificationWarning(null, agentId, dataContext.GetMsgTxt(64681, lcid));
                        }
                    }

                }
                else if (succeeded > 0)
                {
                    // Shared imports are announced only when at least one message succeeded;
                    // failures of shared imports send no notice here.
                    dataContext.SendSessionNotificationToChannel("NewPublicMailImport", succeeded.ToString());
                    dataContext.SendSessionNotificationToChannel("MailImportUpdated", "");
                }
            }



        }
        /// <summary>
        /// Creates a ticket from a stored import through MailImportConvert2Ticket, which hands back
        /// the task number and conversation id by ref. When a task is returned, the mail's file
        /// attachments are copied into that conversation's first comment. The stored HTML body is
        /// then converted for the ticket's rich text and the comment HTML. It relies on
        /// TryImportMessage having saved exactly one rich text row and its "&lt;id&gt;.html" file.
        /// </summary>
        internal static void ConvertImportToTicket(ILogger agentLogger, MailImport mailImport, MailMessage actuallMail, MailImportDataClassesDataContext dataContext, StorageHelper client, int storageProviderId, string storageProviderFolder, string workbookAddress)
        {
            // Single throws if the import has no rich text row of type 1, or more than one.
            var richTextStorage = dataContext.RichTextStorages.Single(x => x.RefId == mailImport.MailImportId && x.RefType == 1);

            int? taskNo = null;
            int? conversationId = null;
            // The due date is now plus the suggested SLA days, or 5 days when none is set. The
            // start date is today at midnight.
            dataContext.MailImportConvert2Ticket(null, mailImport.MailImportId, ref taskNo, mailImport.MailSubject, mailImport.SuggestedJobId, null, mailImport.SuggestedTaskResponsibleId, mailImport.SuggestedAssignedResourceId,
                                                 mailImport.SuggestedTaskPriorityId, mailImport.SuggestedBookingHours, DateTime.Now.Date, null, DateTime.Now.AddDays(mailImport.SuggestedSlaDays ?? 5), null, false, true, mailImport.SuggestedTicketCategoryId,
                                                 mailImport.SuggestedTicketTypeId, richTextStorage.PlainText, ref conversationId, mailImport.SuggestedTicketStatusId, mailImport.SuggestedTeamId, mailImport.SuggestedTicketAuthorResourceId, null,
                                                 mailImport.SuggestedAssignedResourceId, mailImport.SuggestedServiceLineId, null);

            // With no task number, nothing else is done apart from logging the error below.
            if (taskNo.HasValue)
            {
                // The conversation's first comment receives the attachments and, at the end, the
                // converted HTML.
                var conversation = dataContext.ConversationsComments.First(x => x.ConversationId == conversationId);
                var folder = dataContext.GetSysVal("ConversationCommentAttachmentProviderSubFolder");
                int storageProviderIdAttachment;
                // When this id is not a number, attachments are skipped but the body conversion
                // below still runs.
                if (!int.TryParse(dataContext.GetSysVal("ConversationCommentAttachmentStorageProviderId"), out storageProviderIdAttachment))
                {
                    agentLogger.LogWarning("Unable to import mail attachments as the system variable: ConversationCommentAttachmentStorageProviderId is not a number");
                }
                else
                {
                    foreach (MailBee.Mime.Attachment attachment in actuallMail.Attachments)
                    {
                        // Inline parts were already embedded into the HTML body as data URIs when
                        // the mail was imported, so only real file attachments are copied.
                        if (attachment.IsFile && !attachment.IsInline)
                        {
                            var att = new ConversationsCommentsAttachment();
                            att.FileName = attachment.Filename;
                            att.UploadDate = DateTime.Now;
                            att.ConversationId = conversationId.Value;
                            att.ConvComId = conversation.ConvComId;
                            try
                            {
                                // The row is saved first so its generated AttachmentId can form
                                // the stored file name, e.g. "57_report.pdf".
                                dataContext.ConversationsCommentsAttachments.InsertOnSubmit(att);
                                dataContext.SubmitChanges();
                            }
                            catch (Exception exc)
                            {
                                agentLogger.LogError(exc, "Failed to upload attachment, Database error");
                                // Marking the failed new row for deletion takes it out of the
                                // pending inserts, so the next SubmitChanges does not try it
                                // again.
                                dataContext.ConversationsCommentsAttachments.DeleteOnSubmit(att);
                                continue;
                            }
                            try
                            {
                                client.UploadMultipartFile(storageProviderIdAttachment, folder, string.Format("{0}_{1}", att.AttachmentId, att.FileName), attachment.GetData(), 1);
                            }
                            catch (Exception exc)
                            {
                                // A failed upload only logs; the attachment row saved above
                                // remains.
                                agentLogger.LogError(exc, "Failed to upload attachement, Upload");
                                continue;
                            }
                        }
                    }
                }
                // The ".html" file named after the RichTextStorageId (as TryImportMessage stores the
                // body) is read from the mail import storage folder to build the ticket text and the
                // comment HTML.
                var byteData = client.DownloadData(storageProviderId, storageProviderFolder, Path.ChangeExtension(richTextStorage.RichTextStorageId.ToString(), ".html"));

                // One editor loads the stored HTML and then supplies both the OpenXml bytes for
                // the ticket and the HTML for the comment.
                using (DevExpress.XtraRichEdit.RichEditDocumentServer editor = new DevExpress.XtraRichEdit.RichEditDocumentServer())
                {
                    using (MemoryStream stream = new MemoryStream(byteData))
                    {
                        editor.LoadDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.Html);
                    }
                    // CreateRichTextDocument reads the document it is given as OpenXml.
                    using (MemoryStream stream = new MemoryStream())
                    {
                        editor.SaveDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                        // A second data context is built on the same connection. The plain-text
                        // body of the mail is passed along with the converted document.
                        TicketImportAgentOauth2.CreateRichTextDocument(new TicketDataClassesDataContext(dataContext.Connection), client, 2, taskNo.Value, stream.ToArray(), actuallMail.BodyPlainText, true);
                    }
                    // The comment gets the editor's HTML output rather than the stored file's raw
                    // bytes.
                    conversation.CommentHTML = editor.HtmlText;
                    dataContext.SubmitChanges();
                }
            }
            else
            {
                agentLogger.LogError("Attempt to create a ticket from MailImport: {MailImportId} but got no task id in return", mailImport.MailImportId);
            }
        }


        /// <summary>
        /// Stores one message and returns its new MailImportId, or 0 on failure. Before the try
        /// block it throws for null env, msg or dataContext and for a non-positive storage provider
        /// id. Any later exception instead deletes every row written for this import and returns 0.
        /// Setting refType or refId marks the import as archived straight away. The hash is taken
        /// from env, so it matches what HandleEnvs checks.
        /// </summary>
        internal static int TryImportMessage(Envelope env, MailMessage msg, MailImportDataClassesDataContext dataContext, ILogger agentLogger, StorageHelper client, int storageProviderId,
                                             string storageProviderFolder, int agentId, int? ownerId = null, string subFolder = null, int? refType = null, int? refId = null)
        {
            if (env == null)
            {
                throw new ArgumentNullException("env");
            }
            if (msg == null)
            {
                throw new ArgumentNullException("msg");
            }
            if (dataContext == null)
            {
                throw new ArgumentNullException("dataContext");
            }
            if (storageProviderId <= 0)
            {
                throw new ArgumentOutOfRangeException("storageProviderId");
            }
            // Logged before the try block, so it is written for every message that passes the
            // argument checks.
            agentLogger.LogDebug("Importing email with subject: {Subject} for owner: {OwnerId}", msg.Subject, ownerId);

            // Declared outside the try so the catch can find how far the insert got and remove its
            // rows.
            MailImport import = null;

            try
            {
                using (var editor = new DevExpress.XtraRichEdit.RichEditDocumentServer())
                {
                    // RTF exports from this editor will not write objects a second time as
                    // metafiles.
                    editor.BeforeExport += (s, e) =>
                    {
                        var options = e.Options as DevExpress.XtraRichEdit.Export.RtfDocumentExporterOptions;
                        if (options != null)
                        {
                            options.Compatibility.DuplicateObjectAsMetafile = false;
                        }
                    };


                    // Add tracking object if it does not exists
                    DateTime? mailDateReceived = null;
                    // Local time is converted to UTC. Results not after the smallest SQL datetime,
                    // such as a missing header's DateTime.MinValue, leave the field null so the
                    // insert does not fail on the column's range.
                    var msgRecivedUtc = TimeZoneInfo.ConvertTimeToUtc(msg.DateReceived, TimeZoneInfo.Local);
                    if (msgRecivedUtc > SqlDateTime.MinValue.Value)
                    {
                        mailDateReceived = msgRecivedUtc;
                    }
                    agentLogger.LogDebug("Importing email with date: {DateReceived} UTC: {DateReceivedUTC} IsDaylightSavingTime: {IsDaylightSaving} subject: {Subject} for owner: {OwnerId}", msg.DateReceived, msgRecivedUtc, msg.DateReceived.IsDaylightSavingTime(), msg.Subject, ownerId);

                    DateTime? mailDate = null;
                    // Same rule for the sent date: only values after the smallest SQL datetime are
                    // stored.
                    var msgDateUtc = TimeZoneInfo.ConvertTimeToUtc(msg.Date, TimeZoneInfo.Local);
                    if (msgDateUtc > SqlDateTime.MinValue.Value)
                    {
                        mailDate = msgDateUtc;
                    }



                    bool? mailIsFlagged = null;
                    // High and Highest priority count as flagged, so the nullable value is always
                    // true or false here.
                    mailIsFlagged = msg.Priority == MailPriority.High || msg.Priority == MailPriority.Highest;
                    import = new MailImport
                    {
                        OwnerResourceId = ownerId,
                        ServerMessageId = msg.MessageID,
                        MailDate = mailDate,
                        MailDateReceived = mailDateReceived,
                        MailFromEmail = msg.From.Email,
                        MailFromDisplay = msg.From.AsString,
                        MailFromDisplayName = msg.From.DisplayName,
                        MailToEmail = String.Join(";", msg.To.OfType<EmailAddress>().Select(x => x.Email)),
                        MailToDisplayName = String.Join(";", msg.To.OfType<EmailAddress>().Select(x => x.DisplayName)),
                        MailToDisplay = msg.To.AsString,
                        MailCcDisplay = msg.Cc.AsString,
                        MailSubject = msg.Subject,
                        MailPriority = (int)msg.Priority,
                        MailSubFolder = subFolder,
                        MailIsFlagged = mailIsFlagged,
                        ArchivedRefId = refId,
                        ArchivedRefType = refType,
                        Archived = refId == null && refType == null ? (int?)null : 1,
                        ArchivedUpdateDate = refId == null && refType == null ? (DateTime?)null : DateTime.Now,
                        UniqueMessageId = HashUniqueMessageId(ownerId, env.MessageID, env.Subject, env.Date)
                    };
                    // Saved at once because the generated MailImportId is needed by receivers,
                    // attachments, the rich text row and the returned result.
                    dataContext.MailImports.InsertOnSubmit(import);
                    dataContext.SubmitChanges();
                    agentLogger.LogDebug("MailImport record created with id: {MailImportId}", import.MailImportId);
                    // Type 1 marks To receivers and type 2 Cc receivers; the rows are only queued
                    // until the SubmitChanges after both loops.
                    foreach (EmailAddress addr in msg.To)
                    {
                        AddReceiver(addr, import.MailImportId, 1, dataContext);
                    }
                    foreach (EmailAddress addr in msg.Cc)
                    {
                        AddReceiver(addr, import.MailImportId, 2, dataContext);
                    }
                    dataContext.SubmitChanges();

                    // Try to match and link ressource, contact and customer resourceto the email import
                    dataContext.MailImportSuggestion(null, import.MailImportId);


                    //  mark the mail as failed if one ore more attachment could not be importet
                    var failed = false;

                    // The HTML body is parsed so image sources can be rewritten before the body is
                    // saved.
                    var processor = new MailBee.Html.Processor();
                    processor.Dom.OuterHtml = msg.BodyHtmlText;
                    var inlineImagesConverted = 0;
                    // For each inline attachment, every image whose src contains its ContentID,
                    // such as "cid:image001", gets a data URI built from the attachment's bytes
                    // and content type. The new value includes literal quote characters around the
                    // URI.
                    foreach (MailBee.Mime.Attachment attachment in msg.Attachments.Cast<MailBee.Mime.Attachment>().Where(x => x.IsInline))
                    {
                        foreach (MailBee.Html.Element img in processor.Images)
                        {
                            img.Attributes.OfType<MailBee.Html.TagAttribute>().Where(x => !String.IsNullOrWhiteSpace(x.Name) && x.Name.Equals("src", StringComparison.InvariantCultureIgnoreCase) && x.Value.Contains(attachment.ContentID)).ToList().ForEach(attr =>
                            {
                                var image = Convert.ToBase64String(attachment.GetData());
                                attr.Value = @"""data:" + attachment.ContentType + @";base64," + image + @"""";
                                inlineImagesConverted++;
                            });
                        }

                    }
                    // Counts attribute rewrites, so one attachment used by two images counts
                    // twice.
                    agentLogger.LogDebug("Convertet: {InlineImageCount} inline images", inlineImagesConverted);

                    // Each file attachment is saved as a row first so its AttachmentId can name
                    // the stored file "<MailImportId>_<AttachmentId><ext>", e.g. "120_7.pdf". A
                    // failed upload sets failed and deletes that row, while the import as a whole
                    // goes on.
                    foreach (MailBee.Mime.Attachment file in msg.Attachments.Cast<MailBee.Mime.Attachment>().Where(x => !x.IsInline))
                    {
                        var att = new MailImportAttachment
                            {
                                MailImportId = import.MailImportId,
                                ContentId = file.ContentID,
                                ContentType = file.ContentType,
                                Filename = file.Filename,
                                Filesize = file.Size
                            };
                        dataContext.MailImportAttachments.InsertOnSubmit(att);
                        dataContext.SubmitChanges();
                        // Write file
                        {
                            try
                            {
                                var file2 = att.MailImportId + "_" + att.AttachmentId + Path.GetExtension(file.Filename);
                                agentLogger.LogDebug("Saving attachment: {FileName} using storage provider id: {StorageProviderId}", file2, storageProviderId);
                                client.UploadMultipartFile(storageProviderId, storageProviderFolder, file2, file.GetData(), 1);
                            }
                            catch (Exception ex)
                            {
                                failed = true;
                                agentLogger.LogWarning(ex, "Failed to import one attachment for: {MailImportId}", import.MailImportId);
                                dataContext.MailImportAttachments.DeleteOnSubmit(att);
                                dataContext.SubmitChanges();
                            }


                        }

                    }
                    // The rewritten HTML becomes the body; when the HTML is empty the plain text
                    // is used instead.
                    editor.HtmlText = processor.Dom.OuterHtml;
                    // if html was empty use the text
                    if (String.IsNullOrEmpty(processor.Dom.OuterHtml))
                    {
                        editor.Text = msg.BodyPlainText;
                    }


                    // Ensure we have a valid lcid
                    var lcid = dataContext.Resses.Where(x => x.RessID == ownerId).Select(x => x.InterfaceLcid).FirstOrDefault() ?? 1033;

                    // Send information for user if no content in mail
                    if (ownerId.HasValue && !msg.HasAttachments && String.IsNullOrWhiteSpace(editor.Text))
                    {
                        // A private import with no attachments and no text tells its owner,
                        // quoting sender, receivers, subject and received time.
                        var conversationText = " From: " + msg.From + " - To: " + msg.To + " - Subject: " + msg.Subject + " - Recieved: " + msg.DateReceived;
                        var tempRestriction = (int?)7;
                        int? tempDocumentBankId = null;
                        int? tempExpenseId = 3;
                        int? tempWorkingHoursId = null;
                        int? tempConversationId = null;
                        dataContext.ConversationsAdd(ownerId, dataContext.GetMsgTxt(64683, lcid) + conversationText, ref tempRestriction, ref tempDocumentBankId, ref tempExpenseId, ref tempWorkingHoursId, true, false, null, true, "NewPrivateMailImportHadNoBody", false, true, ref tempConversationId, null, null, "http://vendor.example/help/", "Help site about mail import missing body");
                    }
                    // Send information for supervisors if no content in mail
                    if (!ownerId.HasValue && !msg.HasAttachments && String.IsNullOrWhiteSpace(editor.Text))
                    {
                        // For shared imports the same notice goes to every resource id listed in
                        // the setting with id 800, split on ';'. Entries that do not parse are
                        // skipped: "12;abc;15" notifies 12 and 15.
                        var conversationText = " From: " + msg.From + " - To: " + msg.To + " - Subject: " + msg.Subject + " - Recieved: " + msg.DateReceived;
                        var tempRestriction = (int?)7;
                        int? tempDocumentBankId = null;
                        int? tempExpenseId = 3;
                        int? tempWorkingHoursId = null;
                        int? tempConversationId = null;
                        var basicSetting = dataContext.BasicSettings.FirstOrDefault(c => c.SettingID == 800 /*Helpdesk_Supervisor_Resource_Ids*/);
                        if (basicSetting != null && !string.IsNullOrEmpty(basicSetting.Value))
                        {
                            var resourceIds = basicSetting.Value.Split(';');
                            foreach (var resourceId in resourceIds)
                            {
                                int tempOwnerId = 0;
                                if (int.TryParse(resourceId, out tempOwnerId))
                                {
                                    dataContext.ConversationsAdd(tempOwnerId, dataContext.GetMsgTxt(64683, lcid) + conversationText, ref tempRestriction, ref tempDocumentBankId, ref tempExpenseId, ref tempWorkingHoursId, true, false, null, true, "NewPublicMailImportHadNoBody", false, true, ref tempConversationId, null, null, "http://vendor.example/help/", "Help site about mail import missing body");
                                }
                            }
                        }
                    }

                    // When any attachment upload failed, a warning is placed before the body: as
                    // text with an extra leading line break for plain-text bodies, or as the first
                    // HTML element.
                    if (failed)
                    {
                        if (String.IsNullOrEmpty(processor.Dom.OuterHtml))
                        {
                            editor.Text = "**** Warning: One or more attachment files could not be imported as their file extensions are not allowed ****" + Environment.NewLine + editor.Text;
                            editor.Text = Environment.NewLine + editor.Text;
                        }
                        else
                        {
                            processor.Dom.InnerElements.Add(new MailBee.Html.Element("<p>**** Warning: One or more attachment files could not be imported as their file extensions are not allowed ****</p>"), 0);
                            editor.HtmlText = processor.Dom.OuterHtml;
                        }
                    }


                    // Save richtext documents
                    var record = new RichTextStorage
                    {
                        Created = DateTime.Now,
                        PlainText = editor.Text,
                        RefType = 1,
                        RefId = import.MailImportId,
                        Format = "html"
                    };
                    // Saved before the file upload because the file is named after the generated
                    // RichTextStorageId.
                    dataContext.RichTextStorages.InsertOnSubmit(record);
                    dataContext.SubmitChanges();
                    agentLogger.LogDebug("Created RichTextRecord: {RichTextStorageId} for mail import: {MailImportId}", record.RichTextStorageId, import.MailImportId);
                    // Save the documents to the file system
                    using (MemoryStream stream = new MemoryStream())
                    {
                        {
                            //Save a html file for direct download
                            try
                            {
                                // Images are embedded in the exported HTML, so the single ".html"
                                // file holds the whole body.
                                editor.Options.Export.Html.EmbedImages = true;
                                editor.SaveDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.Html);
                            }
                            catch
                            {

                                // A failed HTML export only adds a conversation for the owner; the
                                // upload below still runs with whatever the stream holds.
                                var tempRestriction = (int?)3;
                                int? tempDocumentBankId = null;
                                int? tempExpenseId = null;
                                int? tempWorkingHoursId = null;
                                int? tempConversationId = null;
                                dataContext.ConversationsAdd(ownerId, string.Format(dataContext.GetMsgTxt(64604, lcid), msg.Subject), ref tempRestriction, ref tempDocumentBankId, ref tempExpenseId, ref tempWorkingHoursId, true, false, null, true, null, false, true, ref tempConversationId, null, null, "http://vendor.example/help/", "Help site about mail import missing body");
                            }

                            stream.Seek(0, SeekOrigin.Begin);

                            // ConvertImportToTicket reads this file back by the same
                            // "<RichTextStorageId>.html" name from the same provider and folder.
                            client.UploadMultipartFile(storageProviderId, storageProviderFolder, record.RichTextStorageId + ".html", stream.ToArray(), 1);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Reached for any failure after the argument checks, including a failed body
                // upload, so a message without its HTML file is never left recorded.
                agentLogger.LogError(exp, "Failed to import mail from server: {MessageId}", msg.MessageID);
                //Clear partly imported mail from database
                if (import != null && import.MailImportId > 0)
                {
                    // Each refresh runs in its own try and its errors are ignored, so one failing
                    // refresh does not prevent the deletes below.
                    try
                    {
                        dataContext.Refresh(RefreshMode.OverwriteCurrentValues, dataContext.MailImportAttachments.Where(x => x.MailImportId == import.MailImportId));
                    }
                    catch
                    {

                    }

                    try
                    {
                        dataContext.Refresh(RefreshMode.OverwriteCurrentValues, dataContext.RichTextStorages.Where(x => x.RefType == 1 && x.RefId == import.MailImportId));
                    }
                    catch
                    {

                    }

                    try
                    {
                        dataContext.Refresh(RefreshMode.OverwriteCurrentValues, dataContext.MailImportReceivers.Where(x => x.MailImportId == import.MailImportId));
                    }
                    catch
                    {

                    }

                    try
                    {
                        dataContext.Refresh(RefreshMode.OverwriteCurrentValues, dataContext.MailImports.Where(x => x.MailImportId == import.MailImportId));
                    }
                    catch
                    {

                    }

                    // Child rows are deleted before the MailImport row, and all four deletes go to
                    // the database in the single SubmitChanges that follows.
                    dataContext.MailImportAttachments.DeleteAllOnSubmit(dataContext.MailImportAttachments.Where(x => x.MailImportId == import.MailImportId));
                    dataContext.RichTextStorages.DeleteAllOnSubmit(dataContext.RichTextStorages.Where(x => x.RefType == 1 && x.RefId == import.MailImportId));
                    dataContext.MailImportReceivers.DeleteAllOnSubmit(dataContext.MailImportReceivers.Where(x => x.MailImportId == import.MailImportId));
                    dataContext.MailImports.DeleteAllOnSubmit(dataContext.MailImports.Where(x => x.MailImportId == import.MailImportId));
                    dataContext.SubmitChanges();
                    import = null;

                }
                else if (import != null)
                {
                    // The insert itself did not complete, so it is taken out of the pending
                    // changes before later saves run on this context.
                    dataContext.MailImports.DeleteOnSubmit(import);
                    import = null;
                }
                // The full exception text is recorded as a warning against the agent setup,
                // whether or not the import has an owner.
                dataContext.AgentSetupAddNotificationWarning(null, agentId, exp.ToString());
                if (ownerId.HasValue)
                    dataContext.SendSessionNotificationToUser(ownerId.Value, "ScreenNotification", "Mail import failed, please try again");
            }

            // import is cleared on both failure paths, so a non-zero id is returned only after
            // every step above completed.
            if (import != null)
            {
                return import.MailImportId;
            }

            return 0;
        }


        /// <summary>
        /// A value starting with "B:" has the prefix removed and the rest decoded from Base64 as
        /// UTF-8 text; any other value is returned unchanged. A null argument throws.
        /// </summary>
        public static string DecodeBase64(string str)
        {
            // Mail Bee has decode utf-8 without formatting as B: ......
            // we are simply decoding this
            if (str.StartsWith("B:"))
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(str.Substring(2)));
            }
            return str;
        }

        /// <summary>
        /// Only queues the receiver row; the caller's next SubmitChanges writes it, so the import
        /// id must already be set.
        /// </summary>
        private static void AddReceiver(EmailAddress addr, int importId, int recType, MailImportDataClassesDataContext dataContext)
        {
            var res = new MailImportReceiver
                {
                    ReceiverType = recType,
                    MailImportId = importId,
                    Email = addr.Email,
                    DisplayName = addr.DisplayName
                };

            dataContext.MailImportReceivers.InsertOnSubmit(res);
        }

        /// <summary>
        /// Builds the duplicate key from owner, server message id, subject and date to the second.
        /// A null owner leaves the first part empty, e.g. "_&lt;id&gt;_Subject_&lt;date&gt;". A
        /// missing date, or one before the smallest SQL datetime, uses that minimum. The key's
        /// UTF-16 bytes are hashed with MD5 into 16 bytes, and both HandleEnvs and TryImportMessage
        /// compare these bytes.
        /// </summary>
        public static byte[] HashUniqueMessageId(int? ownerResourceId, string serverMessageId, string mailSubject, DateTime? mailDate)
        {
            if (!mailDate.HasValue || mailDate.Value < SqlDateTime.MinValue.Value)
            {
                mailDate = SqlDateTime.MinValue.Value;
            }
            var key = string.Format("{0}_{1}_{2}_{3:yyyy-MM-dd HH:mm:ss}", ownerResourceId, serverMessageId, mailSubject, mailDate);
            var bytes = Encoding.Unicode.GetBytes(key);
            using (var md5 = MD5.Create())
            {
                return md5.ComputeHash(bytes);
            }
        }


        #endregion
    }
}
