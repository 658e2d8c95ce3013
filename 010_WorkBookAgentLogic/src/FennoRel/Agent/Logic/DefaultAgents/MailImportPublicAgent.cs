/*
 * Imports mail into public folders for every resource that has an import user, password and public
 * folder set, then runs one more import whose server, account and folders come from the agent
 * parameters. Before any import, it refuses to run unless the database reports itself as
 * production, and it reads three system values that all imports share. Every import goes through
 * MailImportAgent.ImportMails on one shared data context. For a resource, a failed login raises
 * its failed-attempt counter, a success resets it, and reaching the limit posts a conversation
 * message. A login failure in the final import, or an exception message still set after it, ends
 * the run with an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FennoRel.Agent.Interface;
using Microsoft.Extensions.Logging;
using Microsoft.Data.SqlClient;
using System.IO;
using System.Web;

namespace FennoRel.Agent.Logic.DefaultAgents
{
    [AgentDescriptionAttribute(AgentName = "Mail Import Public Agent", AgentFamily = "Mail", Version = "0.001", UniqueId = "E1392F01-C877-44E4-BF88-C801BC30772B")]
    public class MailImportPublicAgent : AgentAuthentication, IAgent
    {
        /// <summary>
        /// Parameters are looked up by the ParameterNo values declared in GetParameters. Keys 1 and
        /// 4 through 9 are read with the dictionary indexer, so a missing key throws
        /// KeyNotFoundException when that line is reached.
        /// </summary>
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            // The production check uses its own context, which is disposed before any import work
            // begins, so nothing is imported when the check throws.
            using (AgentDataClassesDataContext agentDataClassesDataContext = new AgentDataClassesDataContext(new SqlConnection(connectionString)))
            {
                // IsProductionDatabase returns a nullable bool, and GetValueOrDefault turns null
                // into false. An unknown answer is therefore treated as not production and also
                // throws.
                if (!agentDataClassesDataContext.IsProductionDatabase().GetValueOrDefault())
                {
                    throw new Exception("This agent can only run on production systems");
                }
            }
            using (MailImportDataClassesDataContext mailImportDataClassesDataContext = new MailImportDataClassesDataContext(new SqlConnection(connectionString)))
            {
                // int.Parse throws FormatException on a non-numeric value, so a bad limit stops
                // the run before any resource is read. Each resource's failed-login counter is
                // compared with this limit below.
                int maxFailedLoginAttemptCount = int.Parse(mailImportDataClassesDataContext.GetSysVal("876"));
                // Trim strips separators from both ends, not only the end: with '/' as a
                // separator, "/mail/in/" becomes "mail/in". The trimmed path is passed to every
                // ImportMails call.
                string importPath = mailImportDataClassesDataContext.GetSysVal("724").Trim(new char[]
                {
                Path.DirectorySeparatorChar,
                Path.AltDirectorySeparatorChar
                });
                int iImportStorageId = 0;
                // TryParse lets a non-numeric storage id fail with a message that names the system
                // variable, rather than with a bare FormatException.
                if (!int.TryParse(mailImportDataClassesDataContext.GetSysVal("723"), out iImportStorageId))
                {
                    throw new Exception("Invalid Storage Provider Id, System Variable 723 must be a number");
                }
                bool isLoginFailed;
                string loginFailedMessage;
                // exceptionMessage is passed by ref to every ImportMails call and is never reset
                // between them. It is checked only after the final import, so a message set
                // earlier does not stop the remaining imports.
                string exceptionMessage = null;
                // Null and empty are treated alike in all three filters. ToList runs the query
                // once, so the SubmitChanges and Refresh calls inside the loop work on a fixed
                // list of entities tracked by this same context.
                foreach (Ress resource in (from x in mailImportDataClassesDataContext.Resses
                                           where (x.EmailImportUser ?? string.Empty) != string.Empty && (x.EmailImportPassword ?? string.Empty) != string.Empty && (x.EmailPublicImportFolder ?? string.Empty) != string.Empty
                                           select x).ToList<Ress>())
                {
                    // A resource whose counter has reached the limit is only logged, not imported.
                    // With a limit of 3, counter values of 3 and above skip it until the counter
                    // is set back below 3.
                    if (resource.EmailImportFailedLoginAttemptCount >= maxFailedLoginAttemptCount)
                    {
                        AgentLogger.LogWarning("Import was not attempted for user: {UserId} - {Email} because of to many failed login attempts", new object[]
                        {
                        resource.RessID,
                        resource.EmailImportUser
                        });
                    }
                    else if (string.Equals(resource.EmailPublicImportFolder.TrimEnd(new char[]
                    {
                    '\\',
                    '/'
                    }), (resource.EmailImportFolder ?? string.Empty).TrimEnd(new char[]
                    {
                    '\\',
                    '/'
                    }), StringComparison.OrdinalIgnoreCase))
                    {
                        // Reached when the public and private folders name the same folder,
                        // compared without trailing slashes or backslashes and ignoring case, so
                        // "Inbox/Shared/" matches "inbox/shared". A null private folder compares
                        // as empty.
                        AgentLogger.LogWarning("Import was not attempted for user: {UserId} - {Email} because of to public and private source match", new object[]
                        {
                        resource.RessID,
                        resource.EmailImportUser
                        });
                    }
                    else
                    {
                        AgentLogger.LogInformation("Fetching mails for user: {UserId}", new object[]
                        {
                        resource.RessID
                        });
                        isLoginFailed = false;
                        loginFailedMessage = null;
                        // The resource supplies the server, the credentials, its public folder as
                        // source and its action destination. The allow-duplicates flag (parameter
                        // 9) and the web address (parameter 1) come from the agent parameters and
                        // are the same for every resource.
                        MailImportAgent.ImportMails(AgentLogger, agentId, resource.EmailImportServer, resource.EmailImportUser, resource.EmailImportPassword, resource.EmailPublicImportFolder, resource.EmailImportActionDestination, null, AgentParameterHelper.ParseBool(parameters[9]), mailImportDataClassesDataContext, client, iImportStorageId, importPath, parameters[1], out isLoginFailed, out loginFailedMessage, ref exceptionMessage);
                        // OverwriteCurrentValues reloads the resource's columns from the database
                        // and discards in-memory values, so the counter change below starts from
                        // the stored row.
                        mailImportDataClassesDataContext.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, resource);
                        if (isLoginFailed)
                        {
                            AgentLogger.LogWarning("Login failed for user: {UserId}, Server response: {ServerResponse}", new object[]
                            {
                            resource.RessID,
                            loginFailedMessage
                            });
                            // The increment is saved at once, before any message is posted, so the
                            // count is kept even if a later step throws.
                            resource.EmailImportFailedLoginAttemptCount++;
                            mailImportDataClassesDataContext.SubmitChanges();
                            // True only on the failure that brings the counter up to the limit,
                            // because resources already at the limit are skipped above. With a
                            // limit of 3, the first two consecutive failures are only counted, the
                            // third posts the message, and later runs skip the resource.
                            if (resource.EmailImportFailedLoginAttemptCount >= maxFailedLoginAttemptCount)
                            {
                                // These ref locals carry the conversation type into
                                // ConversationsAdd and let it hand ids back. The values it returns
                                // are not read afterwards.
                                int? conversationTypeId = new int?(7);
                                int? conversationId = default(int?);
                                int? conversationPrivId = default(int?);
                                int? conversationSendActionId = default(int?);
                                int? intmessageid = default(int?);
                                // The message body is the text from GetMsgTxt in the resource's
                                // interface language, then a newline, then the server's login
                                // response.
                                mailImportDataClassesDataContext.ConversationsAdd(new int?(resource.RessID), mailImportDataClassesDataContext.GetMsgTxt(new int?(64709), resource.InterfaceLcid) + Environment.NewLine + loginFailedMessage, ref conversationTypeId, ref conversationId, ref conversationPrivId, ref conversationSendActionId, new bool?(true), new bool?(false), null, new bool?(true), "NewPrivateMailImportSomeFailed", new bool?(false), new bool?(true), ref intmessageid, null, null, "http://help.example/knowledgebase/e-mail-import-setup/", "http://help.example/knowledgebase/e-mail-import-setup/");
                            }
                        }
                        else
                        {
                            // Any successful login resets the counter, so only consecutive
                            // failures move a resource toward the limit.
                            resource.EmailImportFailedLoginAttemptCount = 0;
                            mailImportDataClassesDataContext.SubmitChanges();
                        }
                    }
                }
                isLoginFailed = false;
                loginFailedMessage = null;
                // The final import uses the agent's own parameters 4 to 8 as server, user,
                // password, source and destination. It shares the storage id, import path and
                // duplicate flag with the resource imports.
                MailImportAgent.ImportMails(AgentLogger, agentId, parameters[4], parameters[5], parameters[6], parameters[7], parameters[8], null, AgentParameterHelper.ParseBool(parameters[9]), mailImportDataClassesDataContext, client, iImportStorageId, importPath, parameters[1], out isLoginFailed, out loginFailedMessage, ref exceptionMessage);
                // A resource login failure is only counted, but a login failure here fails the
                // whole run. This check comes before the exceptionMessage check, so a login error
                // is the one reported.
                if (isLoginFailed)
                {
                    throw new Exception(string.Format("Login failed: {0}", loginFailedMessage));
                }
                if (exceptionMessage != null)
                {
                    throw new Exception(exceptionMessage);
                }
            }
        }

        /// <summary>
        /// Declares nine parameters. Their ParameterNo values are the dictionary keys Run reads,
        /// and parameter 9 is a Logic value that Run parses with AgentParameterHelper.ParseBool.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new Parameter[]
            {
            new Parameter
            {
                ParameterNo = 1,
                ParameterDescription = "FennoRel Web Address. (\"http://myserver.example\")",
                ParameterDataType = DataType.AlphaNumeric
            },
            new Parameter
            {
                ParameterNo = 2,
                ParameterDescription = "User login for the storage service.",
                ParameterDataType = DataType.AlphaNumeric,
                DefaultParameterValue = "admin"
            },
            new Parameter
            {
                ParameterNo = 3,
                ParameterDescription = "Password for the storage service.",
                ParameterDataType = DataType.AlphaNumeric,
                DefaultParameterValue = "0000"
            },
            new Parameter
            {
                ParameterNo = 4,
                ParameterDescription = "IMAP Server",
                ParameterDataType = DataType.AlphaNumeric
            },
            new Parameter
            {
                ParameterNo = 5,
                ParameterDescription = "IMAP Username",
                ParameterDataType = DataType.AlphaNumeric
            },
            new Parameter
            {
                ParameterNo = 6,
                ParameterDescription = "IMAP Password",
                ParameterDataType = DataType.AlphaNumeric
            },
            new Parameter
            {
                ParameterNo = 7,
                ParameterDescription = "Source Folder",
                ParameterDataType = DataType.AlphaNumeric
            },
            new Parameter
            {
                ParameterNo = 8,
                ParameterDescription = "Destination Folder",
                ParameterDataType = DataType.AlphaNumeric
            },
            new Parameter
            {
                ParameterNo = 9,
                ParameterDescription = "Allow duplicates",
                ParameterDataType = DataType.Logic
            }
            };
        }
    }
}
