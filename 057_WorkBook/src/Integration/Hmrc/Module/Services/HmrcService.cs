/*
 * Connects companies to HMRC VAT and manages the records around each VAT obligation. Company setup
 * and the OAuth provider settings are checked first. Calls to HMRC go through one request
 * pipeline, which adds the session's access token and the fraud-prevention headers. Obligations,
 * VAT returns, approvers and VAT groups are stored through OrmLite. An obligation moves through
 * approval statuses: synchronize creates or refreshes it, finalize generates its return and puts
 * it under review, the approve and reject methods drive the approval flow, and VatReturnRequest
 * posts a Submitted return to HMRC and marks the obligation Pending. Most writes run inside
 * CreateTransactionAsync, lock the obligation rows first and send one PersonalToasts notification
 * per affected obligation. Live follows the production-database flag and turns off test-only
 * behaviour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using ServiceStack;
using ServiceStack.Configuration;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using ServiceStack.Web;
using ServiceStack.Text;
using WorkBook.Hmrc.Module.Services;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions.Approve;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Integration.Hmrc;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Integration.Hmrc;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
using WorkBook.Shared.Web;
using Microsoft.Extensions.Logging;

namespace WorkBook.Integration.Hmrc.Module.Services
{
    [Authenticate]
    public partial class HmrcService : WorkBookService
    {
        /// <summary>
        /// Holds the HMRC:Realm, HMRC:ClientId and HMRC:ClientSecret settings. The realm is read
        /// again on every access through HMRCRealm.
        /// </summary>
        private readonly IAppSettings appSettings;
        private readonly ILogger<HmrcService> logger;

        /// <summary>
        /// Source of the OAuth provider. GetAuthProvider asks it on every HMRC call and on every
        /// company validation.
        /// </summary>
        private readonly HmrcOAuthProviderFactory authProviderFactory;
        public HmrcService(HmrcOAuthProviderFactory authProviderFactory, IAppSettings appSettings)
        {
            // This field is also the logger that the source-generated LoggerMessage methods at the
            // end of the class write through.
            logger = GetLogger<HmrcService>();
            this.authProviderFactory = authProviderFactory;
            this.appSettings = appSettings;
        }

        /// <summary>
        /// Every HMRC call, validateCompanySetup, authorisation and logout resolve the provider
        /// here. A missing or half-configured provider therefore fails all of them before any
        /// request leaves the server.
        /// </summary>
        private HMRCOAuthProvider GetAuthProvider()
        {
            // Create is used only when Get yields null. It is built from the current request, the
            // HTTPS root web address system variable, the realm and the Live flag.
            var provider = authProviderFactory.Get() ?? authProviderFactory.Create(Request, GetSystemVariable<string>(SystemVariableEnum.SystemRootWebAddressHTTPS), HMRCRealm, Live);
            if (provider == null)
            {
                // The placeholders in the message are filled with the number and name of that
                // system variable, so the error points to the exact setting to fill in.
                throw new WorkBookMessageException(GetMessage(MessageEnum.AuthProviderNotFound).Replace("¤SystemVariableID¤", ((int)SystemVariableEnum.SystemRootWebAddressHTTPS).SerializeToString()).Replace("¤SystemVariableName¤", SystemVariableEnum.SystemRootWebAddressHTTPS.ToString()), MessageEnum.AuthProviderNotFound);
            }
            ValidateConfigurations(provider);
            return provider;
        }

        /// <summary>
        /// Checks the provider settings in a fixed order and throws on the first one that is
        /// missing. A null Scopes list and an empty one count the same; both are rejected.
        /// </summary>
        private void ValidateConfigurations(HMRCOAuthProvider authProvider)
        {
            if (string.IsNullOrEmpty(authProvider.ConsumerKey))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.UnexpectedServerError, "HMRC Client id is not configured."), MessageEnum.UnexpectedServerError);
            }
            if (string.IsNullOrEmpty(authProvider.ConsumerSecret))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.UnexpectedServerError, "HMRC Client secret is not configured."), MessageEnum.UnexpectedServerError);
            }
            if (string.IsNullOrEmpty(authProvider.RedirectUrl))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.UnexpectedServerError, "HMRC RedirectUrl is not configured."), MessageEnum.UnexpectedServerError);
            }
            if (authProvider.Scopes == null || !authProvider.Scopes.Any())
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.UnexpectedServerError, "HMRC Scopes are not configured."), MessageEnum.UnexpectedServerError);
            }
            if (string.IsNullOrEmpty(authProvider.AuthorizeUrl))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.UnexpectedServerError, "HMRC AuthorizeUrl is not configured."), MessageEnum.UnexpectedServerError);
            }
            if (string.IsNullOrEmpty(authProvider.AccessTokenUrl))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.UnexpectedServerError, "HMRC AccessTokenUrl is not configured."), MessageEnum.UnexpectedServerError);
            }
        }
        /// <summary>
        /// False on every non-production database. On those, the payments and liabilities calls
        /// send a random Gov-Test-Scenario header and the fraud-prevention header test endpoint is
        /// allowed.
        /// </summary>
        private bool Live => IsProductionDatabase;
        /// <summary>
        /// Base address that every endpoint path is appended to by plain string concatenation in
        /// handleRequest. Every path passed in starts with a slash.
        /// </summary>
        private string HMRCRealm => appSettings.Get<string>("HMRC:Realm");
        #region HttpRequests

        /// <summary>
        /// Reads the incoming TestHeader request header and forwards it as the test scenario. When
        /// that header is absent, the NameValueCollection indexer yields null and no scenario
        /// header is sent.
        /// </summary>
        private async Task<PostResponse<TResponse>> GetRequest<TResponse>(string endpoint)
        {
            var testHeader = Request.Headers["TestHeader"];
            return await GetRequest<TResponse>(endpoint, testHeader);
        }
        private async Task<PostResponse<TResponse>> GetRequest<TResponse>(string endpoint, string testHeader)
        {
            // GET sends no body: the item is always null and the delegate ignores its data
            // argument.
            return await handleRequest<object, TResponse>(endpoint, null, (url, data, requestFilter, responseFilter) => url.HmrcGetJsonFromUrlAsync(requestFilter, responseFilter), testHeader);
        }
        private async Task<PostResponse<TResponse>> postRequest<TRequest, TResponse>(string endpoint, TRequest Item, string TestHeader = null) where TRequest : class
        {
            return await handleRequest<TRequest, TResponse>(endpoint, Item, (url, data, requestFilter, responseFilter) => url.HmrcPostJsonToUrlAsync(data, requestFilter, responseFilter), TestHeader);
        }
        /// <summary>
        /// Shared pipeline for every HMRC call. It invokes the transport delegate with the realm
        /// plus the endpoint and a request filter that adds the token and headers. A response
        /// filter records the status, and the body string is deserialized into Data. An
        /// HmrcHttpException is turned into a PostResponse by HandleErrors. checkResponse then runs
        /// on both paths, so a caller only gets the response back once its status has been handled.
        /// </summary>
        private async Task<PostResponse<TResponse>> handleRequest<TRequest, TResponse>(string endpoint, TRequest Item, Func<string, TRequest, Func<HttpRequestMessage, Task>, Func<HttpResponseMessage, Task>, Task<string>> method, string TestHeader = null)
        {
            var response = new PostResponse<TResponse>();
            try
            {
                var responseString = await method.Invoke(HMRCRealm + endpoint, Item, async webReq =>
                {

                    // Tokens are looked up when the request is built, under the provider's name in
                    // the current user session, so each call uses whatever the session holds at
                    // that moment.
                    var authTokens = UserSession.GetAuthTokens(GetAuthProvider().Provider);

                    if (string.IsNullOrEmpty(authTokens?.AccessToken))
                    {
                        //make sure if access token has expired to set Authenticated to false
                        await HmrcHelpers.InvalidateHMRCAuthentication(this);
                        // Authentication is invalidated before throwing, so the company is no
                        // longer marked authenticated once its token is gone.
                        throw MessageException(MessageEnum.HMRCUnauthorized);
                    }
                    // Adds the token and the fraud-prevention headers. It gets the same session,
                    // request, environment and UseXForwardedFor inputs as the header preview
                    // endpoint.
                    HmrcHelpers.AddHeaders(webReq, UserSession, authTokens, Request, _environmentSettings, _databaseEnvironment, this.UseXForwardedFor());

                    if (TestHeader != null)
                    {
                        // Only sent when a scenario was chosen; it is null on Live for payments
                        // and liabilities.
                        webReq.Headers.Add("Gov-Test-Scenario", TestHeader);
                    }
                }, r =>
                {
                    // The transport delegate returns only the body string, so the status code has
                    // to be captured here for checkResponse.
                    response.HttpStatus = r.StatusCode;   // Get status
                    return Task.CompletedTask;
                });
                response.Data = responseString.FromJson<TResponse>(); // Get response-body
            }

            catch (HmrcHttpException ex)
            {
                // Replaces the whole response object, so the status and error data checked next
                // come from HandleErrors rather than from the try block.
                response = HmrcHelpers.HandleErrors<TResponse>(ex);
            }
            await checkResponse(response);
            return response;
        }
        /// <summary>
        /// Statuses from 200 up to 298 pass unchanged. Anything outside that range is an error: a
        /// 404, for example, goes to error handling. If HMRC sent a list of errors, their messages
        /// are joined with newlines into one UnexpectedServerError. Otherwise
        /// HmrcHelpers.HandleSupportedErrors decides how the failure surfaces.
        /// </summary>
        private async Task<PostResponse<T>> checkResponse<T>(PostResponse<T> response)
        {
            if (response.HttpStatus < System.Net.HttpStatusCode.OK || response.HttpStatus >= (System.Net.HttpStatusCode)299)
            {
                if (response.ErrorResponse.errors != null && 0 < response.ErrorResponse.errors.Count())
                {
                    throw MessageException(MessageEnum.UnexpectedServerError, string.Join("\n", response.ErrorResponse.errors.Select(x => x.message)));
                }

                await HmrcHelpers.HandleSupportedErrors(this, response);
            }
            return response;
        }
        #endregion

        #region HMRC Headers
        /// <summary>
        /// Shows the fraud-prevention headers that would be sent for this request. Each entry is
        /// written as the name, two spaces, then the value. The list is empty when the helper
        /// returns null, and Task.FromResult is used because no asynchronous work is done.
        /// </summary>
        public Task<List<string>> Get(GetHMRCHeadersRequest request)
        {
            var headersList = new List<string>();

            var headers = HmrcHelpers.FraudPreventionHeaders(Request, UserSession, _environmentSettings, _databaseEnvironment, this.UseXForwardedFor());
            if (headers!=null)
            {
                foreach (var key in headers.AllKeys)
                {
                    headersList.Add(key + "  " + headers[key]);
                }

            }

            return Task.FromResult(headersList);
        }
        #endregion

        #region HMRC IntegrationTest
        /// <summary>
        /// Asks the HMRC header validator to check the headers this server builds. It is refused on
        /// production, and the scenario comes from the caller's TestHeader request header.
        /// </summary>
        public async Task<HMRCHeaderTestResponse> Get(TestHMRCHeadersRequest request)
        {
            if (Live)
            {
                throw new WorkBookServerException("Not supported in production environments.");
            }
            var result = await GetRequest<HMRCHeaderTestResponse>("/test/fraud-prevention-headers/validate");
            return result.Data;
        }
        #endregion

        #region HMRC Liabilities
        /// <summary>
        /// Loads the obligation, which throws not found if it is missing. It then resolves and
        /// validates the company's VRN, checks the obligation dates and fetches payments for the
        /// obligation's date range. Company validation runs before the date checks here, so a
        /// company setup error takes precedence over a date error.
        /// </summary>
        public async Task<List<HMRCPayment>> Get(PaymentsRequest request)
        {
            var obligation = await Get(new HMRCObligationRequest() { Id = request.Id });
            var VRNCode = await getVRNCodeFromCompany(obligation);

            // check obligation start is within 7 years
            if (obligation.start.Year < 2017)
            {
                throw MessageException(MessageEnum.HMRCPaymentsAre7YearsBack);
            }

            // check obligation end is before today
            if (obligation.end > TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.UtcNow, "GMT Standard Time"))
            {
                throw MessageException(MessageEnum.HMRCObligationCantBeInFuture);
            }

            var endpoint = HmrcHelpers.AddDateParamsToUrl(
                    HmrcHelpers.AddVRNCodeToPath(this, "/organisations/vat/{0}/payments", VRNCode),
                    obligation);
            string testHeader = null;
            if (!Live)
            {
                // Random.Next(0, 2) returns 0 or 1 because its upper bound is exclusive. Each
                // non-production call therefore sends one of the two scenarios at random.
                testHeader = (new[] { "SINGLE_PAYMENT", "MULTIPLE_PAYMENTS" })[new Random().Next(0, 2)];
            }
            // Returns null when the body deserialized to nothing.
            return (await GetRequest<Payments>(endpoint, testHeader)).Data?.payments;
        }

        /// <summary>
        /// Same flow as payments, but the date checks run before the company is validated. The
        /// nested tax period of each liability is also copied onto From and To.
        /// </summary>
        public async Task<List<HMRCLiability>> Get(LiabilitiesRequest request)
        {
            var obligation = await Get(new HMRCObligationRequest() { Id = request.Id });
            // check obligation start is within 7 years
            if (obligation.start.Year < 2017)
            {
                throw MessageException(MessageEnum.HMRCPaymentsAre7YearsBack);
            }
            // check obligation end is before today
            if (obligation.end > TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.UtcNow, "GMT Standard Time"))
            {
                throw MessageException(MessageEnum.HMRCObligationCantBeInFuture);
            }
            var VRNCode = await getVRNCodeFromCompany(obligation);

            var endpoint = HmrcHelpers.AddDateParamsToUrl(
                    HmrcHelpers.AddVRNCodeToPath(this, "/organisations/vat/{0}/liabilities", VRNCode),
                    obligation);
            string testHeader = null;
            if (!Live)
            {
                testHeader = (new[] { "SINGLE_LIABILITY", "MULTIPLE_LIABILITIES" })[new Random().Next(0, 2)];
            }
            var result = (await GetRequest<Liabilities>(endpoint, testHeader)).Data?.liabilities;
            if (result == null) return result;
            foreach (var item in result)
            {
                // Flattens the nested period onto top-level fields on each returned liability; a
                // null result is returned before this loop.
                item.From = item.taxPeriod.from;
                item.To = item.taxPeriod.to;
            }
            return result;
        }

        /// <summary>
        /// Lists an obligation's approvers. The obligation is looked up through the shared
        /// expression with its corporate-address join, so an obligation that the join excludes
        /// counts as not found.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<List<HMRCObligationApprover>> Get(HMRCObligationApproversRequest request)
        {
            //check for existing obligation
            var existingObligation = await obligationSqlExpression(x => x.Id == request.Id);
            var obligation = await Db.SingleAsync(existingObligation);
            if (obligation == null)
            {
                throw MessageException(MessageEnum.HMRCObligationNotFound);
            }
            var approversListSqlExpression = Db.From<HMRCObligationApprover>();
            approversListSqlExpression.Where(x => x.HMRCObligationId == obligation.Id);
            // A null IncludeDeleted is treated as false, so soft-deleted approvers are hidden
            // unless the caller asks for them.
            if (!request.IncludeDeleted.GetValueOrDefault())
            {
                approversListSqlExpression.Where(x => x.Deleted == false);
            }

            return await Db.SelectAsync(approversListSqlExpression);
        }


        #endregion

        #region HMRC Obligations

        /// <summary>
        /// Finds obligations waiting for approval. It takes approver rows that are neither approved
        /// nor deleted, optionally narrows them to one resource, applies the priority rule, and
        /// collapses them to distinct obligation ids. Only those obligations that are still
        /// UnderReview are returned.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<List<HMRCObligation>> Get(HMRCObligationsForApprovalRequest request)
        {
            var SelectExpression = Db.From<HMRCObligationApprover>()
                .Where(x => x.Approved == false && x.Deleted == false);
            if (request.ResourceId != null)
            {
                SelectExpression = SelectExpression.Where(x => x.ResourceId == request.ResourceId);
            }
            //whether to get approvers with lower priority -> or they have been approved already by higher 
            ApproveStaticMethods<HMRCObligationApprover, HMRCObligation>.NoLowerPriortyApprover(SelectExpression);
            SelectExpression.Select(x => x.HMRCObligationId);
            // Grouping on the obligation id gives each id once, even when several open approver
            // rows point at the same obligation.
            SelectExpression.GroupBy(x => x.HMRCObligationId);
            var ids = await Db.ColumnAsync<int>(SelectExpression);

            var obligationSqlExpression = await this.obligationSqlExpression(x => x.ApprovalStatus == ApprovalStatusEnum.UnderReview);
            obligationSqlExpression.WBIn(x => x.Id, ids);
            return await Db.WBSelectAsync(obligationSqlExpression);
        }

        /// <summary>
        /// Delegates to the array overload. A null result becomes HMRCObligationNotFound, so
        /// callers of this overload never receive null.
        /// </summary>
        public async Task<HMRCObligation> Get(HMRCObligationRequest request)
        {
            var result = (await Get(new[] { request })).SingleOrDefault();
            if (result == null)
            {
                throw MessageException(MessageEnum.HMRCObligationNotFound);
            }
            return result;
        }

        /// <summary>
        /// One query with an IN list over all requested ids. Ids that match no row are simply
        /// absent from the result, so callers that need every id compare the keys themselves, as
        /// rejectObligation does.
        /// </summary>
        public async Task<List<HMRCObligation>> Get(HMRCObligationRequest[] requests)
        {
            var sqlExpression = await this.obligationSqlExpression();
            sqlExpression.WBIn(x => x.Id, requests.Select(x => x.Id));
            return await Db.WBSelectAsync(sqlExpression);
        }
        /// <summary>
        /// Pulls obligations from HMRC for a company and date range and merges them into the stored
        /// ones by periodKey. It updates status fields on existing rows, inserts new ones and
        /// returns the full merged list. From and To must both be set, since .Value on a null
        /// throws.
        /// </summary>
        public async Task<List<HMRCObligation>> Get(HMRCObligationsSynchronizeRequest request)
        {
            var VRN = await getVRNCodeFromCompany(request.CompanyId);
            var obligations = new List<HMRCObligation>();
            var HMRCDateStart = HmrcHelpers.SplitDateRange(request.From.Value, request.To.Value, 365);
            // The limit is on the number of slices SplitDateRange returns, not directly on
            // calendar years.
            if (HMRCDateStart.Count() > 10)
            {
                throw MessageException(MessageEnum.HMRCDateRangeCantBeMoreThanNYears);
            }
            foreach (var item in HMRCDateStart)
            {
                var endpoint = HmrcHelpers.AddDateParamsToUrl(
                    HmrcHelpers.AddVRNCodeToPath(this, "/organisations/vat/{0}/obligations", VRN),
                    (item.StartDateTime, item.EndDateTime));
                // Uses the TestHeader request header, like every single-argument GetRequest call.
                var result = (await GetRequest<Obligations>(endpoint)).Data?.obligations;

                if (result != null)
                {
                    foreach (var obligation in result)
                    {
                        // Keeps only obligations lying wholly inside the requested range. An
                        // obligation starting one day before From is dropped, even if most of it
                        // falls inside.
                        if (request.From <= obligation.start
                            && request.To >= obligation.end)
                        {
                            obligations.Add(obligation);
                        }
                    }
                }
            }
            var existingObligationsEv = Db.From<HMRCObligation>();
            // Stored obligations are selected with the same containment rule, so the stored set
            // and the fetched set cover the same periods.
            existingObligationsEv.Where(x => x.CompanyId == request.CompanyId && (request.From <= x.start && request.To >= x.end));
            var existingObligations = new List<HMRCObligation>();
            await CreateTransactionAsync(async () =>
            {
                existingObligations = await Db.WBSelectAsync(existingObligationsEv);
                // ToDictionary throws on a duplicate key. Stored obligations of a company within
                // the range must therefore have unique period keys.
                var lookup = existingObligations.ToDictionary(x => x.periodKey);
                // When a period key arrives from more than one slice, the status and received
                // value of its first occurrence win.
                var newStatusLookup = obligations.GroupBy(x => x.periodKey).ToDictionary(x => x.Key, x => new { x.First().status, x.First().received });
                // DistinctBy keeps the first obligation per periodKey, so a periodKey returned
                // in two slices is inserted only once.
                var nonExistent = obligations.Where(obligation => !lookup.ContainsKey(obligation.periodKey)).DistinctBy(x => x.periodKey);
                // The merged list puts stored obligations first, then the new ones that are not
                // yet in the database.
                var mergedObligations = existingObligations.Concat(nonExistent).ToList();
                // Set status
                var vatReturnsBulk = Db.From<HMRCVatReturnProcessed>();
                vatReturnsBulk.WBIn(x => x.ObligationId, mergedObligations.Select(x => x.Id));
                vatReturnsBulk.Select(x => x.ObligationId);
                // Ids of obligations that already have a processed return receipt.
                var vatReturnObligationIds = (await Db.ColumnDistinctAsync<int>(vatReturnsBulk)); // Obligations that are pending.
                // The cases are checked in order. An HMRC status of "F" gives Fulfilled. Otherwise
                // a stored receipt gives Pending. Otherwise UnderReview and Submitted keep their
                // approval status, and every other status becomes VATReturnRequired. For example,
                // an UnderReview obligation with a non-"F" status and no receipt stays UnderReview
                // with Pending set to false.
                foreach (var obligation in mergedObligations)
                {
                    // update status and received for persistence.
                    if (newStatusLookup.ContainsKey(obligation.periodKey))
                    {
                        obligation.status = newStatusLookup[obligation.periodKey].status;
                        obligation.received = newStatusLookup[obligation.periodKey].received;
                    }

                    // Already filed = Fulfilled. We don't need to check anything else.
                    if (obligation.status == "F")
                    {
                        obligation.ApprovalStatus = ApprovalStatusEnum.Fulfilled;
                        obligation.Pending = false;
                        continue;
                    }

                    // Return has been generated and is now pending submission
                    if (vatReturnObligationIds.Contains(obligation.Id))
                    {
                        obligation.ApprovalStatus = ApprovalStatusEnum.Pending;
                        obligation.Pending = true;
                        continue;
                    }
                    else
                    {
                        obligation.Pending = false;
                        // Status is not open, or submission required. We know the vat return is not pending.
                        if (obligation.ApprovalStatus != ApprovalStatusEnum.UnderReview
                            && obligation.ApprovalStatus != ApprovalStatusEnum.Submitted)
                        {
                            obligation.ApprovalStatus = ApprovalStatusEnum.VATReturnRequired;
                            continue;
                        }
                    }
                }

                // Now to save...
                foreach (var o in mergedObligations)
                {
                    // For stored rows, o and existing are the same object. Only the listed columns
                    // are written, so CompanyId, CreatedByResourceId and other columns keep their
                    // stored values.
                    if (lookup.TryGetValue(o.periodKey, out var existing)) // PUT
                    {
                        await Db.UpdateOnlyFieldsAsync(o, x => new
                        {
                            x.status,
                            x.ApprovalStatus,
                            x.received,
                            x.due,
                            x.start,
                            x.end,
                            x.Pending
                        }, x => x.Id == existing.Id);
                        continue;
                    }
                    else // POST
                    {
                        o.CompanyId = request.CompanyId;
                        o.CreatedByResourceId = UserSession.UserId;
                        // The new identity is written back to the object and the object is added
                        // to the returned list, so callers and notifications see the inserted rows
                        // with real ids.
                        o.Id = (int)await Db.InsertAsync(o, selectIdentity: true);
                        existingObligations.Add(o);
                        continue;
                    }
                }
            });

            // Sent after the transaction call returns, with one notification per stored or
            // inserted obligation.
            SendToChannel(NotificationChannel.PersonalToasts, 
                existingObligations.Select(obligation => new HMRCObligationNotification
                {
                    Id = obligation.Id,
                    CompanyId = obligation.CompanyId,
                    UserId = UserSession.UserId
                }));
            return existingObligations;
        }
        /// <summary>
        /// Returns the ids of a company's obligations. From limits start, To limits end, and status
        /// must match exactly; an empty status applies no filter.
        /// </summary>
        public async Task<List<int>> Get(HMRCObligationIdsRequest request)
        {
            var sqlExpression = await obligationSqlExpression(x => x.CompanyId == request.CompanyId);
            if (request.From.HasValue)
            {
                sqlExpression.Where(x => x.start >= request.From.Value);
            }

            if (request.To.HasValue)
            {
                sqlExpression.Where(x => x.end <= request.To.Value);
            }

            if (!string.IsNullOrEmpty(request.status))
            {
                sqlExpression.Where(x => x.status == request.status);
            }

            sqlExpression.Select(x => x.Id);

            return await Db.WBSelectAsync<HMRCObligation, int>(sqlExpression);
        }

        /// <summary>
        /// Fetches the return already filed with HMRC for the obligation's period key. The vrn on
        /// the result is set from the company's registration number.
        /// </summary>
        public async Task<VatReturnResponse> Get(PeriodKeyRequest request)
        {
            var obligation = await Get(new HMRCObligationRequest() { Id = request.Id });
            var vrn = await getVRNCodeFromCompany(obligation);
            var endpoint = HmrcHelpers.AddVRNCodeToPath(this, "/organisations/vat/{0}/returns/{1}", vrn, obligation.periodKey);
            var result = (await GetRequest<VatReturnResponse>(endpoint)).Data;
            if (result == null) return result;
            result.vrn = vrn;
            return result;
        }

        /// <summary>
        /// Chooses the source of the return by approval status. VATReturnRequired calculates a
        /// fresh return; later statuses read the stored one, which is null if no row exists. Any
        /// other status throws.
        /// </summary>
        public async Task<HMRCVatReturn> Get(PreviewVatReturnRequest request)
        {
            var obligation = await Get(new HMRCObligationRequest() { Id = request.Id });
            switch (obligation.ApprovalStatus)
            {
                case ApprovalStatusEnum.VATReturnRequired:
                    return await HmrcHelpers.CalculateVatReturn(this, obligation);
                case ApprovalStatusEnum.UnderReview:
                case ApprovalStatusEnum.Submitted:
                case ApprovalStatusEnum.Pending:
                case ApprovalStatusEnum.Fulfilled:
                    return await Db.SingleAsync(Db.From<HMRCVatReturn>().Where(x => x.ObligationId == obligation.Id));
                default:
                    throw new WorkBookServerException($"Status not implemented: {obligation.status}");
            }
        }

        /// <summary>
        /// Stored detail rows are used for every status except VATReturnRequired, which generates
        /// them from current data.
        /// </summary>
        public async Task<List<VATReturnCodeDataVisualization>> Get(HMRCVATReturnCodeDataDetailsRequest request)
        {
            var obligation = await Get(new HMRCObligationRequest() { Id = request.Id });
            if (obligation.ApprovalStatus != ApprovalStatusEnum.VATReturnRequired)
            {
                var sqlExpression = Db.From<HMRCObligationDetail>()
                    .Where(x => x.ObligationId == obligation.Id);

                var detailsList = await Db.SelectAsync(sqlExpression);

                return detailsList.ConvertAll(x => (VATReturnCodeDataVisualization)x);
            }
            return await HmrcHelpers.GenerateHMRCVatReturn(this, obligation);
        }

        /// <summary>
        /// Moves an obligation into approval. When the obligation is already UnderReview or
        /// Submitted, or a return or detail rows already exist, it only runs the approve step.
        /// Otherwise it stores a newly calculated return and its details, sets UnderReview,
        /// soft-deletes earlier rejecting approvers and approves with the current user.
        /// </summary>
        [RequiredRole("2")]
        public async Task<HMRCObligation> Post(FinalizeVatReturnRequest request)
        {
            await CreateTransactionAsync(async () =>
            {

                var obligation = await Get(new HMRCObligationRequest { Id = request.Id });
                // Relies on the enum ordering: any status ordered after Submitted, or an HMRC
                // status of "F", counts as already submitted.
                if (obligation.ApprovalStatus > ApprovalStatusEnum.Submitted || obligation.status == "F")
                {
                    throw MessageException(MessageEnum.HMRCObligationPreviouslySubmitted);
                }
                var vatReturnExpression = Db.From<HMRCVatReturn>().Where(x => x.ObligationId == obligation.Id);
                var obligationDetailsExpression = Db.From<HMRCObligationDetail>().Where(x => x.ObligationId == obligation.Id);



                // If this data already exists, skip generation. It might be data from the last sync.
                if (obligation.ApprovalStatus == ApprovalStatusEnum.Submitted || obligation.ApprovalStatus == ApprovalStatusEnum.UnderReview
                    || await ServiceStackHacks.ExistsAsync(Db, obligationDetailsExpression)
                    || await ServiceStackHacks.ExistsAsync(Db, vatReturnExpression))
                {
                    await Post(new HMRCObligationApproveRequest() { Id = obligation.Id });
                    SendToChannel(NotificationChannel.PersonalToasts, new HMRCObligationNotification
                    {
                        Id = obligation.Id,
                        CompanyId = obligation.CompanyId,
                        UserId = UserSession.UserId
                    });
                    return;
                }
                else
                {
                    // Only VATReturnRequired calculates a return in the preview call; that call
                    // throws for statuses outside its list.
                    var vatReturn = await Get(new PreviewVatReturnRequest { Id = obligation.Id });
                    if (vatReturn == null)
                    {
                        throw new WorkBookServerException("VATReturn was not returned.");
                    }
                    // Each detail row is converted and tied to this obligation's id before the
                    // bulk insert.
                    var detailsList = (await Get(new HMRCVATReturnCodeDataDetailsRequest() { Id = obligation.Id })).ConvertAll(x => new HMRCObligationDetail(x, obligation.Id));
                    await Db.InsertAsync(vatReturn);
                    await Db.BulkInsertAsync(detailsList);

                    obligation.ApprovalStatus = ApprovalStatusEnum.UnderReview;
                    obligation.CreatedByResourceId = UserSession.UserId;
                    await Db.UpdateOnlyFieldsAsync(obligation, x => new
                    {
                        x.ApprovalStatus,
                        x.CreatedByResourceId
                    }, x => x.Id == obligation.Id);
                    // Updates only the Deleted column, on this obligation's approver rows that
                    // carry a RejectedResourceId and are not yet deleted, so earlier rejections
                    // stop counting for the new review.
                    await Db.UpdateOnlyFieldsAsync(new HMRCObligationApprover() { Deleted = true }, x => x.Deleted, x => x.HMRCObligationId == obligation.Id && x.RejectedResourceId != null && x.Deleted == false);

                    // Hands the obligation to the approval routine, which approves as the current
                    // user and also adds the current user as an approver.
                    await ApproveInternal(new List<int> { obligation.Id }, false, new List<HMRCObligationApprover> { new HMRCObligationApprover {
                            HMRCObligationId = obligation.Id,
                            RoleId = 1,
                            Priority = 1,
                            ResourceId = UserSession.UserId,
                            AddedByResourceId = UserSession.UserId } });
                    
                    SendToChannel(NotificationChannel.PersonalToasts, new HMRCObligationNotification
                    {
                        Id = obligation.Id,
                        CompanyId = obligation.CompanyId,
                        UserId = UserSession.UserId
                    });

                }
            });
            // Re-read after the transaction so the caller gets the committed status.
            return await Get(new HMRCObligationRequest() { Id = request.Id });
        }
        #endregion

        #region HMRC VAT Returns
        /// <summary>
        /// Submits a stored return to HMRC. Terms must be accepted. Inside the transaction the
        /// obligation row is update-locked, then re-read, and it must not be filed and must be
        /// Submitted. The return is posted, the receipt inserted and the obligation marked Pending.
        /// </summary>
        public async Task<HMRCVatReturnProcessed> Post(VatReturnRequest request)
        {
            if (!request.AcceptTerms)
            {
                throw MessageException(MessageEnum.HMRCAcceptTermsRequired);
            }

            var LOCKQuery = Db.WBFrom<HMRCObligation>(WBSqlServerTableHint.UpdateLock)
                .Where(x => x.Id == request.Id);

            return await CreateTransactionAsync(async () =>
            {
                // The result is discarded. The read exists to take an update lock on the
                // obligation row, so a second submission of the same obligation waits on it.
                await Db.SingleAsync(LOCKQuery);
                var obligation = await Get(new HMRCObligationRequest { Id = request.Id });
                if (obligation.status == "F")
                {
                    throw MessageException(MessageEnum.HMRCObligationPreviouslySubmitted);
                }

                if (obligation.ApprovalStatus != ApprovalStatusEnum.Submitted)
                {
                    throw MessageException(MessageEnum.HMRCObligationCantBeSubmittedUntilApproved);
                }

                var vatReturn = await Db.SingleAsync(Db.From<HMRCVatReturn>().Where(x => x.ObligationId == obligation.Id));
                if (vatReturn == null)
                {
                    throw new WorkBookServerException("VATReturn for given obligation does not exist.");
                }

                var vrn = await getVRNCodeFromCompany(obligation.CompanyId);
                var endpoint = HmrcHelpers.AddVRNCodeToPath(this, "/organisations/vat/{0}/returns", vrn);
                // The period key and the finalised flag are set on the loaded return right before
                // posting; this method does not save them back to its row.
                vatReturn.periodKey = obligation.periodKey;
                vatReturn.finalised = true;

                var postResult = await postRequest<HMRCVatReturn, ReturnResponse>(endpoint, vatReturn);
                var response = postResult.Data;

                // A failing status has already thrown in checkResponse, so a null here means the
                // success body did not deserialize into a receipt.
                if (response == null)
                {
                    throw MessageException(MessageEnum.HMRCSubmissionError);
                }

                var receipt = new HMRCVatReturnProcessed(response, obligation.Id);

                receipt.Id = (int)await Db.InsertAsync(receipt, selectIdentity: true);

                obligation.ApprovalStatus = ApprovalStatusEnum.Pending;
                obligation.Pending = true;
                await Db.UpdateOnlyFieldsAsync(obligation, x => new { x.ApprovalStatus, x.Pending }, x => x.Id == obligation.Id);
                SendToChannel(NotificationChannel.PersonalToasts, new HMRCObligationNotification
                {
                    Id = obligation.Id,
                    CompanyId = obligation.CompanyId,
                    UserId = UserSession.UserId
                });
                return receipt;
            });
        }
        #endregion

        #region HMRC Vat Group
        /// <summary>
        /// Without CompanyId every VAT group row is returned. With it, the company must have HMRC
        /// enabled and must not be a child in any group.
        /// </summary>
        public async Task<List<HMRCVatGroup>> Get(HMRCVatGroupsRequest request)
        {
            var vatGroupEv = Db.From<HMRCVatGroup>();
            if (request.CompanyId != null)
            {
                CheckHMRCEnabled(request.CompanyId.Value);
                await CheckIfChildCompany(request.CompanyId.Value);
                vatGroupEv = vatGroupEv.Where(x => x.ParentCompanyId == request.CompanyId);
            }
            return await Db.SelectAsync(vatGroupEv);
        }

        /// <summary>
        /// Returns false when the group row does not exist. Inside the transaction the parent must
        /// not have any stored VAT return before the row is deleted.
        /// </summary>
        public async Task<bool> Delete(HMRCVatGroupDeleteRequest request)
        {
            var row = await Db.SingleByIdAsync<HMRCVatGroup>(request.Id);
            if (row == null)
            {
                return false;
            }
            CheckHMRCEnabled(row.ParentCompanyId);
            await CreateTransactionAsync(async () =>
            {
                await CheckHMRCAlreadyInUse(row.ParentCompanyId);
                await Db.DeleteByIdAsync<HMRCVatGroup>(row.Id);
            });
            return true;
        }

        /// <summary>
        /// Adds a VAT group row. Inside the transaction it rejects a repeated parent and number
        /// pair, a child already in any group, and a parent that already has stored returns. The
        /// new identity is written onto the request object, which is returned.
        /// </summary>
        public async Task<HMRCVatGroup> Put(HMRCVatGroup request)
        {
            var alreadyExist = Db.From<HMRCVatGroup>().Where(x => x.ParentCompanyId == request.ParentCompanyId
            && x.Number == request.Number);
            var alreadyUsed = Db.From<HMRCVatGroup>().Where(x => x.ChildCompanyId == request.ChildCompanyId);

            await CreateTransactionAsync(async () =>
            {
                if (await ServiceStackHacks.ExistsAsync(Db, alreadyExist))
                {
                    throw MessageException(MessageEnum.HMRCVatNumberAlreadyExist);
                }

                if (await ServiceStackHacks.ExistsAsync(Db, alreadyUsed))
                {
                    throw MessageException(MessageEnum.HMRCPartOfVatGroup);
                }

                await CheckHMRCAlreadyInUse(request.ParentCompanyId);

                var newRecord = request;
                newRecord.Id = (int)await Db.InsertAsync(request, selectIdentity: true);
            });
            return request;
        }
        #endregion

        #region Shared


        /// <summary>
        /// Base query for obligation reads. It applies WBCommonTable on CreatedByResourceId and
        /// inner-joins Addresses on the company with IsCorporateAddress true. Obligations whose
        /// company has no corporate address row are therefore invisible to every read built on it.
        /// </summary>
        private async Task<SqlExpression<HMRCObligation>> obligationSqlExpression(Expression<Func<HMRCObligation, bool>> filter = null)
        {
            var sqlExpression = Db.From<HMRCObligation>();
            sqlExpression.WBCommonTable(Db, (x => x.CreatedByResourceId));
            sqlExpression.Join<HMRCObligation, Addresses>((obligation, company) => obligation.CompanyId == company.CompanyID)
                .Where<Addresses>(x => x.IsCorporateAddress == true);

            if (filter != null)
                sqlExpression.Where(filter);
            return sqlExpression;
        }

        /// <summary>
        /// A null obligation is reported as not found. Otherwise the company is fully validated on
        /// every call and its PublicRegNo is returned as the VRN.
        /// </summary>
        public async Task<string> getVRNCodeFromCompany(HMRCObligation obligation)
        {
            if (obligation == null)
            {
                throw MessageException(MessageEnum.HMRCObligationNotFound);
            }
            return await getVRNCodeFromCompany(obligation.CompanyId);
        }
        public async Task<string> getVRNCodeFromCompany(int companyId)
        {
            var company = await validateCompanySetup(companyId);
            return company.PublicRegNo;
        }

        /// <summary>
        /// Validates that the company is set up for HMRC VAT submissions.
        /// </summary>
        /// <exception cref="WorkBookMessageException">Thrown if the authentication provider is null, the company does not exists or is inactive</exception>
        public async Task<Company> validateCompanySetup(int companyId, bool isChild = false)
        {
            // SingleByIdAsync yields null for an unknown id, which the overload reports as
            // CompanyNotFound.
            var company = await Db.SingleByIdAsync<Company>(companyId);
            return await validateCompanySetup(company, isChild);
        }
        /// <summary>
        /// Runs the checks in order and throws on the first failure. The provider check comes
        /// first, so configuration errors win over company errors. Then come active, country 223,
        /// sales tax method 3, company type 1, a GBP currency and not being a child in a VAT group.
        /// When isChild is false, the HMRCEnabled variable and the VAT number format are also
        /// checked.
        /// </summary>
        public async Task<Company> validateCompanySetup(Company company, bool isChild = false)
        {
            GetAuthProvider();

            if (company == null || !company.Active)
            {
                throw MessageException(MessageEnum.CompanyNotFound);
            }

            if (company.CountryId != 223)
            {
                throw MessageException(MessageEnum.HMRCCompanyCountryMustBeUK);
            }

            if (company.SalesTaxMethodID != 3)
            {
                throw MessageException(MessageEnum.HMRCWrongSalesTaxMethod, company.Name);
            }

            if (company.CompanyType != 1)
            {
                throw MessageException(MessageEnum.HMRCWrongCompanyType, company.Name);
            }
            var companyCurrency = await Db.SingleByIdAsync<CurrencyDTO>(company.CurrencyID);
            if (companyCurrency == null)
            {
                throw new WorkBookServerException($"companyCurrency for company: {company.Name} does not exist.");
            }
            // GBP is accepted in either the Iso4127 field or the IsoCode field.
            if (!(companyCurrency.Iso4127 == "GBP" || companyCurrency.IsoCode == "GBP"))
            {
                throw MessageException(MessageEnum.HMRCCurrencyMustBeGBP, company.Name);
            }
            // Runs for every company, whatever isChild is.
            await CheckIfChildCompany(company.Id);
            if (!isChild)//if company is not child then it is a parent or is not part of a vat group
            {
                CheckHMRCEnabled(company.Id);
                HmrcHelpers.ValidateVATReturnNumberCode(this, company.PublicRegNo, true);
            }
            return company;
        }

        /// <summary>
        /// Throws HMRCAlreadyPartOfVatGroup and names the parent company when the company appears
        /// as a child in any VAT group.
        /// </summary>
        public async Task CheckIfChildCompany(int companyId)
        {
            if (await Db.ExistsAsync<HMRCVatGroup>(x => x.ChildCompanyId == companyId))
            {
                var SelectExpression = Db.From<Company>();
                SelectExpression.Join<HMRCVatGroup>((c, hmrcvg) => c.Id == hmrcvg.ParentCompanyId);
                SelectExpression.Where<HMRCVatGroup>(x => x.ChildCompanyId == companyId);
                SelectExpression.Select(x => x.Name);
                var parent = await Db.SingleAsync<string>(SelectExpression);
                throw MessageException(MessageEnum.HMRCAlreadyPartOfVatGroup, parent);
            }
        }

        public void CheckHMRCEnabled(int companyId)
        {
            if (!GetCompanyVariable<bool>(companyId, CompanyVariableEnum.HMRCEnabled))
            {
                throw MessageException(MessageEnum.HMRCNotEnabledForCompany);
            }
        }

        /// <summary>
        /// The Serializable hint holds a range lock for the rest of the transaction. While Delete
        /// or Put checks a parent company, no new return for its obligations can be inserted
        /// concurrently.
        /// </summary>
        public async Task CheckHMRCAlreadyInUse(int companyId)
        {
            if (await ServiceStackHacks.ExistsAsync<HMRCVatReturn>(Db, Db.WBFrom<HMRCVatReturn>(SqlServerTableHint.Serializable)
                .Join<HMRCObligation>((vr, o) => vr.ObligationId == o.Id)
                .Where<HMRCObligation>(x => x.CompanyId == companyId)))
            {
                throw MessageException(MessageEnum.HMRCVatHasActiveObligations);
            }
        }

        /// <summary>
        /// Source-generated logging methods. The generator writes their bodies against the class's
        /// ILogger field, which is why the class is partial.
        /// </summary>
        [LoggerMessage(LogLevel.Debug, "HMRCAuthorisationRequest - authenticating")]
        partial void LogHmrcAuthenticating();

        [LoggerMessage(LogLevel.Debug, "HMRCAuthorizedRequest - authorizing")]
        partial void LogHmrcAuthorizing();

        [LoggerMessage(LogLevel.Debug, "HMRCAuthorizedRequest - has accessToken: {HasAccessToken}")]
        partial void LogHmrcHasAccessToken(bool hasAccessToken);

        /// <summary>
        /// Turns any WorkBookMessageException from company validation into a status code and
        /// message on the result. A valid company gets a result that carries only its CompanyId.
        /// </summary>
        public async Task<HMRCCompanyValidation> Get(HMRCValidateCompanySetupRequest request)
        {
            try
            {
                await validateCompanySetup(request.CompanyId);
            }
            catch (WorkBookMessageException ex)
            {
                var serverMessage = ex.ParseServerMessage();
                return new HMRCCompanyValidation() { CompanyId = request.CompanyId, statusCode = serverMessage.Key, message = serverMessage.Value };
            }
            return new HMRCCompanyValidation() { CompanyId = request.CompanyId };
        }

        /// <summary>
        /// Starts the OAuth flow. If HMRC_VRN is not already in the request items and the CompanyId
        /// query value parses, the company is validated and its PublicRegNo is stored under that
        /// key. The provider then authenticates the session.
        /// </summary>
        public async Task<object> Get(HMRCAuthorisationRequest request)
        {
            if (!Request.Items.ContainsKey("HMRC_VRN"))
            {
                if (int.TryParse(Request.QueryString["CompanyId"], out var companyId))
                {
                    var company = await validateCompanySetup(companyId);
                    Request.Items["HMRC_VRN"] = company.PublicRegNo;
                }
            }
            LogHmrcAuthenticating();
            return await GetAuthProvider().AuthenticateAsync(this, UserSession, null);
        }

        /// <summary>
        /// When an authorisation code is present, the realm must be an absolute URI and the client
        /// id and secret settings must be set. The company is then validated, HMRC_VRN is stored
        /// and the authorisation flow is run. The result reports whether the session now holds an
        /// access token.
        /// </summary>
        public async Task<HMRCAuthenticatedCompany> Get(HMRCAuthorizedRequest request)
        {
            if (!request.Code.IsNullOrEmpty())
            {

                if (!Uri.TryCreate(HMRCRealm, UriKind.Absolute, out _))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.UnexpectedServerError, "Invalid HMRC realm configuration"), MessageEnum.UnexpectedServerError);
                }

                if (string.IsNullOrEmpty(appSettings.Get<string>("HMRC:ClientId")))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.UnexpectedServerError, "HMRC Client id is not configured."), MessageEnum.UnexpectedServerError);
                }

                if (string.IsNullOrEmpty(appSettings.Get<string>("HMRC:ClientSecret")))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.UnexpectedServerError, "HMRC Client secret is not configured."), MessageEnum.UnexpectedServerError);
                }

            }

            var company = await validateCompanySetup(request.CompanyId);
            Request.Items["HMRC_VRN"] = company.PublicRegNo;

            LogHmrcAuthorizing();
            // HMRC_VRN is already set at this point, so the authorisation call skips its own
            // company lookup.
            await Get(new HMRCAuthorisationRequest());

            var accesToken = UserSession.GetAuthTokens(GetAuthProvider().Provider)?.AccessToken;
            var hasAccessToken = !string.IsNullOrEmpty(accesToken);
            LogHmrcHasAccessToken(hasAccessToken);
            return new HMRCAuthenticatedCompany() { Id = request.CompanyId, Authenticated = hasAccessToken };
        }

        /// <summary>
        /// Checks whether a company's VRN works against HMRC. Company errors are returned as a
        /// message. On Live, an unauthenticated company returns a result with no message and no
        /// sync. Otherwise a short synchronize is tried and its failure is mapped to a message.
        /// </summary>
        public async Task<HMRCCompanyValidation> Get(HMRCValidateVatReturnNumberRequest request)
        {
            Company company;
            try
            {
                company = await validateCompanySetup(request.CompanyId);
            }
            catch (WorkBookMessageException ex)
            {
                return new HMRCCompanyValidation() { CompanyId = request.CompanyId, message = ex.Message };
            }
            var publicregno = company.PublicRegNo;
            if (Live)
            {
                if ((await Get(new HMRCAuthorizedRequest() { CompanyId = request.CompanyId }))?.Authenticated != true)
                {
                    return new HMRCCompanyValidation() { CompanyId = request.CompanyId };
                }
            }


            try
            {
                // The window runs from now to one day later, and only obligations wholly inside it
                // are stored. The call mainly shows that the VRN and token are accepted, but it
                // can still write obligation rows.
                await Get(new HMRCObligationsSynchronizeRequest { CompanyId = request.CompanyId, From = DateTime.Now, To = DateTime.Now.AddDays(1) });
            }
            catch (Exception ex)
            {
                // HMRC's not-authorised text is told apart by substring and reported as
                // NOT_AUTHORISED; every other failure gets the generic message.
                if (ex.Message.Contains("The client and/or agent is not authorised"))
                {
                    return new HMRCCompanyValidation() { CompanyId = request.CompanyId, message = "NOT_AUTHORISED" };
                }
                return new HMRCCompanyValidation() { CompanyId = request.CompanyId, message = "Invalid VRN/Failed to synchronize" };
            }

            return new HMRCCompanyValidation() { CompanyId = request.CompanyId };

        }

        public async Task<bool> Get(HMRCLogoutRequest request)
        {
            return await GetAuthProvider().LogoutAsync(this, UserSession, null);
        }
        #endregion


        #region Approval

        #region Ids
        /// <summary>
        /// Confirms the obligation exists, throwing not found otherwise, before the bulk approve.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<bool> Post(HMRCObligationApproveRequest request)
        {
            //check for existing obligation
            await Get(new HMRCObligationRequest() { Id = request.Id });
            return await Post(new HMRCObligationsApproveRequest() { Ids = new List<int>() { request.Id } });
        }

        /// <summary>
        /// Unlike the single-request overload, this overload does not look each id up first;
        /// ApproveInternal does the checks.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<bool> Post(HMRCObligationApproveRequest[] requests)
        {
            return await Post(new HMRCObligationsApproveRequest() { Ids = requests.Select(x => x.Id).ToList() });
        }

        [RequiredRole("Employee")]
        public async Task<bool> Post(HMRCObligationsApproveRequest request)
        {
            // A null or empty id list returns false without touching the database.
            if ((request.Ids?.Count ?? 0) == 0)
            {
                return false;
            }
            return await ApproveInternal(request.Ids, request.AdministrativeApproval);
        }

        /// <summary>
        /// Approves obligations in one transaction. It update-locks the rows, reads Id,
        /// ApprovalStatus and CompanyId, requires all of them to be UnderReview and runs the
        /// approval routine with any extra approvers. Notifications are sent after the transaction.
        /// </summary>
        private async Task<bool> ApproveInternal(List<int> obligationIds, bool administrativeApproval = false, List<HMRCObligationApprover> approversToAdd = null)
        {
            List<HMRCObligation> obligations = null;
            // Using the same connection because locking
            ReuseConnection();
            await CreateTransactionAsync(async () =>
            {
                var LOCKQuery = Db.WBFrom<HMRCObligation>(WBSqlServerTableHint.UpdateLock)
                    .WBIn(x => x.Id, obligationIds);
                // The count is not used; the query exists so the update locks are held before the
                // rows are read.
                var LOCK = await Db.WBCountAsync(LOCKQuery);

                // Return would be administrative approval, since the data is generated event@ if it's the first time. So allow administrative filtering if flag is set.
                // ie. show all requests that are pending etc.
                var sqlExpression = administrativeApproval ? Db.From<HMRCObligation>() : await obligationSqlExpression();
                sqlExpression.WBIn(x => x.Id, obligationIds);
                // Only these three columns are loaded. They are enough for the status check and
                // the notifications.
                sqlExpression.Select(x => new { x.Id, x.ApprovalStatus, x.CompanyId });

                obligations = await Db.WBSelectAsync(sqlExpression);

                if (administrativeApproval)
                {
                    await CheckAccessToFinance(obligations.Select(x=> x.CompanyId), true);
                }
                // An empty result, for example from unknown ids, fails with the same
                // invalid-status message as a wrong status.
                if (!obligations.Any() || obligations.Any(x => x.ApprovalStatus != ApprovalStatusEnum.UnderReview))
                {
                    throw MessageException(MessageEnum.OperationForInvalidStatus);
                }

                var ids = obligations.Select(x => x.Id).ToWBHashSet();
                await ResolveAsync(obligations.Select(x => new HMRCObligationApproverUpdateRequest { Id = x.Id }).ToArray());

                await ApproveStaticMethods<HMRCObligationApprover, HMRCObligation>.Approve(this, ids, new Approver(UserSession.UserId), new ApproveOptions<HMRCObligationApprover>(administrativeApproval)
                {
                    ApproversToAdd = approversToAdd
                }); //internally updates foreign key
            });

            if (obligations != null)
            {
                SendToChannel(NotificationChannel.PersonalToasts, obligations.Select(obligation => new HMRCObligationNotification
                {
                    Id = obligation.Id,
                    CompanyId = obligation.CompanyId,
                    UserId = UserSession.UserId
                }));
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Moves an obligation back through the reject path with an empty comment, which is allowed
        /// because requireComment is false.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Post(HMRCObligationRevertToUnderPreparationStatusRequest request)
        {
            return await rejectObligation(new Dictionary<int, string>
            {
                { request.Id, string.Empty }
            }, requireComment: false);
        }


        #region Ids
        [RequiredRole("Employee")]
        public async Task<bool> Post(HMRCObligationRejectRequest request)
        {
            // Existence check before rejecting a single obligation; its comment becomes the one
            // entry in the lookup.
            await Get(new HMRCObligationRequest() { Id = request.Id });
            return await Post(new HMRCObligationsRejectRequest() { RejectionLookup = new Dictionary<int, string>() { { request.Id, request.Comment } } });
        }

        [RequiredRole("Employee")]
        public async Task<bool> Post(HMRCObligationRejectRequest[] requests)
        {
            // Merges the requests per id by joining their distinct non-empty comments with
            // newlines. Two requests for one id with "a" and "a" give "a"; with "a" and "b" they
            // give "a" and "b" on separate lines. All-empty comments give an empty string, which
            // then fails the comment check.
            var rejectionLookup = requests.GroupBy(x => x.Id).ToDictionary(x => x.Key, x => string.Join(Environment.NewLine, 
                (from y in x
                where !string.IsNullOrEmpty(y.Comment)
                select y.Comment).Distinct()));
            return await Post(new HMRCObligationsRejectRequest() { RejectionLookup = rejectionLookup });
        }

        [RequiredRole("Employee")]
        public async Task<bool> Post(HMRCObligationsRejectRequest request)
        {
            // A null or empty lookup returns false without any work.
            if ((request.RejectionLookup?.Count ?? 0) == 0)
            {
                return false;
            }
            return await rejectObligation(request.RejectionLookup);
        }

        /// <summary>
        /// Rejects obligations with their comments. Every key must resolve through the joined read
        /// and, unless requireComment is false, carry a comment. Inside a transaction the rows are
        /// update-locked and re-checked, and obligations past Submitted or filed are refused. Their
        /// stored returns and detail rows are deleted before the approval routine records the
        /// rejection.
        /// </summary>
        public async Task<bool> rejectObligation(Dictionary<int, string> lookup, bool requireComment = true)
        {
            var obligations = await Get(lookup.Keys.Select(x => new HMRCObligationRequest { Id = x }).ToArray());
            if (lookup.Keys.Except(obligations.Select(x => x.Id)).Any())
            {
                throw MessageException(MessageEnum.HMRCObligationNotFound);
            }
            if (requireComment && lookup.Any(x => string.IsNullOrEmpty(x.Value)))
            {
                throw MessageException(MessageEnum.HMRCRejectionComment);
            }
            // The update-lock queries are built outside the transaction and run inside it, on the
            // same reused connection.
            var obligationQuery = Db.WBFrom<HMRCObligation>(WBSqlServerTableHint.UpdateLock)
                .WBIn(x => x.Id, obligations.Select(x => x.Id));

            var vatReturnQuery = Db.WBFrom<HMRCVatReturn>(WBSqlServerTableHint.UpdateLock)
                .WBIn(x => x.ObligationId, obligations.Select(x => x.Id))
                .Select(x => x.Id);

            var obligationDetailsQuery = Db.WBFrom<HMRCObligationDetail>(WBSqlServerTableHint.UpdateLock)
                .WBIn(x => x.ObligationId, obligations.Select(x => x.Id))
                .GroupBy(x => x.ObligationId)
                .Select(x => x.ObligationId);
            // Using the same connection because locking
            ReuseConnection();
            await CreateTransactionAsync(async () =>
            {
                // Lock and get current values
                obligations = await Db.SelectAsync(obligationQuery);

                // Collects, under update lock, the ids of the stored returns and the obligation
                // ids that have detail rows, so the deletes below remove exactly those.
                var VATReturnsToDelete = await Db.ColumnDistinctAsync<int>(vatReturnQuery.Clone());
                var obligationsDetailsToDelete = await Db.ColumnDistinctAsync<int>(obligationDetailsQuery.Clone());

                // Verification if not WBIn - can't do lock before hand.
                if (lookup.Keys.Except(obligations.Select(x => x.Id)).Any())
                {
                    throw MessageException(MessageEnum.HMRCObligationNotFound);
                }

                // I.E not under review. Already approved, already rejected, already fulfilled anyway
                if (obligations.Any(x => x.ApprovalStatus > ApprovalStatusEnum.Submitted || x.status == "F"))
                {
                    throw MessageException(MessageEnum.OperationForInvalidStatus);
                }

                //delete vatreturn data
                await Db.ParameterizeDeleteAsync(Db.From<HMRCVatReturn>()
                        .WBIn(x => x.Id, VATReturnsToDelete), reset: false);
                // Detail rows are deleted by obligation id, using the grouped list read under
                // lock.
                await Db.ParameterizeDeleteAsync(Db.From<HMRCObligationDetail>()
                        .WBIn(x => x.ObligationId, obligationsDetailsToDelete), reset: false);

                await ResolveAsync(obligations.Select(x => new HMRCObligationApproverUpdateRequest { Id = x.Id }).ToArray());
                await ApproveStaticMethods<HMRCObligationApprover, HMRCObligation>.Reject(this, lookup); //internally updates foreign key
            });
            // Notifications use the rows re-read under lock inside the transaction, one per
            // rejected obligation.
            SendToChannel(NotificationChannel.PersonalToasts, obligations.Select(obligation =>new HMRCObligationNotification
            {
                Id = obligation.Id,
                CompanyId = obligation.CompanyId,
                UserId = UserSession.UserId
            }));

            return true;
        }
        #endregion

        #endregion
    }
}
