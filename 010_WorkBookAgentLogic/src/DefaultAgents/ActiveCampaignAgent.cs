/*
 * These helpers let Run talk to the ActiveCampaign API, and the part also holds the agent's
 * parameters and settings fields. CreateUrl builds every request address from the API key, action,
 * xml output and the properties of an anonymous object; CreateVariableString encodes POST bodies
 * the same way. CreateDocument returns parsed XML for list reads. DoPost and DoGet send commands,
 * retry timeouts through RetryOnTimeout and check result_code in EnsureSuccessResult, which throws
 * ActiveCampaignException on failure. AddUserToList and RemoveFromList change one list membership
 * of an existing contact through subscriber_edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Agent.Interface;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using System.Xml;
using System.Net.Http;
using System.Text;
using System.Web;
using WorkBook.Agent.Logic.DefaultAgents.ActiveCampaignEntities;
using System.Net.Http.Headers;
using System.ServiceModel.Channels;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "Active Campaign", UniqueId = "155C4CBC-896B-4202-A169-27B3D085C18C", AgentFamily = "Pipeline", Version = "0.5")]
    public partial class ActiveCampaignAgent : AgentAuthentication, IAgent
    {
        /// <summary>
        /// One remote contact; Lists and ListStatus are parallel arrays, and ListStatus[i] is true
        /// when membership in Lists[i] is active.
        /// </summary>
        private class Subscriber
        {
            public int Id { get; set; }
            public string Email { get; set; }
            public string[] Lists { get; set; }
            public bool[] ListStatus { get; set; }
        }

        private class ActiveCampaignList
        {
            public string Name;
            public int Id;
        }

        private const string APIPath = "/admin/api.php?";

        /// <summary>
        /// Run fills this before any batch starts; keys are unique list names.
        /// </summary>
        private Dictionary<string, ActiveCampaignList> CurrentLists { get; set; }


        /// <summary>
        /// Sends status 1 for one list. For list id 7 it appends
        /// "&amp;p[7]=7&amp;status[7]=1&amp;instantresponders[7]=1". Single throws
        /// InvalidOperationException when no list has that name, which fails the calling batch.
        /// </summary>
        private void AddUserToList(string listName, ActiveCampaignAgentView contact, Subscriber subscriber, HttpClient httpClient)
        {
            AgentLogger.LogInformation("Adding: {Email} to list: {ListName}", contact.Email, listName);
                
            var url = CreateUrl("subscriber_edit", null);

            var body = CreateVariableString(new { subscriber.Id, current_id = 0, first_name = contact.RessNavn.Split(' ')[0] });
            body += string.Format("&p[{0}]={0}&status[{0}]=1&instantresponders[{0}]=1", CurrentLists.Single(x => x.Key == listName).Value.Id);
            
            if (contact.RessNavn.Split(' ').Length > 1)
            {
                body += "&last_name=" + System.Web.HttpUtility.UrlEncode(string.Join(" ", contact.RessNavn.Split(' ').Skip(1)));
            }

            DoPost(url, body, httpClient);
        }

        /// <summary>
        /// Sends status 2 with noresponders for the list. The unsubreason value is already
        /// percent-encoded, so it is appended as it is.
        /// </summary>
        private void RemoveFromList(string listName, ActiveCampaignAgentView contact, Subscriber subscriber, HttpClient httpClient)
        {
            AgentLogger.LogInformation("Removing: {Email} from list: {ListName}", contact.Email, listName);
                
            var url = CreateUrl("subscriber_edit", null);

            var body = CreateVariableString(new { subscriber.Id, current_id = 0, first_name = contact.RessNavn.Split(' ')[0] });
            body += string.Format("&p[{0}]={0}&status[{0}]=2&noresponders[{0}]=1&unsubreason[{0}]=Removed%20from%20WorkBook", CurrentLists.Single(x => x.Key == listName).Value.Id);
            if (contact.RessNavn.Split(' ').Length > 1)
            {
                body += "&last_name=" + System.Web.HttpUtility.UrlEncode(string.Join(" ", contact.RessNavn.Split(' ').Skip(1)));
            }
            DoPost(url, body, httpClient);
        }



        /// <summary>
        /// Blocks on Result. EnsureSuccessStatusCode throws on a non-success status and nothing
        /// here retries. The body is buffered into a MemoryStream and rewound to the start before
        /// XDocument.Load reads it.
        /// </summary>
        private XDocument CreateDocument(string action, object parameters, HttpClient httpClient)
        {
            var url = CreateUrl(action, parameters);
            var response = httpClient.GetAsync(url).Result;
            response.EnsureSuccessStatusCode();

            using var result = response.Content.ReadAsStreamAsync().Result;
            using var memoryStream = new MemoryStream();
            result.CopyTo(memoryStream);
            memoryStream.Seek(0, SeekOrigin.Begin);
            return XDocument.Load(memoryStream);
        }

        private string CreateUrl(string action, object parameters)
        {
            var url = activeCampaignAddress.Trim('\\', '/') + APIPath;


            var vandW = new Dictionary<string, string>();
            vandW.Add("api_key", activeCampaignAPIKey);
            vandW.Add("api_action", action);
            vandW.Add("api_output", "xml");

            if (parameters != null)
            {
                // Reads only public instance properties, so anonymous objects work. Null values
                // are left out, and a property named api_key, api_action or api_output would make
                // Add throw ArgumentException.
                foreach (var prop in parameters.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))
                {

                    var value = prop.GetValue(parameters, null);
                    if (value != null)
                    {
                        vandW.Add(prop.Name, value.ToString());
                    }

                }
            }


            // For example, CreateUrl("list_list", new { ids = "all" }) yields
            // ".../admin/api.php?api_key=<encoded
            // key>&api_action=list_list&api_output=xml&ids=all".
            var toReturn = url + string.Join("&", vandW.Select(x => x.Key + "=" + HttpUtility.UrlEncode(x.Value)));
            AgentLogger.LogDebug(HideApiKey(toReturn));
            return toReturn;
        }

        private string HideApiKey(string url)
        {
            // string.Replace throws on an empty search string, so an empty key returns the URL
            // unchanged.
            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(activeCampaignAPIKey))
            {
                return url;
            }

            // Searches for the encoded form because CreateUrl encodes every value.
            return url.Replace(HttpUtility.UrlEncode(activeCampaignAPIKey), "***");
        }

        private string CreateVariableString(object parameters)
        {

            var vandW = new Dictionary<string, string>();
            foreach (var prop in parameters.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))
            {

                var value = prop.GetValue(parameters, null);
                if (value != null)
                {
                    vandW.Add(prop.Name, value.ToString());
                }

            }


            return string.Join("&", vandW.Select(x => x.Key + "=" + HttpUtility.UrlEncode(x.Value)));

        }

        private void DoPost(string url, string body, HttpClient httpClient)
        {
            RetryOnTimeout(() =>
            {
                // Sent as UTF-8 form data. An HTTP error status throws HttpRequestException, which
                // RetryOnTimeout does not catch.
                var response = httpClient.PostAsync(url, new StringContent(body, Encoding.UTF8, "application/x-www-form-urlencoded")).Result;
                response.EnsureSuccessStatusCode();
                EnsureSuccessResult(url, body, response.Content.ReadAsStringAsync().Result);
            });
        }


        private void DoGet(string url, HttpClient httpClient)
        {
            RetryOnTimeout(() =>
            {
                var response = httpClient.GetAsync(url).Result;
                response.EnsureSuccessStatusCode();
                EnsureSuccessResult(url, null, response.Content.ReadAsStringAsync().Result);
            });
        }

        /// <summary>
        /// Single throws when result_code is missing or repeated. Only the value "1" counts as
        /// success; any other value throws ActiveCampaignException carrying result_message, the
        /// masked URL and the body.
        /// </summary>
        private void EnsureSuccessResult(string url, string body, string response)
        {
            AgentLogger.LogDebug(response);

            var doc = XDocument.Parse(response);
            if (doc.Descendants("result_code").Single().Value == "1")
            {
                AgentLogger.LogInformation("Success");
            }
            else
            {
                var message = "Command failed";
                message += Environment.NewLine + HideApiKey(url);
                message += Environment.NewLine + doc.Descendants("result_message").Single().Value;
                message += Environment.NewLine + body;
                AgentLogger.LogError(message);
                throw new ActiveCampaignException(doc.Descendants("result_message").Single().Value, HideApiKey(url), body);
            }
        }



        /// <summary>
        /// Only TaskCanceledException, which HttpClient raises on timeout, is retried; other
        /// exceptions propagate at once. With maxAttempted 3, attempted goes 0, 1, 2, 3, so act
        /// runs four times, and when all four fail the four exceptions are thrown together as an
        /// AggregateException.
        /// </summary>
        private static void RetryOnTimeout(Action act, int maxAttempted = 3)
        {
            var exceptions = new List<Exception>();
            var attempted = 0;

            do
            {
                try
                {
                    act();
                    return;
                }
                catch (TaskCanceledException e)
                {
                    exceptions.Add(e);
                }
            } while (++attempted <= maxAttempted);

            if (exceptions.Count > 0)
            {
                throw new AggregateException(exceptions);
            }
        }

        /// <summary>
        /// Splits source lazily into chunks of at most size items. With 250 items and size 100 it
        /// yields two full arrays and then Take(50) of a third.
        /// </summary>
        internal static IEnumerable<IEnumerable<TSource>> Batch<TSource>(IEnumerable<TSource> source, int size)
        {
            TSource[] bucket = null;
            var count = 0;

            foreach (var item in source)
            {
                if (bucket == null)
                {
                    bucket = new TSource[size];
                }

                bucket[count++] = item;
                if (count != size)
                {
                    continue;
                }

                yield return bucket;

                // Clearing the bucket makes the next chunk a new array, so chunks already yielded
                // are not overwritten.
                bucket = null;
                count = 0;
            }

            if (bucket != null && count > 0)
            {
                yield return bucket.Take(count);
            }
        }

        /// <summary>
        /// Parameters are numbered 1 to 6. Number 3 lists active resources of type 1 through its
        /// SQL row source, and number 6 defaults to 5000.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new[]
            {
                new Parameter()
                {
                    ParameterNo = 1,
                    ParameterDescription = "ActiveCampaign Address",
                    ParameterDataType = DataType.String,
                    DefaultParameterValue = "https://*.api-us1.com"
                },
                new Parameter()
                {
                    ParameterNo = 2,
                    ParameterDescription = "ActiveCampaign API Key",
                    DefaultParameterValue = "Insert something here",
                    ParameterDataType = DataType.String
                },
                new Parameter()
                {
                    ParameterNo = 3,
                    ParameterDescription = "Use company settings from",
                    ParameterDataType = DataType.Enum,
                    RowSource1 = "select RessID as Id, '(' + CONVERT(NVARCHAR, RessID) + ') ' + ISNULL(RessNavn , '') as Descr from Ress where RessTypeID = 1 AND RessAktiv = 1"
                },
                new Parameter()
                {
                    ParameterNo = 4,
                    ParameterDescription = "Delete users from lists when they unsubscribe",
                    ParameterDataType = DataType.Boolean,
                },
                new Parameter()
                {
                    ParameterNo = 5,
                    ParameterDescription = "Mark the unsubscribe activity as done",
                    ParameterDataType = DataType.Boolean,
                },
                new Parameter()
                {
                    ParameterNo = 6,
                    ParameterDescription = "Batch synchronization resource limit",
                    ParameterDataType = DataType.Number,
                    DefaultParameterValue= "5000"
                },
            };

        }

        /// <summary>
        /// The default matches the default value of parameter 6.
        /// </summary>
        protected int maxBatchSize = 5000;
        /// <summary>
        /// Accepts optional surrounding spaces and one @, with no space, @ or colon inside the
        /// parts, and requires a dot somewhere after the @.
        /// </summary>
        private readonly System.Text.RegularExpressions.Regex emailValidation = new System.Text.RegularExpressions.Regex("^ *([^ @:]{1,})@([^ @:]{1,})\\.([^ @:]{1,}) *$", System.Text.RegularExpressions.RegexOptions.Compiled);
        private string activeCampaignAddress;
        private string activeCampaignAPIKey;
        private int companyId;
    }
}
