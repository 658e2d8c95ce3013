namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// The 'JobPriceDomainContext' class.
    /// </summary>
    public sealed class JobPriceDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobPriceDomainContext"/> class.
        /// </summary>
        public JobPriceDomainContext() : 
                this(new WebDomainClient<IJobPriceDomainServiceContract>(new Uri("WorkBook-Server-Services-JobBook-JobPrice-JobPriceDomainService.svc" +
                            "", UriKind.Relative))) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobPriceDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public JobPriceDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IJobPriceDomainServiceContract>(serviceUri)) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobPriceDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The domain client.</param>
        public JobPriceDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of cached <see cref="JobPrice"/> entities.
        /// </summary>
        public EntitySet<JobPrice> JobPrices {
            get {
                // This is the cached set that loads, copies and submits share. Entities stay in it
                // until they are detached or the context is discarded.
                return base.EntityContainer.GetEntitySet<JobPrice>();
            }
        }
        
        /// <summary>
        /// Gets the set of cached <see cref="Act"/> entities.
        /// </summary>
        public EntitySet<Act> Acts {
            get {
                return base.EntityContainer.GetEntitySet<Act>();
            }
        }
        
        /// <summary>
        /// Gets the set of cached <see cref="Currency"/> entities.
        /// </summary>
        public EntitySet<Currency> Currencies {
            get {
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the set of cached <see cref="Cust"/> entities.
        /// </summary>
        public EntitySet<Cust> Custs {
            get {
                return base.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the set of cached <see cref="JobInvoice"/> entities.
        /// </summary>
        public EntitySet<JobInvoice> JobInvoices {
            get {
                return base.EntityContainer.GetEntitySet<JobInvoice>();
            }
        }
        
        /// <summary>
        /// Gets the set of cached <see cref="JobMatCalc"/> entities.
        /// </summary>
        public EntitySet<JobMatCalc> JobMatCalcs {
            get {
                return base.EntityContainer.GetEntitySet<JobMatCalc>();
            }
        }
        
        /// <summary>
        /// Gets the set of cached <see cref="JobMatCalcData"/> entities.
        /// </summary>
        public EntitySet<JobMatCalcData> JobMatCalcDatas {
            get {
                return base.EntityContainer.GetEntitySet<JobMatCalcData>();
            }
        }
        
        /// <summary>
        /// Gets the set of cached <see cref="JobPrepareWorkTableMaterialCopyResult"/> entities.
        /// </summary>
        public EntitySet<JobPrepareWorkTableMaterialCopyResult> JobPrepareWorkTableMaterialCopyResults {
            get {
                return base.EntityContainer.GetEntitySet<JobPrepareWorkTableMaterialCopyResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of cached <see cref="JobPriceAmounts"/> entities.
        /// </summary>
        public EntitySet<JobPriceAmounts> JobPriceAmounts {
            get {
                return base.EntityContainer.GetEntitySet<JobPriceAmounts>();
            }
        }
        
        /// <summary>
        /// Gets the set of cached <see cref="ResourceListSimple"/> entities.
        /// </summary>
        public EntitySet<ResourceListSimple> ResourceListSimples {
            get {
                return base.EntityContainer.GetEntitySet<ResourceListSimple>();
            }
        }
        
        /// <summary>
        /// Gets the set of cached <see cref="wbMatGrp"/> entities.
        /// </summary>
        public EntitySet<wbMatGrp> wbMatGrps {
            get {
                return base.EntityContainer.GetEntitySet<wbMatGrp>();
            }
        }
        
        /// <summary>
        /// Gets the set of cached <see cref="RepLayout"/> entities.
        /// </summary>
        public EntitySet<RepLayout> RepLayouts {
            get {
                return base.EntityContainer.GetEntitySet<RepLayout>();
            }
        }
        
        /// <summary>
        /// Gets the set of cached <see cref="RepWatermark"/> entities.
        /// </summary>
        public EntitySet<RepWatermark> RepWatermarks {
            get {
                return base.EntityContainer.GetEntitySet<RepWatermark>();
            }
        }
        
        /// <summary>
        /// Gets the set of cached <see cref="wbMatGrpData"/> entities.
        /// </summary>
        public EntitySet<wbMatGrpData> wbMatGrpDatas {
            get {
                return base.EntityContainer.GetEntitySet<wbMatGrpData>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="CopyNewJobPrice"/>.
        /// </summary>
        public EntityQuery<JobPrice> CopyNewJobPriceQuery(System.Nullable<int> priceId, System.Nullable<int> jobIdNew, System.Nullable<bool> updatePrice, System.Nullable<bool> setcopyMark, System.Nullable<System.DateTime> priceDate, string priceTitle, System.Nullable<bool> canceledOriginal) {
            // Parameters are matched to the server operation by their dictionary key. Renaming a
            // key breaks the call even if the C# parameter keeps its name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("jobIdNew", jobIdNew);
            parameters.Add("updatePrice", updatePrice);
            parameters.Add("setcopyMark", setcopyMark);
            parameters.Add("priceDate", priceDate);
            parameters.Add("priceTitle", priceTitle);
            parameters.Add("canceledOriginal", canceledOriginal);
            // ValidateMethod checks the arguments against validation attributes declared for this
            // query before anything is sent. Invalid arguments throw here, on the calling thread,
            // not in the load callback.
            this.ValidateMethod("CopyNewJobPriceQuery", parameters);
            // The last two arguments are hasSideEffects = false and isComposable = false. The copy
            // therefore goes through the query pipeline, matching its WebGet attribute, and a LINQ
            // filter, sort or page added to this query cannot be sent to the server.
            return base.CreateQuery<JobPrice>("CopyNewJobPrice", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetAcsACB"/>.
        /// </summary>
        public EntityQuery<Act> GetAcsACBQuery() {
            this.ValidateMethod("GetAcsACBQuery", null);
            // The fourth argument is true, so this query is composable. A LINQ filter or sort
            // added by the caller is serialized and applied on the server.
            return base.CreateQuery<Act>("GetAcsACB", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetActiveCurrencies"/>.
        /// </summary>
        public EntityQuery<Currency> GetActiveCurrenciesQuery() {
            this.ValidateMethod("GetActiveCurrenciesQuery", null);
            return base.CreateQuery<Currency>("GetActiveCurrencies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetAllCurrencies"/>.
        /// </summary>
        public EntityQuery<Currency> GetAllCurrenciesQuery() {
            this.ValidateMethod("GetAllCurrenciesQuery", null);
            return base.CreateQuery<Currency>("GetAllCurrencies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetCustomerListForUser"/>.
        /// </summary>
        public EntityQuery<Cust> GetCustomerListForUserQuery() {
            this.ValidateMethod("GetCustomerListForUserQuery", null);
            return base.CreateQuery<Cust>("GetCustomerListForUser", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetJobInvoicesForACB"/>.
        /// </summary>
        public EntityQuery<JobInvoice> GetJobInvoicesForACBQuery(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobInvoicesForACBQuery", parameters);
            return base.CreateQuery<JobInvoice>("GetJobInvoicesForACB", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetJobMatCalc"/>.
        /// </summary>
        public EntityQuery<JobMatCalc> GetJobMatCalcQuery(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobMatCalcQuery", parameters);
            return base.CreateQuery<JobMatCalc>("GetJobMatCalc", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetJobMatCalcData"/>.
        /// </summary>
        public EntityQuery<JobMatCalcData> GetJobMatCalcDataQuery(System.Nullable<int> matCalcId) {
            // matCalcId is nullable and is sent as null when it has no value. What the server
            // returns in that case is not decided here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matCalcId", matCalcId);
            this.ValidateMethod("GetJobMatCalcDataQuery", parameters);
            return base.CreateQuery<JobMatCalcData>("GetJobMatCalcData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetJobMatCalcList"/>.
        /// </summary>
        public EntityQuery<JobMatCalc> GetJobMatCalcListQuery(System.Nullable<int> jobId, System.Nullable<int> customerId) {
            // Both filters are nullable. A null jobId or customerId is passed to the server as
            // null, not left out.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("customerId", customerId);
            this.ValidateMethod("GetJobMatCalcListQuery", parameters);
            return base.CreateQuery<JobMatCalc>("GetJobMatCalcList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetJobPrepareWorkTableMaterialCopyDataSet"/>.
        /// </summary>
        public EntityQuery<JobPrepareWorkTableMaterialCopyResult> GetJobPrepareWorkTableMaterialCopyDataSetQuery(int jobId, int matCalcId, int priceOrInvoiceId, int scope, int method, bool priceOrInvoice) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("matCalcId", matCalcId);
            parameters.Add("priceOrInvoiceId", priceOrInvoiceId);
            parameters.Add("scope", scope);
            parameters.Add("method", method);
            parameters.Add("priceOrInvoice", priceOrInvoice);
            this.ValidateMethod("GetJobPrepareWorkTableMaterialCopyDataSetQuery", parameters);
            // The six arguments reach the server unchanged. The meaning of the integer codes scope
            // and method, and of the priceOrInvoice flag, is decided there, and the client does no
            // range checking beyond ValidateMethod.
            return base.CreateQuery<JobPrepareWorkTableMaterialCopyResult>("GetJobPrepareWorkTableMaterialCopyDataSet", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetJobPrice"/>.
        /// </summary>
        public EntityQuery<JobPrice> GetJobPriceQuery(System.Nullable<int> priceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("GetJobPriceQuery", parameters);
            // This query is not composable. Where, OrderBy, Skip and Take cannot be applied to it
            // before loading, so filtering has to happen after the results arrive.
            return base.CreateQuery<JobPrice>("GetJobPrice", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetJobPriceAmountValues"/>.
        /// </summary>
        public EntityQuery<JobPriceAmounts> GetJobPriceAmountValuesQuery(int priceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("GetJobPriceAmountValuesQuery", parameters);
            // Like GetJobPrice, this query is not composable, so the amounts come back exactly as
            // the server returns them for this priceId.
            return base.CreateQuery<JobPriceAmounts>("GetJobPriceAmountValues", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetJobPriceForACB"/>.
        /// </summary>
        public EntityQuery<JobPrice> GetJobPriceForACBQuery(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobPriceForACBQuery", parameters);
            return base.CreateQuery<JobPrice>("GetJobPriceForACB", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetJobPrices"/>.
        /// </summary>
        public EntityQuery<JobPrice> GetJobPricesQuery() {
            this.ValidateMethod("GetJobPricesQuery", null);
            return base.CreateQuery<JobPrice>("GetJobPrices", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetJobPricesByJobID"/>.
        /// </summary>
        public EntityQuery<JobPrice> GetJobPricesByJobIDQuery(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobPricesByJobIDQuery", parameters);
            return base.CreateQuery<JobPrice>("GetJobPricesByJobID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetListOfEmps"/>.
        /// </summary>
        public EntityQuery<ResourceListSimple> GetListOfEmpsQuery() {
            this.ValidateMethod("GetListOfEmpsQuery", null);
            return base.CreateQuery<ResourceListSimple>("GetListOfEmps", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetMatGrp"/>.
        /// </summary>
        public EntityQuery<wbMatGrp> GetMatGrpQuery() {
            this.ValidateMethod("GetMatGrpQuery", null);
            return base.CreateQuery<wbMatGrp>("GetMatGrp", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetReportLayouts"/>.
        /// </summary>
        public EntityQuery<RepLayout> GetReportLayoutsQuery() {
            this.ValidateMethod("GetReportLayoutsQuery", null);
            return base.CreateQuery<RepLayout>("GetReportLayouts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetReportWatermarks"/>.
        /// </summary>
        public EntityQuery<RepWatermark> GetReportWatermarksQuery() {
            this.ValidateMethod("GetReportWatermarksQuery", null);
            return base.CreateQuery<RepWatermark>("GetReportWatermarks", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetwbMatGrpData"/>.
        /// </summary>
        public EntityQuery<wbMatGrpData> GetwbMatGrpDataQuery(int matGrpId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matGrpId", matGrpId);
            this.ValidateMethod("GetwbMatGrpDataQuery", parameters);
            return base.CreateQuery<wbMatGrpData>("GetwbMatGrpData", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the data parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Each invoke operation passes hasSideEffects = true, so it is sent as a POST and is
            // never combined with a cached response. The returned operation completes
            // asynchronously: read Value only after it completes and HasError is false.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the data parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload has no callback. The non-generic InvokeOperation result is cast to the
            // typed operation, and completion has to be observed through the operation's Completed
            // event.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the data parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The bytes are decoded on the server and returned as a string, so the text encoding
            // is handled there and not in Silverlight.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the data parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ExecuteJobPriceCurrencyConvert operation.
        /// </summary>
        /// <param name="priceID">The value for the priceID parameter.</param>
        /// <param name="currencyID">The value for the currencyID parameter.</param>
        /// <param name="convertLines">The value for the convertLines parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> ExecuteJobPriceCurrencyConvert(System.Nullable<int> priceID, System.Nullable<int> currencyID, bool convertLines, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceID", priceID);
            parameters.Add("currencyID", currencyID);
            parameters.Add("convertLines", convertLines);
            this.ValidateMethod("ExecuteJobPriceCurrencyConvert", parameters);
            // The int result is returned by the server conversion. Its meaning is not interpreted
            // on the client. Set convertLines to decide whether the lines are passed along with
            // the price.
            return this.InvokeOperation<int>("ExecuteJobPriceCurrencyConvert", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ExecuteJobPriceCurrencyConvert operation.
        /// </summary>
        /// <param name="priceID">The value for the priceID parameter.</param>
        /// <param name="currencyID">The value for the currencyID parameter.</param>
        /// <param name="convertLines">The value for the convertLines parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> ExecuteJobPriceCurrencyConvert(System.Nullable<int> priceID, System.Nullable<int> currencyID, bool convertLines) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceID", priceID);
            parameters.Add("currencyID", currencyID);
            parameters.Add("convertLines", convertLines);
            this.ValidateMethod("ExecuteJobPriceCurrencyConvert", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("ExecuteJobPriceCurrencyConvert", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value for the throwException parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is forwarded to the server. When it is true, a missing setting
            // surfaces as an error on the returned operation, not as an exception at this call.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value for the throwException parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanyCurrencyByJobID operation.
        /// </summary>
        /// <param name="jobID">The value for the jobID parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<System.Nullable<int>> GetCompanyCurrencyByJobID(int jobID, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            this.ValidateMethod("GetCompanyCurrencyByJobID", parameters);
            // The result type is int?, so a job without a company currency can come back as null.
            // Check HasValue before use.
            return this.InvokeOperation<System.Nullable<int>>("GetCompanyCurrencyByJobID", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanyCurrencyByJobID operation.
        /// </summary>
        /// <param name="jobID">The value for the jobID parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<System.Nullable<int>> GetCompanyCurrencyByJobID(int jobID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            this.ValidateMethod("GetCompanyCurrencyByJobID", parameters);
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("GetCompanyCurrencyByJobID", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the compId parameter.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value for the throwException parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the compId parameter.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value for the throwException parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCustomerCurrencyByCustID operation.
        /// </summary>
        /// <param name="custID">The value for the custID parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<System.Nullable<int>> GetCustomerCurrencyByCustID(int custID, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custID", custID);
            this.ValidateMethod("GetCustomerCurrencyByCustID", parameters);
            // The customer currency can also be null, so callers need a fallback, for example the
            // company currency from GetCompanyCurrencyByJobID.
            return this.InvokeOperation<System.Nullable<int>>("GetCustomerCurrencyByCustID", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCustomerCurrencyByCustID operation.
        /// </summary>
        /// <param name="custID">The value for the custID parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<System.Nullable<int>> GetCustomerCurrencyByCustID(int custID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custID", custID);
            this.ValidateMethod("GetCustomerCurrencyByCustID", parameters);
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("GetCustomerCurrencyByCustID", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetHeadlineAndTitle operation.
        /// </summary>
        /// <param name="jobId">The value for the jobId parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string[]> GetHeadlineAndTitle(int jobId, Action<InvokeOperation<string[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetHeadlineAndTitle", parameters);
            // A string array is returned. Its length and the order of headline and title are set
            // by the server.
            return this.InvokeOperation<string[]>("GetHeadlineAndTitle", typeof(string[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetHeadlineAndTitle operation.
        /// </summary>
        /// <param name="jobId">The value for the jobId parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string[]> GetHeadlineAndTitle(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetHeadlineAndTitle", parameters);
            return ((InvokeOperation<string[]>)(this.InvokeOperation("GetHeadlineAndTitle", typeof(string[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter.</param>
        /// <param name="lcid">The value for the lcid parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid selects the language of the message. The variant without lcid leaves the
            // language choice to the server.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter.</param>
        /// <param name="lcid">The value for the lcid parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter.</param>
        /// <param name="settingId">The value for the settingId parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter.</param>
        /// <param name="settingId">The value for the settingId parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the IsJobLinkedToSinglePipeline operation.
        /// </summary>
        /// <param name="priceId">The value for the priceId parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<bool> IsJobLinkedToSinglePipeline(int priceId, Action<InvokeOperation<bool>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("IsJobLinkedToSinglePipeline", parameters);
            return this.InvokeOperation<bool>("IsJobLinkedToSinglePipeline", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the IsJobLinkedToSinglePipeline operation.
        /// </summary>
        /// <param name="priceId">The value for the priceId parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<bool> IsJobLinkedToSinglePipeline(int priceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("IsJobLinkedToSinglePipeline", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("IsJobLinkedToSinglePipeline", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobInvoiceCreateNewAndCopyPrice operation.
        /// </summary>
        /// <param name="priceId">The value for the priceId parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<System.Nullable<int>> JobInvoiceCreateNewAndCopyPrice(int priceId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("JobInvoiceCreateNewAndCopyPrice", parameters);
            // The new invoice id comes back as int?. A null value means the server produced no id,
            // and the caller must handle that before opening an invoice.
            return this.InvokeOperation<System.Nullable<int>>("JobInvoiceCreateNewAndCopyPrice", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobInvoiceCreateNewAndCopyPrice operation.
        /// </summary>
        /// <param name="priceId">The value for the priceId parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<System.Nullable<int>> JobInvoiceCreateNewAndCopyPrice(int priceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("JobInvoiceCreateNewAndCopyPrice", parameters);
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("JobInvoiceCreateNewAndCopyPrice", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMatCalcAddLines operation.
        /// </summary>
        /// <param name="matCalcID">The value for the matCalcID parameter.</param>
        /// <param name="matIdList">The value for the matIdList parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation JobMatCalcAddLines(int matCalcID, string matIdList, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matCalcID", matCalcID);
            parameters.Add("matIdList", matIdList);
            this.ValidateMethod("JobMatCalcAddLines", parameters);
            // matIdList is a single string and is passed through unchanged. Its format must match
            // what the server parses. typeof(void) marks an operation with no result value.
            return this.InvokeOperation("JobMatCalcAddLines", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatCalcAddLines operation.
        /// </summary>
        /// <param name="matCalcID">The value for the matCalcID parameter.</param>
        /// <param name="matIdList">The value for the matIdList parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation JobMatCalcAddLines(int matCalcID, string matIdList) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matCalcID", matCalcID);
            parameters.Add("matIdList", matIdList);
            this.ValidateMethod("JobMatCalcAddLines", parameters);
            return this.InvokeOperation("JobMatCalcAddLines", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobMatCalcChangeName operation.
        /// </summary>
        /// <param name="matCalcId">The value for the matCalcId parameter.</param>
        /// <param name="newName">The value for the newName parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation JobMatCalcChangeName(int matCalcId, string newName, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matCalcId", matCalcId);
            parameters.Add("newName", newName);
            this.ValidateMethod("JobMatCalcChangeName", parameters);
            return this.InvokeOperation("JobMatCalcChangeName", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatCalcChangeName operation.
        /// </summary>
        /// <param name="matCalcId">The value for the matCalcId parameter.</param>
        /// <param name="newName">The value for the newName parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation JobMatCalcChangeName(int matCalcId, string newName) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matCalcId", matCalcId);
            parameters.Add("newName", newName);
            this.ValidateMethod("JobMatCalcChangeName", parameters);
            return this.InvokeOperation("JobMatCalcChangeName", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobMatCalcCopy operation.
        /// </summary>
        /// <param name="jobId">The value for the jobId parameter.</param>
        /// <param name="copyMethod">The value for the copyMethod parameter.</param>
        /// <param name="copyMatCalcId">The value for the copyMatCalcId parameter.</param>
        /// <param name="matCalcId">The value for the matCalcId parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> JobMatCalcCopy(System.Nullable<int> jobId, int copyMethod, System.Nullable<int> copyMatCalcId, System.Nullable<int> matCalcId, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("copyMethod", copyMethod);
            parameters.Add("copyMatCalcId", copyMatCalcId);
            parameters.Add("matCalcId", matCalcId);
            this.ValidateMethod("JobMatCalcCopy", parameters);
            // The new or target calculation id is returned as int. copyMethod is an integer code
            // that is not checked on the client.
            return this.InvokeOperation<int>("JobMatCalcCopy", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatCalcCopy operation.
        /// </summary>
        /// <param name="jobId">The value for the jobId parameter.</param>
        /// <param name="copyMethod">The value for the copyMethod parameter.</param>
        /// <param name="copyMatCalcId">The value for the copyMatCalcId parameter.</param>
        /// <param name="matCalcId">The value for the matCalcId parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> JobMatCalcCopy(System.Nullable<int> jobId, int copyMethod, System.Nullable<int> copyMatCalcId, System.Nullable<int> matCalcId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("copyMethod", copyMethod);
            parameters.Add("copyMatCalcId", copyMatCalcId);
            parameters.Add("matCalcId", matCalcId);
            this.ValidateMethod("JobMatCalcCopy", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobMatCalcCopy", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMatCalcDataAmtUpdate2 operation.
        /// </summary>
        /// <param name="matCalcId">The value for the matCalcId parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<JobMatCalcUpdateAmts> JobMatCalcDataAmtUpdate2(int matCalcId, Action<InvokeOperation<JobMatCalcUpdateAmts>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matCalcId", matCalcId);
            this.ValidateMethod("JobMatCalcDataAmtUpdate2", parameters);
            // The updated amounts come back as a JobMatCalcUpdateAmts value, not as entity
            // changes. Cached JobMatCalcData entities are not refreshed by this call and have to
            // be reloaded to show the new amounts.
            return this.InvokeOperation<JobMatCalcUpdateAmts>("JobMatCalcDataAmtUpdate2", typeof(JobMatCalcUpdateAmts), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatCalcDataAmtUpdate2 operation.
        /// </summary>
        /// <param name="matCalcId">The value for the matCalcId parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<JobMatCalcUpdateAmts> JobMatCalcDataAmtUpdate2(int matCalcId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matCalcId", matCalcId);
            this.ValidateMethod("JobMatCalcDataAmtUpdate2", parameters);
            return ((InvokeOperation<JobMatCalcUpdateAmts>)(this.InvokeOperation("JobMatCalcDataAmtUpdate2", typeof(JobMatCalcUpdateAmts), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMatCalcDelete operation.
        /// </summary>
        /// <param name="matCalcId">The value for the matCalcId parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation JobMatCalcDelete(System.Nullable<int> matCalcId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matCalcId", matCalcId);
            this.ValidateMethod("JobMatCalcDelete", parameters);
            // The delete runs on the server. JobMatCalc entities already in the cache stay there
            // until they are reloaded or detached.
            return this.InvokeOperation("JobMatCalcDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatCalcDelete operation.
        /// </summary>
        /// <param name="matCalcId">The value for the matCalcId parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation JobMatCalcDelete(System.Nullable<int> matCalcId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matCalcId", matCalcId);
            this.ValidateMethod("JobMatCalcDelete", parameters);
            return this.InvokeOperation("JobMatCalcDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobMatCalcUpdatePrices operation.
        /// </summary>
        /// <param name="matCalcId">The value for the matCalcId parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation JobMatCalcUpdatePrices(int matCalcId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matCalcId", matCalcId);
            this.ValidateMethod("JobMatCalcUpdatePrices", parameters);
            // Prices are recalculated on the server only. Reload JobMatCalcData afterwards so that
            // the client sees them.
            return this.InvokeOperation("JobMatCalcUpdatePrices", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatCalcUpdatePrices operation.
        /// </summary>
        /// <param name="matCalcId">The value for the matCalcId parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation JobMatCalcUpdatePrices(int matCalcId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matCalcId", matCalcId);
            this.ValidateMethod("JobMatCalcUpdatePrices", parameters);
            return this.InvokeOperation("JobMatCalcUpdatePrices", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobMatCreateNew operation.
        /// </summary>
        /// <param name="jobId">The value for the jobId parameter.</param>
        /// <param name="matGrpId">The value for the matGrpId parameter.</param>
        /// <param name="currencyId">The value for the currencyId parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> JobMatCreateNew(System.Nullable<int> jobId, System.Nullable<int> matGrpId, System.Nullable<int> currencyId, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("matGrpId", matGrpId);
            parameters.Add("currencyId", currencyId);
            this.ValidateMethod("JobMatCreateNew", parameters);
            // This returns the id of the calculation the server created for the given job,
            // material group and currency. Any of them may be sent as null.
            return this.InvokeOperation<int>("JobMatCreateNew", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatCreateNew operation.
        /// </summary>
        /// <param name="jobId">The value for the jobId parameter.</param>
        /// <param name="matGrpId">The value for the matGrpId parameter.</param>
        /// <param name="currencyId">The value for the currencyId parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> JobMatCreateNew(System.Nullable<int> jobId, System.Nullable<int> matGrpId, System.Nullable<int> currencyId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("matGrpId", matGrpId);
            parameters.Add("currencyId", currencyId);
            this.ValidateMethod("JobMatCreateNew", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobMatCreateNew", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMaterialDataInsert operation.
        /// </summary>
        /// <param name="priceOrInvoiceId">The value for the priceOrInvoiceId parameter.</param>
        /// <param name="priceOrInvoice">The value for the priceOrInvoice parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation JobMaterialDataInsert(int priceOrInvoiceId, bool priceOrInvoice, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceOrInvoiceId", priceOrInvoiceId);
            parameters.Add("priceOrInvoice", priceOrInvoice);
            this.ValidateMethod("JobMaterialDataInsert", parameters);
            // priceOrInvoice picks whether priceOrInvoiceId refers to a price or to an invoice.
            // The id is read differently depending on that flag, so the two must agree.
            return this.InvokeOperation("JobMaterialDataInsert", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMaterialDataInsert operation.
        /// </summary>
        /// <param name="priceOrInvoiceId">The value for the priceOrInvoiceId parameter.</param>
        /// <param name="priceOrInvoice">The value for the priceOrInvoice parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation JobMaterialDataInsert(int priceOrInvoiceId, bool priceOrInvoice) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceOrInvoiceId", priceOrInvoiceId);
            parameters.Add("priceOrInvoice", priceOrInvoice);
            this.ValidateMethod("JobMaterialDataInsert", parameters);
            return this.InvokeOperation("JobMaterialDataInsert", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobPriceActivityDuplicateLines operation.
        /// </summary>
        /// <param name="items">The value for the items parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<System.Nullable<int>> JobPriceActivityDuplicateLines(System.Collections.Generic.IEnumerable<int> items, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("items", items);
            this.ValidateMethod("JobPriceActivityDuplicateLines", parameters);
            // items is handed over as an IEnumerable<int> and is enumerated when the request is
            // serialized, not at this call. An empty sequence is sent as is. The nullable result
            // is the server's return value.
            return this.InvokeOperation<System.Nullable<int>>("JobPriceActivityDuplicateLines", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobPriceActivityDuplicateLines operation.
        /// </summary>
        /// <param name="items">The value for the items parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<System.Nullable<int>> JobPriceActivityDuplicateLines(System.Collections.Generic.IEnumerable<int> items) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("items", items);
            this.ValidateMethod("JobPriceActivityDuplicateLines", parameters);
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("JobPriceActivityDuplicateLines", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobPriceActivityLinesSort operation.
        /// </summary>
        /// <param name="priceId">The value for the priceId parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation JobPriceActivityLinesSort(System.Nullable<int> priceId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("JobPriceActivityLinesSort", parameters);
            // The line order is changed on the server. Cached lines keep their old order until the
            // price is reloaded.
            return this.InvokeOperation("JobPriceActivityLinesSort", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobPriceActivityLinesSort operation.
        /// </summary>
        /// <param name="priceId">The value for the priceId parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation JobPriceActivityLinesSort(System.Nullable<int> priceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("JobPriceActivityLinesSort", parameters);
            return this.InvokeOperation("JobPriceActivityLinesSort", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the MarkPipelineLost operation.
        /// </summary>
        /// <param name="priceId">The value for the priceId parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation MarkPipelineLost(int priceId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("MarkPipelineLost", parameters);
            // This changes pipeline state on the server. IsJobLinkedToSinglePipeline can be called
            // first to find out whether a single pipeline is attached to this price.
            return this.InvokeOperation("MarkPipelineLost", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MarkPipelineLost operation.
        /// </summary>
        /// <param name="priceId">The value for the priceId parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation MarkPipelineLost(int priceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("MarkPipelineLost", parameters);
            return this.InvokeOperation("MarkPipelineLost", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the SaveTemplate operation.
        /// </summary>
        /// <param name="priceId">The value for the priceId parameter.</param>
        /// <param name="name">The value for the name parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation SaveTemplate(System.Nullable<int> priceId, string name, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("name", name);
            this.ValidateMethod("SaveTemplate", parameters);
            // A template is saved from the given price under name. Both are forwarded without any
            // checks here.
            return this.InvokeOperation("SaveTemplate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SaveTemplate operation.
        /// </summary>
        /// <param name="priceId">The value for the priceId parameter.</param>
        /// <param name="name">The value for the name parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation SaveTemplate(System.Nullable<int> priceId, string name) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("name", name);
            this.ValidateMethod("SaveTemplate", parameters);
            return this.InvokeOperation("SaveTemplate", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates an <see cref="EntityContainer"/> instance to track the set of entities returned from operations
        /// defined in this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>The created <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // Every EntitySet property on this class reads from this container. A set that is not
            // registered in JobPriceDomainContextEntityContainer cannot be returned by
            // GetEntitySet, so a new entity type needs a registration line there as well as a
            // property.
            return new JobPriceDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The <see cref="EntityContainer"/> created by <see cref="CreateEntityContainer"/>.
        /// </summary>
        internal sealed class JobPriceDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// The EntitySetOperations flags decide which local changes the container accepts. A
            /// set marked None is read-only on the client: adding, editing or removing its entities
            /// is refused locally, so it never reaches SubmitChanges.
            /// </summary>
            public JobPriceDomainContextEntityContainer() {
                this.CreateEntitySet<Act>(EntitySetOperations.None);
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                // EmpJobAccess, ResAccess and wbMat are registered here but have no public
                // EntitySet property. They can only be reached as entities associated with loaded
                // results, or through EntityContainer directly.
                this.CreateEntitySet<EmpJobAccess>(EntitySetOperations.None);
                this.CreateEntitySet<JobInvoice>(EntitySetOperations.None);
                this.CreateEntitySet<JobMatCalc>(EntitySetOperations.None);
                // Material calculation lines can be edited and removed on the client and then
                // submitted. They cannot be added this way, so new lines have to come from server
                // operations such as JobMatCalcAddLines or JobMaterialDataInsert.
                this.CreateEntitySet<JobMatCalcData>(EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<JobPrepareWorkTableMaterialCopyResult>(EntitySetOperations.None);
                // JobPrice is the only set that allows Add, Edit and Remove. Every other
                // price-related change goes through an invoke operation instead of SubmitChanges.
                this.CreateEntitySet<JobPrice>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<JobPriceAmounts>(EntitySetOperations.None);
                this.CreateEntitySet<RepLayout>(EntitySetOperations.None);
                this.CreateEntitySet<RepWatermark>(EntitySetOperations.None);
                this.CreateEntitySet<ResAccess>(EntitySetOperations.None);
                this.CreateEntitySet<ResourceListSimple>(EntitySetOperations.None);
                this.CreateEntitySet<wbMat>(EntitySetOperations.None);
                this.CreateEntitySet<wbMatGrp>(EntitySetOperations.None);
                this.CreateEntitySet<wbMatGrpData>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// This interface exposes the operations defined on the 'JobPriceDomainService'
        /// DomainService so that they may be invoked in an asynchronous manner.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IJobPriceDomainServiceContract {
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'ConvertTextBytesToUTF8' DomainService operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobPriceDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'ConvertTextBytesToUTF8' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'ConvertTextBytesToUTF8String' DomainService
            /// operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobPriceDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/ConvertTextBytesToUTF8StringDomainServ" +
                    "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'ConvertTextBytesToUTF8String' DomainService
            /// operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'CopyNewJobPrice' DomainService operation.
            /// </summary>
            /// <param name="priceId">The value for the 'priceId' parameter.</param>
            /// <param name="jobIdNew">The value for the 'jobIdNew' parameter.</param>
            /// <param name="updatePrice">The value for the 'updatePrice' parameter.</param>
            /// <param name="setcopyMark">The value for the 'setcopyMark' parameter.</param>
            /// <param name="priceDate">The value for the 'priceDate' parameter.</param>
            /// <param name="priceTitle">The value for the 'priceTitle' parameter.</param>
            /// <param name="canceledOriginal">The value for the 'canceledOriginal' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/CopyNewJobPrice", ReplyAction="http://tempuri.org/JobPriceDomainService/CopyNewJobPriceResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/CopyNewJobPriceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCopyNewJobPrice(System.Nullable<int> priceId, System.Nullable<int> jobIdNew, System.Nullable<bool> updatePrice, System.Nullable<bool> setcopyMark, System.Nullable<System.DateTime> priceDate, string priceTitle, System.Nullable<bool> canceledOriginal, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'CopyNewJobPrice' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<JobPrice> EndCopyNewJobPrice(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'ExecuteJobPriceCurrencyConvert' DomainService
            /// operation.
            /// </summary>
            /// <param name="priceID">The value for the 'priceID' parameter.</param>
            /// <param name="currencyID">The value for the 'currencyID' parameter.</param>
            /// <param name="convertLines">The value for the 'convertLines' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/ExecuteJobPriceCurrencyConvert", ReplyAction="http://tempuri.org/JobPriceDomainService/ExecuteJobPriceCurrencyConvertResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/ExecuteJobPriceCurrencyConvertDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginExecuteJobPriceCurrencyConvert(System.Nullable<int> priceID, System.Nullable<int> currencyID, bool convertLines, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'ExecuteJobPriceCurrencyConvert' DomainService
            /// operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            int EndExecuteJobPriceCurrencyConvert(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetAcsACB' DomainService operation.
            /// </summary>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetAcsACB", ReplyAction="http://tempuri.org/JobPriceDomainService/GetAcsACBResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetAcsACBDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAcsACB(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetAcsACB' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<Act> EndGetAcsACB(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetActiveCurrencies' DomainService operation.
            /// </summary>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetActiveCurrencies", ReplyAction="http://tempuri.org/JobPriceDomainService/GetActiveCurrenciesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetActiveCurrenciesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetActiveCurrencies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetActiveCurrencies' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<Currency> EndGetActiveCurrencies(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetAllCurrencies' DomainService operation.
            /// </summary>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetAllCurrencies", ReplyAction="http://tempuri.org/JobPriceDomainService/GetAllCurrenciesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetAllCurrenciesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllCurrencies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetAllCurrencies' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<Currency> EndGetAllCurrencies(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetBasicSetting' DomainService operation.
            /// </summary>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The value for the 'throwException' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobPriceDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetBasicSetting' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetCompanyCurrencyByJobID' DomainService
            /// operation.
            /// </summary>
            /// <param name="jobID">The value for the 'jobID' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetCompanyCurrencyByJobID", ReplyAction="http://tempuri.org/JobPriceDomainService/GetCompanyCurrencyByJobIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetCompanyCurrencyByJobIDDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyCurrencyByJobID(int jobID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetCompanyCurrencyByJobID' DomainService
            /// operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            System.Nullable<int> EndGetCompanyCurrencyByJobID(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetCompanySetting' DomainService operation.
            /// </summary>
            /// <param name="compId">The value for the 'compId' parameter.</param>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The value for the 'throwException' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobPriceDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetCompanySetting' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetCustomerCurrencyByCustID' DomainService
            /// operation.
            /// </summary>
            /// <param name="custID">The value for the 'custID' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetCustomerCurrencyByCustID", ReplyAction="http://tempuri.org/JobPriceDomainService/GetCustomerCurrencyByCustIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetCustomerCurrencyByCustIDDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerCurrencyByCustID(int custID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetCustomerCurrencyByCustID' DomainService
            /// operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            System.Nullable<int> EndGetCustomerCurrencyByCustID(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetCustomerListForUser' DomainService
            /// operation.
            /// </summary>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetCustomerListForUser", ReplyAction="http://tempuri.org/JobPriceDomainService/GetCustomerListForUserResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetCustomerListForUserDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerListForUser(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetCustomerListForUser' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<Cust> EndGetCustomerListForUser(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetHeadlineAndTitle' DomainService operation.
            /// </summary>
            /// <param name="jobId">The value for the 'jobId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetHeadlineAndTitle", ReplyAction="http://tempuri.org/JobPriceDomainService/GetHeadlineAndTitleResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetHeadlineAndTitleDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetHeadlineAndTitle(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetHeadlineAndTitle' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            string[] EndGetHeadlineAndTitle(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetJobInvoicesForACB' DomainService operation.
            /// </summary>
            /// <param name="jobId">The value for the 'jobId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetJobInvoicesForACB", ReplyAction="http://tempuri.org/JobPriceDomainService/GetJobInvoicesForACBResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetJobInvoicesForACBDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobInvoicesForACB(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetJobInvoicesForACB' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<JobInvoice> EndGetJobInvoicesForACB(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetJobMatCalc' DomainService operation.
            /// </summary>
            /// <param name="jobId">The value for the 'jobId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetJobMatCalc", ReplyAction="http://tempuri.org/JobPriceDomainService/GetJobMatCalcResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetJobMatCalcDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobMatCalc(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetJobMatCalc' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<JobMatCalc> EndGetJobMatCalc(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetJobMatCalcData' DomainService operation.
            /// </summary>
            /// <param name="matCalcId">The value for the 'matCalcId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetJobMatCalcData", ReplyAction="http://tempuri.org/JobPriceDomainService/GetJobMatCalcDataResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetJobMatCalcDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobMatCalcData(System.Nullable<int> matCalcId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetJobMatCalcData' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<JobMatCalcData> EndGetJobMatCalcData(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetJobMatCalcList' DomainService operation.
            /// </summary>
            /// <param name="jobId">The value for the 'jobId' parameter.</param>
            /// <param name="customerId">The value for the 'customerId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetJobMatCalcList", ReplyAction="http://tempuri.org/JobPriceDomainService/GetJobMatCalcListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetJobMatCalcListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobMatCalcList(System.Nullable<int> jobId, System.Nullable<int> customerId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetJobMatCalcList' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<JobMatCalc> EndGetJobMatCalcList(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetJobPrepareWorkTableMaterialCopyDataSet'
            /// DomainService operation.
            /// </summary>
            /// <param name="jobId">The value for the 'jobId' parameter.</param>
            /// <param name="matCalcId">The value for the 'matCalcId' parameter.</param>
            /// <param name="priceOrInvoiceId">The value for the 'priceOrInvoiceId' parameter.</param>
            /// <param name="scope">The value for the 'scope' parameter.</param>
            /// <param name="method">The value for the 'method' parameter.</param>
            /// <param name="priceOrInvoice">The value for the 'priceOrInvoice' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetJobPrepareWorkTableMaterialCopyDataSet", ReplyAction="http://tempuri.org/JobPriceDomainService/GetJobPrepareWorkTableMaterialCopyDataSe" +
                    "tResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetJobPrepareWorkTableMaterialCopyDat" +
                    "aSetDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPrepareWorkTableMaterialCopyDataSet(int jobId, int matCalcId, int priceOrInvoiceId, int scope, int method, bool priceOrInvoice, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetJobPrepareWorkTableMaterialCopyDataSet'
            /// DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<JobPrepareWorkTableMaterialCopyResult> EndGetJobPrepareWorkTableMaterialCopyDataSet(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetJobPrice' DomainService operation.
            /// </summary>
            /// <param name="priceId">The value for the 'priceId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetJobPrice", ReplyAction="http://tempuri.org/JobPriceDomainService/GetJobPriceResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetJobPriceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPrice(System.Nullable<int> priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetJobPrice' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<JobPrice> EndGetJobPrice(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetJobPriceAmountValues' DomainService operation.
            /// </summary>
            /// <param name="priceId">The value for the 'priceId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetJobPriceAmountValues", ReplyAction="http://tempuri.org/JobPriceDomainService/GetJobPriceAmountValuesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetJobPriceAmountValuesDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPriceAmountValues(int priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetJobPriceAmountValues' DomainService
            /// operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<JobPriceAmounts> EndGetJobPriceAmountValues(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetJobPriceForACB' DomainService operation.
            /// </summary>
            /// <param name="jobId">The value for the 'jobId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetJobPriceForACB", ReplyAction="http://tempuri.org/JobPriceDomainService/GetJobPriceForACBResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetJobPriceForACBDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPriceForACB(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetJobPriceForACB' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<JobPrice> EndGetJobPriceForACB(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetJobPrices' DomainService operation.
            /// </summary>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetJobPrices", ReplyAction="http://tempuri.org/JobPriceDomainService/GetJobPricesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetJobPricesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPrices(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetJobPrices' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<JobPrice> EndGetJobPrices(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetJobPricesByJobID' DomainService operation.
            /// </summary>
            /// <param name="jobId">The value for the 'jobId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetJobPricesByJobID", ReplyAction="http://tempuri.org/JobPriceDomainService/GetJobPricesByJobIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetJobPricesByJobIDDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPricesByJobID(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetJobPricesByJobID' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<JobPrice> EndGetJobPricesByJobID(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetListOfEmps' DomainService operation.
            /// </summary>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetListOfEmps", ReplyAction="http://tempuri.org/JobPriceDomainService/GetListOfEmpsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetListOfEmpsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetListOfEmps(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetListOfEmps' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<ResourceListSimple> EndGetListOfEmps(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetMatGrp' DomainService operation.
            /// </summary>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetMatGrp", ReplyAction="http://tempuri.org/JobPriceDomainService/GetMatGrpResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetMatGrpDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMatGrp(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetMatGrp' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<wbMatGrp> EndGetMatGrp(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetMessageByID' DomainService operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobPriceDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetMessageByID' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetMessageByIDWithLcid' DomainService operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter.</param>
            /// <param name="lcid">The value for the 'lcid' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobPriceDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetMessageByIDWithLcidDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetMessageByIDWithLcid' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetReportLayouts' DomainService operation.
            /// </summary>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetReportLayouts", ReplyAction="http://tempuri.org/JobPriceDomainService/GetReportLayoutsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetReportLayoutsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetReportLayouts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetReportLayouts' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<RepLayout> EndGetReportLayouts(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetReportWatermarks' DomainService operation.
            /// </summary>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetReportWatermarks", ReplyAction="http://tempuri.org/JobPriceDomainService/GetReportWatermarksResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetReportWatermarksDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetReportWatermarks(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetReportWatermarks' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<RepWatermark> EndGetReportWatermarks(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetResourceSetting' DomainService operation.
            /// </summary>
            /// <param name="resourceId">The value for the 'resourceId' parameter.</param>
            /// <param name="settingId">The value for the 'settingId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobPriceDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetResourceSettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetResourceSetting' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'GetwbMatGrpData' DomainService operation.
            /// </summary>
            /// <param name="matGrpId">The value for the 'matGrpId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/GetwbMatGrpData", ReplyAction="http://tempuri.org/JobPriceDomainService/GetwbMatGrpDataResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/GetwbMatGrpDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetwbMatGrpData(int matGrpId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'GetwbMatGrpData' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            QueryResult<wbMatGrpData> EndGetwbMatGrpData(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'IsJobLinkedToSinglePipeline' DomainService
            /// operation.
            /// </summary>
            /// <param name="priceId">The value for the 'priceId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/IsJobLinkedToSinglePipeline", ReplyAction="http://tempuri.org/JobPriceDomainService/IsJobLinkedToSinglePipelineResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/IsJobLinkedToSinglePipelineDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginIsJobLinkedToSinglePipeline(int priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'IsJobLinkedToSinglePipeline' DomainService
            /// operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            bool EndIsJobLinkedToSinglePipeline(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'JobInvoiceCreateNewAndCopyPrice' DomainService
            /// operation.
            /// </summary>
            /// <param name="priceId">The value for the 'priceId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/JobInvoiceCreateNewAndCopyPrice", ReplyAction="http://tempuri.org/JobPriceDomainService/JobInvoiceCreateNewAndCopyPriceResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/JobInvoiceCreateNewAndCopyPriceDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvoiceCreateNewAndCopyPrice(int priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'JobInvoiceCreateNewAndCopyPrice' DomainService
            /// operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            System.Nullable<int> EndJobInvoiceCreateNewAndCopyPrice(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'JobMatCalcAddLines' DomainService operation.
            /// </summary>
            /// <param name="matCalcID">The value for the 'matCalcID' parameter.</param>
            /// <param name="matIdList">The value for the 'matIdList' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/JobMatCalcAddLines", ReplyAction="http://tempuri.org/JobPriceDomainService/JobMatCalcAddLinesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/JobMatCalcAddLinesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatCalcAddLines(int matCalcID, string matIdList, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'JobMatCalcAddLines' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            void EndJobMatCalcAddLines(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'JobMatCalcChangeName' DomainService operation.
            /// </summary>
            /// <param name="matCalcId">The value for the 'matCalcId' parameter.</param>
            /// <param name="newName">The value for the 'newName' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/JobMatCalcChangeName", ReplyAction="http://tempuri.org/JobPriceDomainService/JobMatCalcChangeNameResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/JobMatCalcChangeNameDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatCalcChangeName(int matCalcId, string newName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'JobMatCalcChangeName' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            void EndJobMatCalcChangeName(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'JobMatCalcCopy' DomainService operation.
            /// </summary>
            /// <param name="jobId">The value for the 'jobId' parameter.</param>
            /// <param name="copyMethod">The value for the 'copyMethod' parameter.</param>
            /// <param name="copyMatCalcId">The value for the 'copyMatCalcId' parameter.</param>
            /// <param name="matCalcId">The value for the 'matCalcId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/JobMatCalcCopy", ReplyAction="http://tempuri.org/JobPriceDomainService/JobMatCalcCopyResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/JobMatCalcCopyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatCalcCopy(System.Nullable<int> jobId, int copyMethod, System.Nullable<int> copyMatCalcId, System.Nullable<int> matCalcId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'JobMatCalcCopy' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            int EndJobMatCalcCopy(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'JobMatCalcDataAmtUpdate2' DomainService
            /// operation.
            /// </summary>
            /// <param name="matCalcId">The value for the 'matCalcId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/JobMatCalcDataAmtUpdate2", ReplyAction="http://tempuri.org/JobPriceDomainService/JobMatCalcDataAmtUpdate2Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/JobMatCalcDataAmtUpdate2DomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatCalcDataAmtUpdate2(int matCalcId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'JobMatCalcDataAmtUpdate2' DomainService
            /// operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            JobMatCalcUpdateAmts EndJobMatCalcDataAmtUpdate2(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'JobMatCalcDelete' DomainService operation.
            /// </summary>
            /// <param name="matCalcId">The value for the 'matCalcId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/JobMatCalcDelete", ReplyAction="http://tempuri.org/JobPriceDomainService/JobMatCalcDeleteResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/JobMatCalcDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatCalcDelete(System.Nullable<int> matCalcId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'JobMatCalcDelete' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            void EndJobMatCalcDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'JobMatCalcUpdatePrices' DomainService operation.
            /// </summary>
            /// <param name="matCalcId">The value for the 'matCalcId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/JobMatCalcUpdatePrices", ReplyAction="http://tempuri.org/JobPriceDomainService/JobMatCalcUpdatePricesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/JobMatCalcUpdatePricesDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatCalcUpdatePrices(int matCalcId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'JobMatCalcUpdatePrices' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            void EndJobMatCalcUpdatePrices(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'JobMatCreateNew' DomainService operation.
            /// </summary>
            /// <param name="jobId">The value for the 'jobId' parameter.</param>
            /// <param name="matGrpId">The value for the 'matGrpId' parameter.</param>
            /// <param name="currencyId">The value for the 'currencyId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/JobMatCreateNew", ReplyAction="http://tempuri.org/JobPriceDomainService/JobMatCreateNewResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/JobMatCreateNewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatCreateNew(System.Nullable<int> jobId, System.Nullable<int> matGrpId, System.Nullable<int> currencyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'JobMatCreateNew' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            int EndJobMatCreateNew(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'JobMaterialDataInsert' DomainService operation.
            /// </summary>
            /// <param name="priceOrInvoiceId">The value for the 'priceOrInvoiceId' parameter.</param>
            /// <param name="priceOrInvoice">The value for the 'priceOrInvoice' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/JobMaterialDataInsert", ReplyAction="http://tempuri.org/JobPriceDomainService/JobMaterialDataInsertResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/JobMaterialDataInsertDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMaterialDataInsert(int priceOrInvoiceId, bool priceOrInvoice, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'JobMaterialDataInsert' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            void EndJobMaterialDataInsert(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'JobPriceActivityDuplicateLines' DomainService
            /// operation.
            /// </summary>
            /// <param name="items">The value for the 'items' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/JobPriceActivityDuplicateLines", ReplyAction="http://tempuri.org/JobPriceDomainService/JobPriceActivityDuplicateLinesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/JobPriceActivityDuplicateLinesDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobPriceActivityDuplicateLines(System.Collections.Generic.IEnumerable<int> items, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'JobPriceActivityDuplicateLines' DomainService
            /// operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            System.Nullable<int> EndJobPriceActivityDuplicateLines(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'JobPriceActivityLinesSort' DomainService operation.
            /// </summary>
            /// <param name="priceId">The value for the 'priceId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/JobPriceActivityLinesSort", ReplyAction="http://tempuri.org/JobPriceDomainService/JobPriceActivityLinesSortResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/JobPriceActivityLinesSortDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobPriceActivityLinesSort(System.Nullable<int> priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'JobPriceActivityLinesSort' DomainService
            /// operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            void EndJobPriceActivityLinesSort(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'MarkPipelineLost' DomainService operation.
            /// </summary>
            /// <param name="priceId">The value for the 'priceId' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/MarkPipelineLost", ReplyAction="http://tempuri.org/JobPriceDomainService/MarkPipelineLostResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/MarkPipelineLostDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMarkPipelineLost(int priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'MarkPipelineLost' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            void EndMarkPipelineLost(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'SaveTemplate' DomainService operation.
            /// </summary>
            /// <param name="priceId">The value for the 'priceId' parameter.</param>
            /// <param name="name">The value for the 'name' parameter.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/SaveTemplate", ReplyAction="http://tempuri.org/JobPriceDomainService/SaveTemplateResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/SaveTemplateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSaveTemplate(System.Nullable<int> priceId, string name, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'SaveTemplate' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            void EndSaveTemplate(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates the asynchronous execution of the 'SubmitChanges' DomainService operation.
            /// </summary>
            /// <param name="changeSet">The set of entity changes to submit.</param>
            /// <param name="callback">The callback method to invoke when the operation has completed.</param>
            /// <param name="asyncState">An object reference that allows the calling application to distinguish between
            /// invocation requests.</param>
            /// <remarks>
            /// When the operation has completed, or if the operation fails, the specified callback method will be invoked.
            /// </remarks>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobPriceDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'SubmitChanges' DomainService operation.
            /// </summary>
            /// <param name="result">The 'IAsyncResult' returned by the Begin method call.</param>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
