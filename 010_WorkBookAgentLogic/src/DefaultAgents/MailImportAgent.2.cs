/*
 * Imports mail from IMAP mailboxes into database records and files on a storage provider, and can
 * turn imported mails into tickets. Run goes through each resource that has an import user,
 * password and folder, skips those at or past the failed-login threshold, and calls ImportMails.
 * ImportMails connects, logs in, makes sure a destination folder exists and passes the base
 * folder's envelopes to HandleEnvs. HandleEnvs drops messages already imported, comparing MD5 keys
 * from HashUniqueMessageId, downloads up to 50 new ones, imports each with TryImportMessage, moves
 * them and sends notifications. TryImportMessage writes the import, receiver, attachment and
 * rich-text rows and uploads files, deleting its rows again if a later step throws;
 * ConvertImportToTicket reads the uploaded HTML back. One MailImport data context is passed
 * through the whole chain, and error text from every mailbox collects in one string that Run
 * throws at the end.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export;
using MailBee.Html;
using MailBee.ImapMail;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using WorkBook.Agent.Interface;
using Folder = MailBee.ImapMail.Folder;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    /// <summary>
    /// The agent class: Run is the entry point, and GetParameters declares the three configured
    /// values, the first of which Run passes on as the web address given to ConvertImportToTicket.
    /// </summary>
    [AgentDescription(AgentName = "Mail import Agent", AgentFamily = "Mail", Version = "0.006", UniqueId = "F357B355-8D36-4D00-B0A5-55A98D6A6B7A")]
    public class MailImportAgent : AgentAuthentication, IAgent
    {
        /// <summary>
        /// Processes every configured mailbox in one pass and keeps each resource's failed-login
        /// counter current. Errors that ImportMails reports through its ref parameter are gathered
        /// across all resources and thrown only after the loop, so one broken mailbox does not stop
        /// the others from being read; an exception thrown inside the calls, however, ends the run
        /// at once.
        /// </summary>
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            // Passed by reference to every ImportMails call, and each call appends to it, so the
            // final exception lists the problems of all mailboxes together.
            String ErrMsg = String.Empty;

            // One data context and connection serve the whole run, so the resource entities loaded
            // here are the same tracked objects that the import methods work alongside.
            using (MailImportDataClassesDataContext dataContext = new MailImportDataClassesDataContext(new SqlConnection(connectionString)))
            {
                // int.Parse throws if this system value is not a number, which ends the run before
                // any mailbox is read.
                var failedLoginThreshold = int.Parse(dataContext.GetSysVal("876")); //Attempts before the users import setting get, disabled and a notification is generated.

                var sysVal = dataContext.GetSysVal("724");
                // Leading and trailing slashes of both kinds are trimmed, so "/mail/" becomes
                // "mail". The result is the storage folder used for attachments and mail bodies.
                var providerSubFolder = sysVal.Trim(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                int storageProviderId = 0;
                // If the value is missing or not numeric the id stays 0. TryImportMessage rejects
                // ids of 0 or below with an ArgumentOutOfRangeException before it imports
                // anything.
                int.TryParse(dataContext.GetSysVal("723"), out storageProviderId);

                // Only resources whose user, password and folder are all non-empty are processed,
                // and null counts as empty. ToList materialises the set before the loop sends
                // further commands on the same context.
                foreach (var emailRess in dataContext.Resses.Where(x => (x.EmailImportUser ?? String.Empty) != String.Empty && (x.EmailImportPassword ?? String.Empty) != String.Empty && (x.EmailImportFolder ?? String.Empty) != String.Empty).ToList())
                {
                    // A mailbox is skipped while its counter is at or above the threshold. This
                    // method lowers the counter only after a login that was not reported as
                    // failed, and that cannot happen while the mailbox is being skipped.
                    if (emailRess.EmailImportFailedLoginAttemptCount >= failedLoginThreshold)
                    {
                        AgentLogger.LogWarning("Import was not attempted for user: {UserId} - {Email} because of to many failed login attempts", emailRess.RessID, emailRess.EmailImportUser);
                        continue;
                    }

                    AgentLogger.LogInformation("Fetching mails for user: {UserId}", emailRess.RessID);
                    // Both values are filled by ImportMails. loginFailed is true only when the
                    // server rejected the login with a non-blank response or reported the session
                    // as authenticated but not connected.
                    bool loginFailed;

                    string loginFail;
                    // parameters[1] throws KeyNotFoundException if parameter 1 was not supplied.
                    // The storage helper, provider id and trimmed subfolder are the same for every
                    // mailbox in the run.
                    ImportMails(agentLogger: AgentLogger,
                                agentId: agentId,
                                server: emailRess.EmailImportServer,
                                userName: emailRess.EmailImportUser,
                                password: emailRess.EmailImportPassword,
                                baseFolder: emailRess.EmailImportFolder,
                                actionFolder: emailRess.EmailImportActionDestination,
                                ownerId: emailRess.RessID,
                                allowDuplicate: emailRess.EmailImportAllowDuplicate,
                                dataContext: dataContext,
                                storageProviderFolder: providerSubFolder,
                                client: client,
                                storageProviderId: storageProviderId,
                                workbookAddresse: parameters[1],
                                loginFailed: out loginFailed,
                                loginFailedReason: out loginFail,
                                errorMessage: ref ErrMsg);
                    // Reloads the resource row from the database, overwriting in-memory values, so
                    // the counter change below starts from the value currently stored.
                    dataContext.Refresh(RefreshMode.OverwriteCurrentValues, emailRess);
                    if (loginFailed)
                    {
                        AgentLogger.LogWarning("Login failed for user: {UserId}, Server response: {ServerResponse}", emailRess.RessID, loginFail);
                        // Example with a threshold of 3: consecutive failures move the counter to
                        // 1, 2 and 3. The third posts the notice below, and from the next run on
                        // the mailbox is skipped by the check at the top of the loop, so the
                        // notice is posted once per lockout.
                        emailRess.EmailImportFailedLoginAttemptCount++;
                        dataContext.SubmitChanges();
                        if (emailRess.EmailImportFailedLoginAttemptCount >= failedLoginThreshold)
                        {
                            // ConversationsAdd takes these as ref parameters, so they must be
                            // variables. The agent id 7 is passed in and the others start as null.
                            int? WB_AgentId = 7, WB_ReferenceId = null, WB_ReferenceType = null, WB_ParentId = null, WB_NotificationId = null;
                            // The notice text is looked up by message id in the resource's
                            // interface language, and the server's reason follows on a new line.
                            dataContext.ConversationsAdd(emailRess.RessID,
                                                         dataContext.GetMsgTxt(64709, emailRess.InterfaceLcid) + Environment.NewLine + loginFail,
                                                         ref WB_AgentId,
                                                         ref WB_ReferenceId,
                                                         ref WB_ReferenceType,
                                                         ref WB_ParentId,
                                                         true,
                                                         false,
                                                         null,
                                                         true,
                                                         "NewPrivateMailImportSomeFailed",
                                                         false,
                                                         true,
                                                         ref WB_NotificationId,
                                                         null,
                                                         null,
                                                         "http://help.example/knowledgebase/e-mail-import-setup/",
                                                         "http://help.example/knowledgebase/e-mail-import-setup/");
                        }
                    }
                    else
                    {
                        // Any call that does not report a login failure resets the counter, so
                        // only consecutive failures lead to the lockout.
                        emailRess.EmailImportFailedLoginAttemptCount = 0;
                        dataContext.SubmitChanges();
                    }
                }

                // Thrown once after all resources, carrying every collected message, so the run
                // ends as failed even though the other mailboxes were processed.
                if (!String.IsNullOrEmpty(ErrMsg))
                {
                    throw new Exception(ErrMsg);
                }
            }
        }

        private string UrlCombine(string url1, string url2)
        {
            // Joins two URL parts with exactly one slash, so "a/" and "\b" give "a/b". Trailing
            // separators of the first part and leading ones of the second are removed, and both
            // slash kinds count.
            return url1.TrimEnd(new[] { '/', '\\' }) + "/" + url2.TrimStart(new[] { '/', '\\' });
        }

        public Parameter[] GetParameters()
        {
            // Parameter 1 is read by Run as the web address. Parameters 2 and 3 come with default
            // values.
            return new[] { new Parameter { ParameterNo = 1, ParameterDescription = "WorkBook Web Address. (\"http://myserver.example\")", ParameterDataType = DataType.Text }
                    , new Parameter { ParameterNo = 2, ParameterDescription = "User login for the storage service.", ParameterDataType = DataType.Text, DefaultParameterValue = "admin" }
                    , new Parameter { ParameterNo = 3, ParameterDescription = "Password for the storage service.", ParameterDataType = DataType.Text, DefaultParameterValue = "0000" }};
        }

        /// <summary>
        /// Handles one mailbox: it resolves the server, connects and logs in, settles the
        /// destination folder, and passes the base folder's envelopes to HandleEnvs. Folder,
        /// reconnection and folder-listing problems are appended to errorMessage together with the
        /// MailBee memory log, and the method returns. Login problems are reported through the out
        /// parameters instead, so that Run can count them.
        /// </summary>
        internal static void ImportMails(ILogger agentLogger,
                                         int agentId,
                                         string server,
                                         string userName,
                                         string password,
                                         string baseFolder,
                                         string actionFolder,
                                         int? ownerId,
                                         bool allowDuplicate,
                                         MailImportDataClassesDataContext dataContext,
                                         StorageHelper client,
                                         int storageProviderId,
                                         string storageProviderFolder,
                                         string workbookAddresse,
                                         out bool loginFailed,
                                         out string loginFailedReason,
                                         ref string errorMessage)
        {
            // The out parameters are set first so every early return leaves them defined. A return
            // before the login step counts as no login failure.
            loginFailed = false;
            loginFailedReason = null;
            using (RichEditDocumentServer server2 = new RichEditDocumentServer())
            {
                // RTF exports from this document server are set not to write embedded objects a
                // second time as metafiles.
                server2.BeforeExport += (s, e) =>
                {
                    RtfDocumentExporterOptions rtfDocumentExporterOptions = e.Options as RtfDocumentExporterOptions;
                    if (rtfDocumentExporterOptions != null)
                    {
                        rtfDocumentExporterOptions.Compatibility.DuplicateObjectAsMetafile = false;
                    }
                };

                using (Imap imap = new Imap())
                {
                    // An empty per-resource server falls back to a system-wide value. If that is
                    // empty too, the mailbox is skipped with no error and no login failure.
                    if (String.IsNullOrEmpty(server))
                    {
                        server = dataContext.GetSysVal("717");
                    }

                    if (String.IsNullOrEmpty(server))
                    {
                        return;
                    }

                    // With ThrowExceptions off, MailBee reports most failures through return
                    // values, IsConnected, IsLoggedIn and GetErrorDescription, so the code below
                    // checks state after each call.
                    imap.ThrowExceptions = false;
                    // The timeout is in milliseconds, here 18 seconds per operation.
                    imap.Timeout = 18000;
                    // The memory log is kept so it can be appended to errorMessage. Each entry is
                    // also forwarded to the agent logger at debug level.
                    imap.Log.Enabled = true;
                    imap.Log.MemoryLog = true;
                    imap.LogNewEntry += (ss, ee) =>
                    {
                        agentLogger.LogDebug(ee.NewEntry.MessageText);
                    };
                    var serverName = server;
                    var serverPort = 143;
                    try
                    {
                        if (server.StartsWith("ssl://"))
                        {
                            imap.SslMode = MailBee.Security.SslStartupMode.OnConnect;
                            serverName = serverName.Remove(0, 6);
                            serverPort = 993;
                        }

                        // Only the first two colon-separated parts are used. A non-numeric port
                        // makes int.Parse throw, and the catch below turns that into a logged
                        // configuration error.
                        if (serverName.Contains(':'))
                        {
                            var splitServer = serverName.Split(':');
                            serverName = splitServer[0];
                            serverPort = int.Parse(splitServer[1]);
                        }
                    }
                    catch
                    {
                        // A bad configuration is only logged. It is neither added to errorMessage
                        // nor counted as a login failure, so Run resets the counter for this
                        // resource.
                        agentLogger.LogError("Bad server configuration: {Server} for user: {UserId}", server, ownerId);
                        return;
                    }
                    // The result of the connect is read from IsConnected rather than from an
                    // exception. When the connect fails, nothing further happens for this mailbox
                    // and no login failure is reported.
                    imap.Connect(serverName, serverPort);
                    if (imap.IsConnected)
                    {
                        // Stored credentials may be Base64 text behind a "B:" prefix. DecodeBase64
                        // returns other values unchanged.
                        imap.Login(DecodeBase64(userName), DecodeBase64(password));
                        if (imap.IsLoggedIn)
                        {
                            // When no destination is set, or it names the base folder itself
                            // (ignoring case and trailing slashes), the destination becomes
                            // "MailImport - Completed" beside the base folder. Imported messages
                            // are therefore never moved back into the folder being read.
                            if (String.IsNullOrWhiteSpace(actionFolder) ||
                                String.Equals(actionFolder?.TrimEnd('\\', '/') ?? string.Empty, baseFolder.TrimEnd('\\', '/'),
                                              StringComparison.OrdinalIgnoreCase))
                            {
                                if (baseFolder == null)
                                {
                                    errorMessage = "Connection failed. Check the folder configuration for " + userName + " user settings.";
                                    return;
                                }
                                // Base "INBOX/Import/" gives "INBOX/MailImport - Completed". Base
                                // "Archive\2" gives "Archive/MailImport - Completed", because both
                                // separators are split and the parts rejoined with "/". Base
                                // "INBOX" gives a top-level "MailImport - Completed".
                                actionFolder = baseFolder.TrimEnd('\\', '/');
                                if (actionFolder.Contains('\\') || actionFolder.Contains('/'))
                                {
                                    var paths = actionFolder.Split('\\', '/');
                                    actionFolder = string.Join("/", paths.Take(paths.Length - 1)) + "/MailImport - Completed";
                                }
                                else
                                {
                                    actionFolder = "MailImport - Completed";
                                }
                            }
                            try
                            {
                                // If the destination cannot be selected it is created, so that
                                // MoveMessages in HandleEnvs has a target.
                                if (!imap.SelectFolder(actionFolder))
                                {
                                    imap.CreateFolder(actionFolder);
                                }
                            }
                            catch
                            {
                                // This server response is treated as a login failure, so Run
                                // counts it against the resource instead of adding an error.
                                if ((imap.GetServerResponse() ?? string.Empty).Contains("User is authenticated but not connected"))
                                {
                                    loginFailed = true;
                                    loginFailedReason = imap.GetErrorDescription();
                                    return;
                                }
                                // Any other folder failure ends this mailbox with an error entry
                                // that includes the full IMAP memory log.
                                agentLogger.LogWarning("User {UserId} : Could not select or create folder: {ServerResponse} ", ownerId, imap.GetServerResponse());
                                errorMessage = errorMessage + String.Format("User {0} : Could not select or create folder: {1} ", ownerId, imap.GetErrorDescription()) + Environment.NewLine;
                                errorMessage = errorMessage + imap.Log.GetMemoryLog() + Environment.NewLine;
                                return;
                            }

                            // Selecting or creating the folder may leave the session disconnected.
                            // One reconnect is attempted, and if it fails this mailbox ends with
                            // an error entry.
                            if (!imap.IsConnected)
                            {
                                imap.Connect(serverName, serverPort);

                                if (!imap.IsConnected)
                                {
                                    agentLogger.LogWarning("User {UserId} : Could not reconnect to remote mail server after getting disconnected: {ErrorDescription} ", ownerId, imap.GetErrorDescription());
                                    errorMessage = errorMessage + String.Format("User {0} : Could not reconnect to remote mail server after getting disconnected: {1} ", ownerId, imap.GetErrorDescription()) + Environment.NewLine;
                                    errorMessage = errorMessage + imap.Log.GetMemoryLog() + Environment.NewLine;
                                    return;
                                }
                            }

                            // Lists the direct children of the base folder, since "%" matches one
                            // level only. A null result means the listing failed.
                            var folders = imap.DownloadFolders(false, baseFolder, "%");
                            if (folders == null)
                            {
                                agentLogger.LogWarning("User {UserId} : DownloadFolders returned null: {ErrorDescription}", ownerId, imap.GetErrorDescription());
                                errorMessage = errorMessage + String.Format("User {0} : DownloadFolders returned null: {1}", ownerId, imap.GetErrorDescription()) + Environment.NewLine;
                                errorMessage = errorMessage + imap.Log.GetMemoryLog() + Environment.NewLine;
                                return;
                            }
                            // If the status of the base folder cannot be read, nothing is imported
                            // for this mailbox and no error is recorded.
                            var baseFolderStatus = imap.GetFolderStatus(baseFolder);
                            if (baseFolderStatus != null)
                            {
                                var childfolders = folders.Cast<Folder>();
                                // When the listing is empty or does not contain the base folder's
                                // own name, the base folder is opened directly. HandleEnvs then
                                // gets no folder object, so no subfolder is recorded.
                                if (!childfolders.Any() || !childfolders.Select(x => x.Name).Contains(baseFolderStatus.FolderName))
                                {
                                    imap.SelectFolder(baseFolder);
                                    // "1:*" covers every message in the folder. Envelopes carry
                                    // the message id, subject and date that the duplicate check
                                    // needs, without the message bodies.
                                    var envs = imap.DownloadEnvelopes("1:*", true);
                                    if (envs != null)
                                    {
                                        HandleEnvs(
                                            agentLogger: agentLogger,
                                            envs: envs,
                                            imp: imap,
                                            server: server,
                                            serverPort: serverPort,
                                            userName: userName,
                                            password: password,
                                            baseFolder: baseFolder,
                                            ownerId: ownerId,
                                            allowDuplicate: allowDuplicate,
                                            actionFolder: actionFolder,
                                            dataContext: dataContext,
                                            client: client,
                                            storageProviderId: storageProviderId,
                                            storageProviderFolder: storageProviderFolder,
                                            folder: null,
                                            agentId: agentId,
                                            workbookAddresse: workbookAddresse);
                                    }
                                }
                                else
                                {
                                    // Otherwise the listed entry whose name equals the base
                                    // folder, ignoring case, is read. Other entries in the listing
                                    // are not imported here.
                                    var inbox = childfolders.FirstOrDefault(x => string.Equals(x.Name, baseFolder, StringComparison.InvariantCultureIgnoreCase));
                                    if (inbox != null)
                                    {
                                        imap.SelectFolder(inbox.Name);
                                        var envs = imap.DownloadEnvelopes("1:*", true);
                                        if (envs != null)
                                        {
                                            HandleEnvs(
                                            agentLogger: agentLogger,
                                            envs: envs,
                                            imp: imap,
                                            server: server,
                                            serverPort: serverPort,
                                            userName: userName,
                                            password: password,
                                            baseFolder: baseFolder,
                                            ownerId: ownerId,
                                            allowDuplicate: allowDuplicate,
                                            actionFolder: actionFolder,
                                            dataContext: dataContext,
                                            client: client,
                                            storageProviderId: storageProviderId,
                                            storageProviderFolder: storageProviderFolder,
                                            folder: inbox,
                                            agentId: agentId,
                                            workbookAddresse: workbookAddresse);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When the login is refused, the server's response becomes the failure
                            // reason. An empty or blank response leaves loginFailed false.
                            var motherFuckingErrorMessage = imap.GetServerResponse();
                            if (!string.IsNullOrWhiteSpace(motherFuckingErrorMessage))
                            {
                                loginFailedReason = motherFuckingErrorMessage;
                                loginFailed = true;
                            }
                        }
                        // The explicit disconnect runs only on the connected path; the using block
                        // disposes the client in every case.
                        imap.Disconnect();
                    }
                }
            }
        }

        /// <summary>
        /// Imports the new messages of one selected folder. Envelopes are first filtered against
        /// the MailImports table; then at most 50 new messages are downloaded by number, imported
        /// one by one with TryImportMessage and moved to the action folder in one call. Afterwards
        /// it sends a count notification and, if any import returned 0, a failure notice, either to
        /// the owner or, for anonymous imports, to the channel.
        /// </summary>
        private static void HandleEnvs(
            ILogger agentLogger,
            int agentId,
            string server,
            int serverPort,
            string userName,
            string password,
            string baseFolder,
            string actionFolder,
            int? ownerId,
            bool allowDuplicate,
            MailImportDataClassesDataContext dataContext,
            StorageHelper client,
            int storageProviderId,
            string storageProviderFolder,
            EnvelopeCollection envs,
            Imap imp,
            Folder folder,
            string workbookAddresse)
        {
            // subFolder is the path below the base folder with "/" as separator. Base "INBOX" with
            // delimiter "." and folder "INBOX.Orders.2" gives "Orders/2". It stays null when the
            // base folder itself is read.
            string subFolder = null;
            if (folder != null && folder.Name.ToLower() != baseFolder.ToLower())
            {
                subFolder = folder.Name.Replace(baseFolder + folder.Delimiter, string.Empty).Replace(folder.Delimiter, "/");
                // A subfolder matching the action folder is skipped, so messages already moved
                // there are not imported again.
                if (subFolder.ToLower() == (actionFolder ?? string.Empty).ToLower())
                {
                    return;
                }
            }

            int importedMailCount = 0;
            bool someAttachmentsCouldNotBeImported = false;

            // Each entry pairs the Base64 text of a message's key with its sequence number.
            // Strings are compared because byte arrays would compare by reference.
            var newMessages = new List<Tuple<string, int>>();
            foreach (Envelope env in envs)
            {
                // With duplicates allowed, no key is computed and every envelope is queued.
                if (allowDuplicate)
                {
                    newMessages.Add(new Tuple<string, int>("", env.MessageNumber));
                    continue;
                }
                // This hash is used to check if we have already imported the email in an earlier import - based on the owner, message id, subject and date
                var uniqueMessageId = HashUniqueMessageId(ownerId, env.MessageID, env.Subject, env.Date);
                // The database check compares the stored binary key, at one query per envelope.
                // The second check keeps the same message from being queued twice in this batch,
                // for example two copies with equal id, subject and date.
                if (!dataContext.MailImports.Any(x => x.UniqueMessageId == uniqueMessageId) &&
                    !newMessages.Any(x => x.Item1 == Convert.ToBase64String(uniqueMessageId)))
                {
                    newMessages.Add(new Tuple<string, int>(Convert.ToBase64String(uniqueMessageId), env.MessageNumber));
                }
            }

            // Nothing is downloaded, moved or rewritten when every envelope was already imported.
            if (newMessages.Count > 0)
            {
                if (!imp.IsConnected)
                {
                    imp.Connect(server, serverPort);
                    imp.Login(userName, password);
                }

                // Only the first 50 queued messages are handled per call. For example, 120 new
                // messages take three runs, and the rest stay in the folder to be queued again.
                // The same number list is later used to move exactly the messages downloaded here.
                var messNuns = String.Join(",", newMessages.Take(50).Select(x => x.Item2));
                // The false flag here and in the move marks the list as sequence numbers, matching
                // the MessageNumber values taken from the envelopes.
                var messages = imp.DownloadEntireMessages(messNuns, false);
                // A failed download returns null because exceptions are off. The method then
                // returns without moving or notifying.
                if (messages == null)
                {
                    return;
                }
                foreach (MailBee.Mime.MailMessage msg in messages)
                {
                    // Each downloaded message is matched to its envelope by message id, with all
                    // whitespace removed from both sides.
                    var env = envs.OfType<Envelope>().FirstOrDefault(x => Regex.Replace(x.MessageID, @"\s", "") == Regex.Replace(msg.MessageID, @"\s", ""));
                    if (env == null)
                    {
                        // The exception lists every envelope id. It leaves this method before the
                        // move, so messages already imported in this batch stay in the folder;
                        // unless duplicates are allowed, they are filtered out on the next run.
                        var errorMessage = $"MailMessage.MessageID and Envelope.MessageID does not match, MsgId: {msg.MessageID}, EnvIds: {string.Join(", ", envs.OfType<Envelope>().Select(x => x.MessageID))}";
                        agentLogger.LogError(errorMessage);
                        throw new Exception(errorMessage);
                    }

                    // Returns the new MailImportId, or 0 when the import failed and its rows were
                    // deleted again.
                    var mailImportId = TryImportMessage(env, msg, dataContext, agentLogger, client, storageProviderId, storageProviderFolder, agentId, ownerId, subFolder);

                    if (mailImportId > 0)
                    {
                        importedMailCount++;

                        //Is there an auto-ticket suggestion set for this incoming mail
                        var importedMail = dataContext.MailImports.Single(import => import.MailImportId == mailImportId);
                        dataContext.Refresh(RefreshMode.OverwriteCurrentValues, importedMail);

                        if (ownerId == null && importedMail.DoAutoCreateTicket) // run email based determination if job is submitted for anonymous
                        {
                            ConvertImportToTicket(importedMail, msg, dataContext, agentLogger, client, storageProviderId, storageProviderFolder, workbookAddresse);
                        }
                    }
                    else
                    {
                        // Any zero result is counted here, whatever made TryImportMessage fail.
                        someAttachmentsCouldNotBeImported = true;
                    }
                }
                // Every downloaded message is moved, including any whose import returned 0, so
                // none of them is downloaded from this folder again.
                imp.MoveMessages(messNuns, false, actionFolder);
            }

            // Owned mailboxes notify the owner. Anonymous mailboxes notify the channel, and only
            // about successful imports.
            if (ownerId != null)
            {
                if (importedMailCount > 0)
                {
                    // The owner receives the count as text, e.g. "3", and the channel receives a
                    // general update signal.
                    dataContext.SendSessionNotificationToUser(ownerId, "NewPrivateMailImport", importedMailCount.ToString());
                    dataContext.SendSessionNotificationToChannel("MailImportUpdated", "");
                }
                if (someAttachmentsCouldNotBeImported)
                {
                    dataContext.SendSessionNotificationToUser(ownerId, "NewPrivateMailImportSomeFailed", userName.ToString());
                    // Falls back to LCID 1033 when no language is set for the resource or the
                    // resource is not found.
                    var interfaceLcid = dataContext.Resses.Where(x => x.RessID == ownerId).Select(x => x.InterfaceLcid).FirstOrDefault() ?? 1033;
                    // A positive owner id gets a conversation entry. Any other value, such as 0,
                    // becomes a warning on the agent setup instead.
                    if (ownerId > 0)
                    {
                        // Reference type 3 is passed with the agent id 7. The ref variables must
                        // be locals because the procedure can write them back.
                        int? WB_AgentId = 7, WB_ReferenceId = null, WB_ReferenceType = 3, WB_ParentId = null, WB_NotificationId = null;
                        dataContext.ConversationsAdd(ownerId,
                                                     dataContext.GetMsgTxt(64681, interfaceLcid),
                                                     ref WB_AgentId,
                                                     ref WB_ReferenceId,
                                                     ref WB_ReferenceType,
                                                     ref WB_ParentId,
                                                     true,
                                                     false,
                                                     null,
                                                     true,
                                                     "NewPrivateMailImportSomeFailed",
                                                     false,
                                                     true,
                                                     ref WB_NotificationId,
                                                     null,
                                                     null,
                                                     "http://support.example/help/",
                                                     "Help site about mail import failed");
                    }
                    else
                        dataContext.AgentSetupAddNotificationWarning(null, agentId, dataContext.GetMsgTxt(64681, interfaceLcid));
                }
            }
            else if (importedMailCount > 0)
            {
                //Send notification to anyone allowed to setup the agent
                dataContext.SendSessionNotificationToChannel("NewPublicMailImport", importedMailCount.ToString());
                dataContext.SendSessionNotificationToChannel("MailImportUpdated", "");
            }
        }

        /// <summary>
        /// Creates a ticket from an imported mail, using the suggestion fields stored on the
        /// MailImport row. It then copies the mail's file attachments and HTML body onto the
        /// ticket's first conversation comment. It depends on TryImportMessage having stored one
        /// RichTextStorage row with RefType 1 for the import and uploaded its HTML as the
        /// RichTextStorageId plus ".html".
        /// </summary>
        internal static void ConvertImportToTicket(MailImport mailImport, MailBee.Mime.MailMessage actuallMail, MailImportDataClassesDataContext dataContext, ILogger agentLogger, StorageHelper client, int storageProviderId, string storageProviderFolder, string workbookAddress)
        {
            // Single throws unless exactly one such row exists for this import.
            var richText = dataContext.RichTextStorages.Single(x => x.RefId == mailImport.MailImportId && x.RefType == 1);
            // Both are filled by the stored procedure. TID stays null when no ticket was created.
            int? TID = null;
            int? conversationId = null;
            // The start date is today, and the due time is now plus the suggested SLA days, or 5
            // when none is set. With 3 days, a mail converted at 14:00 is due at 14:00 three days
            // later.
            dataContext.MailImportConvert2Ticket(
                                                 null,
                                                 mailImport.MailImportId,
                                                 ref TID,
                                                 mailImport.MailSubject,
                                                 mailImport.SuggestedJobId,
                                                 null,
                                                 mailImport.SuggestedTaskResponsibleId,
                                                 mailImport.SuggestedAssignedResourceId,
                                                 mailImport.SuggestedTaskPriorityId,
                                                 mailImport.SuggestedBookingHours,
                                                 DateTime.Now.Date,
                                                 null,
                                                 DateTime.Now.AddDays(mailImport.SuggestedSlaDays ?? 5),
                                                 null,
                                                 false,
                                                 true,
                                                 mailImport.SuggestedTicketCategoryId,
                                                 mailImport.SuggestedTicketTypeId,
                                                 richText.PlainText,
                                                 ref conversationId,
                                                 mailImport.SuggestedTicketStatusId,
                                                 mailImport.SuggestedTeamId,
                                                 mailImport.SuggestedTicketAuthorResourceId,
                                                 null,
                                                 mailImport.SuggestedAssignedResourceId,
                                                 mailImport.SuggestedServiceLineId,
                                                 null,
                                                 null);
            if (TID.HasValue)
            {
                //Import attachments
                var att = dataContext.ConversationsComments.First(x => x.ConversationId == conversationId);
                var convStorageProviderSubFolder = dataContext.GetSysVal("ConversationCommentAttachmentProviderSubFolder");
                // Attachments use their own storage settings. If the provider id is not numeric,
                // the attachments are skipped with a warning, but the ticket body is still created
                // below.
                if (!int.TryParse(dataContext.GetSysVal("ConversationCommentAttachmentStorageProviderId"), out var convStorageProviderId))
                {
                    agentLogger.LogWarning($"Unable to import mail attachments as the system variable: ConversationCommentAttachmentStorageProviderId is not a number");
                }
                else
                {
                    foreach (MailBee.Mime.Attachment a in actuallMail.Attachments)
                    {
                        if (a.IsFile && !a.IsInline) //Do not import nor send inline attachments from mail messages
                        {
                            // The row is saved first so its generated AttachmentId can prefix the
                            // stored name: id 17 and "report.pdf" give "17_report.pdf".
                            var conversationAttachment = new ConversationsCommentsAttachment
                            {
                                FileName = GetFileNameWithoutDirectory(a.Filename),
                                UploadDate = DateTime.Now,
                                ConversationId = conversationId.Value,
                                ConvComId = att.ConvComId
                            };
                            try
                            {
                                dataContext.ConversationsCommentsAttachments.InsertOnSubmit(conversationAttachment);
                                dataContext.SubmitChanges();
                            }
                            catch (Exception ex)
                            {
                                // A failed insert is taken back out of the pending changes, so
                                // later SubmitChanges calls on this context do not retry it, and
                                // this file is not uploaded.
                                agentLogger.LogError(ex, "Failed to upload attachment, Database error");
                                dataContext.ConversationsCommentsAttachments.DeleteOnSubmit(conversationAttachment);
                                continue;
                            }
                            try
                            {
                                client.UploadMultipartFile(convStorageProviderId, convStorageProviderSubFolder, String.Format("{0}_{1}", conversationAttachment.AttachmentId, conversationAttachment.FileName), a.GetData());
                            }
                            catch (Exception ex)
                            {
                                // An upload failure is only logged, and the attachment row stays
                                // in place.
                                agentLogger.LogError(ex, "Failed to upload attachement, Upload");
                            }
                        }
                    }
                }

                // Downloads the HTML body that TryImportMessage uploaded. ChangeExtension turns an
                // id such as 88 into "88.html".
                var file = client.DownloadData(storageProviderId, storageProviderFolder, Path.ChangeExtension(richText.RichTextStorageId.ToString(), ".html"));
                // A ticket context that shares this context's connection.
                var ticketDataContext = new TicketDataClassesDataContext(dataContext.Connection);
                using (RichEditDocumentServer server = new RichEditDocumentServer())
                using (MemoryStream ms = new MemoryStream(file))
                using (MemoryStream docx = new MemoryStream())
                {
                    // The downloaded HTML is loaded so it can be converted and re-exported.
                    server.LoadDocument(ms, DevExpress.XtraRichEdit.DocumentFormat.Html);
                    // CreateRichTextDocument reads the document it is given as OpenXml.
                    server.SaveDocument(docx, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                    // The ticket body is written with reference type 2 and the new ticket id,
                    // along with the mail's plain text.
                    TicketImportAgentOauth2.CreateRichTextDocument(ticketDataContext, client, 2, TID.Value, docx.ToArray(), actuallMail.BodyPlainText, true);
                    // The comment receives the HTML that the document server produces, which can
                    // differ from the downloaded file.
                    att.CommentHTML = server.HtmlText;
                    dataContext.SubmitChanges();
                }
            }
            else
            {
                // Without a ticket id nothing further is created and no exception is raised.
                agentLogger.LogError("Attempt to create a ticket from MailImport: {MailImportId} but got no task id in return", mailImport.MailImportId);
            }
        }

        /// <summary>
        /// Attemts to import a MailBee.Mime.MailMessage replacing inline attachments with <img> tags with appropriate src and imports to storage provider
        /// </summary>
        /// <param name="env">MailBee.ImapMail.Envelope representation of the MailMessage to import</param>
        /// <param name="msg">MailBee.Mime.MailMessage with the message content</param>
        /// <param name="dataContext">MailImportDataClassesDataContext databse context</param>
        /// <param name="agentLogger">Microsoft.Extensions.Logging.ILogger used for logging agent events</param>
        /// <param name="client">StorageHelper client for accessing the storage provider</param>
        /// <param name="storageProviderId">The storage provider id to use for uploading attachments and file content</param>
        /// <param name="storageProviderFolder">The storage provider subfolder to upload files to. This will either be set in the StorageProvider or prepended the specified Ress folder</param>
        /// <param name="ownerId">int?, The resource Id for the owner of the mailbox or null for an anonymous import</param>
        /// <param name="subFolder">string, a string stored to aid in folder organistation, related to the ownerId(if any) for better search results</param>
        /// <returns>int MailImportId of the imported mail, 0 if not imported</returns>
        internal static int TryImportMessage(MailBee.ImapMail.Envelope env, MailBee.Mime.MailMessage msg, MailImportDataClassesDataContext dataContext, ILogger agentLogger, StorageHelper client, int storageProviderId,
                string storageProviderFolder, int agentId, int? ownerId = null, string subFolder = null, int? refType = null, int? refId = null)
        {
            // These checks sit outside the try, so they throw to the caller instead of being
            // undone and reported below. A storage provider id of 0 or below is rejected here.
            if (env == null) throw new ArgumentNullException(nameof(env));
            if (msg == null) throw new ArgumentNullException(nameof(msg));
            if (dataContext == null) throw new ArgumentNullException(nameof(dataContext));
            if (storageProviderId <= 0) throw new ArgumentOutOfRangeException(nameof(storageProviderId));

            agentLogger.LogDebug("Importing email with subject: {Subject} for owner: {OwnerId}", msg.Subject, ownerId);
            // Declared outside the try so the catch can tell how far the import got.
            MailImport newImport = null;
            try
            {
                using (RichEditDocumentServer richEditDocumentServer = new RichEditDocumentServer())
                {
                    // The same RTF export option as in ImportMails.
                    richEditDocumentServer.BeforeExport += (s, e) =>
                    {
                        RtfDocumentExporterOptions rtfDocumentExporterOptions = e.Options as RtfDocumentExporterOptions;
                        if (rtfDocumentExporterOptions != null)
                        {
                            rtfDocumentExporterOptions.Compatibility.DuplicateObjectAsMetafile = false;
                        }
                    };
                    DateTime? mailDateReceived = null;
                    // The message's times are treated as local and converted to UTC. Values not
                    // after SqlDateTime.MinValue are stored as null, because the SQL datetime type
                    // cannot hold them.
                    DateTime dateLocal = TimeZoneInfo.ConvertTimeToUtc(msg.DateReceived, TimeZoneInfo.Local);
                    if (dateLocal > SqlDateTime.MinValue.Value) { mailDateReceived = dateLocal; }
                    agentLogger.LogDebug("Importing email with date: {DateReceived} UTC: {DateReceivedUTC} IsDaylightSavingTime: {IsDaylightSaving} subject: {Subject} for owner: {OwnerId}", msg.DateReceived, dateLocal, msg.DateReceived.IsDaylightSavingTime(), msg.Subject, ownerId);

                    DateTime? mailDate = null;
                    DateTime mailDateLocal = TimeZoneInfo.ConvertTimeToUtc(msg.Date, TimeZoneInfo.Local);
                    if (mailDateLocal > SqlDateTime.MinValue.Value) { mailDate = mailDateLocal; }

                    bool? mailIsFlagged = null;
                    // Flagged means priority High or Highest; every other priority gives false,
                    // never null.
                    mailIsFlagged = msg.Priority == MailBee.Mime.MailPriority.Highest || msg.Priority == MailBee.Mime.MailPriority.High;

                    // The key is computed from the envelope with the same inputs HandleEnvs used
                    // for its duplicate check, so a stored import matches later checks, while
                    // MailDate comes from the downloaded message. Recipient addresses and names
                    // are joined with ";" in the same order, so the nth entries belong together.
                    newImport = new MailImport
                    {
                        OwnerResourceId = ownerId,
                        ServerMessageId = msg.MessageID,
                        MailDate = mailDate,
                        MailDateReceived = mailDateReceived,
                        MailFromEmail = msg.From.Email,
                        MailFromDisplay = msg.From.AsString,
                        MailFromDisplayName = msg.From.DisplayName,
                        MailToEmail = string.Join(";", msg.To.OfType<MailBee.Mime.EmailAddress>().Select(x => x.Email)),
                        MailToDisplayName = string.Join(";", msg.To.OfType<MailBee.Mime.EmailAddress>().Select(x => x.DisplayName)),
                        MailToDisplay = msg.To.AsString,
                        MailCcDisplay = msg.Cc.AsString,
                        MailSubject = msg.Subject,
                        MailPriority = (int)msg.Priority,
                        MailSubFolder = subFolder,
                        MailIsFlagged = mailIsFlagged,
                        ArchivedRefId = refId,
                        ArchivedRefType = refType,
                        Archived = refId == null && refType == null ? (int?)null : 1, //use null values if not saved with a specific refid anf type
                        ArchivedUpdateDate = refId == null && refType == null ? (DateTime?)null : DateTime.Now,
                        UniqueMessageId = HashUniqueMessageId(ownerId, env.MessageID, env.Subject, env.Date)
                    };

                    // Submitted at once to obtain the generated MailImportId, which the receivers,
                    // attachments, rich-text row and file names all depend on.
                    dataContext.MailImports.InsertOnSubmit(newImport);
                    dataContext.SubmitChanges();
                    agentLogger.LogDebug("MailImport record created with id: {MailImportId}", newImport.MailImportId);
                    // AddReceiver only queues rows, with type 1 for To and 2 for Cc. They are
                    // saved by the SubmitChanges that follows.
                    foreach (MailBee.Mime.EmailAddress addr in msg.To)
                    {
                        AddReceiver(addr, newImport.MailImportId, 1, dataContext);
                    }
                    foreach (MailBee.Mime.EmailAddress addr in msg.Cc)
                    {
                        AddReceiver(addr, newImport.MailImportId, 2, dataContext);
                    }

                    // Saves the queued receivers before the suggestion procedure runs for this
                    // import.
                    dataContext.SubmitChanges();

                    //Getting suggestions for job/tasks
                    dataContext.MailImportSuggestion(null, newImport.MailImportId);

                    // The HTML body is parsed so inline images can be rewritten before the body is
                    // stored.
                    var processor = new Processor();
                    processor.Dom.OuterHtml = msg.BodyHtmlText;
                    bool someAttachmentsCouldNotBeImported = false;
                    int inlineImagesConverted = 0;

                    // Inline attachments are not stored as files. Every img whose src contains the
                    // attachment's Content-ID gets a Base64 data URI, so the body can be shown
                    // without the attachment. One attachment used by two images counts twice.
                    foreach (var attachment in msg.Attachments.Cast<MailBee.Mime.Attachment>().Where(x => x.IsInline))
                    {
                        foreach (MailBee.Html.Element image in processor.Images)
                        {
                            image.Attributes.OfType<TagAttribute>().Where(x => !string.IsNullOrWhiteSpace(x.Name) && x.Name.Equals("src", StringComparison.InvariantCultureIgnoreCase) && x.Value.Contains(attachment.ContentID))
                                    .ToList().ForEach(attr =>
                                    {
                                        // The attachment data is read and encoded again for each
                                        // matching src attribute.
                                        string base64 = Convert.ToBase64String(attachment.GetData());
                                        attr.Value = "\"data:" + attachment.ContentType + ";base64," + base64 + "\"";
                                        inlineImagesConverted++;
                                    });
                        }
                    }
                    agentLogger.LogDebug("Convertet: {InlineImageCount} inline images", inlineImagesConverted);
                    // Each non-inline attachment gets a row first so its generated AttachmentId
                    // can name the upload. Import 42, attachment 7 and "offer.pdf" give
                    // "42_7.pdf".
                    foreach (var attachment in msg.Attachments.Cast<MailBee.Mime.Attachment>().Where(x => !x.IsInline))
                    {
                        var importedAttachment = new MailImportAttachment()
                        {
                            MailImportId = newImport.MailImportId,
                            ContentId = attachment.ContentID,
                            ContentType = attachment.ContentType,
                            Filename = attachment.Filename,
                            Filesize = attachment.Size
                        };

                        dataContext.MailImportAttachments.InsertOnSubmit(importedAttachment);
                        dataContext.SubmitChanges();

                        try
                        {
                            var reName = importedAttachment.MailImportId.ToString() + "_" + importedAttachment.AttachmentId.ToString() + Path.GetExtension(attachment.Filename);
                            agentLogger.LogDebug("Saving attachment: {FileName} using storage provider id: {StorageProviderId}", reName, storageProviderId);
                            client.UploadMultipartFile(storageProviderId, storageProviderFolder, reName, attachment.GetData());
                        }
                        catch (Exception ex)
                        {
                            // A failed upload deletes the row again and flags the mail, which adds
                            // a warning to the body further down; the import itself continues.
                            someAttachmentsCouldNotBeImported = true;
                            agentLogger.LogWarning(ex, "Failed to import one attachment for: {MailImportId}", newImport.MailImportId);
                            dataContext.MailImportAttachments.DeleteOnSubmit(importedAttachment);
                            dataContext.SubmitChanges();
                        }
                    }

                    // The parsed HTML becomes the body. When it is empty, the plain text is set
                    // instead and replaces it.
                    richEditDocumentServer.HtmlText = processor.Dom.OuterHtml;
                    if (String.IsNullOrEmpty(processor.Dom.OuterHtml))
                    {
                        richEditDocumentServer.Text = msg.BodyPlainText;
                    }
                    // Falls back to LCID 1033 when no language is found for the owner.
                    var interfaceLcid = dataContext.Resses.Where(x => x.RessID == ownerId).Select(x => x.InterfaceLcid).FirstOrDefault() ?? 1033;
                    // A mail with no attachments and blank text produces a notice for the owner
                    // listing sender, recipients, subject and received time. The import still goes
                    // ahead.
                    if (ownerId != null && !msg.HasAttachments && String.IsNullOrWhiteSpace(richEditDocumentServer.Text))
                    {
                        var newMail = " From: " + msg.From + " - To: " + msg.To + " - Subject: " + msg.Subject + " - Recieved: " + msg.DateReceived.ToString();
                        int? WB_AgentId = 7, WB_ReferenceId = null, WB_ReferenceType = 3, WB_ParentId = null, WB_NotificationId = null;
                        dataContext.ConversationsAdd(ownerId,
                                                     dataContext.GetMsgTxt(64683, interfaceLcid) + newMail,
                                                     ref WB_AgentId,
                                                     ref WB_ReferenceId,
                                                     ref WB_ReferenceType,
                                                     ref WB_ParentId,
                                                     true,
                                                     false,
                                                     null,
                                                     true,
                                                     "NewPrivateMailImportHadNoBody",
                                                     false,
                                                     true,
                                                     ref WB_NotificationId,
                                                     null,
                                                     null,
                                                     "http://support.example/help/",
                                                     "Help site about mail import missing body");
                    }
                    // For anonymous imports, the same notice goes to each resource id listed in
                    // setting 800, separated by ";". Entries that are not numbers are skipped.
                    if (ownerId == null && !msg.HasAttachments && String.IsNullOrWhiteSpace(richEditDocumentServer.Text))
                    {
                        var newMail = " From: " + msg.From + " - To: " + msg.To + " - Subject: " + msg.Subject + " - Recieved: " + msg.DateReceived.ToString();
                        int? WB_AgentId = 7, WB_ReferenceId = null, WB_ReferenceType = 3, WB_ParentId = null, WB_NotificationId = null;
                        // The ref variables are shared by all ConversationsAdd calls in the loop
                        // below, so anything one call writes back is passed into the next.
                        var notificationSetting = dataContext.BasicSettings.FirstOrDefault(c => c.SettingID == 800);
                        if (notificationSetting != null && !String.IsNullOrEmpty(notificationSetting.Value))
                        {
                            foreach (string resourceID in notificationSetting.Value.Split(';'))
                            {
                                int ress = 0;
                                if (int.TryParse(resourceID, out ress))
                                {
                                    dataContext.ConversationsAdd(ress,
                                                                 dataContext.GetMsgTxt(64683, interfaceLcid) + newMail,
                                                                 ref WB_AgentId,
                                                                 ref WB_ReferenceId,
                                                                 ref WB_ReferenceType,
                                                                 ref WB_ParentId,
                                                                 true,
                                                                 false,
                                                                 null,
                                                                 true,
                                                                 "NewPublicMailImportHadNoBody",
                                                                 false,
                                                                 true,
                                                                 ref WB_NotificationId,
                                                                 null,
                                                                 null,
                                                                 "http://support.example/help/",
                                                                 "Help site about mail import missing body");
                                }
                            }
                        }
                    }

                    // The warning goes at the top of the body. For plain text, a line break, the
                    // warning and another line break are put before the text; for HTML, it becomes
                    // the first paragraph of the document.
                    if (someAttachmentsCouldNotBeImported)
                    {
                        if (String.IsNullOrEmpty(processor.Dom.OuterHtml))
                        {
                            richEditDocumentServer.Text = $"**** Warning: One or more attachment files could not be imported as their file extensions are not allowed ****{Environment.NewLine}" +
                                richEditDocumentServer.Text;
                            richEditDocumentServer.Text = Environment.NewLine + richEditDocumentServer.Text;
                        }
                        else
                        {
                            processor.Dom.InnerElements.Add(new Element("<p>**** Warning: One or more attachment files could not be imported as their file extensions are not allowed ****</p>"), 0);
                            richEditDocumentServer.HtmlText = processor.Dom.OuterHtml;
                        }
                    }

                    // Stores the plain text of the final body with RefType 1 and the import id,
                    // which are the two values ConvertImportToTicket uses to find it.
                    RichTextStorage strucPlain = new RichTextStorage
                    {
                        Created = DateTime.Now,
                        PlainText = richEditDocumentServer.Text,
                        RefType = 1,
                        RefId = newImport.MailImportId,
                        Format = "html"
                    };

                    // Submitted at once to obtain the RichTextStorageId used as the file name
                    // below.
                    dataContext.RichTextStorages.InsertOnSubmit(strucPlain);
                    dataContext.SubmitChanges();
                    agentLogger.LogDebug("Created RichTextRecord: {RichTextStorageId} for mail import: {MailImportId}", strucPlain.RichTextStorageId, newImport.MailImportId);
                    // Store rich text format
                    using (MemoryStream stream = new MemoryStream())
                    {
                        try
                        {
                            // Images are embedded in the saved HTML, so the uploaded file includes
                            // the data URIs created above.
                            richEditDocumentServer.Options.Export.Html.EmbedImages = true;
                            richEditDocumentServer.SaveDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.Html);
                        }
                        catch
                        {
                            // A failed export adds a conversation entry for the owner, who may be
                            // null. The upload below still runs with whatever the stream holds.
                            int? WB_AgentId = 3, WB_ReferenceId = null, WB_ReferenceType = null, WB_ParentId = null, WB_NotificationId = null;
                            dataContext.ConversationsAdd(ownerId,
                                                         dataContext.GetMsgTxt(64604, interfaceLcid) + " " + msg.Subject,
                                                         ref WB_AgentId,
                                                         ref WB_ReferenceId,
                                                         ref WB_ReferenceType,
                                                         ref WB_ParentId,
                                                         true,
                                                         false,
                                                         null,
                                                         true,
                                                         null,
                                                         false,
                                                         true,
                                                         ref WB_NotificationId,
                                                         null,
                                                         null,
                                                         "http://support.example/help/",
                                                         "Help site about mail import missing body");
                        }

                        stream.Seek(0, SeekOrigin.Begin);
                        // Naming the file after the RichTextStorageId is how ConvertImportToTicket
                        // finds it later.
                        var fileName = strucPlain.RichTextStorageId + ".html";
                        // Uploaded to the same provider and folder as the mail's attachments.
                        client.UploadMultipartFile(storageProviderId, storageProviderFolder, fileName, stream.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure after the argument checks ends here, and the method returns 0.
                agentLogger.LogError(ex, "Failed to import mail from server: {MessageId}", msg.MessageID);
                // Once the import row exists, each related set is first reloaded from the
                // database, ignoring errors, so the entities deleted below carry stored values
                // rather than the state the failed step left behind.
                if (newImport != null && newImport.MailImportId > 0)
                {
                    try
                    {
                        dataContext.Refresh(RefreshMode.OverwriteCurrentValues, dataContext.MailImportAttachments.Where(x => x.MailImportId == newImport.MailImportId));
                    }
                    catch
                    {
                    }

                    try
                    {
                        dataContext.Refresh(RefreshMode.OverwriteCurrentValues, dataContext.RichTextStorages.Where(x => x.RefType == 1 && x.RefId == newImport.MailImportId));
                    }
                    catch
                    {
                    }

                    try
                    {
                        dataContext.Refresh(RefreshMode.OverwriteCurrentValues, dataContext.MailImportReceivers.Where(x => x.MailImportId == newImport.MailImportId));
                    }
                    catch
                    {
                    }

                    try
                    {
                        dataContext.Refresh(RefreshMode.OverwriteCurrentValues, dataContext.MailImports.Where(x => x.MailImportId == newImport.MailImportId));
                    }
                    catch
                    {
                    }

                    // The attachment, rich-text, receiver and import rows of this import are
                    // deleted in one submit.
                    dataContext.MailImportAttachments.DeleteAllOnSubmit(dataContext.MailImportAttachments.Where(x => x.MailImportId == newImport.MailImportId));
                    dataContext.RichTextStorages.DeleteAllOnSubmit(dataContext.RichTextStorages.Where(x => x.RefType == 1 && x.RefId == newImport.MailImportId));
                    dataContext.MailImportReceivers.DeleteAllOnSubmit(dataContext.MailImportReceivers.Where(x => x.MailImportId == newImport.MailImportId));
                    dataContext.MailImports.DeleteAllOnSubmit(dataContext.MailImports.Where(x => x.MailImportId == newImport.MailImportId));
                    dataContext.SubmitChanges();
                    // Clearing newImport makes the return value 0.
                    newImport = null;
                }
                else if (newImport != null)
                {
                    // The insert itself did not complete, so it is taken out of the pending
                    // changes before later saves run on this context.
                    dataContext.MailImports.DeleteOnSubmit(newImport);
                    newImport = null;
                }
                // Every failure is also recorded as an agent setup warning with the full exception
                // text, and owned imports additionally get a screen notification.
                dataContext.AgentSetupAddNotificationWarning(null, agentId, ex.ToString());
                if (ownerId != null)
                {
                    dataContext.SendSessionNotificationToUser(ownerId, "ScreenNotification", "Mail import failed, please try again");
                }
            }
            // Returns the new id on success and 0 after any handled failure.
            return newImport?.MailImportId ?? 0;
        }

        public static string DecodeBase64(string str)
        {
            // Values starting with "B:" are decoded as Base64 of UTF-8 text, and anything else is
            // returned unchanged. A null value throws, and invalid Base64 after the prefix throws
            // FormatException.
            if (str.StartsWith("B:"))
            {
                return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(str.Substring(2)));
            }
            return str;
        }

        private static string GetFileNameWithoutDirectory(string fileName)
        {
            // Keeps the part after the last "/" or "\": "docs\a.txt" gives "a.txt". With no
            // separator, LastIndexOfAny returns -1, so the whole name is kept.
            if (fileName == null)
            {
                return null;
            }
            return fileName.Substring(fileName.LastIndexOfAny(new[] { '/', '\\' }) + 1);
        }

        /// <summary>
        /// Only queues the row, so the caller must call SubmitChanges, and the import row must
        /// already have its id.
        /// </summary>
        private static void AddReceiver(MailBee.Mime.EmailAddress addr, int importId, int recType, MailImportDataClassesDataContext dataContext)
        {
            MailImportReceiver rec = new MailImportReceiver
            {
                ReceiverType = recType,
                MailImportId = importId,
                Email = addr.Email,
                DisplayName = addr.DisplayName
            };
            dataContext.MailImportReceivers.InsertOnSubmit(rec);
        }

        /// <summary>
        /// Builds the duplicate key by joining owner, message id, subject and date with "_" and
        /// hashing the UTF-16 bytes with MD5 into 16 bytes. A null owner leaves the first part
        /// empty, so an anonymous import and an owned import of the same mail get different keys.
        /// </summary>
        public static byte[] HashUniqueMessageId(int? ownerResourceId, string serverMessageId, string mailSubject, DateTime? mailDate)
        {
            // Missing and too-early dates are all replaced by the same minimum, so such mails are
            // told apart only by owner, message id and subject.
            if (mailDate == null || mailDate < SqlDateTime.MinValue.Value)
                mailDate = SqlDateTime.MinValue.Value; // sqldatetime can only handle dates after 1753-01-01

            // The date is formatted to whole seconds, so two times less than a second apart give
            // the same key.
            string mixString = String.Format("{0}_{1}_{2}_{3:yyyy-MM-dd HH:mm:ss}", ownerResourceId, serverMessageId, mailSubject, mailDate);
            byte[] data = System.Text.Encoding.Unicode.GetBytes(mixString);

            using (var md5Hasher = System.Security.Cryptography.MD5.Create())
            {
                // The same input always gives the same 16 bytes, which is what the MailImports
                // lookup in HandleEnvs compares.
                return md5Hasher.ComputeHash(data);
            }
        }
    }
}
