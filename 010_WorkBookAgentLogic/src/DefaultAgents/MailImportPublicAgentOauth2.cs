/*
 * Imports mail over OAuth 2.0, first from each qualifying user's public import folder and then
 * from one contact mailbox set in the agent parameters, and refuses to run unless the database
 * reports itself as production. Users are skipped when their failed-login count has reached the
 * limit or when their public folder matches their private one. Every import goes through
 * MailImportAgentOauth2.ImportMails with the same context, client and settings. All calls share
 * one lastException string that is thrown at the end, so one user's failure does not stop the
 * others.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.IO;
using System.Linq;
using Microsoft.Extensions.Logging;
using WorkBook.Agent.Interface;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    
    [AgentDescription(AgentName = "Mail Import Public Agent (Oauth 2.0)", AgentFamily = "Mail", Version = "0.001", UniqueId = "6ced59dc-36e5-4507-b2e5-ab7e8576028b")]
    public class MailImportPublicAgentOauth2 : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            #region Validate Production Database

            // The check uses its own short-lived context, and a null result from
            // IsProductionDatabase counts as not production.
            using (var formattingContext = new AgentDataClassesDataContext(new Microsoft.Data.SqlClient.SqlConnection(connectionString)))
                if (!(formattingContext.IsProductionDatabase() ?? false))
                    throw new Exception("This agent can only run on production systems");

            #endregion

            using (var context = new MailImportDataClassesDataContext(new Microsoft.Data.SqlClient.SqlConnection(connectionString)))
            {
                var maxLoginAttemptCount = int.Parse(context.GetSysVal("876"));
                var tempFolder = context.GetSysVal("724").Trim(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

                var storageProviderId = 0;
                if (!int.TryParse(context.GetSysVal("723"), out storageProviderId))
                    throw new Exception("Invalid Storage Provider Id, System Variable 723 must be a number");

                #region Public Mail import
                string lastException = null;
                // Users need an active OAuth2 setting for scope 1 and a non-empty public folder.
                // ToList reads them all before the loop, so the refreshes and saves inside it run
                // against a finished query.
                foreach (var ress in context.Resses.Where(x => x.Oauth2UserSettings.Any(y => y.Active && y.Oauth2Setting.WorkBookScopeIds.Contains("1") && y.Oauth2ProviderScope.Oauth2WorkBookScope.Id == 1)  
                                                && x.EmailPublicImportFolder != null && x.EmailPublicImportFolder != string.Empty).ToList())
                {
                    // With a limit of 3, a stored count of 3 or more means this user is not
                    // attempted.
                    if (ress.EmailImportFailedLoginAttemptCount >= maxLoginAttemptCount)
                    {
                        this.AgentLogger.LogWarning("Import was not attempted for user: {UserId} - {EmailUser} because of too many failed login attempts", ress.RessID, ress.EmailImportUser);
                        continue;
                    }
                    else if (string.Equals(ress.EmailPublicImportFolder.TrimEnd('\\', '/'), (ress.EmailImportFolder ?? string.Empty).TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase))
                    {
                        // Reached when both folders match once trailing slashes and backslashes
                        // are dropped and case is ignored, e.g. Shared\ and shared. A null private
                        // folder compares as empty and never matches the non-empty public folder.
                        this.AgentLogger.LogWarning("Import was not attempted for user: {UserId} - {EmailUser} because of public and private source match", ress.RessID, ress.EmailImportUser);
                        continue;
                    }
                    else
                    {
                        this.AgentLogger.LogInformation("Fetching mails for user: {UserId}", ress.RessID);

                        bool faultyLogin = false;
                        string serverResponse = null;

                        // Imports the user's public folder, identified by ressId with contactId
                        // null. Parameter 8 decides whether duplicates are allowed and parameter 1
                        // passes the web address.
                        MailImportAgentOauth2.ImportMails(this.AgentLogger, agentId, string.Empty, ress.EmailImportUser, string.Empty, ress.EmailPublicImportFolder, ress.EmailImportActionDestination, null,
                                            AgentParameterHelper.ParseBool(parameters[8]), context, client, storageProviderId, tempFolder, parameters[1],
                                            connectionString, out faultyLogin, out serverResponse, ref lastException, contactId: null, ressId: ress.RessID);

                        // Reloads this user from the database and discards in-memory values, so
                        // the counter change below starts from the stored row.
                        context.Refresh(RefreshMode.OverwriteCurrentValues, ress);
                        if (faultyLogin)
                        {
                            this.AgentLogger.LogWarning("Login failed for user: {UserId}, Server response: {ServerResponse}", ress.RessID, serverResponse);
                            // Each failure adds one and is saved at once. With a limit of 3,
                            // counts go 1, 2, 3, and only the third failure reaches the
                            // conversation below; later runs then skip the user at the top of the
                            // loop.
                            ress.EmailImportFailedLoginAttemptCount++;
                            context.SubmitChanges();

                            if (ress.EmailImportFailedLoginAttemptCount >= maxLoginAttemptCount)
                            {
                                var conversationId = (int?)7;
                                var acceptedSolutionID = default(int?);
                                var communicationRegisteredBy = default(int?);
                                var contactID = default(int?);
                                var companyID = default(int?);
                                // Reports the lockout to the user as a conversation holding a
                                // message looked up for the user's interface locale, followed by
                                // the server response.
                                context.ConversationsAdd(ress.RessID, context.GetMsgTxt(64709, ress.InterfaceLcid) + Environment.NewLine + serverResponse, ref conversationId, ref acceptedSolutionID, ref communicationRegisteredBy, ref contactID, true, false,
                                    null, true, "NewPrivateMailImportSomeFailed", false, true, ref companyID, helpUrlTicket: "http://help.vendor.example/knowledgebase/e-mail-import-setup/", helpUrlAutoclosedTicket: "http://help.vendor.example/knowledgebase/e-mail-import-setup/");
                            }

                        }
                        else
                        {
                            // A successful login clears the counter, so only consecutive failures
                            // lead to the skip.
                            ress.EmailImportFailedLoginAttemptCount = 0;
                            context.SubmitChanges();
                        }
                    }
                }
                #endregion


                #region Contact import last
                bool publicContactMailImportFaultyLogin = false; string publicContactMailImportserverResponse = null;
                
                // Agent parameters take the place of user data here: 4 is the username, 6 the
                // source, 7 the destination, and 5 is parsed as contactId, with ressId null.
                MailImportAgentOauth2.ImportMails(this.AgentLogger, agentId, string.Empty, parameters[4], string.Empty, parameters[6], parameters[7], null,
                                            AgentParameterHelper.ParseBool(parameters[8]), context, client, storageProviderId, tempFolder, parameters[1], 
                                            connectionString, out publicContactMailImportFaultyLogin, out publicContactMailImportserverResponse, ref lastException, contactId: AgentParameterHelper.ParseInt(parameters[5]), ressId: null);
                // A failed contact login throws at once, before lastException is checked, and is
                // not counted the way per-user failures are.
                if (publicContactMailImportFaultyLogin)
                {
                    throw new Exception($"Login failed: {publicContactMailImportserverResponse}");
                }
                #endregion

                if (lastException != null)
                    throw new Exception(lastException);
            }
        }

        /// <summary>
        /// Parameter numbers match the dictionary keys Run reads. Run indexes 1 and 4 to 8
        /// directly, so a missing key throws KeyNotFoundException.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new[]
            {
                new Parameter { ParameterNo = 1, ParameterDescription = "WorkBook Web Address. (\"http://myserver.example\")", ParameterDataType = DataType.String },
                new Parameter { ParameterNo = 2, ParameterDescription = "User login for the storage service.", ParameterDataType = DataType.String, DefaultParameterValue = "admin" },
                new Parameter { ParameterNo = 3, ParameterDescription = "Password for the storage service.", ParameterDataType = DataType.String, DefaultParameterValue= "0000"},

                new Parameter { ParameterNo = 4, ParameterDescription = "IMAP Username", ParameterDataType = DataType.String },


                new Parameter { ParameterNo = 5, ParameterDataType = DataType.Id, ParameterDescription = "Oauth2 setting id", DefaultParameterValue = null },

                new Parameter { ParameterNo = 6, ParameterDescription = "Source Folder", ParameterDataType = DataType.String },
                new Parameter { ParameterNo = 7, ParameterDescription = "Destination Folder", ParameterDataType = DataType.String },
                new Parameter { ParameterNo = 8, ParameterDescription = "Allow duplicates", ParameterDataType = DataType.Bool }
            };
        }
    }
}
