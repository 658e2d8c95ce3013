/*
 * Imports e-mail from IMAP mailboxes configured on resource records into MailImport rows, with
 * their receivers, attachments and an HTML body file kept by a storage provider, and can turn
 * public imports into tickets. Run picks each resource with import credentials and calls
 * ImportMails, which connects, logs in, works out a folder for processed mail and passes envelopes
 * to HandleEnvs. HandleEnvs skips messages whose hash already exists, downloads up to 50 messages,
 * stores each through TryImportMessage, moves them to the processed folder and sends
 * notifications. Login failures are counted on the resource, and other errors are collected in one
 * string that Run throws at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export;
using MailBee;
using MailBee.Html;
using MailBee.ImapMail;
using MailBee.Mime;
using MailBee.Security;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using WorkBook.Agent.Interface;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    /// <summary>
    /// The attribute supplies the agent's display name, family, version and fixed unique id, and
    /// the class implements IAgent through Run and GetParameters.
    /// </summary>
    [AgentDescription(AgentName = "Mail import Agent", AgentFamily = "Mail", Version = "0.006",
        UniqueId = "F357B355-8D36-4D00-B0A5-55A98D6A6B7A")]
    public class MailImportAgent : AgentAuthentication, IAgent
    {
        /// <summary>
        /// Processes every qualifying resource in turn on one data context, so a failure collected
        /// for one user does not stop the others. Only key 1 of parameters is read, and a missing
        /// key throws before any mail is fetched. maxExecutionTime is not consulted in this method.
        /// </summary>
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            var errorMessage = string.Empty;
            // A single data context is shared by Run, ImportMails and every helper below, so
            // pending inserts and deletes made by one step are submitted by the next SubmitChanges
            // call anywhere in the chain.
            using (var db = new MailImportDataClassesDataContext(new SqlConnection(connectionString)))
            {

                // int.Parse throws if this system value is not a number, which ends the run before
                // any mailbox is touched.
                var maxFailedLoginAttempt = int.Parse(db.GetSysVal("876"));
                // Leading and trailing directory separators are trimmed, so a value such as
                // "\\mail\\tmp\\" is passed on as "mail\\tmp".
                var tempDir = db.GetSysVal("724").Trim(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                var tempDirStorageProviderId = 0;
                // A value that does not parse leaves the id at 0, and TryImportMessage then
                // rejects every message with ArgumentOutOfRangeException.
                int.TryParse(db.GetSysVal("723"), out tempDirStorageProviderId);
                // Null and empty values are treated alike through the coalesce, so a resource is
                // only picked when user, password and folder are all non-empty. The server may
                // still be empty, in which case ImportMails falls back to a system value.
                var ressesToSync = (from r in db.Resses
                                    where (r.EmailImportUser ?? string.Empty) != string.Empty
                                          && (r.EmailImportPassword ?? string.Empty) != string.Empty
                                          && (r.EmailImportFolder ?? string.Empty) != string.Empty
                                    select r).ToList();

                // Resources are processed one after another, and each gets its own IMAP connection
                // inside ImportMails.
                foreach (var ress in ressesToSync)
                {
                    // A resource whose counter has reached the limit is skipped without
                    // connecting. Because the counter is only reset by a successful login, it
                    // stays blocked until the stored count is lowered.
                    if (ress.EmailImportFailedLoginAttemptCount >= maxFailedLoginAttempt)
                    {
                        AgentLogger.LogWarning("Import was not attempted for user: {UserId} - {Email} because of to many failed login attempts", ress.RessID, ress.EmailImportUser);
                        continue;
                    }

                    AgentLogger.LogInformation("Fetching mails for user: {UserId}", ress.RessID);
                    bool loginFailed;
                    string loginFailedReason;
                    // errorMessage is passed by ref so that every user's problems end up in one
                    // text, while the two out values report only this user's login outcome.
                    ImportMails(AgentLogger,
                        agentId,
                        ress.EmailImportServer,
                        ress.EmailImportUser,
                        ress.EmailImportPassword,
                        ress.EmailImportFolder,
                        ress.EmailImportActionDestination,
                        ress.RessID,
                        ress.EmailImportAllowDuplicate,
                        db,
                        client,
                        tempDirStorageProviderId,
                        tempDir,
                        parameters[1],
                        out loginFailed,
                        out loginFailedReason,
                        ref errorMessage);

                    // ImportMails and its helpers submit changes through the same context, so the
                    // resource is reloaded from the database before its counter is changed, and
                    // the increment or reset works on the stored value.
                    db.Refresh(RefreshMode.OverwriteCurrentValues, ress);
                    if (loginFailed)
                    {
                        AgentLogger.LogWarning("Login failed for user: {UserId}, Server response: {ServerResponse}", ress.RessID, loginFailedReason);
                        // Each failed login adds one to the stored count. With a limit of 3, the
                        // third failure reaches the limit here, and the next run skips the user at
                        // the check above.
                        ress.EmailImportFailedLoginAttemptCount += 1;
                        db.SubmitChanges();

                        // The conversation is only posted on the run where the counter reaches the
                        // limit, because later runs skip the user before any login is attempted.
                        if (ress.EmailImportFailedLoginAttemptCount >= maxFailedLoginAttempt)
                        {
                            int? taskSubType = 7;
                            int? parentId = default(int?);
                            int? taskStatus = default(int?);
                            int? jobId = default(int?);
                            int? conversationId = default(int?);
                            // The text is the message looked up by id in the owner's interface
                            // language, followed by the server's failure response on a new line.
                            db.ConversationsAdd(ress.RessID, db.GetMsgTxt(64709, ress.InterfaceLcid) + Environment.NewLine + loginFailedReason, ref taskSubType, ref parentId, ref taskStatus, ref jobId, true, false, null, true, NotificationType.NewPrivateMailImportSomeFailed,
                                false, true, ref conversationId, null, null, "http://help.vendor.example/knowledgebase/e-mail-import-setup/", "http://help.vendor.example/knowledgebase/e-mail-import-setup/");


                        }
                    }
                    else
                    {
                        // Any run where loginFailed stays false clears the counter, including runs
                        // that returned early because of a folder or configuration problem.
                        ress.EmailImportFailedLoginAttemptCount = 0;
                        db.SubmitChanges();
                    }
                }
                // Messages from all users are thrown together only after the loop, so one user's
                // folder error does not prevent the remaining users from being imported.
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    throw new Exception(errorMessage);
                }
            }
        }

        private string UrlCombine(string url1, string url2)
        {
            return url1.TrimEnd('/', '\\') + '/' + url2.TrimStart('/', '\\');
        }

        /// <summary>
        /// Declares the three agent parameters and their defaults; Run reads only parameter 1, the
        /// web address, which it passes down to ticket conversion.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new[]
            {
                new Parameter {ParameterNo = 1, ParameterDescription = "WorkBook Web Address. (\"http://myinstance.example\")", ParameterDataType = DataType.Text},
                new Parameter {ParameterNo = 2, ParameterDescription = "User login for the storage service.", ParameterDataType = DataType.Text, DefaultParameterValue = "admin"},
                new Parameter {ParameterNo = 3, ParameterDescription = "Password for the storage service.", ParameterDataType = DataType.Text, DefaultParameterValue = "0000"},
            };
        }

        /// <summary>
        /// Connects to one mailbox and imports its new mail. Problems are reported in three ways:
        /// loginFailed and loginFailedReason for authentication problems, text appended to
        /// errorMessage for folder and connection problems, and exceptions from HandleEnvs, which
        /// are not caught here. userName and password may be plain or carry a "B:" Base64 prefix,
        /// which is removed before login.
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
            // The out values are set first so that every early return reports "no login failure"
            // unless a branch below says otherwise.
            loginFailed = false;
            loginFailedReason = null;

            // Converter
            using (var richEditDocumentServer = new RichEditDocumentServer())
            {
                // Disables duplicating embedded objects as metafiles on RTF export. This document
                // server is only configured here and is not used later in the method.
                richEditDocumentServer.BeforeExport += (s, e) =>
                {
                    var options = e.Options as RtfDocumentExporterOptions;
                    if (options != null)
                    {
                        options.Compatibility.DuplicateObjectAsMetafile = false;
                    }
                };

                using (var imp = new Imap())
                {
                    // Set server
                    if (String.IsNullOrEmpty(server))
                    {
                        // A resource without its own server uses the shared server from the system
                        // values; if that is empty too, the method returns quietly without any
                        // error.
                        server = dataContext.GetSysVal("717");
                    }

                    if (String.IsNullOrEmpty(server))
                    {
                        return;
                    }

                    // Using MailBee
                    // http://www.afterlogic.com/mailbee.net
                    imp.ThrowExceptions = false;
                    imp.Timeout = 18000;
                    imp.Log.Enabled = true;
                    imp.Log.MemoryLog = true;
                    // With MemoryLog enabled the whole IMAP conversation is also kept in memory,
                    // and it is appended to errorMessage on folder failures below so the thrown
                    // exception carries the session transcript.
                    imp.LogNewEntry += (ss, ee) =>
                    {
                        agentLogger.LogDebug(ee.NewEntry.MessageText);
                    };
                    var serverAddress = server;
                    var serverPort = 143;
                    try
                    {
                        // Set ssl
                        if (server.StartsWith(@"ssl://"))
                        {
                            imp.SslMode = SslStartupMode.OnConnect;
                            serverAddress = serverAddress.Remove(0, 6);
                            serverPort = 993;
                        }

                        // int.Parse throws for a non-numeric port, and the catch below turns that
                        // into a logged configuration error and a return without setting
                        // loginFailed or errorMessage.
                        if (serverAddress.Contains(':'))
                        {
                            var serverSplit = serverAddress.Split(':');
                            serverAddress = serverSplit[0];
                            serverPort = int.Parse(serverSplit[1]);
                        }
                    }
                    catch
                    {
                        agentLogger.LogError("Bad server configuration: {Server} for user: {UserId}", server, ownerId);
                        return;
                    }

                    // Connect
                    imp.Connect(serverAddress, serverPort);

                    // Check connection
                    if (imp.IsConnected)
                    {
                        // Login
                        imp.Login(DecodeBase64(userName), DecodeBase64(password));

                        // Check login
                        if (imp.IsLoggedIn)
                        {
                            // Sub folder provided? Note by default actionFolder == baseFolder for public accounts
                            if (string.IsNullOrWhiteSpace(actionFolder) || string.Equals((actionFolder ?? string.Empty).TrimEnd('\\', '/'), baseFolder.TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase))
                            {
                                // Reached only when actionFolder is blank, because the equality
                                // test on the same line already uses baseFolder. A null baseFolder
                                // adds an error for this user and ends the import after login
                                // without disconnecting first.
                                if (baseFolder == null)
                                {
                                    errorMessage = "Connection failed. Check the folder configuration for " + userName + " user settings.";
                                    return;
                                }

                                // The processed-mail folder is placed next to the base folder. For
                                // base folder "INBOX/Import/" the trimmed value splits into INBOX
                                // and Import, and the result is "INBOX/MailImport - Completed"; a
                                // base folder without separators such as "Import" gives
                                // "MailImport - Completed" at the top level.
                                actionFolder = baseFolder.TrimEnd('\\', '/');
                                if (actionFolder.Contains('\\') || actionFolder.Contains('/'))
                                {
                                    var subFolders = actionFolder.Split('\\', '/');
                                    // Backslashes in the base folder are turned into "/" when the
                                    // parent path is rebuilt, so "INBOX\\Import" also yields
                                    // "INBOX/MailImport - Completed".
                                    actionFolder = string.Join("/", subFolders.Take(subFolders.Length - 1)) + "/MailImport - Completed";
                                }
                                else
                                {
                                    actionFolder = "MailImport - Completed";
                                }
                            }

                            // Selecting the folder first means CreateFolder only runs when the
                            // folder does not exist yet; both calls also leave the action folder
                            // selected, which is why the base folder is selected again before
                            // envelopes are read.
                            try
                            {
                                // Action folder exists ? If not try to create it
                                if (!imp.SelectFolder(actionFolder))
                                {
                                    imp.CreateFolder(actionFolder);
                                }
                            }
                            catch
                            {
                                // This specific server response is counted as a login failure, so
                                // Run increments the resource's failed-login counter instead of
                                // adding to errorMessage.
                                if ((imp.GetServerResponse() ?? string.Empty).Contains("User is authenticated but not connected"))
                                {
                                    loginFailed = true;
                                    loginFailedReason = imp.GetErrorDescription();
                                    return;
                                }
                                // Any other failure adds the error and the in-memory IMAP log to
                                // errorMessage, and Run throws it after all users are processed.
                                agentLogger.LogWarning("User {UserId} : Could not select or create folder: {ServerResponse} ", ownerId, imp.GetServerResponse());
                                errorMessage += $"User {ownerId} : Could not select or create folder: {imp.GetErrorDescription()} " + Environment.NewLine;
                                errorMessage += imp.Log.GetMemoryLog() + Environment.NewLine;
                                return;
                            }

                            // The server may drop the connection while the folder is selected or
                            // created, so one reconnect is attempted before listing folders.
                            if (!imp.IsConnected)
                            {
                                imp.Connect(serverAddress, serverPort);
                                if (!imp.IsConnected)
                                {
                                    agentLogger.LogWarning("User {UserId} : Could not reconnect to remote mail server after getting disconnected: {ErrorDescription} ", ownerId, imp.GetErrorDescription());
                                    errorMessage += $"User {ownerId} : Could not reconnect to remote mail server after getting disconnected: {imp.GetErrorDescription()} " + Environment.NewLine;
                                    errorMessage += imp.Log.GetMemoryLog() + Environment.NewLine;
                                    return;
                                }
                            }

                            // Trying to get new messages.
                            var folders = imp.DownloadFolders(false, baseFolder, "%");
                            // DownloadFolders with the "%" pattern lists the folders directly
                            // under the base folder. A null result counts as an error for this
                            // user and stops the import.
                            if (folders == null)
                            {
                                agentLogger.LogWarning("User {UserId} : DownloadFolders returned null: {ErrorDescription}", ownerId, imp.GetErrorDescription());
                                errorMessage += $"User {ownerId} : DownloadFolders returned null: {imp.GetErrorDescription()}" + Environment.NewLine;
                                errorMessage += imp.Log.GetMemoryLog() + Environment.NewLine;
                                return;
                            }

                            // Retrive mails
                            var folderStatus = imp.GetFolderStatus(baseFolder);
                            // When the base folder's status cannot be read, nothing is imported
                            // and no error is recorded.
                            if (folderStatus != null)
                            {
                                var folderCollection = folders.Cast<Folder>();

                                // When the listing is empty, or does not contain the base folder
                                // itself, the base folder is read directly and passed to
                                // HandleEnvs without a Folder object, so no subfolder name is
                                // stored on the imports.
                                if (!folderCollection.Any() || !folderCollection.Select(x => x.Name).Contains(folderStatus.FolderName))
                                {
                                    #region When mails are in the rootfolder, cannot have subfolders:

                                    imp.SelectFolder(baseFolder);

                                    // The set "1:*" covers every message in the selected folder,
                                    // so each run looks at the whole folder and relies on the hash
                                    // check in HandleEnvs to skip mail already imported.
                                    var envs = imp.DownloadEnvelopes("1:*", true);
                                    if (envs != null)
                                    {
                                        HandleEnvs(agentLogger, agentId, server, serverPort, userName, password, baseFolder, actionFolder, ownerId, allowDuplicate, dataContext, client, storageProviderId, storageProviderFolder, envs, imp, null, workbookAddresse);
                                    }

                                    #endregion
                                }
                                else
                                {
                                    #region When mails are in subfolders

                                    //Start with the root folder;
                                    var rootFolder = folderCollection.FirstOrDefault(x => string.Equals(x.Name, baseFolder, StringComparison.InvariantCultureIgnoreCase));
                                    // Only the listed folder whose name equals the base folder,
                                    // compared case-insensitively, is read; other entries in the
                                    // listing are not opened in this branch.
                                    if (rootFolder != null)
                                    {
                                        imp.SelectFolder(rootFolder.Name);
                                        var envs = imp.DownloadEnvelopes("1:*", true);
                                        if (envs != null)
                                        {
                                            HandleEnvs(agentLogger, agentId, server, serverPort, userName, password, baseFolder, actionFolder, ownerId, allowDuplicate, dataContext, client, storageProviderId, storageProviderFolder, envs, imp, rootFolder, workbookAddresse);
                                        }
                                    }

                                    #endregion
                                }
                            }
                        }
                        else
                        {
                            // A failed login without any server response text leaves loginFailed
                            // false, so Run resets the counter instead of incrementing it.
                            var errorResponse = imp.GetServerResponse();
                            if (!string.IsNullOrWhiteSpace(errorResponse))
                            {
                                loginFailedReason = errorResponse;
                                loginFailed = true;
                            }
                        }

                        // Disconnect
                        imp.Disconnect();
                    }
                }
            }
        }

        /// <summary>
        /// Filters a folder's envelopes down to messages not yet imported, downloads up to 50 of
        /// them, stores each through TryImportMessage, moves them to actionFolder and notifies
        /// users. An envelope-message mismatch throws and leaves the messages in place.
        /// </summary>
        private static void HandleEnvs(ILogger agentLogger,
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
                                       // Storage
                                       StorageHelper client,
                                       int storageProviderId,
                                       string storageProviderFolder,
                                       EnvelopeCollection envs,
                                       Imap imp,
                                       Folder folder,
                                       string workbookAddresse)
        {
            // A folder below the base gets a relative path: for folder "INBOX.Sales.East" with
            // base "INBOX" and delimiter ".", the prefix "INBOX." is removed and the rest becomes
            // "Sales/East". The base folder itself keeps subFolder null.
            string subFolder = null;
            // Is this a sub folder
            if (folder != null && !(folder.Name.ToLower() == baseFolder.ToLower()))
            {
                // Prepare sub folder to get messages
                subFolder = folder.Name.Replace(baseFolder + folder.Delimiter, string.Empty).Replace(folder.Delimiter, "/");

                // Don't import mails that have been imported
                if (subFolder.ToLower() == (actionFolder ?? string.Empty).ToLower())
                {
                    return;
                }
            }

            // These two values decide which notifications are sent once the batch has been
            // processed.
            var itemsImported = 0;
            var someFailedToImport = false;

            //if we allow mail duplicates, skip the allready imported mail lookup.
            var messageIdsToImport = new List<Tuple<string, int>>();
            // Each envelope is either queued by message number directly, when duplicates are
            // allowed, or only when its hash is not yet in MailImports and not already queued in
            // this call.
            foreach (Envelope env in envs)
            {
                if (allowDuplicate)
                {
                    messageIdsToImport.Add(new Tuple<string, int>("", env.MessageNumber));
                }
                else
                {
                    // The hash is built from the envelope's message id, subject and date plus the
                    // owner, in the same way TryImportMessage fills UniqueMessageId. Both must
                    // stay identical, or already imported mail would be imported again on every
                    // run.
                    var uniqueMessageId =  HashUniqueMessageId(ownerId, env.MessageID, env.Subject, env.Date);
                    // Any that are not already in the DB
                    if (dataContext.MailImports.Any(x => x.UniqueMessageId == uniqueMessageId) == false)
                    {
                        // Two envelopes in one folder with the same owner, message id, subject and
                        // date to the second produce equal hashes, so only the first is queued.
                        if (!messageIdsToImport.Any(x => x.Item1 == Convert.ToBase64String(uniqueMessageId)))
                        {
                            messageIdsToImport.Add(new Tuple<string, int>(Convert.ToBase64String(uniqueMessageId), env.MessageNumber));
                        }
                    }
                }
            }
            // An empty queue means nothing is downloaded, moved or notified.
            if (messageIdsToImport.Count > 0)
            {
                if (!imp.IsConnected)
                {
                    imp.Connect(server, serverPort);
                    imp.Login(userName, password);
                }
                // Only the first 50 queued numbers are downloaded and later moved; with 120 new
                // messages, 50 are handled now and the remaining 70 stay in the folder for later
                // runs.
                var messagesToImport = string.Join(",", messageIdsToImport.Take(50).Select(x => x.Item2));
                // The second argument false makes the list be read as message sequence numbers,
                // the same MessageNumber values taken from the envelopes above.
                var messages = imp.DownloadEntireMessages(messagesToImport, false);

                if (messages == null)
                {
                    return;
                }
                foreach (MailMessage msg in messages)
                {
                    // Envelopes are matched to downloaded messages by Message-ID with all
                    // whitespace removed, because the hash and duplicate checks use the envelope's
                    // fields. No match throws, which ends the whole agent run before any message
                    // of this batch is moved.
                    var env = envs.OfType<Envelope>().FirstOrDefault(x => Regex.Replace(x.MessageID, "\\s", "") == Regex.Replace(msg.MessageID, "\\s", ""));
                    if (env == null)
                    {
                        var errorMessage = $"MailMessage.MessageID and Envelope.MessageID does not match, MsgId: {msg.MessageID}, EnvIds: {string.Join(", ", envs.OfType<Envelope>().Select(x => x.MessageID))}";
                        agentLogger.LogError(errorMessage);
                        throw new Exception(errorMessage);
                    }

                    // A result above zero is the new MailImport id; zero means TryImportMessage
                    // failed and already removed its rows.
                    var mailImportId = TryImportMessage(env, msg, dataContext, agentLogger, client, storageProviderId, storageProviderFolder, agentId, ownerId, subFolder);
                    if (mailImportId > 0)
                    {
                        itemsImported++;
                        // The row is reloaded so DoAutoCreateTicket and the Suggested values read
                        // by ConvertImportToTicket come from the database row rather than from the
                        // object as it was inserted.
                        var mailImport = dataContext.MailImports.Single(import => import.MailImportId == mailImportId);
                        dataContext.Refresh(RefreshMode.OverwriteCurrentValues, mailImport);
                        // Tickets are only created automatically for public mailboxes, where there
                        // is no owner.
                        if (!ownerId.HasValue && mailImport.DoAutoCreateTicket == true)
                        {
                            ConvertImportToTicket(mailImport, msg, dataContext, agentLogger, client, storageProviderId, storageProviderFolder, workbookAddresse);
                        }
                    }
                    else
                    {
                        someFailedToImport = true;
                    }
                }

                // Every message listed in the batch is moved, including those whose import failed,
                // so a failed message is not retried on the next run.
                imp.MoveMessages(messagesToImport, false, actionFolder);
                // Private mailboxes notify the owner and post a failure conversation; public
                // mailboxes only notify the channel about new imports.
                if (ownerId.HasValue)
                {
                    if (itemsImported > 0)
                    {
                        dataContext.SendSessionNotificationToUser(ownerId, NotificationType.NewPrivateMailImport, itemsImported.ToString());
                        dataContext.SendSessionNotificationToChannel("MailImportUpdated");
                    }
                    if (someFailedToImport)
                    {
                        dataContext.SendSessionNotificationToUser(ownerId, NotificationType.NewPrivateMailImportSomeFailed, userName.ToString());
                        int? taskSubType = 7;
                        int? parentId = default(int?);
                        int? taskStatus = 3;
                        int? jobId = default(int?);
                        int? conversationId = default(int?);
                        // The owner's interface language selects the failure text, with 1033 used
                        // when the resource has none.
                        int? interfaceLCID = dataContext.Resses.Where(x => x.RessID == ownerId).Select(x => x.InterfaceLcid).FirstOrDefault();
                        // A positive owner id gets a conversation; any other value records the
                        // failure as a warning on the agent's setup instead.
                        if (ownerId > 0)
                        {
                            dataContext.ConversationsAdd(ownerId, dataContext.GetMsgTxt(64681, interfaceLCID ?? 1033), ref taskSubType, ref parentId, ref taskStatus, ref jobId, true, false, null, true, NotificationType.NewPrivateMailImportSomeFailed,
                                  false, true, ref conversationId, null, null, "http://vendor.example/help/", "Help site about mail import failed");
                        }
                        else
                        {
                            dataContext.AgentSetupAddNotificationWarning(null, agentId, dataContext.GetMsgTxt(64681, interfaceLCID ?? 1033));
                        }
                    }
                }
                else
                {
                    // Failures in a public mailbox send no notification here; TryImportMessage has
                    // already recorded them as agent warnings.
                    if (itemsImported > 0)
                    {
                        dataContext.SendSessionNotificationToChannel(NotificationType.NewPublicMailImport, itemsImported.ToString());
                        dataContext.SendSessionNotificationToChannel("MailImportUpdated");
                    }
                }
            }
        }

        /// <summary>
        /// Creates a ticket from a stored import, copies the mail's file attachments to the
        /// conversation comment, stores the body as a rich text document for the ticket and writes
        /// the HTML into the comment. It expects exactly one rich text record for the import, as
        /// TryImportMessage creates, and Single throws otherwise.
        /// </summary>
        internal static void ConvertImportToTicket(MailImport mailImport, MailMessage actuallMail, MailImportDataClassesDataContext dataContext, ILogger agentLogger, StorageHelper client, int storageProviderId, string storageProviderFolder, string workbookAddress)
        {
            // The record's plain text becomes the ticket description, and its id names the HTML
            // file read back from storage further down.
            var richTextRecord = dataContext.RichTextStorages.Single(x => x.RefId == mailImport.MailImportId && x.RefType == (int)RefType.MailImports);
            int? outStatus = default(int?);
            int? taskId = default(int?);
            // The start date is today and the due date is now plus the suggested SLA days, falling
            // back to 5 days, so a null value gives a due date five days ahead.
            dataContext.MailImportConvert2Ticket(null, mailImport.MailImportId,
                ref outStatus,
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
                richTextRecord.PlainText,
                ref taskId,
                mailImport.SuggestedTicketStatusId,
                mailImport.SuggestedTeamId,
                mailImport.SuggestedTicketAuthorResourceId,
                null,
                mailImport.SuggestedAssignedResourceId,
                mailImport.SuggestedServiceLineId,
                null);
            // A null outStatus means the procedure produced no ticket, and only an error is
            // logged. The returned value is later passed as an id to CreateRichTextDocument.
            if (outStatus != null)
            {
                var conversationComment = dataContext.ConversationsComments.First(x => x.ConversationId == taskId);
                //File is saved in database and in storage provider
                var attachmentProviderSubFolder = dataContext.GetSysVal("ConversationCommentAttachmentProviderSubFolder");
                // Without a numeric provider id for conversation attachments, the attachments are
                // skipped but the body is still copied below.
                if (int.TryParse(dataContext.GetSysVal("ConversationCommentAttachmentStorageProviderId"), out int attachmentStorageProviderId) == false)
                {
                    agentLogger.LogWarning("Unable to import mail attachments as the system variable: ConversationCommentAttachmentStorageProviderId is not a number");
                }
                else
                {
                    // Only file attachments that are not inline are copied; inline images are
                    // already embedded in the stored HTML.
                    foreach (MailBee.Mime.Attachment actuallMailAttachment in actuallMail.Attachments)
                    {
                        if (actuallMailAttachment.IsFile && !actuallMailAttachment.IsInline)
                        {

                            // The row is saved before uploading so its generated AttachmentId can
                            // be part of the stored file name.
                            ConversationsCommentsAttachment commentAttachment = new ConversationsCommentsAttachment()
                            {
                                FileName = actuallMailAttachment.Filename,
                                UploadDate = DateTime.Now,
                                ConversationId = taskId.Value,
                                ConvComId = conversationComment.ConvComId,
                            };

                            try
                            {
                                dataContext.ConversationsCommentsAttachments.InsertOnSubmit(commentAttachment);
                                dataContext.SubmitChanges();
                            }
                            catch (Exception ex)
                            {
                                agentLogger.LogError(ex, "Failed to upload attachment, Database error");
                                // Taking the failed insert out of the pending changes keeps it
                                // from being submitted again by the next SubmitChanges on this
                                // context.
                                dataContext.ConversationsCommentsAttachments.DeleteOnSubmit(commentAttachment);
                                continue;
                            }

                            //Upload file attachment using storage Provider
                            try
                            {
                                // The storage name is the attachment id, an underscore and the
                                // original name, for example "15_report.pdf". An upload failure is
                                // only logged and the database row stays.
                                client.UploadMultipartFile(attachmentStorageProviderId, attachmentProviderSubFolder, String.Format("{0}_{1}", commentAttachment.AttachmentId, commentAttachment.FileName), actuallMailAttachment.GetData());
                            }
                            catch (Exception ex)
                            {
                                agentLogger.LogError(ex, "Failed to upload attachement, Upload");
                            }
                        }
                    }
                }

                // TryImportMessage uploaded the body as "<RichTextStorageId>.html" to this
                // provider and folder, and ChangeExtension rebuilds that same name from the id.
                byte[] payLoadContent = client.DownloadData(storageProviderId, storageProviderFolder, Path.ChangeExtension(richTextRecord.RichTextStorageId.ToString(), "html"));

                // The ticket context is built on the same connection as the mail import context.
                TicketDataClassesDataContext ticketDb = new TicketDataClassesDataContext(dataContext.Connection);
                TicketImportAgent.CreateRichTextDocument(ticketDb, client, 2, outStatus.Value, payLoadContent, actuallMail.BodyPlainText, true);

                // The stored HTML is loaded into a document server and read back out as HtmlText,
                // and the comment is saved with that text.
                using (var ms = new MemoryStream(payLoadContent))
                {
                    using (var richEditDocumentServer = new RichEditDocumentServer())
                    {
                        richEditDocumentServer.LoadDocument(ms, DocumentFormat.Html);
                        conversationComment.CommentHTML = richEditDocumentServer.HtmlText;
                        dataContext.SubmitChanges();
                    }
                }

            }
            else
            {
                agentLogger.LogError("Attempt to create a ticket from MailImport: {MailImportId} but got no task id in return", mailImport.MailImportId);
            }
        }

        /// <summary>
        /// Stores one downloaded message and returns its new MailImport id, or 0 when any step
        /// failed and the partial rows were removed. Argument checks throw before the try block, so
        /// they reach the caller. refType and refId, when given, mark the import as archived
        /// against that reference.
        /// </summary>
        internal static int TryImportMessage(Envelope env,
                                             MailMessage msg,
                                             MailImportDataClassesDataContext dataContext,
                                             ILogger agentLogger,
                                             StorageHelper client,
                                             int storageProviderId,
                                             string storageProviderFolder,
                                             int agentId,
                                             int? ownerId = null,
                                             string subFolder = null,
                                             int? refType = default(int?),
                                             int? refId = default(int?))
        {

            if (env == null)
            {
                throw new ArgumentNullException(nameof(env));
            }
            if (msg == null)
            {
                throw new ArgumentNullException(nameof(msg));
            }
            if (dataContext == null)
            {
                throw new ArgumentNullException(nameof(dataContext));
            }
            // A provider id of zero or less throws here, which includes the 0 that Run uses when
            // its system value is not a number.
            if (storageProviderId <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(storageProviderId));
            }

            agentLogger.LogDebug("Importing email with subject: {Subject} for owner: {OwnerId}", msg.Subject, ownerId);

            MailImport item = null;
            try
            {
                // The document server converts the mail body to plain text and to HTML with
                // embedded images for storage.
                using (var richEditDocumentServer = new RichEditDocumentServer())
                {
                    richEditDocumentServer.BeforeExport += (s, e) =>
                    {
                        var options = e.Options as RtfDocumentExporterOptions;
                        if (options != null)
                        {
                            options.Compatibility.DuplicateObjectAsMetafile = false;
                        }
                    };

                    #region create mail import record
                    DateTime? mailDateReceived = null;
                    // Dates are converted from local time to UTC, and any value not after SQL
                    // Server's minimum datetime is stored as null instead, so an unset date does
                    // not break the insert.
                    var mailDateReceivedUTC = TimeZoneInfo.ConvertTimeToUtc(msg.DateReceived, TimeZoneInfo.Local);
                    if (mailDateReceivedUTC > System.Data.SqlTypes.SqlDateTime.MinValue.Value)
                    {
                        mailDateReceived = mailDateReceivedUTC;
                    }

                    agentLogger.LogDebug("Importing email with date: {DateReceived} UTC: {DateReceivedUTC} IsDaylightSavingTime: {IsDaylightSaving} subject: {Subject} for owner: {OwnerId}",
                        msg.DateReceived, mailDateReceivedUTC, msg.DateReceived.IsDaylightSavingTime(), msg.Subject, ownerId);

                    DateTime? mailDate = null;
                    var mailDateUTC = TimeZoneInfo.ConvertTimeToUtc(msg.Date, TimeZoneInfo.Local);
                    // Prevent sql db error during convert to xml. 
                    if (mailDateUTC > System.Data.SqlTypes.SqlDateTime.MinValue.Value)
                    {
                        mailDate = mailDateUTC;
                    }

                    // Only High and Highest priority count as flagged.
                    bool? mailPrio = msg.Priority == MailPriority.High || msg.Priority == MailPriority.Highest;

                    // UniqueMessageId is hashed from the envelope's fields, not the message's, to
                    // match the check in HandleEnvs. Archived and ArchivedUpdateDate are filled
                    // only when refId or refType is given.
                    item = new MailImport
                    {
                        OwnerResourceId = ownerId,
                        ServerMessageId = msg.MessageID,
                        MailDate = mailDate,
                        MailDateReceived = mailDateReceived,
                        MailFromEmail = msg.From.Email,
                        MailFromDisplay = msg.From.AsString,
                        MailFromDisplayName = msg.From.DisplayName,
                        MailToEmail = string.Join(";", msg.To.OfType<EmailAddress>().Select(x => x.Email)),
                        MailToDisplayName = string.Join(";", msg.To.OfType<EmailAddress>().Select(x => x.DisplayName)),
                        MailToDisplay = msg.To.AsString,
                        MailCcDisplay = msg.Cc.AsString,
                        MailSubject = msg.Subject,
                        MailPriority = (int)msg.Priority,
                        MailSubFolder = subFolder,
                        MailIsFlagged = mailPrio,
                        ArchivedRefId = refId,
                        ArchivedRefType = refType,
                        Archived = (refId == null && refType == null) ? null : (int?)1,
                        ArchivedUpdateDate = (refId == null && refType == null) ? null : (DateTime?)DateTime.Now,
                        UniqueMessageId = HashUniqueMessageId(ownerId, env.MessageID, env.Subject, env.Date)
                    };

                    // The row is saved at once so its generated MailImportId can be used by
                    // receivers, attachments and the rich text record.
                    dataContext.MailImports.InsertOnSubmit(item);
                    dataContext.SubmitChanges();
                    agentLogger.LogDebug("MailImport record created with id: {MailImportId}", item.MailImportId);

                    // To addresses get receiver type 1 and Cc addresses type 2; AddReceiver only
                    // queues them, and the following SubmitChanges saves them together.
                    foreach (var to in msg.To)
                    {
                        AddReceiver((EmailAddress)to, item.MailImportId, 1, dataContext);
                    }
                    foreach (var cc in msg.Cc)
                    {
                        AddReceiver((EmailAddress)cc, item.MailImportId, 2, dataContext);
                    }
                    dataContext.SubmitChanges();

                    // The suggestion procedure runs on the saved import and its receivers.
                    dataContext.MailImportSuggestion(null, item.MailImportId);
                    #endregion

                    #region Inline attachments
                    // The HTML body is parsed into a DOM so inline image references and the
                    // warning paragraph can be edited before conversion.
                    var processor = new MailBee.Html.Processor();
                    processor.Dom.OuterHtml = msg.BodyHtmlText;

                    var someApeend2FailedAttach = false;

                    int inlineImagesConverted = 0;
                    // For each inline attachment, every image's src attribute containing its
                    // Content-ID is replaced by a data URI, so an image with src "cid:logo1" and
                    // an attachment with Content-ID "logo1" gets its bytes embedded in the body.
                    foreach (var attachment in msg.Attachments.Cast<MailBee.Mime.Attachment>().Where(x => x.IsInline))
                    {
                        foreach (var element in processor.Images)
                        {
                            ((Element)element).Attributes.OfType<TagAttribute>().Where(x => String.IsNullOrWhiteSpace(x.Name) == false && x.Name.Equals("src", StringComparison.InvariantCultureIgnoreCase) && x.Value.Contains(attachment.ContentID)).ToList().ForEach(attr =>
                            {
                                var base64 = Convert.ToBase64String(attachment.GetData());
                                // The new value consists of the attachment's content type and
                                // Base64 data with quotes around it.
                                attr.Value = "\"data:" + attachment.ContentType + ";base64," + base64 + "\"";
                                inlineImagesConverted++;
                            });
                        }
                    }
                    agentLogger.LogDebug("Convertet: {InlineImageCount} inline images", inlineImagesConverted);
                    #endregion

                    #region Attachments that are not inline
                    // Import attachment files
                    foreach (var attachment in msg.Attachments.Cast<MailBee.Mime.Attachment>().Where(x => x.IsInline == false))
                    {
                        // Each non-inline attachment gets a database row first; its AttachmentId
                        // is generated by SubmitChanges and used in the file name.
                        var mailImportAttachment = new MailImportAttachment
                        {
                            MailImportId = item.MailImportId,
                            ContentId = attachment.ContentID,
                            ContentType = attachment.ContentType,
                            Filename = attachment.Filename,
                            Filesize = attachment.Size
                        };
                        dataContext.MailImportAttachments.InsertOnSubmit(mailImportAttachment);
                        dataContext.SubmitChanges();

                        try
                        {
                            // The stored name is import id, underscore, attachment id and the
                            // original extension, for example import 42 and attachment 7 of
                            // "offer.pdf" give "42_7.pdf".
                            var fileName = mailImportAttachment.MailImportId + "_" + mailImportAttachment.AttachmentId + Path.GetExtension(attachment.Filename);

                            agentLogger.LogDebug("Saving attachment: {FileName} using storage provider id: {StorageProviderId}", fileName, storageProviderId);
                            client.UploadMultipartFile(storageProviderId, storageProviderFolder, fileName, attachment.GetData());
                        }
                        catch (Exception ex)
                        {
                            // A failed upload sets the flag that adds the warning text to the body
                            // further down.
                            someApeend2FailedAttach = true;
                            agentLogger.LogWarning(ex, "Failed to import one attachment for: {MailImportId}", item.MailImportId);

                            // Should never fail but if, cleanup data
                            dataContext.MailImportAttachments.DeleteOnSubmit(mailImportAttachment);
                            dataContext.SubmitChanges();
                        }
                    }
                    #endregion

                    #region Get language
                    // Setting HtmlText from the edited DOM carries the embedded images over; when
                    // the mail has no HTML body, the plain-text body is used instead.
                    richEditDocumentServer.HtmlText = processor.Dom.OuterHtml;
                    if (string.IsNullOrEmpty(processor.Dom.OuterHtml))
                    {
                        richEditDocumentServer.Text = msg.BodyPlainText;
                    }

                    //Get the interface language of the owner.
                    var ownerLCID = dataContext.Resses.Where(x => x.RessID == ownerId).Select(x => x.InterfaceLcid).FirstOrDefault() ?? 1033;

                    #region Add notification about email with empty body
                    // Private mail with no attachments and an empty or blank body text sends a
                    // conversation to the owner that lists sender, recipients, subject and receive
                    // date.
                    if (ownerId.HasValue && !msg.HasAttachments && String.IsNullOrWhiteSpace(richEditDocumentServer.Text))
                    {
                        var errorDescription = " From: " + (string)msg.From + " - To: " + (string)msg.To + " - Subject: " + msg.Subject + " - Recieved: " + msg.DateReceived;
                        int? taskSubType = 7;
                        int? parentId = default(int?);
                        int? taskStatus = 3;
                        int? jobId = default(int?);
                        int? conversationId = default(int?);

                        dataContext.ConversationsAdd(ownerId, dataContext.GetMsgTxt(64683, ownerLCID) + errorDescription, ref taskSubType, ref parentId,
                              ref taskStatus, ref jobId, true, false, null, true, NotificationType.NewPrivateMailImportHadNoBody,
                              false, true, ref conversationId, null, null, "http://vendor.example/help/",
                              "Help site about mail import missing body");
                    }

                    // For public mailboxes the same case notifies each resource listed in basic
                    // setting 800.
                    if (!ownerId.HasValue && !msg.HasAttachments && String.IsNullOrWhiteSpace(richEditDocumentServer.Text))
                    {
                        var errorDescription = " From: " + (string)msg.From + " - To: " + (string)msg.To + " - Subject: " + msg.Subject + " - Recieved: " + msg.DateReceived;

                        int? taskSubType = (int)TaskSubType.TextSMSMessage;
                        int? parentId = default(int?);
                        int? taskStatus = (int)TaskStatus.Started;
                        int? jobId = default(int?);
                        int? conversationId = default(int?);
                        var basicSetting = dataContext.BasicSettings.FirstOrDefault(c => c.SettingID == 800);
                        if (basicSetting != null && !String.IsNullOrEmpty(basicSetting.Value))
                        {
                            // The setting is a semicolon-separated list of resource ids, and
                            // entries that do not parse are skipped, so "12;x;15" notifies 12 and
                            // 15.
                            foreach (var uid in basicSetting.Value.Split(';'))
                            {
                                int ressUID = 0;
                                if (int.TryParse(uid, out ressUID))
                                {
                                    dataContext.ConversationsAdd(ressUID, dataContext.GetMsgTxt(64683, ownerLCID) + errorDescription, ref taskSubType, ref parentId,
                                        ref taskStatus, ref jobId, true, false, null, true, NotificationType.NewPublicMailImportHadNoBody,
                                        false, true, ref conversationId, null, null, "http://vendor.example/help/", "Help site about mail import missing body");
                                }
                            }
                        }
                    }

                    if (someApeend2FailedAttach)
                    {
                        if (string.IsNullOrEmpty(processor.Dom.OuterHtml))
                        {
                            // Plain-text bodies get the warning line and then a blank line in
                            // front, so the text starts with an empty line before the warning.
                            richEditDocumentServer.Text = "**** Warning: One or more attachment files could not be imported as their file extensions are not allowed ****" + Environment.NewLine + richEditDocumentServer.Text;
                            richEditDocumentServer.Text = Environment.NewLine + richEditDocumentServer.Text;
                        }
                        else
                        {
                            // HTML bodies get the warning as a paragraph inserted at position 0 of
                            // the DOM, and the document is reloaded from the changed HTML.
                            processor.Dom.InnerElements.Add(new Element("<p>**** Warning: One or more attachment files could not be imported as their file extensions are not allowed ****</p>"), 0);
                            richEditDocumentServer.HtmlText = processor.Dom.OuterHtml;
                        }
                    }
                    #endregion

                    // PlainText holds the converted text, which ConvertImportToTicket later uses
                    // as the ticket description.
                    var richTextStorage = new RichTextStorage
                    {
                        Created = DateTime.Now,
                        PlainText = richEditDocumentServer.Text,
                        RefType = (int)RefType.MailImports,
                        RefId = item.MailImportId,
                        Format = "html"
                    };
                    dataContext.RichTextStorages.InsertOnSubmit(richTextStorage);
                    // Saving first produces the RichTextStorageId, which names the HTML file
                    // uploaded below.
                    dataContext.SubmitChanges();

                    agentLogger.LogDebug("Created RichTextRecord: {RichTextStorageId} for mail import: {MailImportId}", richTextStorage.RichTextStorageId, item.MailImportId);
                    #endregion

                    // The body is exported as HTML with images embedded, and the resulting bytes
                    // are uploaded as "<RichTextStorageId>.html".
                    using (var ms = new MemoryStream())
                    {
                        try
                        {
                            richEditDocumentServer.Options.Export.Html.EmbedImages = true;
                            richEditDocumentServer.SaveDocument(ms, DocumentFormat.Html);
                        }
                        catch
                        {
                            //Fail safe if the message has bad html encoding.
                            int? taskSubType = 3;
                            int? parentId = default(int?);
                            int? taskStatus = default(int?);
                            int? jobId = default(int?);
                            int? conversationId = default(int?);
                            // When the HTML export fails, a conversation with the subject is
                            // posted, and the upload below still runs with whatever the stream
                            // holds.
                            dataContext.ConversationsAdd(ownerId, dataContext.GetMsgTxt(64604, ownerLCID) + " " + msg.Subject, ref taskSubType, ref parentId,
                                       ref taskStatus, ref jobId, true, false, null, true, null,
                                       false, true, ref conversationId, null, null, "http://vendor.example/help/",
                                       "Help site about mail import missing body");
                        }
                        ms.Seek(0, SeekOrigin.Begin);
                        var fileName = richTextStorage.RichTextStorageId + ".html";
                        client.UploadMultipartFile(storageProviderId, storageProviderFolder, fileName, ms.ToArray());
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure after the argument checks ends here: the partial rows are deleted,
                // the error is added as an agent warning, and 0 is returned.
                agentLogger.LogError(ex, "Failed to import mail from server: {MessageId}", msg.MessageID);

                // The cleanup runs only when the MailImport row was already saved and has an id.
                if (item != null && item.MailImportId > 0)
                {
                    //Cleanup
                    try
                    {
                        // Each refresh reloads the related rows from the database; its errors are
                        // ignored so the deletes below still run.
                        dataContext.Refresh(RefreshMode.OverwriteCurrentValues,
                            dataContext.MailImportAttachments.Where(x => x.MailImportId == item.MailImportId));
                    }
                    catch
                    {
                        //Ignore errors
                    }
                    try
                    {
                        dataContext.Refresh(RefreshMode.OverwriteCurrentValues,
                            dataContext.RichTextStorages.Where(x => x.RefType == (int)RefType.MailImports && x.RefId == item.MailImportId));
                    }
                    catch
                    {
                        //Ignore errors
                    }
                    try
                    {
                        dataContext.Refresh(RefreshMode.OverwriteCurrentValues,
                            dataContext.MailImportReceivers.Where(x => x.MailImportId == item.MailImportId));
                    }
                    catch
                    {
                        //Ignore errors
                    }
                    try
                    {
                        dataContext.Refresh(RefreshMode.OverwriteCurrentValues,
                            dataContext.MailImports.Where(x => x.MailImportId == item.MailImportId));
                    }
                    catch
                    {
                        //Ignore errors
                    }
                    // Attachments, rich text, receivers and finally the import row are queued for
                    // deletion by MailImportId and removed in one SubmitChanges. Files already
                    // uploaded to storage are not deleted here.
                    dataContext.MailImportAttachments.DeleteAllOnSubmit(
                        dataContext.MailImportAttachments.Where(x => x.MailImportId == item.MailImportId));
                    dataContext.RichTextStorages.DeleteAllOnSubmit(
                        dataContext.RichTextStorages.Where(x => x.RefType == (int)RefType.MailImports && x.RefId == item.MailImportId));
                    dataContext.MailImportReceivers.DeleteAllOnSubmit(
                        dataContext.MailImportReceivers.Where(x => x.MailImportId == item.MailImportId));
                    dataContext.MailImports.DeleteAllOnSubmit(
                        dataContext.MailImports.Where(x => x.MailImportId == item.MailImportId));
                    dataContext.SubmitChanges();
                    // Clearing item makes the method return 0 below.
                    item = null;
                }
                else if (item != null)
                {
                    // The insert itself did not complete, so it is taken out of the pending
                    // changes before later saves run on this context.
                    dataContext.MailImports.DeleteOnSubmit(item);
                    item = null;
                }

                // The full exception text is recorded as a warning on the agent setup for private
                // and public mailboxes alike.
                dataContext.AgentSetupAddNotificationWarning(null, agentId, ex.ToString());
                if (ownerId.HasValue)
                {
                    dataContext.SendSessionNotificationToUser(ownerId.Value, NotificationType.ScreenNotification, "Mail import failed, please try again");
                }
            }

            // item is only still set when no exception happened, so a positive id here means the
            // whole import succeeded.
            if (item != null)
            {
                return item.MailImportId;
            }
            return 0;
        }

        /// <summary>
        /// Values starting with "B:" are Base64-encoded UTF-8 and are decoded, for example "B:aGk="
        /// gives "hi"; other values are returned unchanged. A null argument throws, and malformed
        /// Base64 after the prefix throws FormatException.
        /// </summary>
        public static string DecodeBase64(string str)
        {
            if (str.StartsWith("B:"))
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(str.Substring(2)));
            }
            return str;
        }

        /// <summary>
        /// Only queues a receiver row for the given import; nothing is saved until the caller
        /// submits changes.
        /// </summary>
        private static void AddReceiver(EmailAddress addr, int importId, int recType, MailImportDataClassesDataContext dataContext)
        {
            var recv = new MailImportReceiver
            {
                ReceiverType = recType,
                MailImportId = importId,
                Email = addr.Email,
                DisplayName = addr.DisplayName
            };
            dataContext.MailImportReceivers.InsertOnSubmit(recv);
        }

        /// <summary>
        /// Builds the 16-byte MD5 hash that identifies an import for duplicate detection.
        /// HandleEnvs compares it with MailImports and TryImportMessage stores it, so both must
        /// pass the same envelope values.
        /// </summary>
        public static byte[] HashUniqueMessageId(int? ownerResourceId, string serverMessageId, string mailSubject, DateTime? mailDate)
        {
            // A missing or very old date is replaced by SQL Server's minimum datetime, so
            // envelopes without a date still hash the same way every run.
            if (mailDate == null || mailDate < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
            {
                mailDate = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
            }

            // The date is formatted to whole seconds, and a null owner gives an empty first part,
            // so the text begins with an underscore. Owner 5 gives "5_<message
            // id>_<subject>_<date>".
            var text = String.Format("{0}_{1}_{2}_{3:yyyy-MM-dd HH:mm:ss}", ownerResourceId, serverMessageId, mailSubject, mailDate);
            // Encoding.Unicode gives UTF-16 little-endian bytes; changing the encoding would
            // change every hash and cause earlier imports to be imported again.
            byte[] data = System.Text.Encoding.Unicode.GetBytes(text);
            using (var hasher = System.Security.Cryptography.MD5.Create())
                return hasher.ComputeHash(data);
        }
    }
}
