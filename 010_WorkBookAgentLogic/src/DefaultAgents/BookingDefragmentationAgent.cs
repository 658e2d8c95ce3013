/*
 * Finds active resources with type id 2 or 10 that have positive used capacity inside a week-based
 * window, then asks the web API to reorder each one's used capacity over that window. Run builds
 * the window from parameters 1 and 2, collects resources through a join and calls CallAPI once per
 * distinct resource id, using one generated password for the whole run. CallAPI resolves the base
 * URL, stores a one-time token row with that password, logs in as "Agent", posts the reorder and
 * logs out. Failures are counted, and Run throws only after every resource has been tried.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic;
using Microsoft.Data.SqlClient;
using System.Dynamic;
using System.Data.Linq.SqlClient;
using System.Net.Http;
using System.Data;
using Microsoft.Extensions.Logging;
using WorkBook.Agent.Logic.Request;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescriptionAttribute(AgentName = "Booking Defragmentation", AgentFamily = "Task", Version = "0.2", UniqueId = "2F1541B0-B26F-4450-8314-E54C32F0B6B7")]
    public class BookingDefragmentationAgent : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            // Parameters count whole weeks from today's date. With 0 and 13, startDate is today
            // and checkEndDate is 91 + 1 = 92 days ahead, so with the strict less-than below a row
            // on day 91 is still included. A missing key or a non-numeric value throws here,
            // before any work starts.
            var startDate = DateTime.Now.Date.AddDays(int.Parse(parameters[1]) * 7);
            var checkEndDate = DateTime.Now.Date.AddDays(int.Parse(parameters[2]) * 7).AddDays(1);
            var resses = new List<WorkBook.Agent.Logic.Ress>();

            //We want to check if any allocation exist outside of a users informed capacity
            using (var db = new AgentDataClassesDataContext(new SqlConnection(connectionString)))
            {
                // The join yields a resource once for each matching capacity row, so resources
                // repeat in this list. A row dated exactly at startDate fails the strict
                // greater-than test.
                resses.AddRange(db.Resses.Join(
                    db.CapUseds, 
                    r => r.RessID, 
                    cu => cu.ResId, 
                    (r, cu) => new { r, cu })
                .Where(
                    x => x.cu.DayDate < checkEndDate &&
                    x.cu.DayDate > startDate && 
                    x.cu.HrsUsed > 0 &&
                    x.r.RessAktiv == true && 
                    (Convert.ToInt32(x.r.RessTypeID) == 2 || Convert.ToInt32(x.r.RessTypeID) == 10)
                ).Select(x => x.r));
            }
            // Optional: a null or empty value makes CallAPI fall back to the "BasicURL" system
            // value.
            var basicURL = parameters.ContainsKey(4) ? parameters[4] : null;
            // One password serves every token and login in this run.
            var password = GenerateNewGuid().ToString();
            //We only need to do this once per userId
            int failCount = 0;
            // Grouping collapses the repeats from the join into one API call per resource.
            foreach (var grp in resses.GroupBy(x => x.RessID))
            {
                if (!CallAPI(grp.Key, startDate, checkEndDate, basicURL, password, connectionString))
                    failCount++;
            }
            // For example, 3 failures among 40 resources still leaves the other 37 reordered
            // before this reports 3.
            if (failCount > 0)
                throw new Exception("Booking defragmentation completed, but resulted in errors for " + failCount + " users");
        }

        /// <summary>
        /// Returns false instead of throwing, so one resource cannot stop Run's loop. Setup errors,
        /// including the URL checks below, fall to the outer catch. Login and logout errors fall to
        /// the middle catch, and a failed reorder to the inner one. A bad URL therefore fails every
        /// resource instead of ending the run.
        /// </summary>
        private bool CallAPI(int RessID, DateTime? startDate, DateTime? endDate, string basicURL, string password, string connectionString)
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
                        throw new Exception("Booking defragmentation: Cannot obtain basic URL. Is system variable 911 set up correctly?");

                    if (!Uri.TryCreate(uri, UriKind.Absolute, out var baseUri))
                    {
                        if (isInternalURL)
                            throw new Exception("Booking defragmentation: System variable 911 is not a valid link");

                        throw new Exception("Booking defragmentation: Basic URL agent paramter is not a valid link");
                    }
                    // Ensures every endpoint below resolves under the api path.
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

                    //From here and DOWN, we have to remember to LOG OFF after everything is done. No matter what happens.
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
                            // changes once it has sent one; each call then blocks on .Result.
                            client.Timeout = TimeSpan.FromMinutes(15);
                            // The login response is discarded; only an exception while posting or
                            // reading it counts as a failed login.
                            _ = AgentManager.GetResultString(client.PostAsync(url + "/auth/agent", content).Result);
                            try
                            {
                                var parameters = new List<KeyValuePair<string, string>>()
                                {
                                    new KeyValuePair<string, string>("UserId", RessID.ToString()),
                                };

                                // Run always passes both dates; a null one is simply left out of
                                // the form.
                                if (startDate.HasValue)
                                    parameters.Add(new KeyValuePair<string, string>("StartDate", startDate.Value.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'")));

                                if (endDate.HasValue)
                                    parameters.Add(new KeyValuePair<string, string>("EndDate", endDate.Value.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'")));

                                var values2 = new FormUrlEncodedContent(parameters);
                                _ = AgentManager.GetResultString(client.PostAsync(url + "/resource/capacity/used/reorder", values2).Result);
                            }
                            catch (Exception ex)
                            {
                                //Reorder failed, but logout anyway.
                                AgentLogger.LogWarning(ex, "Defragmentation failed for user: {UserId}", RessID);
                                // The finally block still logs out before false is returned.
                                result = false;
                            }
                            finally
                            {
                                //Logout, so that the system isn't spammed with logged in agents
                                var logoutResponse = client.GetAsync(url + "/auth/logout").Result;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        //Login failed
                        AgentLogger.LogWarning(ex, "Login failed for user: {UserId}", RessID);
                        // Also reached when the logout in the finally block throws, so a reorder
                        // that succeeded can still return false.
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                AgentLogger.LogWarning(ex, "Connection failed for user: {UserId}", RessID);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The numbers are the keys Run reads: 1 and 2 are parsed without a guard, and 4 is checked
        /// with ContainsKey.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new[] {
                new Parameter()
                {
                    ParameterNo = 1,
                    ParameterDescription = "Start (in weeks)",
                    ParameterDataType = DataType.Integer,
                    DefaultParameterValue = "0"
                },
                new Parameter()
                {
                    ParameterNo = 2,
                    ParameterDescription = "End (in weeks)",
                    ParameterDataType = DataType.Integer,
                    DefaultParameterValue = "13"
                },
                new Parameter()
                {
                    ParameterNo = 4,
                    ParameterDescription = "URL to basic version",
                    ParameterDataType = DataType.Text,
                    DefaultParameterValue = null
                }
            };
        }
    }


}
