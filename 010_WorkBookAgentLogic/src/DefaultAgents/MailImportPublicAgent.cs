/*
 * Runs a mail import for each qualifying user and then one for a single mailbox configured in the
 * agent parameters, and refuses to start outside a production database. Settings come from system
 * variables, and each import is handed to MailImportAgent.ImportMails along with a ref error
 * string that is checked at the end. Per-user login failures are counted on the Ress row; once the
 * count reaches the configured limit, the user gets a conversation message and is skipped while
 * the count stays at that level. A failed shared login or a recorded import error ends the run
 * with an exception.
 */
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Agent.Interface;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    /// <summary>
    /// Imports mails from the public import folders of the users and from a shared mailbox
    /// </summary>
    [AgentDescription(AgentName = "Mail Import Public Agent", AgentFamily = "Mail", Version = "0.001", UniqueId = "E1392F01-C877-44E4-BF88-C801BC30772B")]
    public class MailImportPublicAgent : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            // A separate context is opened only for the production check and is disposed before
            // any import. Unless IsProductionDatabase returns true, the agent throws without
            // touching mail.
            using (var dataAccess = new AgentDataClassesDataContext(new SqlConnection(connectionString)))
            {
                if (dataAccess.IsProductionDatabase() != true)
                {
                    throw new Exception("This agent can only run on production systems");
                }
            }

            using (var db = new MailImportDataClassesDataContext(new SqlConnection(connectionString)))
            {
                // int.Parse throws a FormatException if system variable 876 is not numeric;
                // variable 723 below is checked with TryParse and gets a clearer message.
                var maxLoginRetries = int.Parse(db.GetSysVal("876"));
                var attachmentDirectory = db.GetSysVal("724").Trim('\\', '/');
                var storageProviderId = 0;
                if (!int.TryParse(db.GetSysVal("723"), out storageProviderId))
                {
                    throw new Exception("Invalid Storage Provider Id, System Variable 723 must be a number");
                }
                // Passed by ref to every ImportMails call and examined only after all imports. An
                // error left by any user's import or by the shared one therefore fails the run
                // once the others have been attempted.
                string importError = null;

                // Only users with a non-empty import user, password and public folder are taken,
                // and ?? makes null count the same as empty. ToList loads the rows before the
                // loop, so the SubmitChanges calls inside it do not run while the query is still
                // being read.
                foreach (var ress in db.Resses.Where(x => (x.EmailImportUser ?? string.Empty) != string.Empty && (x.EmailImportPassword ?? string.Empty) != string.Empty
                && (x.EmailPublicImportFolder ?? string.Empty) != string.Empty).ToList())
                {
                    // Example: with a limit of 3, a user whose count is already 3 is logged and
                    // skipped without a login attempt.
                    if (ress.EmailImportFailedLoginAttemptCount >= maxLoginRetries)
                    {
                        AgentLogger.LogWarning("Import was not attempted for user: {UserId} - {Email} because of to many failed login attempts", ress.RessID, ress.EmailImportUser);
                        continue;
                    }
                    // Compares the folders case-insensitively after trimming trailing slashes,
                    // with a null private folder treated as empty. Inbox/Public/ and inbox/public
                    // therefore count as the same source, and the user is skipped.
                    if (string.Equals(ress.EmailPublicImportFolder.TrimEnd('\\', '/'), (ress.EmailImportFolder ?? string.Empty).TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase))
                    {
                        AgentLogger.LogWarning("Import was not attempted for user: {UserId} - {Email} because of to public and private source match", ress.RessID, ress.EmailImportUser);
                        continue;
                    }
                    AgentLogger.LogInformation("Fetching mails for user: {UserId}", ress.RessID);
                    var forceEndSession = false;
                    string loginFailedMessage = null;

                    // The public folder is the source and EmailImportActionDestination the
                    // destination. parameters[1] and the allow-duplicates flag in parameters[9]
                    // are passed through, and a missing key in either throws KeyNotFoundException.
                    MailImportAgent.ImportMails(AgentLogger, agentId, ress.EmailImportServer, ress.EmailImportUser, ress.EmailImportPassword, ress.EmailPublicImportFolder, ress.EmailImportActionDestination, null,
                        AgentParameterHelper.ParseBool(parameters[9]), db, client, storageProviderId, attachmentDirectory, parameters[1], out forceEndSession, out loginFailedMessage, ref importError);
                    // Reloads the Ress row from the database, overwriting in-memory values. The
                    // counter change below then starts from the stored count rather than a copy
                    // that may be stale after the import used the same context.
                    db.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, ress);
                    if (forceEndSession)
                    {
                        AgentLogger.LogWarning("Login failed for user: {UserId}, Server response: {ServerResponse}", ress.RessID, loginFailedMessage);
                        // A failed login raises the count and saves it at once. With a limit of 3,
                        // going from 2 to 3 also adds the conversation below, and later runs skip
                        // this user.
                        ress.EmailImportFailedLoginAttemptCount++;
                        db.SubmitChanges();
                        if (ress.EmailImportFailedLoginAttemptCount >= maxLoginRetries)
                        {
                            int? messageType = 7;
                            int? conversationId = null;
                            int? messageId = null;
                            int? conversationMessageId = null;
                            int? errorLevel = null;

                            db.ConversationsAdd(ress.RessID, db.GetMsgTxt(64709, ress.InterfaceLcid) + Environment.NewLine + loginFailedMessage, ref messageType, ref conversationId,
                                ref messageId, ref conversationMessageId, true, false, null, true, "NewPrivateMailImportSomeFailed", false, true, ref errorLevel,
                                null, null, "http://help.vendor.example/knowledgebase/e-mail-import-setup/", "http://help.vendor.example/knowledgebase/e-mail-import-setup/");
                        }
                    }
                    else
                    {
                        // Any run in which the login did not fail resets the counter to 0.
                        ress.EmailImportFailedLoginAttemptCount = 0;
                        db.SubmitChanges();
                    }

             

                }
                var forceEndSessionShared = false;
                string loginFailedMessageShared = null;
                // Same import for the mailbox given in parameters 4 to 8 (server, user name,
                // password, source folder and destination folder), using the same attachment
                // settings as the per-user imports.
                MailImportAgent.ImportMails(AgentLogger, agentId, parameters[4], parameters[5], parameters[6], parameters[7], parameters[8], null, AgentParameterHelper.ParseBool(parameters[9]), db, client, 
                    storageProviderId, attachmentDirectory, parameters[1], out forceEndSessionShared, out loginFailedMessageShared, ref importError);
                if (forceEndSessionShared)
                {
                    // Unlike a user's login failure, a failed shared login is not counted; it
                    // fails the run immediately, before importError is checked.
                    throw new Exception($"Login failed: {loginFailedMessageShared}");
                }
                if (importError != null)
                {
                    throw new Exception(importError);
                }
            }
        }
        /// <summary>
        /// Return Parameter description Used in the Ui 
        /// </summary>
        /// <returns></returns>
        public WorkBook.Agent.Interface.Parameter[] GetParameters()
        {
            // ParameterNo values are the keys Run reads from its parameters dictionary; for
            // example, parameters[9] is the Allow duplicates flag parsed by
            // AgentParameterHelper.ParseBool.
            return new WorkBook.Agent.Interface.Parameter[] {
                new WorkBook.Agent.Interface.Parameter() { ParameterNo = 1, ParameterDescription = "WorkBook Web Address. (\"http://myserver.example\")", ParameterDataType = DataType.String },
                new WorkBook.Agent.Interface.Parameter() { ParameterNo = 2, ParameterDescription = "User login for the storage service.", ParameterDataType = DataType.String, DefaultParameterValue = "admin" },
                new WorkBook.Agent.Interface.Parameter() { ParameterNo = 3, ParameterDescription = "Password for the storage service.", ParameterDataType = DataType.String, DefaultParameterValue = "0000" },
                new WorkBook.Agent.Interface.Parameter() { ParameterNo = 4, ParameterDescription = "IMAP Server", ParameterDataType = DataType.String },
                new WorkBook.Agent.Interface.Parameter() { ParameterNo = 5, ParameterDescription = "IMAP Username", ParameterDataType = DataType.String },
                new WorkBook.Agent.Interface.Parameter() { ParameterNo = 6, ParameterDescription = "IMAP Password", ParameterDataType = DataType.String },
                new WorkBook.Agent.Interface.Parameter() { ParameterNo = 7, ParameterDescription = "Source Folder", ParameterDataType = DataType.String},
                new WorkBook.Agent.Interface.Parameter() { ParameterNo = 8, ParameterDescription = "Destination Folder", ParameterDataType = DataType.String},
                new WorkBook.Agent.Interface.Parameter() { ParameterNo = 9, ParameterDescription = "Allow duplicates", ParameterDataType = DataType.Bool}




            };
        }
    }
}
