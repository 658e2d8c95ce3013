/*
 * Hosts a set of development and test endpoints on one authenticated service. Each endpoint takes
 * its own request DTO and exercises one piece of the surrounding framework: cancellable background
 * work, delayed and nested request resolution, cache clients, query-builder extensions,
 * patch-and-refresh of rows, exception mapping and user messaging. Most handlers stand alone. The
 * chain handlers instead resolve or queue the next request type until a final handler throws.
 * Handlers that verify behaviour throw a plain Exception on a mismatch and return true when every
 * check passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.DevelopmentTesting.Module.ServiceModel.DTO.DevelopmentAndTest; (namespace held by no part)
using WorkBook.RestEngine;
using ServiceStack.DataAnnotations;
using System.Threading.Tasks;
using System.IO;
using System.Diagnostics;
using ServiceStack.Auth;
using System.Linq.Expressions;
using ServiceStack.Host;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Static.ServiceModelExtensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.Shared.ServiceModel.DataAccess; (namespace held by no part)
using System.Net;
using ServiceStack.IO;
using WorkBook.Shared.DataAccess.Extensions;
using System.Reflection;
// using WorkBook.RestEngine.Static; (namespace held by no part)
using ServiceStack.Text;
using WBIdsExtensions = WorkBook.Shared.DataAccess.Extensions.WBIds;
using OrmLiteExtensions = WorkBook.Shared.ServiceModel.Static.OrmLite.OrmLiteExtensions;
using ServiceStack.Caching;
using WorkBook.Shared.DataAccess.Helpers;
using ServiceStack.Logging;
// using WorkBook.Shared.DataAccess.Interfaces; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static.OrmLite;
using WorkBook.Shared.ServiceModel;
using System.Data;
using System.ComponentModel;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.Constants;

namespace WorkBook.DevelopmentTesting.Module.Services
{
    /// <summary>
    /// Applies to every handler in the class, so each endpoint needs an authenticated session
    /// before it runs.
    /// </summary>
    [Authenticate]
    public class DevelopmentAndTestingService : WorkBookService
    {
        [ApiAttribute(Description = "Background Task Test")]
        public class CreateLongRunningBackgroundTaskTestRequest : IReturn<BackgroundWorkResponse>, ISupportCancellableBackgroundWork
        {
            public MessageEnum? TitleMessageId { get; set; }
            public Object Data { get; set; }
            public string Message { get; set; }
            public Int32 DelayInMilliseconds { get; set; }
            public Boolean Fail { get; set; }
        }
        /// <summary>
        /// Waits in whole-second steps, then either throws or returns the message. Integer division
        /// drops the remainder: DelayInMilliseconds 2500 gives 2 iterations and about 2 seconds of
        /// waiting. Any value under 1000, including zero or a negative number, skips the loop
        /// entirely.
        /// </summary>
        public async Task<BackgroundWorkResponse> Any(CreateLongRunningBackgroundTaskTestRequest request)
        {
            // The cancellable request is disposed as soon as the wait ends, so cancellation is
            // observed only inside the loop and not during the failure check or the message
            // generation.
            using (var cancellableRequest = Request.CreateCancellableRequest())
            {
                for (int i = 0; i  < (request.DelayInMilliseconds/1000); i++)
                {
                    // Checked before each one-second sleep, and a cancelled token throws
                    // OperationCanceledException. The Delay call is not given the token, so a
                    // cancellation during a sleep is seen at the next check, up to about a second
                    // later.
                    cancellableRequest.Token.ThrowIfCancellationRequested();
                    await Task.Delay(1000);
                }
            }

            // Fail is checked only after the full delay, so a failing run still takes the
            // requested time.
            if(request.Fail)
            {
                throw new Exception("Background Task Failed because request.Fail was set to True");
            }

            // Null, empty or whitespace input is replaced by characters drawn from abc.
            if (String.IsNullOrWhiteSpace(request.Message))
            {
                string abc = "abcdefghijklmnopqrstuvxyz   ";
                Random alpha = new Random();
                StringBuilder res = new StringBuilder();

                // The bound is drawn anew on each pass but is always between 100 and 999, so the
                // generated text has at least 100 characters.
                for (int j = 0; j < alpha.Next(100, 1000); j++)
                {
                    res.Append(abc[alpha.Next(0, abc.Length - 1)]);
                }
                request.Message = res.ToString();
            }

            return new BackgroundWorkResponse()
            {
                Message = request.Message
            };
        }

        public class SpoofTest
        {
            public int Amount { get; set; }
        }

        /// <summary>
        /// Fetches a URL on the server side and returns its body after waiting Delay milliseconds;
        /// any ResultHeaders are copied onto the response.
        /// </summary>
        [Route("/dev/delay", "GET")]
        [ApiAttribute(Description = "Resolve request after specified delay")]
        public class DelayedRequest : IReturn<HttpResult>
        {
            [ApiMember(Name = "Url",
                ParameterType = "Path",
                DataType = "String",
                IsRequired = true,
                Description = "URL of the request to delay.")]
            public string Url { get; set;}

            [ApiMember(Name = "Delay",
                ParameterType = "Path",
                DataType = "Int",
                IsRequired = true,
                Description = "Delay in ms.")]
            public int Delay { get; set;}

            [ApiMember(Name = "MimeType",
                ParameterType = "Path",
                DataType = "String",
                IsRequired = false,
                Description = "Optional mime type of result. If not supplied, the service will guess from the supplied url.")]
            public string MimeType { get; set; }

            [ApiMember(Name = "ResultHeaders",
                ParameterType = "Path",
                IsRequired = false,
                Description = "Optional headers to append to the http result.")]
            public Dictionary<string, string> ResultHeaders { get; set; }
        }

        /// <summary>
        /// Reads the session user id before the AuthenticationSpoofAsync scope and again inside it;
        /// that scope runs for a fixed user id. The handler always returns true.
        /// </summary>
        public async Task<bool> Get(SmallApiKeyTestRequest request)
        {
            var outerUserId = UserSession.UserId;
            int innerUserId = 0;

            await AuthenticationSpoofAsync(18750, () =>
            {
                innerUserId = UserSession.UserId;
                return Task.CompletedTask;
            });

            return true;
        }

        /// <summary>
        /// Resolves the target URL, downloads it into memory, sleeps, then returns the buffered
        /// bytes. The wait starts only after the download has finished, so the total time is
        /// roughly the fetch time plus Delay.
        /// </summary>
        public async Task<HttpResult> Get(DelayedRequest request)
        {
            var url = request.Url;

            var baseUrl = Request.GetBaseUrl();
            if (url.IndexOf("http://") != 0
                || !Uri.TryCreate(url, UriKind.Absolute, out var absoluteUri)
                || !string.Equals(absoluteUri.Authority, new Uri(baseUrl).Authority, StringComparison.OrdinalIgnoreCase))
            {
                url = baseUrl.Substring(0, baseUrl.IndexOf("api")) + url;
            }

            var ms = new MemoryStream();
            var bytes = url.GetBytesFromUrl("*/*");
            ms.Write(bytes, 0, bytes.Length);
            // Rewinds the stream so HttpResult writes the body from the first byte; a stream left
            // at its end would yield an empty body.
            ms.Seek(0, SeekOrigin.Begin);

            await Task.Delay(request.Delay);

            if (request.ResultHeaders != null)
            {
                foreach (var header in request.ResultHeaders)
                {
                    // Added directly to the live response, alongside whatever headers HttpResult
                    // itself sets.
                    Response.AddHeader(header.Key, header.Value);
                }
            }

            return new HttpResult(ms);
        }

        public class Job { }

        /// <summary>
        /// Maps onto the Job table through the alias. Id and Name are aliased to the JobID and
        /// JobNavn columns, so each of those two columns backs two properties of this class.
        /// </summary>
        [Alias("Job")]
        public class JobWahtever : Job
        {
            public int JobID { get; set; }

            [Alias("JobID")]
            public int Id { get; set; }

            public string JobNavn { get; set; }

            [Alias("JobNavn")]
            public string Name { get; set; }

            public DateTime? FinalInvoiceMethodLastUpdateDate { get; set; }
        }

        /// <summary>
        /// Builds a SQL fragment by replacing the literal placeholder
        /// Job.FinalInvoiceMethodLastUpdateDate with the dialect-quoted column name. Passing true
        /// prefixes the quoted table name, so the result reads CAST(CASE WHEN
        /// &lt;table&gt;.&lt;column&gt; IS NULL THEN NULL ELSE &lt;table&gt;.&lt;column&gt; END AS
        /// DATE), and the cast drops the time part.
        /// </summary>
        private string custom()
        {
            return "CAST(CASE WHEN Job.FinalInvoiceMethodLastUpdateDate IS NULL THEN NULL ELSE Job.FinalInvoiceMethodLastUpdateDate END AS DATE)".Replace("Job.FinalInvoiceMethodLastUpdateDate", OrmLiteConfig.DialectProvider.Column<JobWahtever>(y => y.FinalInvoiceMethodLastUpdateDate, true));
        }

        /// <summary>
        /// Requests JSON synchronously from an external HTTPS endpoint and returns true whatever
        /// the body holds; a failed request surfaces as an exception instead.
        /// </summary>
        public async Task<bool> Get(SqlCustomRequest request)
        {
            var jsonResult = ServiceStack.HttpUtils.GetJsonFromUrl($"https://www.howsmyssl.com/a/check");

            return true;
        }

        /// <summary>
        /// Times add, get and remove on three cache clients using the same key set, and
        /// concatenates the three text reports in the order memory, database, named client.
        /// </summary>
        public async Task<string> Get(CacheTestRequest request)
        {
            var res = "";

            // Zero is treated as unset, so the test falls back to 100 keys. A negative count makes
            // the array allocation throw.
            if(request.Iterations == 0)
            {
                request.Iterations = 100;
            }

            var items = new string[request.Iterations];

            for (int i = 0; i < request.Iterations; i++)
            {
                // Each key is the index, an underscore and Length random characters; for example,
                // i = 3 with Length 4 gives something like 3_K9QZ. The index prefix keeps the keys
                // distinct even when two random parts match.
                items[i] = i.ToString()+"_"+RandomString(request.Length);
            }

            // TryResolve returns null when no MemoryAccessCache is registered in the container.
            var memCache = HostContext.TryResolve<MemoryAccessCache>();

            res += addRemoveTest("Memory", memCache, items);

            // The default ICacheClient registration is labelled Database in the report and is
            // disposed when its block ends.
            using (var dbCacheCusushi = HostContext.Container.Resolve<ICacheClient>())
            {
                res += addRemoveTest("Database", dbCacheCusushi, items);
            }

            // Named resolution picks the client registered under RedisCacheClient, which is also
            // disposed after its run.
            using (var dbCacheRedis = HostContext.Container.TryResolveNamed<ICacheClient>("RedisCacheClient"))
            {
                res += addRemoveTest("Redis", dbCacheRedis, items);
            }

            return res;
        }

        /// <summary>
        /// Repeats the 36-character alphabet length times and takes one random character from each
        /// copy, giving exactly length characters. A length of 0 gives an empty string, and a
        /// negative length throws from Enumerable.Repeat.
        /// </summary>
        public string RandomString(int length)
        {
            return new string(Enumerable.Repeat("ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789", length).Select(s => s[random.Next(s.Length)]).ToArray());
        }

        /// <summary>
        /// Created once per service instance and shared by every RandomString call on it.
        /// </summary>
        Random random = new Random();

        /// <summary>
        /// Uses one stopwatch that runs through all three phases. The Add figure is the time since
        /// start. The Get figure is also the time since start, so it includes the adds. Delete is
        /// measured from the Get reading. Example: if adds take 40 ms and gets 30 ms, the report
        /// shows 40 for Add and 70 for Get; if the deletes end at 95 ms, it shows 25 for Delete.
        /// </summary>
        private string addRemoveTest(string name, ICacheClient client, string[] items)
        {
            var sw = new Stopwatch();
            sw.Start();
            string res = "";
            for (int i = 0; i < items.Length; i++)
            {
                // Each key is stored as its own value; ServiceStack's ICacheClient.Add sets only a
                // key that is not already present.
                client.Add(items[i], items[i]);
            }
            var ms = sw.ElapsedMilliseconds;
            res = $"{name} took {ms} for Add {Environment.NewLine}";

            for (int i = 0; i < items.Length; i++)
            {
                // The fetched values are discarded; only the time spent fetching counts.
                client.Get<string>(items[i]);
            }

            ms = sw.ElapsedMilliseconds;
            res += $"{name} took {ms} for Get {Environment.NewLine}";

            for (int i = 0; i < items.Length; i++)
            {
                client.Remove(items[i]);
            }
            res += $"{name} took {sw.ElapsedMilliseconds -ms} for Delete {Environment.NewLine}";
            res += Environment.NewLine;
            sw.Stop();

            return res;
        }

        /// <summary>
        /// Calls the dbo.GetUID scalar function first. It then builds one Resource query through
        /// the WB filter extensions, using empty sets, small literal sets and multi-column
        /// WBMultiValues lists, and executes it. Last comes a delete driven by an empty WBIn
        /// filter.
        /// </summary>
        public async Task Get(GetRequest request)
        {
            await Db.ScalarAsync<int>("select dbo.GetUID()");

            var query = Db.From<Resource>();
            query.WBIn(x => x.Id, new int[]{});
            query.WBNotIn(x => x.Id, new int[]{});

            query.WBIn(x=>x.Id, new int[] { 1 , 2, 3 });
            query.WBNotIn(x=>x.Id, new int[] { 4, 5, 6 });

            // In the multi-column calls, the numeric suffix on each WBMultiValues and
            // WBMultiOptions property lines up with the position of the selector it belongs to,
            // e.g. Id1, Text2 and Bool3 for Id, Initials and Active.
            query.WBMultiIn(x=>x.Id, x=>x.Initials, x=>x.Active, new List<WBMultiValues>(), default);
            query.WBMultiNotIn(x=>x.Id, x=>x.Initials, x=>x.Active, new List<WBMultiValues>(), default);

            query.WBMultiIn(x=>x.Id, x=>x.Initials, x=>x.Active, new List<WBMultiValues>
            {
                new WBMultiValues{Id1 = 1, Text2 = null, Bool3 = true}
            }, new WBMultiOptions{AllowNullJoin2 = true});

            // Here the first column uses GreaterThen, the second a StartsWith like, and the third
            // is cast as a date, following the numbered option properties.
            query.WBMultiNotIn(x=>x.Id, x=>x.Initials, x=>x.CreateDate, x=>x.Active, new List<WBMultiValues>
            {
                new WBMultiValues{Id1 = 2, Text2 = "hej", Date3 = DateTime.Today, Bool4 = false}
            }, new WBMultiOptions{Operator1 = OperatorType.GreaterThen, Like2 = LikeType.StartsWith, CastAsDate3 = true});

            // Only the Id column is selected before the query runs.
            query.Select(x=>x.Id);
            await Db.WBSelectAsync(query);

            // A separate expression is built for the delete, so none of the filters above carry
            // over to it.
            var del = Db.From<Resource>();
            del.WBIn(x => x.Id, new int[]{});
            await Db.ParameterizeDeleteAsync(del, false);
        }



        /// <summary>
        /// Calls sp_standard with four null arguments. If the procedure raises an error, the
        /// exception propagates and the fixed message is never returned.
        /// </summary>
        public async Task<string> Get(SPErrorRequest re)
        {
            var fail = await Db.SqlListAsync<object>("EXEC sp_standard null, null, null, null");

            return "If you read this, the SP didnt fail";
        }

        [Route("/Dev/SPERROR")]
        public class SPErrorRequest : IReturn<string> { }

        /// <summary>
        /// Returns every row of the table mapped by jobDTO, with no filter.
        /// </summary>
        public async Task<List<jobDTO>> Get(jobDTO request)
        {
            return await Db.SelectAsync<jobDTO>();
        }

        [Route("/dev/spam")]
        public class SpamRequest
        {
            public string message { get; set; }
            public List<string> users { get; set; }
        }

        /// <summary>
        /// With a non-empty users list, sends one message to each resource whose initials appear in
        /// the list, prefixed with those initials. Otherwise the message goes to the whole
        /// DevelopmentSpam channel. Initials that match no resource produce no message.
        /// </summary>
        public async Task Post(SpamRequest request)
        {
            if(request.users != null && request.users.Count > 0)
            {
                // OrmLite translates the Contains call into a SQL IN over the Initials column.
                var resources = await Db.SelectAsync<Resource>(x => request.users.Contains(x.Initials) );

                foreach (var resource in resources)
                {
                    SendToUser(resource.Id, "DevelopmentSpam", "To : " + resource.Initials + " " + request.message);
                }
            }

            else
            {
                SendToChannel("DevelopmentSpam", request.message);
            }
        }

        public async Task Post(BroadcastRequest request)
        {
        }

        /// <summary>
        /// Runs a stored procedure with fixed literal parameters, three of them NULL, and maps the
        /// result rows onto GetJobExpenseTimeEntry01AllDTO.
        /// </summary>
        public async Task<List<GetJobExpenseTimeEntry01AllDTO>> Get(TestRequest request)
        {
            var exp = await Db.SqlListAsync<GetJobExpenseTimeEntry01AllDTO>("exec [GetJobExpenseTimeEntry01All] @UID = 7217, @JobId = 902, @CurrencyID = Null, @FromDate = NULL, @EndDate = Null");

            return exp;
        }

        [Route("/Dev/INSERTERROR")]
        public class InsertErrorRequest : IReturn<string> { }

        [Route("/dev/thisisjobdata")]
        public class TestRequest : IReturn<GetJobExpenseTimeEntry01AllDTO> { }

        /// <summary>
        /// Two routes share one DTO. With DetailId in the path, only that detail's data rows come
        /// back; without it, the data rows of every detail of the job are included.
        /// </summary>
        [Route("/dev/job/{JobId}/description/detail/{DetailId}/datas")]
        [Route("/dev/job/{JobId}/description/detail/datas")]
        public class JobDescriptionDetailsDatasRequest : IReturn<JobDetailDataDTO>
        {
            public int JobId { get; set; }
            public int? DetailId { get; set; }
        }

        /// <summary>
        /// Joins each data row to its parent detail on DetailId so the job filter can be applied on
        /// the detail table; the rows returned are the data rows only.
        /// </summary>
        public async Task<List<JobDetailDataDTO>> Get(JobDescriptionDetailsDatasRequest request)
        {
            var q = Db.From<JobDetailDataDTO>();
            q.Join<JobDetailDTO, JobDetailDataDTO>((jd, jdd) => jd.Id == jdd.DetailId);
            q.Where<JobDetailDTO>(x => x.JobId == request.JobId);
            if(request.DetailId != null)
            {
                // This second Where is ANDed with the job filter, so the detail must also belong
                // to JobId to match.
                q.Where<JobDetailDTO>(x => x.Id == request.DetailId);
            }

            return await Db.SelectAsync(q);
        }

        /// <summary>
        /// Throws the exception named by ExceptionType. Names are matched exactly and
        /// case-sensitively, and a null or unknown name falls to default and completes normally.
        /// </summary>
        public Task Get(ExceptionRequest request)
        {
            var args = "thatParameter";

            switch (request.ExceptionType)
            {
                case ("ArgumentException"):
                    {
                        throw new ArgumentException("Something is wrong with the argument", args);
                    }

                case ("ArgumentNullException"):
                    {
                        throw new ArgumentNullException(args);
                    }

                case ("ValidationException"):
                    {

                        // Carries a single failure on thatParameter with an attempted value and a
                        // custom error code.
                        throw new ServiceStack.FluentValidation.ValidationException("Something is wrong with your payload.", new List<ServiceStack.FluentValidation.Results.ValidationFailure>()
                        {
                                     new ServiceStack.FluentValidation.Results.ValidationFailure(args, "Something is wrong with your input", 124312343, "ValidationErrorCode1")
                        });
                    }

                case ("InvalidOperationException"):
                    {
                        throw new InvalidOperationException("Not a good time to do that");
                    }

                case ("NotSupportedException"):
                    {
                        throw new NotSupportedException("Don't know how to do that");
                    }
                
                case ("HttpError"):
                    {
                        // Uses status 400 and wraps an inner exception.
                        throw new HttpError(HttpStatusCode.BadRequest, new Exception("Inner exception message."));
                    }

                case ("WorkBookServerException"):
                    {
                        throw new WorkBookServerException("Got a WorkBook server exception without an InvalidOperationException", new InvalidOperationException("That's an invalid operation."));
                    }

                case ("WorkBookMessageException"):
                    {
                        throw new WorkBookMessageException("Got a WorkBook server exception without an InvalidOperationException", MessageEnum.UnitTest, new InvalidOperationException("That's an invalid operation."));
                    }

                default:
                    return Task.CompletedTask;
            }
            
        }

        /// <summary>
        /// Sends one message through DelayedResolve before DelayedEnabled() is called and ten more
        /// after it, then waits two seconds before returning. Each call names
        /// DelayResolveSpamRequest and the POST verb, matching the Post handler below.
        /// </summary>
        public async Task<object> Get(DelayResolveRequest request)
        {
            await DelayedResolve(new DelayResolveSpamRequest { Message = "Delay resolve starting now! This message is instant."}, "POST", CreateTaskErrorType.User);

            DelayedEnabled();

            await DelayedResolve(new DelayResolveSpamRequest { Message = "Delay resolve information! This message has been delayed for 10 seconds!"}, "POST", CreateTaskErrorType.User);
            await DelayedResolve(new DelayResolveSpamRequest { Message = "Delay resolve information! This message has been delayed for 10 seconds!"}, "POST", CreateTaskErrorType.User);
            await DelayedResolve(new DelayResolveSpamRequest { Message = "Delay resolve information! This message has been delayed for 10 seconds!"}, "POST", CreateTaskErrorType.User);
            await DelayedResolve(new DelayResolveSpamRequest { Message = "Delay resolve information! This message has been delayed for 10 seconds!"}, "POST", CreateTaskErrorType.User);
            await DelayedResolve(new DelayResolveSpamRequest { Message = "Delay resolve information! This message has been delayed for 10 seconds!"}, "POST", CreateTaskErrorType.User);
            await DelayedResolve(new DelayResolveSpamRequest { Message = "Delay resolve information! This message has been delayed for 10 seconds!"}, "POST", CreateTaskErrorType.User);
            await DelayedResolve(new DelayResolveSpamRequest { Message = "Delay resolve information! This message has been delayed for 10 seconds!"}, "POST", CreateTaskErrorType.User);
            await DelayedResolve(new DelayResolveSpamRequest { Message = "Delay resolve information! This message has been delayed for 10 seconds!"}, "POST", CreateTaskErrorType.User);
            await DelayedResolve(new DelayResolveSpamRequest { Message = "Delay resolve information! This message has been delayed for 10 seconds!"}, "POST", CreateTaskErrorType.User);
            await DelayedResolve(new DelayResolveSpamRequest { Message = "Delay resolve information! This message has been delayed for 10 seconds!"}, "POST", CreateTaskErrorType.User);
            await Task.Delay(2000);

            return new { Result = "Done!" };
        }

        /// <summary>
        /// Runs two read queries whose results are discarded, then pushes the message to the
        /// current user on the DevelopmentSpam channel.
        /// </summary>
        public async Task Post(DelayResolveSpamRequest request)
        {
            await Db.ExecuteNonQueryAsync("Select top 100 * from ress");
            await Db.ExecuteNonQueryAsync("Select top 100 * from emp");

            SendToUser(UserSession.UserId, "DevelopmentSpam", request.Message);
        }

        [ServiceStack.Authenticate]
        public async Task<object> Post(ReUseConnectionRequest request)
        {
            if(request.ReUse)
            {
                _connectionReuser.ReuseConnection();

                return await UpdateResource();
            }
            else
            {
                return await UpdateResource();
            }
        }

        /// <summary>
        /// Within one transaction, writes a new random GUID as the username of a fixed resource id
        /// and then resolves ResourceRequest for the same id, so the read happens inside the
        /// transaction that holds the write.
        /// </summary>
        private async Task<object> UpdateResource()
        {
            await CreateTransactionAsync(async ()=>
            {
                await Db.ParameterizeUpdateAsync<Resource>(new { Id = 1185, Username = Guid.NewGuid() }, null, false);
                await ResolveAsync(new ResourceRequest { Id = 1185 });
            });            

            return new { Result = "Done!" };
        }

        /// <summary>
        /// Inserts a TestDataTable row, patches it in memory, then changes the database behind the
        /// patch three times. After each change it calls a different Refresh mode and checks which
        /// fields still count as changed. Any mismatch throws, and reaching the end returns true.
        /// The inserted row stays in the table.
        /// </summary>
        public async Task<bool> Post(RefreshModeTestRequest request)
        {
            var descr = "I'm a funky row";
            var currencyid = 1;
            TestDataTable testdata= new TestDataTable
            {
                Description = descr,
                CurrencyID = currencyid
            };

            // Passing true asks OrmLite for the new identity. It comes back as a long, is narrowed
            // to int and is copied onto testdata.
            var id = (int) await Db.InsertAsync(testdata, true);
            testdata.RecordId = id;

            // Patch input is keyed and valued by strings. RecordId identifies the row, and the
            // other two entries change Description from the inserted text to New text and
            // CurrencyID from 1 to 2.
            var props = new Dictionary<string, string>();
            props.Add(nameof(TestDataTable.RecordId), id.ToString());
            props.Add(nameof(TestDataTable.Description), "New text");
            props.Add(nameof(TestDataTable.CurrencyID), "2");

            /// test that this works
            var po = await this.PatchObject<TestDataTable>(_userSessionProvider, props);

            if(po.Original.Description != descr)
            {
                throw new Exception("Original description incorrect");
            }

            if(po.Original.CurrencyID != currencyid)
            {
                throw new Exception("Original currency incorrect");
            }

            // Original is now (funky row, 1) and current is (New text, 2), so exactly Description
            // and CurrencyID must differ.
            var changedFields = po.GetChangedFields();

            if(changedFields.Count != 2 || !(changedFields.Contains(nameof(TestDataTable.Description)) && changedFields.Contains(nameof(TestDataTable.CurrencyID))))
            {
                throw new Exception("Some expected fields do not count as changes");
            }

            // change CurrencyID in database
            await Db.ParameterizeUpdateAsync<TestDataTable>(new { RecordId = id, CurrencyID = 2 }, null, false);

            // refresh with dynamic value
            await po.Refresh(RefreshMode.Dynamic);

            // only change Description should be set.
            changedFields = po.GetChangedFields();

            // With the stored CurrencyID moved to 2, the check expects Dynamic refresh to leave
            // only Description differing: the pending 2 now equals the stored 2, while New text
            // stays pending.
            if(changedFields.Count != 1 || !(changedFields.Contains(nameof(TestDataTable.Description))))
            {
                throw new Exception("Some expected fields do not count as changes");
            }

            if(po.Current.Description != "New text")
            {
                throw new Exception("Value is different from expected");
            }

            // change Description/Currency in database
            await Db.ParameterizeUpdateAsync<TestDataTable>(new { RecordId = id, Description = "Completely different", CurrencyID = 4 }, null, false);

            // refresh with changed value
            await po.Refresh(RefreshMode.Changed);
            // The database now holds (Completely different, 4). The checks expect Current to keep
            // New text while taking CurrencyID 4, which leaves Description as the single change.
            changedFields = po.GetChangedFields();

            if(changedFields.Count != 1 || !(changedFields.Contains(nameof(TestDataTable.Description))))
            {
                throw new Exception("Some expected fields do not count as changes");
            }

            if(!(po.Current.Description == "New text" && po.Current.CurrencyID == 4))
            {
                throw new Exception("Value is different from expected");
            }

            // change Description and Currency back to start value. Currency should not be reverted since it was changed outside by someone else
            await Db.ParameterizeUpdateAsync<TestDataTable>(new { RecordId = id, Description = "Completely different", CurrencyID = currencyid }, null, false);

            // refresh will all values
            await po.Refresh(RefreshMode.All);
            // With the database at (Completely different, 1), the checks expect Refresh All to
            // replace every pending value, so no field may differ and Current must match the
            // stored row.
            changedFields = po.GetChangedFields();

            // should be no changes
            if(changedFields.Count > 0)
            {
                throw new Exception("There are changes where none were expected");
            }

            // everything should be the same as the original after refresh mode All. Except identifiers.
            if (!(po.Current.CurrencyID == currencyid && po.Current.Description == "Completely different"))
            {
                throw new Exception("Value is different from expected");
            }

            return true;
        }

        public async Task<bool> Post (WBUpdateOnlyRequest request)
        {
            // Selects job details of job 1000 with Stat 10 through a join and updates only their
            // Title, using a value made unique by the current tick count. It then reports whether
            // any row in that filtered set carries the new title. When no detail matches, nothing
            // is updated and the result is false.
            var where = Db.From<JobDetailDTO>();
            where.Join<JobDetailDTO, jobDTO>((jd, j) => j.JobID == jd.JobId);
            where.Where<jobDTO>(x => x.JobID == 1000);
            where.Where<JobDetailDTO>(x => x.Stat == 10);

            var title = "WBUpdateOnly test " + DateTime.Now.Ticks.ToString();

            // The update receives its own copy of the filter; the original is narrowed by title
            // afterwards for the existence check.
            await Db.WBUpdateOnlyAsync<JobDetailDTO>(new JobDetailDTO { Title = title}, x => new {Title = x.Title}, where.Clone(), false);
            where.Where(x => x.Title == title);

            return await ServiceStackHacks.ExistsAsync(Db, where);
        }

        /// <summary>
        /// Loads the job details of job 1000 with Stat 10 and feeds their ids, titles and update
        /// dates into each WBIn and WBNotIn overload, single-table and joined, with and without
        /// options. It then runs the WBSelectBy helpers on the same values. Null UpdateDate values
        /// are filtered out before any date overload sees them.
        /// </summary>
        public async Task<bool> Post(WBInTestRequest request)
        {
            var where = Db.From<JobDetailDTO>();
            where.Join<JobDetailDTO, jobDTO>((jd, j) => j.JobID == jd.JobId);
            where.Where<jobDTO>(x => x.JobID == 1000);
            where.Where<JobDetailDTO>(x => x.Stat == 10);

            var res = await Db.SelectAsync(where);

            var q = Db.From<JobDetailDTO>();
            // single collections
            q.WBIn(x => x.StatResId, res.Select(x => x.Id));
            q.WBNotIn(x => x.StatResId, res.Select( x => x.Id));
            q.WBIn(x => x.Title, res.Select(x => x.Title));
            q.WBNotIn(x => x.Title, res.Select(x => x.Title));
            q.WBIn(x => x.UpdateDate, res.Where(x => x.UpdateDate.HasValue).Select(x => x.UpdateDate.Value));
            q.WBNotIn(x => x.UpdateDate, res.Where(x => x.UpdateDate.HasValue).Select(x => x.UpdateDate.Value));
            q.WBIn(x => x.StatResId, res.Select(x => x.Id));
            q.WBNotIn(x => x.StatResId, res.Select( x => x.Id));

            // The option-taking single-column overloads use WBMultiOption, without numbered
            // properties, unlike the WBMultiOptions used by the multi-column calls.
            q.WBIn(x => x.Title, res.Select(x => x.Title), new WBMultiOption { AllowNullJoin = false, Like = LikeType.WholeWord});
            q.WBNotIn(x => x.Title, res.Select(x => x.Title), new WBMultiOption { AllowNullJoin = false, Like = LikeType.WholeWord});
            q.WBIn(x => x.UpdateDate, res.Where(x => x.UpdateDate.HasValue).Select(x => x.UpdateDate.Value), new WBMultiOption { CastAsDate = true});
            q.WBNotIn(x => x.UpdateDate, res.Where(x => x.UpdateDate.HasValue).Select(x => x.UpdateDate.Value), new WBMultiOption { CastAsDate = true});



           // join collections
            q.WBIn<JobDetailDTO, jobDTO>(x => x.BillingMileageType, res.Select(x => x.Id));
            // The overloads with two type arguments take a selector on jobDTO, the joined table,
            // while the values still come from the detail rows loaded above.
            q.WBNotIn<JobDetailDTO, jobDTO>(x => x.BillingMileageType, res.Select(x => x.Id));
            q.WBIn<JobDetailDTO, jobDTO>(x => x.CustAccountNo, res.Select(x => x.Title));
            q.WBNotIn<JobDetailDTO, jobDTO>(x => x.CustAccountNo, res.Select(x => x.Title));
            q.WBIn<JobDetailDTO, jobDTO>(x => x.CreateDate, res.Where(x => x.UpdateDate.HasValue).Select(x => x.UpdateDate.Value));
            q.WBNotIn<JobDetailDTO, jobDTO>(x => x.CreateDate, res.Where(x => x.UpdateDate.HasValue).Select(x => x.UpdateDate.Value));
            q.WBIn<JobDetailDTO, jobDTO, IEnumerable<int>>(x => x.BillingMileageType, res.Select(x => x.Id));
            q.WBNotIn<JobDetailDTO, jobDTO, IEnumerable<int>>(x => x.BillingMileageType, res.Select(x => x.Id));
            q.WBIn<JobDetailDTO, jobDTO, IEnumerable<string>>(x => x.CustAccountNo, res.Select(x => x.Title), new WBMultiOption { AllowNullJoin = false, Like = LikeType.WholeWord});
            q.WBNotIn<JobDetailDTO, jobDTO, IEnumerable<string>>(x => x.CustAccountNo, res.Select(x => x.Title), new WBMultiOption { AllowNullJoin = false, Like = LikeType.WholeWord});
            q.WBIn<JobDetailDTO, jobDTO, IEnumerable<DateTime>>(x => x.CreateDate, res.Select(x => x.UpdateDate).Where(x => x.HasValue).Select(x => x.Value), new WBMultiOption { CastAsDate = true});
            q.WBNotIn<JobDetailDTO, jobDTO, IEnumerable<DateTime>>(x => x.CreateDate, res.Select(x => x.UpdateDate).Where(x => x.HasValue).Select(x => x.Value), new WBMultiOption { CastAsDate = true});

            // These helpers run their own queries on Db. Each is called once with the collection
            // type inferred and once with it given explicitly.
            await Db.WBSelectByIdsAsync<JobDetailDTO>(x => x.StatResId, res.Select(x => x.Id));
            await Db.WBSelectByIdsAsync<JobDetailDTO, IEnumerable<int>>(x => x.StatResId, res.Select(x => x.Id));

            await Db.WBSelectByTextsAsync<JobDetailDTO>(x => x.Title, res.Select(x => x.Title));
            await Db.WBSelectByTextsAsync<JobDetailDTO, IEnumerable<string>>(x => x.Title, res.Select(x => x.Title));

            await Db.WBSelectByDatesAsync<JobDetailDTO>(x => x.UpdateDate, res.Where(x => x.UpdateDate.HasValue).Select(x => x.UpdateDate.Value));
            await Db.WBSelectByDatesAsync<JobDetailDTO, IEnumerable<DateTime>>(x => x.UpdateDate, res.Where(x => x.UpdateDate.HasValue).Select(x => x.UpdateDate.Value));
            
            return true;
        }

        /// <summary>
        /// Checks GetMemberNameFromExpression against member-access lambdas and against three
        /// expressions that are not plain member access, returning true at the end.
        /// </summary>
        public async Task<bool> Get(GetMemberExpressionRequest request)
        {
            if(OrmLiteExtensions.GetMemberNameFromExpression<TestDataTable, int>(x => x.RecordId) != nameof(TestDataTable.RecordId)) // for int
            {
                throw new Exception();
            }

            // With long as the result type, the compiler wraps the int property in a conversion
            // node, so this case checks that the name is still found through that wrapper.
            if(OrmLiteExtensions.GetMemberNameFromExpression<TestDataTable, long>(x => x.RecordId) != nameof(TestDataTable.RecordId)) // for long
            {
                throw new Exception();
            }

            // The three calls that follow pass an anonymous-type creation, an arithmetic
            // expression and a constant; none of them is a bare member access.
            try // don't includes an anonymous type
            {
                OrmLiteExtensions.GetMemberNameFromExpression<TestDataTable, object>(x => new {x.RecordId}); // not for expression that contains an anonymuos type
                throw new Exception();
            } catch {}

            try // don't includes an expression
            {
                OrmLiteExtensions.GetMemberNameFromExpression<TestDataTable, int>(x => x.RecordId + 5); // not for expression if no member was for example accessed
                throw new Exception();
            } catch {}

            try // don't includes a constants
            {
                OrmLiteExtensions.GetMemberNameFromExpression<TestDataTable, string>(x => "test"); // not for expression if no member was for example accessed
                throw new Exception();
            } catch {}

            return true;
        }


        /// <summary>
        /// Passes the prefix, suffix, company id and system variable id straight to
        /// ValidateVoucherSequence. Any exception it raises becomes the response; otherwise the
        /// result is true.
        /// </summary>
        public async Task<bool> Post(ValidateVoucherSequenceTestRequest request)
        {
            await ValidateVoucherSequence(request.Prefix, request.Suffix, request.CompanyId, request.SysVarId);

            return true;
        }

        /// <summary>
        /// Queues NestedResolvesFirstRequest as background work with GET and returns at once. The
        /// queued work resolves the first, second and third requests in turn, and the third throws,
        /// so the error comes from three nested resolves deep.
        /// </summary>
        public async Task Get(NestedResolvesEndingWithExceptionRequest request)
        {
            CreateBackgroundWork(new CreateMessageQueueRequest { Request = new NestedResolvesFirstRequest(), Verb = "GET", ErrorType = CreateTaskErrorType.User });       
        }

        public async Task Get(NestedResolvesFirstRequest request)
        {
            await ResolveAsync(new NestedResolvesSecondRequest());
        }

        public async Task Get(NestedResolvesSecondRequest request)
        {
            await ResolveAsync(new NestedResolvesThirdRequest());
        }

        public async Task Get(NestedResolvesThirdRequest request)
        {
            // Last link of the chain; it always throws, so each awaiting resolve above it receives
            // the exception.
            throw new Exception("Ugly Exception! BWDRH!");
        }

        public async Task Get(Nestedv2ResolvesEndingWithExceptionRequest request)
        {
            // Same shape as the NestedResolves chain, built on its own set of request types.
            CreateBackgroundWork(new CreateMessageQueueRequest { Request = new Nestedv2ResolvesFirstRequest(), Verb = "GET", ErrorType = CreateTaskErrorType.User });       
        }

        public async Task Get(Nestedv2ResolvesFirstRequest request)
        {
            await ResolveAsync(new Nestedv2ResolvesSecondRequest());
        }

        public async Task Get(Nestedv2ResolvesSecondRequest request)
        {
            await ResolveAsync(new Nestedv2ResolvesThirdRequest());
        }

        public async Task Get(Nestedv2ResolvesThirdRequest request)
        {
            throw new Exception("Ugly Exception! BWDRH!");
        }

        public async Task Get(Nestedv3ResolvesEndingWithExceptionRequest request)
        {
            // A third copy of the same queued resolve chain, with separate request types.
            CreateBackgroundWork(new CreateMessageQueueRequest { Request = new Nestedv3ResolvesFirstRequest(), Verb = "GET", ErrorType = CreateTaskErrorType.User });       
        }

        public async Task Get(Nestedv3ResolvesFirstRequest request)
        {
            await ResolveAsync(new Nestedv3ResolvesSecondRequest());
        }

        public async Task Get(Nestedv3ResolvesSecondRequest request)
        {
            await ResolveAsync(new Nestedv3ResolvesThirdRequest());
        }

        public async Task Get(Nestedv3ResolvesThirdRequest request)
        {
            throw new Exception("Ugly Exception! BWDRH!");
        }

        /// <summary>
        /// Each level queues the next as separate background work instead of resolving it, so the
        /// exception is raised by a third-level queued job rather than inside a nested resolve.
        /// </summary>
        public async Task Get(NestedBackgroundWorksEndingWithExceptionRequest request)
        {
            CreateBackgroundWork(new CreateMessageQueueRequest { Request = new NestedBackgroundWorkFirstRequest(), Verb = "GET", ErrorType = CreateTaskErrorType.User });
        }

        public async Task Get(NestedBackgroundWorkFirstRequest request)
        {
            CreateBackgroundWork(new CreateMessageQueueRequest { Request = new NestedBackgroundWorkSecondRequest(), Verb = "GET", ErrorType = CreateTaskErrorType.User });
        }

        public async Task Get(NestedBackgroundWorkSecondRequest request)
        {
            CreateBackgroundWork(new CreateMessageQueueRequest { Request = new NestedBackgroundWorkThirdRequest(), Verb = "GET", ErrorType = CreateTaskErrorType.User });
        }

        public async Task Get(NestedBackgroundWorkThirdRequest request)
        {
            throw new Exception("Ugly Exception! BWDRH!");
        }
 
        public async Task Get(DelayedResolveFollowedByNestedRequestResolvesEndingWithExceptionRequest request)
        {
           // Calls DelayedEnabled() and then passes only the first request to DelayedResolve; the
           // second and third hops are ordinary ResolveAsync calls, ending in the handler that
           // throws.
           DelayedEnabled();
           await DelayedResolve(new DelayedResolveNestedFirstRequest(), "GET", CreateTaskErrorType.User); 
        }

        public async Task Get(DelayedResolveNestedFirstRequest request)
        {
            await ResolveAsync(new DelayedResolveNestedSecondRequest());
        }

        public async Task Get(DelayedResolveNestedSecondRequest request)
        {
            await ResolveAsync(new DelayedResolveNestedThirdRequest());
        }

        public async Task Get(DelayedResolveNestedThirdRequest request)
        {
            throw new Exception("Ugly Exception! BWDRH!");
        }
        
        public async Task Get(DelayedResolveFollowedByNestedDelayedResolvesEndingWithExceptionRequest request)
        {
           // Unlike the chain above, every level calls DelayedEnabled() and DelayedResolve for the
           // next request, so all three hops go through DelayedResolve before the third handler
           // throws.
           DelayedEnabled();
           await DelayedResolve(new DelayedResolveNestedFirstDelayedResolveRequest(), "GET", CreateTaskErrorType.User); 
        }


        public async Task Get(DelayedResolveNestedFirstDelayedResolveRequest request)
        {
            DelayedEnabled();
            await DelayedResolve(new DelayedResolveNestedSecondDelayedResolveRequest(), "GET", CreateTaskErrorType.User);
        }

        public async Task Get(DelayedResolveNestedSecondDelayedResolveRequest request)
        {
            DelayedEnabled();
            await DelayedResolve(new DelayedResolveNestedThirdDelayedResolveRequest(), "GET", CreateTaskErrorType.User);
        }

        public async Task Get(DelayedResolveNestedThirdDelayedResolveRequest request)
        {
            throw new Exception("Ugly Exception! BWDRH!");
        }
    }
}
