/*
 * Client-side proxy for a WCF RIA Services domain service. Query methods build EntityQuery
 * objects; when a caller passes one to Load, the results fill the typed entity sets exposed as
 * properties. Invoke methods start server operations at once and return either a value or nothing.
 * Every query and invoke method packs its arguments into a dictionary keyed by parameter name,
 * runs ValidateMethod under the client method's own name, and then hands the same dictionary to
 * CreateQuery or InvokeOperation under the server operation's name. The wire operations are the
 * Begin/End pairs of the nested contract interface, used through a WebDomainClient. The nested
 * entity container fixes which sets exist and which accept local adds or edits for a later
 * SubmitChanges.
 */
namespace WorkBook.Server.Services.JobBook.FetchData {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    /// <summary>
    /// Sealed context whose three constructors all end in the DomainClient overload. The
    /// parameterless one builds a WebDomainClient over the nested contract with a relative Uri,
    /// which is resolved against the location the client application was loaded from. The Uri
    /// overload points the same contract at any other endpoint. The DomainClient overload lets a
    /// caller inject a different client, so a test can supply one without any network access. Each
    /// instance owns its own entity container, so entities loaded through one context are not
    /// visible in another.
    /// </summary>
    public sealed class FetchDataDomainContext : DomainContext {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the FetchDataDomainContext class.
        /// </summary>
        public FetchDataDomainContext() : 
                this(new WebDomainClient<FetchDataDomainContext.IFetchDataDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-FetchData-FetchDataDomainService.svc", System.UriKind.Relative))) {
        }
        /// <summary>
        /// Initializes a new instance of the FetchDataDomainContext class.
        /// </summary>
        public FetchDataDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<FetchDataDomainContext.IFetchDataDomainServiceContract>(serviceUri)) {
        }
        /// <summary>
        /// Initializes a new instance of the FetchDataDomainContext class.
        /// </summary>
        public FetchDataDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        #endregion
        /// <summary>
        /// Both GetAIDQuery and GetListActQuery yield Act, so loading either one fills this same
        /// set, and rows with the same key are held only once. The container registers Act with
        /// EntitySetOperations.None, so this set is read-only on the client: adding to it or
        /// editing its entities fails.
        /// </summary>
        public EntitySet<Act> Acts {
            get {
                // GetEntitySet looks the set up by entity type in the container returned by
                // CreateEntityContainer. A type that the container never registered throws here
                // instead of returning null, so any new property of this kind needs a matching
                // CreateEntitySet call in the nested container's constructor.
                return base.EntityContainer.GetEntitySet<Act>();
            }
        }
        /// <summary>
        /// Filled by both GetApprovedJobPriceQuoteQuery and GetJobPriceQuoteQuery, so results of
        /// the two queries mix in one set and must be told apart by the caller, for example by
        /// clearing the set before a load. The set is registered read-only.
        /// </summary>
        public EntitySet<PriceQuote> PriceQuotes {
            get {
                return base.EntityContainer.GetEntitySet<PriceQuote>();
            }
        }
        /// <summary>
        /// Filled by GetInvoiceFromJobQuery and registered read-only.
        /// </summary>
        public EntitySet<JobInvoiceTemp> JobInvoiceTemps {
            get {
                return base.EntityContainer.GetEntitySet<JobInvoiceTemp>();
            }
        }
        /// <summary>
        /// Registered with Add only. New JobFakturaAct entities can be added here and sent by
        /// SubmitChanges, but entities loaded by GetJobFakturaForCreateCreditNoteQuery cannot be
        /// edited, and nothing in the set can be removed.
        /// </summary>
        public EntitySet<JobFakturaAct> JobFakturaActs {
            get {
                return base.EntityContainer.GetEntitySet<JobFakturaAct>();
            }
        }
        /// <summary>
        /// Registered with Edit only. Entities loaded by GetJobFakturaListForCreateCreditNoteQuery
        /// can be changed and submitted, but new ones cannot be added and none can be removed.
        /// </summary>
        public EntitySet<JobFakturaActList> JobFakturaActLists {
            get {
                return base.EntityContainer.GetEntitySet<JobFakturaActList>();
            }
        }
        /// <summary>
        /// Registered with Add and Edit, but not Remove, so phases cannot be deleted through this
        /// set. The JobFakturaPhaseDelete invoke works on the server by invoice id and leaves
        /// whatever this set already holds in place.
        /// </summary>
        public EntitySet<JobFakturaPhase> JobFakturaPhases {
            get {
                return base.EntityContainer.GetEntitySet<JobFakturaPhase>();
            }
        }
        /// <summary>
        /// Filled by GetJobInvoiceAmountListQuery and registered read-only.
        /// </summary>
        public EntitySet<JobInvoiceAmountList> JobInvoiceAmountLists {
            get {
                return base.EntityContainer.GetEntitySet<JobInvoiceAmountList>();
            }
        }
        /// <summary>
        /// Filled by GetJobInvoicePlanQuery, not by GetJobPlanQuery, which fills JobPlans instead.
        /// Registered read-only.
        /// </summary>
        public EntitySet<PlanSchedule> PlanSchedules {
            get {
                return base.EntityContainer.GetEntitySet<PlanSchedule>();
            }
        }
        /// <summary>
        /// Filled by GetJobPlanQuery and registered read-only.
        /// </summary>
        public EntitySet<JobPlan> JobPlans {
            get {
                return base.EntityContainer.GetEntitySet<JobPlan>();
            }
        }
        /// <summary>
        /// Filled by GetJobPriceAndExpenditurAmountListQuery and registered read-only.
        /// </summary>
        public EntitySet<JobPriceSimpleList> JobPriceSimpleLists {
            get {
                return base.EntityContainer.GetEntitySet<JobPriceSimpleList>();
            }
        }
        /// <summary>
        /// Filled by GetJobPricePaymentScheduleQuery. Its element type is the same one that
        /// JobInvCopyBdgPaymentRate takes as a list, so entities loaded here can be passed to that
        /// call. Registered read-only.
        /// </summary>
        public EntitySet<PaymentScheduleList> PaymentScheduleLists {
            get {
                return base.EntityContainer.GetEntitySet<PaymentScheduleList>();
            }
        }
        /// <summary>
        /// Filled by GetPicListTemplateQuery and registered read-only.
        /// </summary>
        public EntitySet<JobListTemplate> JobListTemplates {
            get {
                return base.EntityContainer.GetEntitySet<JobListTemplate>();
            }
        }
        /// <summary>
        /// Filled by GetPricelistQuery and registered read-only.
        /// </summary>
        public EntitySet<PriceList> PriceLists {
            get {
                return base.EntityContainer.GetEntitySet<PriceList>();
            }
        }
        /// <summary>
        /// Filled by GetResAccessQuery and registered read-only.
        /// </summary>
        public EntitySet<ResCustomer> ResCustomers {
            get {
                return base.EntityContainer.GetEntitySet<ResCustomer>();
            }
        }
        /// <summary>
        /// Filled by JobExpCopy2ActPrep_SLQuery and registered read-only, so the rows it returns
        /// can only be read on the client.
        /// </summary>
        public EntitySet<JobExpCopy2ActPrep_SLResult> JobExpCopy2ActPrep_SLResults {
            get {
                return base.EntityContainer.GetEntitySet<JobExpCopy2ActPrep_SLResult>();
            }
        }
        /// <summary>
        /// Filled by JobPlanCopyTask2BudgetPrepareDataQuery. This set is registered with Edit, so
        /// loaded rows can be changed locally and sent back by SubmitChanges, but rows cannot be
        /// added or removed.
        /// </summary>
        public EntitySet<WorkTableCopyJobPlanToPriceClient> WorkTableCopyJobPlanToPriceClients {
            get {
                return base.EntityContainer.GetEntitySet<WorkTableCopyJobPlanToPriceClient>();
            }
        }
        /// <summary>
        /// Builds the query but sends nothing; the request goes out only when the caller passes the
        /// result to Load. CreateQuery's false marks the operation as free of side effects, which
        /// matches the WebGet on BeginGetAID, so it travels as an HTTP GET. Its true marks the
        /// query as composable, so Where, OrderBy, Skip or Take added by the caller are sent with
        /// the request and applied by the service.
        /// </summary>
        public EntityQuery<Act> GetAIDQuery(int invoiceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary key is matched by name against the contract parameter, here the
            // invoiceId of BeginGetAID, so its spelling and case must stay in step with the
            // contract and the server.
            parameters.Add("invoiceId", invoiceId);
            // ValidateMethod gets the client method name, GetAIDQuery, while CreateQuery on the
            // next line gets the operation name, GetAID, without the Query suffix. Renaming either
            // string alone breaks the call.
            this.ValidateMethod("GetAIDQuery", parameters);
            return this.CreateQuery<Act>("GetAID", parameters, false, true);
        }
        /// <summary>
        /// Gets a PriceQuote which was approved latest by customer.
        /// </summary>
        /// <param name="jobId">Job Id for job to get price for</param>
        public EntityQuery<PriceQuote> GetApprovedJobPriceQuoteQuery(int jobId) {
            // Same single-key pattern as GetAIDQuery, with jobId as the only argument. The result
            // goes into PriceQuotes, the set that GetJobPriceQuoteQuery also fills.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetApprovedJobPriceQuoteQuery", parameters);
            // Every query in this class passes false and then true to CreateQuery, keeping it a
            // side-effect-free GET that the caller may compose further before loading.
            return this.CreateQuery<PriceQuote>("GetApprovedJobPriceQuote", parameters, false, true);
        }
        /// <summary>
        /// The only argument is a customer id, sent under the key customerId to GetInvoiceFromJob.
        /// The method name mentions a job, but no job id is passed.
        /// </summary>
        public EntityQuery<JobInvoiceTemp> GetInvoiceFromJobQuery(int customerId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("customerId", customerId);
            this.ValidateMethod("GetInvoiceFromJobQuery", parameters);
            return this.CreateQuery<JobInvoiceTemp>("GetInvoiceFromJob", parameters, false, true);
        }
        /// <summary>
        /// One half of a pair that both take an invoice id. This half loads JobFakturaAct rows into
        /// the add-only JobFakturaActs set, and GetJobFakturaListForCreateCreditNoteQuery loads the
        /// edit-only JobFakturaActLists set.
        /// </summary>
        public EntityQuery<JobFakturaAct> GetJobFakturaForCreateCreditNoteQuery(int invoiceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("GetJobFakturaForCreateCreditNoteQuery", parameters);
            return this.CreateQuery<JobFakturaAct>("GetJobFakturaForCreateCreditNote", parameters, false, true);
        }
        /// <summary>
        /// Second half of the invoice-id pair. Its rows land in JobFakturaActLists, where they may
        /// be edited and then submitted.
        /// </summary>
        public EntityQuery<JobFakturaActList> GetJobFakturaListForCreateCreditNoteQuery(int invoiceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("GetJobFakturaListForCreateCreditNoteQuery", parameters);
            return this.CreateQuery<JobFakturaActList>("GetJobFakturaListForCreateCreditNote", parameters, false, true);
        }
        /// <summary>
        /// Unlike its neighbours, this parameter is spelled invoiceID with a capital D, and the
        /// contract method BeginGetJobFakturaPhases uses the same spelling.
        /// </summary>
        public EntityQuery<JobFakturaPhase> GetJobFakturaPhasesQuery(int invoiceID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Keep the key as invoiceID. Changing it to invoiceId like the other calls would no
            // longer match the operation's parameter name.
            parameters.Add("invoiceID", invoiceID);
            this.ValidateMethod("GetJobFakturaPhasesQuery", parameters);
            return this.CreateQuery<JobFakturaPhase>("GetJobFakturaPhases", parameters, false, true);
        }
        /// <summary>
        /// Sends two arguments, a customer id and a string filter. The filter is an ordinary
        /// argument of the operation and works alongside, not instead of, any LINQ the caller
        /// composes onto the returned query.
        /// </summary>
        public EntityQuery<JobInvoiceAmountList> GetJobInvoiceAmountListQuery(int customerId, string filterString) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("customerId", customerId);
            // The string is added as given, so a null filterString is sent as null.
            parameters.Add("filterString", filterString);
            this.ValidateMethod("GetJobInvoiceAmountListQuery", parameters);
            return this.CreateQuery<JobInvoiceAmountList>("GetJobInvoiceAmountList", parameters, false, true);
        }
        /// <summary>
        /// Takes a job id but yields PlanSchedule entities into PlanSchedules, not JobPlan. The
        /// service operation it calls is GetJobInvoicePlan.
        /// </summary>
        public EntityQuery<PlanSchedule> GetJobInvoicePlanQuery(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobInvoicePlanQuery", parameters);
            return this.CreateQuery<PlanSchedule>("GetJobInvoicePlan", parameters, false, true);
        }
        /// <summary>
        /// Job-id query for GetJobPlan, whose results fill JobPlans.
        /// </summary>
        public EntityQuery<JobPlan> GetJobPlanQuery(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobPlanQuery", parameters);
            return this.CreateQuery<JobPlan>("GetJobPlan", parameters, false, true);
        }
        /// <summary>
        /// The misspelled Expenditur appears in the client method name, the operation name and the
        /// contract method. All three must match for the call to bind, so correcting only one of
        /// them breaks it.
        /// </summary>
        public EntityQuery<JobPriceSimpleList> GetJobPriceAndExpenditurAmountListQuery(int customerId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("customerId", customerId);
            this.ValidateMethod("GetJobPriceAndExpenditurAmountListQuery", parameters);
            return this.CreateQuery<JobPriceSimpleList>("GetJobPriceAndExpenditurAmountList", parameters, false, true);
        }
        /// <summary>
        /// Loads the payment schedule rows for one price id into PaymentScheduleLists. Those rows
        /// can later be handed as a list to JobInvCopyBdgPaymentRate.
        /// </summary>
        public EntityQuery<PaymentScheduleList> GetJobPricePaymentScheduleQuery(int priceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("GetJobPricePaymentScheduleQuery", parameters);
            return this.CreateQuery<PaymentScheduleList>("GetJobPricePaymentSchedule", parameters, false, true);
        }
        /// <param name="jobId">Job Id for job to get price for</param>
        public EntityQuery<PriceQuote> GetJobPriceQuoteQuery(int jobId) {
            // Builds the same job-id query as GetApprovedJobPriceQuoteQuery but against
            // GetJobPriceQuote. Both fill PriceQuotes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobPriceQuoteQuery", parameters);
            return this.CreateQuery<PriceQuote>("GetJobPriceQuote", parameters, false, true);
        }
        /// <summary>
        /// No arguments, so null stands in for the dictionary in both ValidateMethod and
        /// CreateQuery, and no empty dictionary is built.
        /// </summary>
        public EntityQuery<Act> GetListActQuery() {
            this.ValidateMethod("GetListActQuery", null);
            // Loads into the same Acts set as GetAIDQuery, so an Act already loaded by the other
            // query is kept once under its key rather than duplicated.
            return this.CreateQuery<Act>("GetListAct", null, false, true);
        }
        /// <summary>
        /// Job-id query. The client method name keeps the operation's spelling, GetPicListTemplate,
        /// while the entity type is JobListTemplate.
        /// </summary>
        public EntityQuery<JobListTemplate> GetPicListTemplateQuery(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetPicListTemplateQuery", parameters);
            return this.CreateQuery<JobListTemplate>("GetPicListTemplate", parameters, false, true);
        }
        /// <summary>
        /// The operation is spelled GetPricelist with a lowercase l, while the entity type is
        /// PriceList. The string passed here must follow the operation's spelling.
        /// </summary>
        public EntityQuery<PriceList> GetPricelistQuery(int customerId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("customerId", customerId);
            this.ValidateMethod("GetPricelistQuery", parameters);
            return this.CreateQuery<PriceList>("GetPricelist", parameters, false, true);
        }
        /// <summary>
        /// Parameterless like GetListActQuery. It calls GetResAccess, and the ResCustomer rows it
        /// returns go into ResCustomers.
        /// </summary>
        public EntityQuery<ResCustomer> GetResAccessQuery() {
            this.ValidateMethod("GetResAccessQuery", null);
            return this.CreateQuery<ResCustomer>("GetResAccess", null, false, true);
        }
        /// <summary>
        /// Thirteen arguments. Eleven are nullable and are sent as null when the caller leaves them
        /// empty; the last two are plain bools and always carry true or false. All thirteen go in
        /// the GET request for JobExpCopy2ActPrep_SL, and the result rows fill the read-only
        /// JobExpCopy2ActPrep_SLResults set.
        /// </summary>
        public EntityQuery<JobExpCopy2ActPrep_SLResult> JobExpCopy2ActPrep_SLQuery(Nullable<int> jobId, Nullable<int> refKey, Nullable<int> lcid, Nullable<bool> includeTime, Nullable<bool> includeMaterials, Nullable<bool> includeExternalPurchases, Nullable<bool> includeNonSettledPurchaseOrders, Nullable<bool> subtractInvoiced, Nullable<bool> excludeAdditional, Nullable<DateTime> fromDate, Nullable<DateTime> toDate, bool excludeNonApprovedEntries, bool subtractCreditNotesCheckbox) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The keys are added in the same order as the contract's parameters. Each key has to
            // equal its contract parameter name exactly, because matching is by name, not by
            // position.
            parameters.Add("jobId", jobId);
            parameters.Add("refKey", refKey);
            parameters.Add("lcid", lcid);
            parameters.Add("includeTime", includeTime);
            parameters.Add("includeMaterials", includeMaterials);
            parameters.Add("includeExternalPurchases", includeExternalPurchases);
            parameters.Add("includeNonSettledPurchaseOrders", includeNonSettledPurchaseOrders);
            parameters.Add("subtractInvoiced", subtractInvoiced);
            parameters.Add("excludeAdditional", excludeAdditional);
            // The two date bounds are independent nullable values, so either one, or both, may be
            // left null and sent that way.
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            // These two flags are not nullable, unlike the other switches, so the caller must
            // always choose a value for them.
            parameters.Add("excludeNonApprovedEntries", excludeNonApprovedEntries);
            parameters.Add("subtractCreditNotesCheckbox", subtractCreditNotesCheckbox);
            // ValidateMethod uses the client name with the Query suffix, and CreateQuery below
            // uses JobExpCopy2ActPrep_SL without it. This is the same split as every other query
            // here.
            this.ValidateMethod("JobExpCopy2ActPrep_SLQuery", parameters);
            return this.CreateQuery<JobExpCopy2ActPrep_SLResult>("JobExpCopy2ActPrep_SL", parameters, false, true);
        }
        /// <summary>
        /// The key planid is all lowercase, matching the contract parameter. The rows loaded go
        /// into WorkTableCopyJobPlanToPriceClients, one of the few sets that allow edits, so a
        /// caller can change them locally and submit.
        /// </summary>
        public EntityQuery<WorkTableCopyJobPlanToPriceClient> JobPlanCopyTask2BudgetPrepareDataQuery(Nullable<int> planid, Nullable<int> copyMethod, Nullable<bool> withOutput) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planid", planid);
            parameters.Add("copyMethod", copyMethod);
            parameters.Add("withOutput", withOutput);
            this.ValidateMethod("JobPlanCopyTask2BudgetPrepareDataQuery", parameters);
            return this.CreateQuery<WorkTableCopyJobPlanToPriceClient>("JobPlanCopyTask2BudgetPrepareData", parameters, false, true);
        }
        /// <summary>
        /// Unlike the queries, an invoke starts at once: InvokeOperation sends the request and
        /// returns a pending operation. The true marks it as having side effects, which matches the
        /// absence of WebGet on its contract method, so it goes as a POST. When it completes, the
        /// callback receives the finished operation, and the userState given here is carried on it
        /// for the caller to read back.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The generic InvokeOperation overload is used only when a typed callback is supplied.
            // The typeof(byte[]) argument tells the client how to read the reply.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        /// <summary>
        /// Overload without a callback. The caller watches the returned operation's Completed event
        /// or polls IsComplete, then reads Value.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation is called with null callback and state. The result
            // is cast to the typed operation because the base builds it from the return type
            // passed in.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        /// <summary>
        /// Same byte array input as ConvertTextBytesToUTF8, but the reply is read as a string
        /// rather than as bytes.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Callback-less twin of the string variant. It uses the same non-generic call and cast as
        /// the byte-array overload above.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// throwException is only forwarded to the service; what it changes is decided there. Any
        /// failure comes back as a DomainServiceFault and is reported on the returned operation.
        /// The caller must check the operation's error or mark it handled, or the base raises it
        /// when the operation completes.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Same call as the callback overload, without a callback; the caller waits on Completed
        /// instead.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Gets a specific setting value for the Company Setup, for specific company
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Adds the company id in front of the same nameOrNumber and throwException pair that
            // GetBasicSetting sends. The three keys must keep the contract's spelling.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Callback-less form of GetCompanySetting with the same three keys.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Sends a single integer id and reads the reply as a string.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Same request as the callback overload, left for the caller to observe through Completed.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Adds an lcid integer to the GetMessageByID request. The operation name itself differs,
        /// GetMessageByIDWithLcid, and is not an overload on the server side.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Callback-less form with the same two keys.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Gets a specific setting value for the Resource Setup, from specified resource
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Both arguments are plain ints, so neither can be sent as null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Callback-less form of GetResourceSetting.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Passing typeof(void) makes the returned operation carry no value. Completion without an
        /// error only signals that the server finished. All five arguments are nullable and may be
        /// sent as null.
        /// </summary>
        public InvokeOperation JobExpCopy2ActExec(Nullable<bool> parentType, Nullable<int> jobId, Nullable<int> refKey, Nullable<int> method, Nullable<decimal> fixedAmt, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("parentType", parentType);
            parameters.Add("jobId", jobId);
            parameters.Add("refKey", refKey);
            parameters.Add("method", method);
            parameters.Add("fixedAmt", fixedAmt);
            this.ValidateMethod("JobExpCopy2ActExec", parameters);
            return this.InvokeOperation("JobExpCopy2ActExec", typeof(void), parameters, true, callback, userState);
        }
        /// <summary>
        /// Same five keys with no callback. The caller learns of completion from the operation's
        /// Completed event.
        /// </summary>
        public InvokeOperation JobExpCopy2ActExec(Nullable<bool> parentType, Nullable<int> jobId, Nullable<int> refKey, Nullable<int> method, Nullable<decimal> fixedAmt) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("parentType", parentType);
            parameters.Add("jobId", jobId);
            parameters.Add("refKey", refKey);
            parameters.Add("method", method);
            parameters.Add("fixedAmt", fixedAmt);
            this.ValidateMethod("JobExpCopy2ActExec", parameters);
            return this.InvokeOperation("JobExpCopy2ActExec", typeof(void), parameters, true, null, null);
        }
        /// <summary>
        /// Deletes on the server by invoice id through an invoke, not through an entity Remove. The
        /// call does not touch the local JobFakturaPhases set, so phases already loaded stay there
        /// until the caller clears or reloads it.
        /// </summary>
        public InvokeOperation JobFakturaPhaseDelete(int invoiceId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("JobFakturaPhaseDelete", parameters);
            return this.InvokeOperation("JobFakturaPhaseDelete", typeof(void), parameters, true, callback, userState);
        }
        /// <summary>
        /// Callback-less form. The same note about stale JobFakturaPhases entries applies after it
        /// completes.
        /// </summary>
        public InvokeOperation JobFakturaPhaseDelete(int invoiceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("JobFakturaPhaseDelete", parameters);
            return this.InvokeOperation("JobFakturaPhaseDelete", typeof(void), parameters, true, null, null);
        }
        /// <summary>
        /// Six nullable arguments; the second is keyed bgdId, spelled as in the contract. share is
        /// a nullable decimal, so null is sent as null rather than as zero.
        /// </summary>
        public InvokeOperation JobInvCopyBdg(Nullable<int> invId, Nullable<int> bgdId, Nullable<bool> copyHead, Nullable<bool> copyDtl, Nullable<bool> copyNote, Nullable<decimal> share, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invId", invId);
            parameters.Add("bgdId", bgdId);
            parameters.Add("copyHead", copyHead);
            parameters.Add("copyDtl", copyDtl);
            parameters.Add("copyNote", copyNote);
            parameters.Add("share", share);
            this.ValidateMethod("JobInvCopyBdg", parameters);
            return this.InvokeOperation("JobInvCopyBdg", typeof(void), parameters, true, callback, userState);
        }
        /// <summary>
        /// Callback-less form with the same six keys in the same order.
        /// </summary>
        public InvokeOperation JobInvCopyBdg(Nullable<int> invId, Nullable<int> bgdId, Nullable<bool> copyHead, Nullable<bool> copyDtl, Nullable<bool> copyNote, Nullable<decimal> share) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invId", invId);
            parameters.Add("bgdId", bgdId);
            parameters.Add("copyHead", copyHead);
            parameters.Add("copyDtl", copyDtl);
            parameters.Add("copyNote", copyNote);
            parameters.Add("share", share);
            this.ValidateMethod("JobInvCopyBdg", parameters);
            return this.InvokeOperation("JobInvCopyBdg", typeof(void), parameters, true, null, null);
        }
        /// <summary>
        /// Unlike the other invokes, this one sends a list of PaymentScheduleList entities under
        /// the key payPlanId, which works because it is a POST. Those entities can come from
        /// PaymentScheduleLists after GetJobPricePaymentScheduleQuery. A null list is also allowed
        /// by the parameter's type.
        /// </summary>
        public InvokeOperation JobInvCopyBdgPaymentRate(Nullable<int> invId, List<PaymentScheduleList> payPlanId, Nullable<int> aid, string invLineText, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invId", invId);
            parameters.Add("payPlanId", payPlanId);
            parameters.Add("aid", aid);
            parameters.Add("invLineText", invLineText);
            this.ValidateMethod("JobInvCopyBdgPaymentRate", parameters);
            return this.InvokeOperation("JobInvCopyBdgPaymentRate", typeof(void), parameters, true, callback, userState);
        }
        /// <summary>
        /// Callback-less form. The entity list is passed as is, and whatever reaches the service is
        /// what the list holds when this call is made.
        /// </summary>
        public InvokeOperation JobInvCopyBdgPaymentRate(Nullable<int> invId, List<PaymentScheduleList> payPlanId, Nullable<int> aid, string invLineText) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invId", invId);
            parameters.Add("payPlanId", payPlanId);
            parameters.Add("aid", aid);
            parameters.Add("invLineText", invLineText);
            this.ValidateMethod("JobInvCopyBdgPaymentRate", parameters);
            return this.InvokeOperation("JobInvCopyBdgPaymentRate", typeof(void), parameters, true, null, null);
        }
        /// <summary>
        /// invId and planId are nullable, but copyMode is a plain int, so a mode value is always
        /// sent.
        /// </summary>
        public InvokeOperation JobInvCopyPlan(Nullable<int> invId, Nullable<int> planId, int copyMode, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invId", invId);
            parameters.Add("planId", planId);
            parameters.Add("copyMode", copyMode);
            this.ValidateMethod("JobInvCopyPlan", parameters);
            return this.InvokeOperation("JobInvCopyPlan", typeof(void), parameters, true, callback, userState);
        }
        /// <summary>
        /// Callback-less form of JobInvCopyPlan.
        /// </summary>
        public InvokeOperation JobInvCopyPlan(Nullable<int> invId, Nullable<int> planId, int copyMode) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invId", invId);
            parameters.Add("planId", planId);
            parameters.Add("copyMode", copyMode);
            this.ValidateMethod("JobInvCopyPlan", parameters);
            return this.InvokeOperation("JobInvCopyPlan", typeof(void), parameters, true, null, null);
        }
        /// <summary>
        /// The only void-shaped job operation here that returns a value: the typed operation's
        /// Value is a nullable int read after completion. Null is a possible result by the declared
        /// type, so callers should test HasValue before using it.
        /// </summary>
        public InvokeOperation<Nullable<int>> JobInvoiceDuplicate(Nullable<int> toInvoiceId, Nullable<int> toJobId, Nullable<int> fromInvoiceId, Nullable<bool> copyNote, Nullable<bool> copyHeader, Nullable<DateTime> invoiceDate, Nullable<bool> copyMaterial, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("toInvoiceId", toInvoiceId);
            parameters.Add("toJobId", toJobId);
            parameters.Add("fromInvoiceId", fromInvoiceId);
            parameters.Add("copyNote", copyNote);
            parameters.Add("copyHeader", copyHeader);
            parameters.Add("invoiceDate", invoiceDate);
            parameters.Add("copyMaterial", copyMaterial);
            this.ValidateMethod("JobInvoiceDuplicate", parameters);
            // The return type passed is typeof(Nullable<int>), not typeof(int), so a null result
            // from the service is read back as null instead of failing.
            return this.InvokeOperation<Nullable<int>>("JobInvoiceDuplicate", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        /// <summary>
        /// Callback-less form. The cast to InvokeOperation of nullable int follows the same pattern
        /// as the other typed invokes.
        /// </summary>
        public InvokeOperation<Nullable<int>> JobInvoiceDuplicate(Nullable<int> toInvoiceId, Nullable<int> toJobId, Nullable<int> fromInvoiceId, Nullable<bool> copyNote, Nullable<bool> copyHeader, Nullable<DateTime> invoiceDate, Nullable<bool> copyMaterial) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("toInvoiceId", toInvoiceId);
            parameters.Add("toJobId", toJobId);
            parameters.Add("fromInvoiceId", fromInvoiceId);
            parameters.Add("copyNote", copyNote);
            parameters.Add("copyHeader", copyHeader);
            parameters.Add("invoiceDate", invoiceDate);
            parameters.Add("copyMaterial", copyMaterial);
            this.ValidateMethod("JobInvoiceDuplicate", parameters);
            return ((InvokeOperation<Nullable<int>>)(this.InvokeOperation("JobInvoiceDuplicate", typeof(Nullable<int>), parameters, true, null, null)));
        }
        /// <summary>
        /// Recalculation runs on the server and returns nothing. Entities of that invoice already
        /// loaded in this context are not refreshed by it, so a caller that needs the new figures
        /// must query again after completion.
        /// </summary>
        public InvokeOperation JobInvoiceRecalc(int invoiceId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("JobInvoiceRecalc", parameters);
            return this.InvokeOperation("JobInvoiceRecalc", typeof(void), parameters, true, callback, userState);
        }
        /// <summary>
        /// Callback-less form of JobInvoiceRecalc.
        /// </summary>
        public InvokeOperation JobInvoiceRecalc(int invoiceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("JobInvoiceRecalc", parameters);
            return this.InvokeOperation("JobInvoiceRecalc", typeof(void), parameters, true, null, null);
        }
        /// <summary>
        /// Five nullable arguments: the two ids and three copy switches, each sent as null when
        /// left empty.
        /// </summary>
        public InvokeOperation JobPriceConvertInvoice(Nullable<int> priceId, Nullable<int> invoiceId, Nullable<bool> copyHead, Nullable<bool> copyAct, Nullable<bool> copyNote, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("copyHead", copyHead);
            parameters.Add("copyAct", copyAct);
            parameters.Add("copyNote", copyNote);
            this.ValidateMethod("JobPriceConvertInvoice", parameters);
            return this.InvokeOperation("JobPriceConvertInvoice", typeof(void), parameters, true, callback, userState);
        }
        /// <summary>
        /// Callback-less form of JobPriceConvertInvoice.
        /// </summary>
        public InvokeOperation JobPriceConvertInvoice(Nullable<int> priceId, Nullable<int> invoiceId, Nullable<bool> copyHead, Nullable<bool> copyAct, Nullable<bool> copyNote) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("copyHead", copyHead);
            parameters.Add("copyAct", copyAct);
            parameters.Add("copyNote", copyNote);
            this.ValidateMethod("JobPriceConvertInvoice", parameters);
            return this.InvokeOperation("JobPriceConvertInvoice", typeof(void), parameters, true, null, null);
        }
        /// <summary>
        /// Three nullable arguments for JobPriceConvertPlan; usePlanPhaseText is sent as null if
        /// not set.
        /// </summary>
        public InvokeOperation JobPriceConvertPlan(Nullable<int> priceId, Nullable<int> planId, Nullable<bool> usePlanPhaseText, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("planId", planId);
            parameters.Add("usePlanPhaseText", usePlanPhaseText);
            this.ValidateMethod("JobPriceConvertPlan", parameters);
            return this.InvokeOperation("JobPriceConvertPlan", typeof(void), parameters, true, callback, userState);
        }
        /// <summary>
        /// Callback-less form of JobPriceConvertPlan.
        /// </summary>
        public InvokeOperation JobPriceConvertPlan(Nullable<int> priceId, Nullable<int> planId, Nullable<bool> usePlanPhaseText) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("planId", planId);
            parameters.Add("usePlanPhaseText", usePlanPhaseText);
            this.ValidateMethod("JobPriceConvertPlan", parameters);
            return this.InvokeOperation("JobPriceConvertPlan", typeof(void), parameters, true, null, null);
        }
        /// <summary>
        /// Nine nullable arguments. The last one is keyed PaymentScheme with a capital P, matching
        /// the contract parameter, so its case must not be normalised to match its neighbours.
        /// </summary>
        public InvokeOperation JobPriceCopyLines(Nullable<int> priceID, Nullable<int> copyPriceID, Nullable<bool> copyHead, Nullable<bool> copyAct, Nullable<bool> copyNote, Nullable<bool> copyMatCalc, Nullable<bool> updatePrices, Nullable<bool> deleteExistingActsPhases, Nullable<bool> PaymentScheme, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceID", priceID);
            parameters.Add("copyPriceID", copyPriceID);
            parameters.Add("copyHead", copyHead);
            parameters.Add("copyAct", copyAct);
            parameters.Add("copyNote", copyNote);
            parameters.Add("copyMatCalc", copyMatCalc);
            parameters.Add("updatePrices", updatePrices);
            parameters.Add("deleteExistingActsPhases", deleteExistingActsPhases);
            parameters.Add("PaymentScheme", PaymentScheme);
            this.ValidateMethod("JobPriceCopyLines", parameters);
            return this.InvokeOperation("JobPriceCopyLines", typeof(void), parameters, true, callback, userState);
        }
        /// <summary>
        /// Callback-less form with the same nine keys.
        /// </summary>
        public InvokeOperation JobPriceCopyLines(Nullable<int> priceID, Nullable<int> copyPriceID, Nullable<bool> copyHead, Nullable<bool> copyAct, Nullable<bool> copyNote, Nullable<bool> copyMatCalc, Nullable<bool> updatePrices, Nullable<bool> deleteExistingActsPhases, Nullable<bool> PaymentScheme) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceID", priceID);
            parameters.Add("copyPriceID", copyPriceID);
            parameters.Add("copyHead", copyHead);
            parameters.Add("copyAct", copyAct);
            parameters.Add("copyNote", copyNote);
            parameters.Add("copyMatCalc", copyMatCalc);
            parameters.Add("updatePrices", updatePrices);
            parameters.Add("deleteExistingActsPhases", deleteExistingActsPhases);
            parameters.Add("PaymentScheme", PaymentScheme);
            this.ValidateMethod("JobPriceCopyLines", parameters);
            return this.InvokeOperation("JobPriceCopyLines", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates EntityContainer for the FetchData domain service.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base calls this to build the context's container, which is why each context
            // instance gets its own sets. The nested class decides which entity types exist, so a
            // type missing there cannot be loaded or reached through the set properties above.
            return new FetchDataDomainContextEntityContainer();
        }
        #region Nested Types
        /// <summary>
        /// Class containing the generated WCF client channel interface for the FetchData domain service.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IFetchDataDomainServiceContract {
            /// <summary>
            /// Every contract method here comes as a Begin/End pair with AsyncPattern set, and WCF
            /// pairs them by name. The Action and ReplyAction strings must equal the service's own,
            /// or requests are not dispatched. The FaultContract lets server errors arrive as
            /// DomainServiceFault. This operation has no WebGet, so it is sent as a POST.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/ConvertTextBytesToUTF8", ReplyAction=@"http://tempuri.org/FetchDataDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End half returns the raw byte array, which the client puts into the
            /// InvokeOperation's Value.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/ConvertTextBytesToUTF8String", ReplyAction=@"http://tempuri.org/FetchDataDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(IAsyncResult result);
            
            /// <summary>
            /// WebGet makes this a GET, with invoiceId and any composed query options written into
            /// the request address. Every query operation in this interface carries it, and no
            /// invoke or SubmitChanges operation does.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetAID", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetAIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetAIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetAID(int invoiceId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query operations end in QueryResult rather than a bare list. It carries the root
            /// entities together with any included related entities and a total count, which Load
            /// merges into the container.
            /// </summary>
            QueryResult<Act> EndGetAID(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetApprovedJobPriceQuote", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetApprovedJobPriceQuoteResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetApprovedJobPriceQuoteDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetApprovedJobPriceQuote(int jobId, AsyncCallback callback, object asyncState);
            
            QueryResult<PriceQuote> EndGetApprovedJobPriceQuote(IAsyncResult result);
            
            /// <summary>
            /// A value-returning invoke with no WebGet, so its two arguments travel in a POST body.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetBasicSetting", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a plain string, so the client reads the setting value directly from Value.
            /// </summary>
            string EndGetBasicSetting(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetCompanySetting", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetInvoiceFromJob", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetInvoiceFromJobResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetInvoiceFromJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetInvoiceFromJob(int customerId, AsyncCallback callback, object asyncState);
            
            QueryResult<JobInvoiceTemp> EndGetInvoiceFromJob(IAsyncResult result);
            
            /// <summary>
            /// The fault Action here is written as two string literals joined by +. They form one
            /// constant, so the action text is unbroken.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetJobFakturaForCreateCreditNote", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetJobFakturaForCreateCreditNoteResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetJobFakturaForCreateCreditNoteDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetJobFakturaForCreateCreditNote(int invoiceId, AsyncCallback callback, object asyncState);
            
            QueryResult<JobFakturaAct> EndGetJobFakturaForCreateCreditNote(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetJobFakturaListForCreateCreditNote", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetJobFakturaListForCreateCreditNoteResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetJobFakturaListForCreateCreditNoteDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetJobFakturaListForCreateCreditNote(int invoiceId, AsyncCallback callback, object asyncState);
            
            QueryResult<JobFakturaActList> EndGetJobFakturaListForCreateCreditNote(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetJobFakturaPhases", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetJobFakturaPhasesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetJobFakturaPhasesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetJobFakturaPhases(int invoiceID, AsyncCallback callback, object asyncState);
            
            QueryResult<JobFakturaPhase> EndGetJobFakturaPhases(IAsyncResult result);
            
            /// <summary>
            /// Both customerId and filterString go in the GET request, so the filter text is
            /// encoded into the request address.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetJobInvoiceAmountList", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetJobInvoiceAmountListResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetJobInvoiceAmountListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetJobInvoiceAmountList(int customerId, string filterString, AsyncCallback callback, object asyncState);
            
            QueryResult<JobInvoiceAmountList> EndGetJobInvoiceAmountList(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetJobInvoicePlan", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetJobInvoicePlanResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetJobInvoicePlanDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetJobInvoicePlan(int jobId, AsyncCallback callback, object asyncState);
            
            QueryResult<PlanSchedule> EndGetJobInvoicePlan(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetJobPlan", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetJobPlanResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetJobPlanDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetJobPlan(int jobId, AsyncCallback callback, object asyncState);
            
            QueryResult<JobPlan> EndGetJobPlan(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetJobPriceAndExpenditurAmountList", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetJobPriceAndExpenditurAmountListResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetJobPriceAndExpenditurAmountListDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetJobPriceAndExpenditurAmountList(int customerId, AsyncCallback callback, object asyncState);
            
            QueryResult<JobPriceSimpleList> EndGetJobPriceAndExpenditurAmountList(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetJobPricePaymentSchedule", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetJobPricePaymentScheduleResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetJobPricePaymentScheduleDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetJobPricePaymentSchedule(int priceId, AsyncCallback callback, object asyncState);
            
            QueryResult<PaymentScheduleList> EndGetJobPricePaymentSchedule(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetJobPriceQuote", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetJobPriceQuoteResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetJobPriceQuoteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetJobPriceQuote(int jobId, AsyncCallback callback, object asyncState);
            
            QueryResult<PriceQuote> EndGetJobPriceQuote(IAsyncResult result);
            
            /// <summary>
            /// A query operation with no arguments of its own; only the callback and state follow.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetListAct", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetListActResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetListActDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetListAct(AsyncCallback callback, object asyncState);
            
            QueryResult<Act> EndGetListAct(IAsyncResult result);
            
            /// <summary>
            /// Message lookups are invokes, not queries: no WebGet and a plain string result.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetMessageByID", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetMessageByIDWithLcid", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetPicListTemplate", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetPicListTemplateResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetPicListTemplateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetPicListTemplate(int jobId, AsyncCallback callback, object asyncState);
            
            QueryResult<JobListTemplate> EndGetPicListTemplate(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetPricelist", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetPricelistResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetPricelistDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetPricelist(int customerId, AsyncCallback callback, object asyncState);
            
            QueryResult<PriceList> EndGetPricelist(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetResAccess", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetResAccessResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetResAccessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetResAccess(AsyncCallback callback, object asyncState);
            
            QueryResult<ResCustomer> EndGetResAccess(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/GetResourceSetting", ReplyAction=@"http://tempuri.org/FetchDataDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(IAsyncResult result);
            
            /// <summary>
            /// Void End method: completing the pair yields nothing, which matches typeof(void) in
            /// the client methods.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/JobExpCopy2ActExec", ReplyAction=@"http://tempuri.org/FetchDataDomainService/JobExpCopy2ActExecResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/JobExpCopy2ActExecDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginJobExpCopy2ActExec(Nullable<bool> parentType, Nullable<int> jobId, Nullable<int> refKey, Nullable<int> method, Nullable<decimal> fixedAmt, AsyncCallback callback, object asyncState);
            
            void EndJobExpCopy2ActExec(IAsyncResult result);
            
            /// <summary>
            /// Thirteen arguments, all sent by GET because of WebGet, so every one of them, the
            /// dates included, is written into the request address.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/JobExpCopy2ActPrep_SL", ReplyAction=@"http://tempuri.org/FetchDataDomainService/JobExpCopy2ActPrep_SLResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/JobExpCopy2ActPrep_SLDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginJobExpCopy2ActPrep_SL(Nullable<int> jobId, Nullable<int> refKey, Nullable<int> lcid, Nullable<bool> includeTime, Nullable<bool> includeMaterials, Nullable<bool> includeExternalPurchases, Nullable<bool> includeNonSettledPurchaseOrders, Nullable<bool> subtractInvoiced, Nullable<bool> excludeAdditional, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, bool excludeNonApprovedEntries, bool subtractCreditNotesCheckbox, AsyncCallback callback, object asyncState);
            
            QueryResult<JobExpCopy2ActPrep_SLResult> EndJobExpCopy2ActPrep_SL(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/JobFakturaPhaseDelete", ReplyAction=@"http://tempuri.org/FetchDataDomainService/JobFakturaPhaseDeleteResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/JobFakturaPhaseDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginJobFakturaPhaseDelete(int invoiceId, AsyncCallback callback, object asyncState);
            
            void EndJobFakturaPhaseDelete(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/JobInvCopyBdg", ReplyAction=@"http://tempuri.org/FetchDataDomainService/JobInvCopyBdgResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/JobInvCopyBdgDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginJobInvCopyBdg(Nullable<int> invId, Nullable<int> bgdId, Nullable<bool> copyHead, Nullable<bool> copyDtl, Nullable<bool> copyNote, Nullable<decimal> share, AsyncCallback callback, object asyncState);
            
            void EndJobInvCopyBdg(IAsyncResult result);
            
            /// <summary>
            /// The list of entities appears here as a contract parameter. It is serialised into the
            /// POST body, which a GET operation could not carry in the same way.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/JobInvCopyBdgPaymentRate", ReplyAction=@"http://tempuri.org/FetchDataDomainService/JobInvCopyBdgPaymentRateResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/JobInvCopyBdgPaymentRateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginJobInvCopyBdgPaymentRate(Nullable<int> invId, System.Collections.Generic.List<PaymentScheduleList> payPlanId, Nullable<int> aid, string invLineText, AsyncCallback callback, object asyncState);
            
            void EndJobInvCopyBdgPaymentRate(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/JobInvCopyPlan", ReplyAction=@"http://tempuri.org/FetchDataDomainService/JobInvCopyPlanResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/JobInvCopyPlanDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginJobInvCopyPlan(Nullable<int> invId, Nullable<int> planId, int copyMode, AsyncCallback callback, object asyncState);
            
            void EndJobInvCopyPlan(IAsyncResult result);
            
            /// <summary>
            /// The End method returns a nullable int, matching the typeof(Nullable&lt;int&gt;) the
            /// client passes for JobInvoiceDuplicate.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/JobInvoiceDuplicate", ReplyAction=@"http://tempuri.org/FetchDataDomainService/JobInvoiceDuplicateResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/JobInvoiceDuplicateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginJobInvoiceDuplicate(Nullable<int> toInvoiceId, Nullable<int> toJobId, Nullable<int> fromInvoiceId, Nullable<bool> copyNote, Nullable<bool> copyHeader, Nullable<System.DateTime> invoiceDate, Nullable<bool> copyMaterial, AsyncCallback callback, object asyncState);
            
            Nullable<int> EndJobInvoiceDuplicate(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/JobInvoiceRecalc", ReplyAction=@"http://tempuri.org/FetchDataDomainService/JobInvoiceRecalcResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/JobInvoiceRecalcDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginJobInvoiceRecalc(int invoiceId, AsyncCallback callback, object asyncState);
            
            void EndJobInvoiceRecalc(IAsyncResult result);
            
            /// <summary>
            /// Despite not starting with Get, this is a query: it has WebGet and ends in
            /// QueryResult, so its rows are loaded into the container like any other query.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/JobPlanCopyTask2BudgetPrepareData", ReplyAction=@"http://tempuri.org/FetchDataDomainService/JobPlanCopyTask2BudgetPrepareDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/JobPlanCopyTask2BudgetPrepareDataDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginJobPlanCopyTask2BudgetPrepareData(Nullable<int> planid, Nullable<int> copyMethod, Nullable<bool> withOutput, AsyncCallback callback, object asyncState);
            
            QueryResult<WorkTableCopyJobPlanToPriceClient> EndJobPlanCopyTask2BudgetPrepareData(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/JobPriceConvertInvoice", ReplyAction=@"http://tempuri.org/FetchDataDomainService/JobPriceConvertInvoiceResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/JobPriceConvertInvoiceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginJobPriceConvertInvoice(Nullable<int> priceId, Nullable<int> invoiceId, Nullable<bool> copyHead, Nullable<bool> copyAct, Nullable<bool> copyNote, AsyncCallback callback, object asyncState);
            
            void EndJobPriceConvertInvoice(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/JobPriceConvertPlan", ReplyAction=@"http://tempuri.org/FetchDataDomainService/JobPriceConvertPlanResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/JobPriceConvertPlanDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginJobPriceConvertPlan(Nullable<int> priceId, Nullable<int> planId, Nullable<bool> usePlanPhaseText, AsyncCallback callback, object asyncState);
            
            void EndJobPriceConvertPlan(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/JobPriceCopyLines", ReplyAction=@"http://tempuri.org/FetchDataDomainService/JobPriceCopyLinesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/JobPriceCopyLinesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginJobPriceCopyLines(Nullable<int> priceID, Nullable<int> copyPriceID, Nullable<bool> copyHead, Nullable<bool> copyAct, Nullable<bool> copyNote, Nullable<bool> copyMatCalc, Nullable<bool> updatePrices, Nullable<bool> deleteExistingActsPhases, Nullable<bool> PaymentScheme, AsyncCallback callback, object asyncState);
            
            void EndJobPriceCopyLines(IAsyncResult result);
            
            /// <summary>
            /// Used by the base SubmitChanges rather than by any method in this class. It carries
            /// the pending adds and edits from the four sets that permit them and returns the
            /// processed entries.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FetchDataDomainService/SubmitChanges", ReplyAction=@"http://tempuri.org/FetchDataDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FetchDataDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries let the base apply values the server changed, such as keys or
            /// computed fields, back onto the local entities.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
        
        /// <summary>
        /// Class containing the generated entity container for the FetchData domain service.
        /// </summary>
        internal sealed class FetchDataDomainContextEntityContainer : EntityContainer {
            /// <summary>
            /// Registers exactly one set per entity type, sixteen in all. The flag on each
            /// registration is the only thing deciding whether a set takes local changes; none of
            /// them includes Remove.
            /// </summary>
            public FetchDataDomainContextEntityContainer() {
                // EntitySetOperations.None makes the set read-only, so loaded Act rows can be read
                // but not added to or changed.
                this.CreateEntitySet<Act>(EntitySetOperations.None);
                this.CreateEntitySet<JobExpCopy2ActPrep_SLResult>(EntitySetOperations.None);
                // Add alone: new JobFakturaAct entities may be created and submitted, but loaded
                // ones cannot be edited.
                this.CreateEntitySet<JobFakturaAct>(EntitySetOperations.Add);
                // Edit alone: existing JobFakturaActList rows may change, but new ones cannot be
                // added.
                this.CreateEntitySet<JobFakturaActList>(EntitySetOperations.Edit);
                // The flags are combined with a bitwise or, so JobFakturaPhase gets both adding
                // and editing, but still not removal.
                this.CreateEntitySet<JobFakturaPhase>(EntitySetOperations.Add | EntitySetOperations.Edit);
                this.CreateEntitySet<JobInvoiceAmountList>(EntitySetOperations.None);
                this.CreateEntitySet<JobInvoiceTemp>(EntitySetOperations.None);
                this.CreateEntitySet<JobListTemplate>(EntitySetOperations.None);
                this.CreateEntitySet<JobPlan>(EntitySetOperations.None);
                this.CreateEntitySet<JobPriceSimpleList>(EntitySetOperations.None);
                this.CreateEntitySet<PaymentScheduleList>(EntitySetOperations.None);
                this.CreateEntitySet<PlanSchedule>(EntitySetOperations.None);
                this.CreateEntitySet<PriceList>(EntitySetOperations.None);
                this.CreateEntitySet<PriceQuote>(EntitySetOperations.None);
                this.CreateEntitySet<ResCustomer>(EntitySetOperations.None);
                // Edit only, which lets rows from JobPlanCopyTask2BudgetPrepareData be changed and
                // sent back through SubmitChanges.
                this.CreateEntitySet<WorkTableCopyJobPlanToPriceClient>(EntitySetOperations.Edit);
            }
        }
        #endregion
    }
}
