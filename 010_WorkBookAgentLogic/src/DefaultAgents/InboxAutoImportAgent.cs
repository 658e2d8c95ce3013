/*
 * Imports recent inbox mail for each eligible user, keeping only messages whose sender address
 * matches that user's auto-import rules. Run checks that the database is production, reads the
 * failed-login limit and storage settings, picks qualifying users and calls ImportMails for each
 * one. ImportMails logs in over IMAP, searches the last seven days, filters envelopes by the
 * sender set from GetEmailsForUser and by an already-imported hash, downloads up to 50 messages
 * and passes each to MailImportAgent.TryImportMessage. Login failures come back through out
 * parameters and drive a per-user failed-attempt counter. Other errors build up in a shared
 * errorMessage string that Run throws after the user loop.
 */
using DevExpress.Office.Utils;
using DevExpress.XtraRichEdit.Export;
using ServiceStack;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Web;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic.DefaultAgents.Oauth2;
using System.Net.Http;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescriptionAttribute(AgentName = "Inbox Auto Import Agent", AgentFamily = "Mail", Version = "0.001", UniqueId = "0BBF87C6-7483-4D6C-9533-D59BC920169D")]
    public sealed class InboxAutoImportAgent : AgentAuthentication, IAgent
    {
        const string Flag = "WBIAI";

        /// <summary>
        /// Processes users one after another on a single data context. A login failure only raises
        /// that user's counter. Other errors are collected in errorMessage and thrown together at
        /// the end, so such errors from one user do not stop the users after it.
        /// </summary>
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            // A separate short-lived context is used only for the production check; the exception
            // stops the agent before any mailbox is touched.
            using (var prodDataContext = new AgentDataClassesDataContext(new Microsoft.Data.SqlClient.SqlConnection(connectionString)))
            {
                if (prodDataContext.IsProductionDatabase() != true)
                {
                    throw new Exception("This agent can only run on production systems");
                }
            }

            string errorMessage = null;

            using (var dataContext = new MailImportDataClassesDataContext(new Microsoft.Data.SqlClient.SqlConnection(connectionString)))
            {
                // The failed-login threshold; int.Parse throws if the system value is missing or
                // not numeric, which ends the run before any user is processed.
                var maxLogin = int.Parse(dataContext.GetSysVal("876"));
                // Leading and trailing slashes of either kind are removed, e.g. "/mail/" becomes
                // "mail".
                var storageProviderFolder = dataContext.GetSysVal("724").Trim(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                var storageProviderId = 0;
                // A missing or non-numeric value leaves storageProviderId at 0 instead of
                // throwing.
                int.TryParse(dataContext.GetSysVal("723"), out storageProviderId);

                // A user qualifies in one of two ways. The first is an active OAuth2 user setting
                // whose setting lists the WorkBookReporter scope id and whose provider scope maps
                // to that same scope. The second is a non-empty legacy import login together with
                // at least one inbox auto-import rule. ToList runs the query once, before the loop
                // starts saving changes to these users.
                var ressCandidates = dataContext.Resses.Where(x =>
                    // User is workbook reporter ?
                    x.Oauth2UserSettings.Any(y =>
                        y.Active
                        && y.Oauth2Setting.WorkBookScopeIds.Contains($"{(int)EnumOauth2WorkBookScope.WorkBookReporter}")
                        && y.Oauth2ProviderScope.Oauth2WorkBookScope.Id == (int)EnumOauth2WorkBookScope.WorkBookReporter
                    )
                    // or legacy structure
                    || ((x.EmailImportUser ?? string.Empty) != string.Empty && x.InboxAutoImportRules.Any())
                ).ToList();

                foreach (var user in ressCandidates)
                {
                    // Users at or above the threshold are skipped without contacting the mail
                    // server. The counter only returns to zero after an attempt, so within this
                    // code such a user stays skipped on every later run.
                    if (user.EmailImportFailedLoginAttemptCount >= maxLogin)
                    {
                        AgentLogger.LogWarning("Import was not attempted for user: {UserId} - {Email} because of to many failed login attempts", user.RessID, user.EmailImportUser);
                        continue;
                    }

                    AgentLogger.LogInformation("Fetching mails for user: {UserId}", user.RessID);

                    var loginFailed = false;
                    var loginFailedReason = (string)null;
                    // The same errorMessage is passed by ref for every user, so each call appends
                    // its text to whatever earlier users left there.
                    ImportMails(agentId, user.EmailImportServer, user.EmailImportUser, user.EmailImportPassword, user.RessID, dataContext, client, storageProviderId, storageProviderFolder, connectionString, out loginFailed, out loginFailedReason, ref errorMessage);

                    if (loginFailed)
                    {
                        AgentLogger.LogWarning("Login failed for user: {UserId}, Server response: {ServerResponse}", user.RessID, loginFailedReason);

                        // Saving right after each increment stores the count before the next user
                        // is handled, so an exception later in the loop does not lose it.
                        user.EmailImportFailedLoginAttemptCount += 1;
                        dataContext.SubmitChanges();

                        // Users already at the threshold were skipped above, so this is true only
                        // on the attempt that brings the count up to maxLogin. For example, with
                        // maxLogin 3 the count goes 0, 1, 2, 3 and the conversation is added once,
                        // on the third failure.
                        if (user.EmailImportFailedLoginAttemptCount >= maxLogin)
                        {
                            // Last time we tried. Notify.
                            int? responseChat = 7; // We need a valid chatType (not null)
                            int? resultId = null;
                            int? newProjectId = null, newProjectEventId = null;
                            int? appendResultToConversation = null;
                            // The conversation text is message 64709 in the user's interface
                            // language, followed on a new line by the server's failure reason.
                            dataContext.ConversationsAdd(user.RessID, dataContext.GetMsgTxt(64709, user.InterfaceLcid) + Environment.NewLine + loginFailedReason,
                                ref responseChat, ref resultId, ref newProjectId, ref newProjectEventId,
                                true, false, null, true,
                                "NewPrivateMailImportSomeFailed", false, true,
                                ref appendResultToConversation, null, null,
                                "http://help.vendor.example/knowledgebase/e-mail-import-setup/", "http://help.vendor.example/knowledgebase/e-mail-import-setup/");
                        }
                    }
                    else
                    {
                        // Any call that did not report a login failure resets the counter. This
                        // includes calls that returned early because no server is configured or
                        // the folder could not be selected.
                        user.EmailImportFailedLoginAttemptCount = 0;
                        dataContext.SubmitChanges();
                    }
                }

                // Thrown once after the loop, so the messages collected from all users surface as
                // a single failure of the run.
                if(!string.IsNullOrEmpty(errorMessage))
                {
                    throw new Exception(errorMessage);
                }
            }
        }

        /// <summary>
        /// Returns nothing directly. Login problems come back through loginFailed and
        /// loginFailedReason, which are set before any early return, and other problems are
        /// appended to errorMessage. Imported messages are written through dataContext by
        /// TryImportMessage.
        /// </summary>
        private void ImportMails(int agentId, string server, string userName, string password, int userId, MailImportDataClassesDataContext dataContext, StorageHelper client, int storageProviderId, string storageProviderFolder, string connectionString, out bool loginFailed, out string loginFailedReason, ref string errorMessage)
        {
            loginFailed = false;
            loginFailedReason = null;

            using (var documentServer = new DevExpress.XtraRichEdit.RichEditDocumentServer())
            {
                documentServer.BeforeExport += (s, e) =>
                {
                    var options = e.Options as RtfDocumentExporterOptions;
                    if (options != null)
                    {
                        options.Compatibility.DuplicateObjectAsMetafile = false;
                    }
                };

                // An empty per-user server falls back to the system-wide default.
                if (string.IsNullOrEmpty(server))
                {
                    //Use default
                    server = dataContext.GetSysVal("717");
                }

                // With no server at all the method returns with loginFailed still false, so Run
                // treats the attempt as a success and resets the counter.
                if (string.IsNullOrEmpty(server))
                {
                    return;
                }

                var imapManager = new ImapManager(connectionString, AgentLogger);

                // The IsLoggedIn state of the returned client decides between the import path and
                // the login-failure branch at the end of this block.
                using (var imap = imapManager.GetImap(userId, server, userName, password))
                {
                    if (imap.IsLoggedIn)
                    {
                        try
                        {
                            // A false return only logs and returns, leaving loginFailed false and
                            // errorMessage unchanged.
                            if (!imap.SelectFolder("INBOX"))
                            {
                                AgentLogger.LogError("Unable to select INBOX for user: {UserId}", userId);
                                return;
                            }
                        }
                        catch
                        {
                            // This specific server response is treated as a login failure, so it
                            // feeds the failed-attempt counter. Any other exception is added to
                            // errorMessage together with the client's in-memory log.
                            if((imap.GetServerResponse() ?? string.Empty).Contains("User is authenticated but not connected"))
                            {
                                loginFailed = true;
                                loginFailedReason = imap.GetErrorDescription();
                                return;
                            }

                            AgentLogger.LogWarning("User {UserId} : Could not select or create folder: {ServerResponse} ", userId, imap.GetServerResponse());
                            errorMessage += $"User {userId} : Could not select or create folder: {imap.GetErrorDescription()} " + Environment.NewLine;
                            errorMessage += imap.Log.GetMemoryLog() + Environment.NewLine;
                            return;
                        }
                        
                        // Selecting the folder may drop the connection, so one reconnect is tried.
                        // If that fails, the error and memory log are recorded and this user is
                        // left.
                        if (!imap.IsConnected)
                        {
                            //Make sure that we download messages using a valid connection (could be dropped during folder server creating/ opening)
                            imapManager.Reconnect(imap);
                            if (!imap.IsConnected)
                            {
                                AgentLogger.LogWarning("User {UserId} : Could not reconnect to remote mail server after getting disconnected: {ErrorDescription} ", userId, imap.GetErrorDescription());
                                errorMessage += $"User {userId} : Could not reconnect to remote mail server after getting disconnected: {imap.GetErrorDescription()} " + Environment.NewLine;
                                errorMessage += imap.Log.GetMemoryLog() + Environment.NewLine;
                                return;
                            }
                        }
                        
                        AgentLogger.LogDebug("Retriving emails to match against");
                        // Despite its name, the set holds trimmed sender email addresses taken
                        // from the user's auto-import rules, compared case-insensitively.
                        var allUniqueMessageHashes = GetEmailsForUser(dataContext, userId);

                        if (allUniqueMessageHashes.Any())
                        {
                            // "1:*" stays in place when the search throws, so the fallback
                            // downloads envelopes for every message in INBOX.
                            var searchRage = "1:*";
                            try
                            {
                                // The invariant culture keeps the month as an English three-letter
                                // abbreviation in the form SINCE dd-Mon-yyyy, seven days before
                                // now. The string form of the result becomes the message set
                                // passed to DownloadEnvelopes.
                                searchRage = imap.Search(false, string.Format(System.Globalization.CultureInfo.InvariantCulture, "SINCE {0:dd-MMM-yyyy}", DateTime.Now.AddDays(-7)), null).ToString();
                                AgentLogger.LogInformation("Search completed, search string is: {DownloadString}", searchRage);
                            }
                            catch (Exception ex)
                            {
                                AgentLogger.LogWarning(ex, "Unable to search for message, will download all");
                            }

                            // An empty search result ends this user without error or login
                            // failure.
                            if (string.IsNullOrWhiteSpace(searchRage))
                            {
                                return;
                            }

                            // Only envelopes are fetched for the whole set; full messages are
                            // downloaded later, and only for matched numbers.
                            var envelopes = imap.DownloadEnvelopes(searchRage, false, MailBee.ImapMail.EnvelopeParts.MessageEnvelope, 0);

                            if (envelopes.Count > 0)
                            {
                                AgentLogger.LogInformation("Matching agains: {EmailCount} emails for user: {UserId} on {EnvelopeCount} mails", allUniqueMessageHashes.Count, userId, envelopes.Count);

                                var matchedEmailNumbers = new List<int>();
                                foreach (MailBee.ImapMail.Envelope envelope in envelopes)
                                {
                                    if (allUniqueMessageHashes.Contains(envelope.From.Email.Trim()))
                                    {
                                        // The id is computed from the user id, Message-ID, subject
                                        // and date. A message whose id already exists in
                                        // MailImports is left out, so repeated runs over the
                                        // seven-day window do not queue it again.
                                        var uniqueMessageId = MailImportAgent.HashUniqueMessageId(userId, envelope.MessageID, envelope.Subject, envelope.Date);
                                        AgentLogger.LogDebug("Matching mail: {MessageId} using id: {Subject}", Convert.ToBase64String(uniqueMessageId), envelope.Subject);
                                        if (!dataContext.MailImports.Any(x => x.UniqueMessageId == new Binary(uniqueMessageId)))
                                        {
                                            AgentLogger.LogInformation("Will import: {MessageNumber}", envelope.MessageNumber);
                                            matchedEmailNumbers.Add(envelope.MessageNumber);
                                        }
                                    }
                                }


                                if (matchedEmailNumbers.Count > 0)
                                {
                                    var messageCount = 0;
                                    var anyFailed = false;
                                    // At most the first 50 matched message numbers go into one
                                    // comma-separated set, e.g. "12,15,40". Matches beyond that
                                    // are not downloaded now but stay unimported, so a later run
                                    // finds them again while they are still inside the search
                                    // window.
                                    var dummy = string.Join(",", matchedEmailNumbers.Take(50)); //The message body is downloaded fully, seperately for each mail (keep in mind when batching)
                                    var downloadedMessages = imap.DownloadEntireMessages(dummy, false);

                                    // A null download ends this user silently, with no error
                                    // recorded.
                                    if (downloadedMessages == null)
                                    {
                                        return;
                                    }

                                    AgentLogger.LogInformation("{MessageCount} Messages downloaded", downloadedMessages.Count);

                                    foreach (MailBee.Mime.MailMessage msg in downloadedMessages)
                                    {
                                        //Because of a change in Outlook 365, where we can only fetch the UID, not the Message Number we need to match the envelope and message here
                                        var env = envelopes.OfType<MailBee.ImapMail.Envelope>().SingleOrDefault(x => x.MessageID == msg.MessageID); //Note that .SingleOrDefault throws an exception if there is more than one object in the enumerable

                                        if (env == null)
                                        {
                                            var messageIds = string.Join(", ", envelopes.OfType<MailBee.ImapMail.Envelope>().Select(x => x.MessageID));
                                            AgentLogger.LogError("MailMessage.MessageID and Envelope.MessageID do not match, MsgId: {MessageID}, EnvIds: {EnvelopeIds}", msg.MessageID, messageIds);
                                            // Neither exception is caught in this class. Either
                                            // one ends ImportMails and Run, skipping the remaining
                                            // users and the collected errorMessage.
                                            throw new Exception($"MailMessage.MessageID and Envelope.MessageID do not match, MsgId: {msg.MessageID}, EnvIds: {messageIds}");
                                        }

                                        // A positive return counts as imported. Zero or less marks
                                        // the batch as partly failed, but the loop carries on with
                                        // the next message.
                                        if (MailImportAgent.TryImportMessage(env, msg, dataContext, AgentLogger, client, storageProviderId, storageProviderFolder, agentId, userId, "INBOX", null, null) > 0) //Simply imports the message to the dataContext
                                        {
                                            messageCount++;
                                        }
                                        else
                                        {
                                            anyFailed = true;
                                        }
                                    }

                                    // Successful imports are announced to the user and the channel
                                    // even when other messages in the batch failed.
                                    if (messageCount > 0)
                                    {
                                        dataContext.SendSessionNotificationToUser(userId, "NewPrivateMailImport", messageCount.ToString());
                                        dataContext.SendSessionNotificationToChannel("MailImportUpdated", "");
                                    }

                                    if (anyFailed)
                                    {
                                        dataContext.SendSessionNotificationToUser(userId, "NewPrivateMailImportSomeFailed", userName.ToString());

                                        int? responseChat = 7; // We need a valid chatType (not null)
                                        int? resultId = null;
                                        int? newProjectId = 3;
                                        int? newProjectEventId = null;
                                        int? appendResultToConversation = null;

                                        // The user's interface LCID is read again here; when it is
                                        // null, 1033 is used instead.
                                        var lcid = dataContext.Resses.Where(x => x.RessID == userId).Select(x => x.InterfaceLcid).FirstOrDefault() ?? 1033;
                                        dataContext.ConversationsAdd(userId, dataContext.GetMsgTxt(64681, lcid), ref responseChat, ref resultId, ref newProjectId, ref newProjectEventId,
                                            true, false, null, true, "NewPrivateMailImportSomeFailed", false, true,
                                            ref appendResultToConversation, null, null,
                                            "http://vendor.example/help/", "Help site about mail import failed");
                                    }
                                    else if (messageCount > 0)
                                    {
                                        // This public notification goes out only when every
                                        // downloaded message was imported.
                                        dataContext.SendSessionNotificationToChannel("NewPublicMailImport", messageCount.ToString());
                                        dataContext.SendSessionNotificationToChannel("MailImportUpdated", "");
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With no sender addresses to match, no mail is searched. Any
                            // non-blank server response is then reported as a login failure with
                            // that response as the reason; otherwise the user counts as
                            // successful.
                            var resp = imap.GetServerResponse();
                            if (!string.IsNullOrWhiteSpace(resp))
                            {
                                loginFailedReason = resp;
                                loginFailed = true;
                            }
                        }
                    }
                    else
                    {
                        // Not logged in: the server's response becomes the failure reason that Run
                        // logs and counts.
                        loginFailed = true;
                        loginFailedReason = imap.GetServerResponse();
                    }
                }
            }
        }

        /// <summary>
        /// Collects the email addresses named by the user's inbox auto-import rules. ReferenceType
        /// 1 adds active resources of that resource type and resources whose active parent has that
        /// type. ReferenceType 2 adds the given active resource and the children of that resource
        /// when it is active. Other reference types add nothing, and only resources with an email
        /// are taken.
        /// </summary>
        static HashSet<string> GetEmailsForUser(MailImportDataClassesDataContext dataContext, int userId)
        {
            var ressesToImport = new List<RessAutoImport>();

            foreach (var autoImportRule in dataContext.InboxAutoImportRules.Where(x => x.ResourceId == userId))
            {
                if (autoImportRule.ReferenceType == 1)//RessType
                {
                    ressesToImport.AddRange(dataContext.RessAutoImports.Where(x => x.RessTypeID == autoImportRule.ReferenceId && x.Email != null && x.RessAktiv == true));
                    ressesToImport.AddRange(dataContext.RessAutoImports.Where(x => x.ParentResource.RessTypeID == autoImportRule.ReferenceId && x.ParentResource.RessAktiv == true && x.Email != null));
                }
                else if (autoImportRule.ReferenceType == 2)//RessId
                {
                    // SingleOrDefault throws if more than one row matches the id.
                    var sourceRess = dataContext.RessAutoImports.SingleOrDefault(x => x.RessID == autoImportRule.ReferenceId && x.Email != null && x.RessAktiv == true);
                    if (sourceRess != null)
                    {
                        ressesToImport.Add(sourceRess);
                    }
                    ressesToImport.AddRange(dataContext.RessAutoImports.Where(x => x.ParentResource.RessID == autoImportRule.ReferenceId && x.ParentResource.RessAktiv == true && x.Email != null));
                }
            }
            
            return new HashSet<string>(ressesToImport.Select(x => x.Email.Trim()), StringComparer.OrdinalIgnoreCase);
        }

        string UrlCombine(string url1, string url2)
        {
            return $"{url1.TrimEnd('/', '\\')}/{url2.TrimStart('/', '\\')}";
        }
        
        /// <summary>
        /// Declares three text parameters numbered 1 to 3: a web address, plus a login and a
        /// password for the storage service, with defaults for the last two.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new Parameter[] {
                    new Parameter()
                    {
                        ParameterNo = 1,
                        ParameterDescription = "WorkBook Web Address. (\"http://myinstance.example\")",
                        ParameterDataType = DataType.Text,
                    },
                    new Parameter()
                    {
                        ParameterNo = 2,
                        ParameterDescription = "User login for the storage service.",
                        ParameterDataType = DataType.Text,
                        DefaultParameterValue="admin"
                    },
                    new Parameter()
                    {
                        ParameterNo = 3,
                        ParameterDescription = "Password for the storage service.",
                        ParameterDataType = DataType.Text,
                        DefaultParameterValue="0000"
                    }
                };
        }
    }
}
