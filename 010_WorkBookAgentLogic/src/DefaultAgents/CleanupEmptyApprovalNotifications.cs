/*
 * Calls the web API's approval-notification cleanup for each approval type id found in
 * ObjectReferences. Run reads the ids and an optional base URL, generates one password for the
 * whole run, and calls CallAPI for each id. CallAPI resolves the base URL, stores a one-time token
 * row with that password, logs in as "Agent" and posts the cleanup for that type. Failures are
 * counted rather than thrown, and Run throws a summary after the loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic;
using Microsoft.Data.SqlClient;
using System.Net.Http;
using System.Data;
using Microsoft.Extensions.Logging;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescriptionAttribute(AgentName = "Clean up empty approval notifications", AgentFamily = "Notification", Version = "0.2", UniqueId = "A7F79BA2-C374-47C3-BCE0-7443D141D5B2")]
    public class CleanupEmptyApprovalNotifications : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {

            //We want to check how many approval types exist and loop all of them and call the cleanup for all of them
            using (var db = new AgentDataClassesDataContext(new SqlConnection(connectionString)))
            {
                // The query is deferred and runs during the foreach while the context is still
                // open. Because there is no Distinct, an approval type referenced by several rows
                // is cleaned once per row.
                var approvaltypes = db.ObjectReferences.Where(x => x.ApprovalTypeId != null).Select(x => x.ApprovalTypeId);

                // Optional: a null or empty value makes CallAPI fall back to the "BasicURL" system
                // value.
                var basicURL = parameters.ContainsKey(1) ? parameters[1] : null;
                // Shared by every token and login in this run.
                var password = GenerateNewGuid().ToString();
                int failCount = 0;
                foreach (var approvaltype in approvaltypes)
                {
                    // Each call opens its own context and HTTP client, so every type gets a fresh
                    // token row and login.
                    if (!CallAPI(approvaltype, basicURL, password, connectionString))
                        failCount++;
                }
                // For example, 2 failures among 10 types still leaves the other 8 cleaned before
                // this exception reports 2.
                if (failCount > 0)
                    throw new Exception("The agent ran, but encountered errors for " + failCount + " approvaltypes. Check log for more details (See sysvar 800)");
            }
        }

        /// <summary>
        /// Returns false instead of throwing. Setup errors, including the URL checks below, fall to
        /// the outer catch, login errors to the middle catch, and a failed cleanup post to the
        /// inner one. A bad URL therefore fails every type instead of ending the run.
        /// </summary>
        private bool CallAPI(int? approvalTypeId, string basicURL, string password, string connectionString)
        {
            var result = true;
            try
            {
                using (var db = new AgentDataClassesDataContext(new SqlConnection(connectionString)))
                {
                    var uri = basicURL;
                    var isInternalURL = false;
                    if (uri == null || uri.Length == 0)
                    {
                        isInternalURL = true;
                        // An explicit parameter wins over the system value; isInternalURL only
                        // chooses which error message names the source.
                        uri = db.GetSysVal("BasicURL");
                    }
                    if (uri == null || uri.Length == 0)
                        throw new Exception("Cleanup empty approval notifications agent: Cannot obtain basic URL. Is system variable 911 set up correctly?");

                    if (!Uri.TryCreate(uri, UriKind.Absolute, out var baseUri))
                    {
                        if (isInternalURL)
                            throw new Exception("Cleanup empty approval notifications agent: System variable 911 is not a valid link");

                        throw new Exception("Cleanup empty approval notifications agent: Basic URL agent paramter is not a valid link");
                    }
                    // Ensures the endpoints resolve under the api path.
                    baseUri = ToApiBaseUri(baseUri);
                    var tokenId = Guid.NewGuid();
                    var ott = new OneTimeToken()
                    {
                        TokenId = tokenId,
                        TokenType = 5,
                        TokenValue1 = password,
                        TokenValue2 = "Agent",
                        TokenValue3 = null,
                    };
                    db.OneTimeTokens.InsertOnSubmit(ott); //Sett inn token i databasen
                    // The row is committed before the login request below sends the same password.
                    db.SubmitChanges();

                    try
                    {
                        using (var client = new HttpClient())
                        {
                            var url = baseUri.AbsoluteUri;
                            client.BaseAddress = new Uri(url);
                            var values = new[]
                            {
                                    new KeyValuePair<string, string>("UserName", "Agent"),
                                    new KeyValuePair<string, string>("Password", password),
                            };

                            FormUrlEncodedContent content = new FormUrlEncodedContent(values);
                            // Set before the first request, because HttpClient rejects Timeout
                            // changes once it has sent one; each post then blocks on .Result for
                            // up to 15 minutes.
                            client.Timeout = TimeSpan.FromMinutes(15);
                            _ = AgentManager.GetResultString(client.PostAsync(url + "/auth/agent", content).Result);
                            try
                            {
                                var parameters = new List<KeyValuePair<string, string>>()
                                {
                                    new KeyValuePair<string, string>("approvalTypeId", approvalTypeId.ToString()),
                                };

                                var values2 = new FormUrlEncodedContent(parameters);
                                _ = AgentManager.GetResultString(client.PostAsync(url + "/followUp/notifications/approval/cleanup", values2).Result);
                            }
                            catch (Exception ex)
                            {
                                // Only the cleanup post is covered here. A login error skips this
                                // block and is reported by the middle catch as a login failure.
                                AgentLogger.LogWarning(ex, "Clean up failed for approval type: {ApprovalTypeId}", approvalTypeId);
                                result = false;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        //Login failed
                        AgentLogger.LogWarning(ex, "Login failed for approval type: {ApprovalTypeId}", approvalTypeId);
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                AgentLogger.LogWarning(ex, "Connection failed for approval type: {ApprovalTypeId}", approvalTypeId);
                result = false;
            }
            return result;
        }

        public Parameter[] GetParameters()
        {
            return new[] {
                new Parameter()
                {
                    ParameterNo = 1,
                    ParameterDescription = "URL to basic version",
                    ParameterDataType = DataType.Text,
                    DefaultParameterValue = null
                }
            };
        }
    }


}
