/*
 * Acts as the client-side proxy for a monthly finance checklist domain service. It offers typed
 * entity sets and query builders for companies, finance period checklist rows and period combo
 * entries, along with asynchronous invoke calls for byte-to-UTF-8 conversion, settings and message
 * lookups, and checklist initialization. Each query or invoke method with arguments packs them
 * into a dictionary keyed by name, runs ValidateMethod on them, and passes the server operation
 * name to the base DomainContext. The base sends the request through a WebDomainClient built on
 * the nested service contract. Loaded entities land in the one nested container, and only
 * checklist rows can be edited and sent back through SubmitChanges.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'MonthlyChecklistDomainContext' domain service proxy.
    /// </summary>
    public sealed class MonthlyChecklistDomainContext : DomainContext {
        /// <summary>
        /// Initializes a new instance of the <see cref="MonthlyChecklistDomainContext"/> class.
        /// </summary>
        public MonthlyChecklistDomainContext() : 
                this(new WebDomainClient<IMonthlyChecklistDomainServiceContract>(new Uri("WorkBook-Server-Services-FinanceAdministrator-Monthly-MonthlyChecklistDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MonthlyChecklistDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public MonthlyChecklistDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IMonthlyChecklistDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MonthlyChecklistDomainContext"/> class with the
        /// specified domain client.
        /// </summary>
        /// <param name="domainClient">Domain client that connects to a remote service.</param>
        public MonthlyChecklistDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Comp"/> entities that have been loaded into this DomainContext.
        /// </summary>
        public EntitySet<Comp> Comps {
            // Reads the set registered in the container's constructor, so it holds only Comp
            // entities that earlier loads put there. The set was registered with
            // EntitySetOperations.None, so adding, removing or editing entities in it throws.
            get {
                return this.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinancePeriodCheckList"/> entities that have been loaded into this DomainContext.
        /// </summary>
        public EntitySet<FinancePeriodCheckList> FinancePeriodCheckLists {
            // This set was registered with EntitySetOperations.Edit, so loaded rows can be changed
            // and submitted. Add and Remove still throw, because Edit does not include them.
            get {
                return this.EntityContainer.GetEntitySet<FinancePeriodCheckList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinancePeriodCombo"/> entities that have been loaded into this DomainContext.
        /// </summary>
        public EntitySet<FinancePeriodCombo> FinancePeriodCombos {
            // Registered with EntitySetOperations.None, so it is read-only like Comps. Entries
            // from every load accumulate here until the context is cleared.
            get {
                return this.EntityContainer.GetEntitySet<FinancePeriodCombo>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query
        /// <see cref="Comp"/> entities.
        /// </summary>
        public EntityQuery<Comp> GetCompQuery() {
            // There are no arguments, so null goes to both validation and the query. The server
            // name is GetComp, without the Query suffix, and it must match the contract's
            // BeginGetComp.
            this.ValidateMethod("GetCompQuery", null);
            // Passing false for side effects lets the query go out as an HTTP GET, which agrees
            // with the WebGet on BeginGetComp. Passing true makes it composable, so a caller can
            // append Where, OrderBy, Skip or Take, and those are sent for the server to apply.
            // Nothing is fetched until the query is passed to Load.
            return this.CreateQuery<Comp>("GetComp", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query
        /// <see cref="FinancePeriodCheckList"/> entities.
        /// </summary>
        public EntityQuery<FinancePeriodCheckList> GetFinancePeriodCheckListQuery(int activeCompanyId, int financePeriode) {
            // The dictionary keys must spell the server parameter names exactly, including
            // financePeriode here against financePeriodId in InitializeFinancePeriodCheckList. For
            // example, arguments (5, 3) give the entries activeCompanyId=5 and financePeriode=3.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("activeCompanyId", activeCompanyId);
            parameters.Add("financePeriode", financePeriode);
            // ValidateMethod checks the arguments against any validation attributes of the named
            // method. A failure throws here, at the time of the call, rather than later in the
            // load callback.
            this.ValidateMethod("GetFinancePeriodCheckListQuery", parameters);
            // Loaded rows merge into FinancePeriodCheckLists. Under the default KeepCurrent load
            // behaviour, a row already cached with local edits keeps those edits instead of taking
            // the server values.
            return this.CreateQuery<FinancePeriodCheckList>("GetFinancePeriodCheckList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query
        /// <see cref="FinancePeriodCombo"/> entities.
        /// </summary>
        public EntityQuery<FinancePeriodCombo> GetFinancePeriodComboQuery(int companyId) {
            // Loading this query for company 1 and then for company 2 leaves both companies'
            // entries in FinancePeriodCombos. Loads add to the shared set rather than replacing
            // it, so callers must filter by company or clear the set.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetFinancePeriodComboQuery", parameters);
            return this.CreateQuery<FinancePeriodCombo>("GetFinancePeriodCombo", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The conversion runs on the server, and the array is sent unchanged. When the
            // operation completes, callback receives it with userState passed through untouched,
            // and the converted bytes are in Value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true flag marks the call as having side effects, so it is sent as a POST; the
            // contract gives invoke operations no WebGet. typeof(byte[]) tells the base how to
            // deserialize and type Value.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This sends the same request as the callback overload, but with no callback or user
            // state. The caller must attach a Completed handler, or check IsComplete, before
            // reading Value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The untyped InvokeOperation overload returns the base type, so the result is cast.
            // The cast relies on the base building a typed operation for the byte[] return type
            // passed in.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Unlike ConvertTextBytesToUTF8, the decoded result comes back as a string, so Value
            // holds text rather than bytes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // typeof(string) must agree with the contract's EndConvertTextBytesToUTF8String return
            // type, or the reply cannot be typed.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // This overload has no callback; read Value only after the operation reports
            // completion.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // throwException is passed to the server unchanged, and the server decides how it
            // handles a missing setting. A server fault shows up as Error on the completed
            // operation. Unless the callback or a Completed handler calls MarkErrorAsHandled, the
            // framework rethrows that error.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Value is null until completion and stays null if the call fails.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // This overload has no callback, so error handling has to go in a Completed handler.
            // Without one, an unhandled fault is rethrown.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // This is the same kind of lookup as GetBasicSetting, with compId added to select the
            // company. All three values are keyed by the names used in BeginGetCompanySetting.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Each call is a separate request with no client-side cache. Asking twice for the same
            // compId and nameOrNumber goes to the server twice.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // The result is available only through Value after completion, and through Error if
            // the call failed.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // messageID goes out alone, with no language argument. GetMessageByIDWithLcid is the
            // variant that also sends an lcid.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // Like the other overloads without a callback, this returns at once, before the server
            // has answered.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // The lcid is sent as a plain int next to messageID, and the server uses it when
            // choosing the message text.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // This overload has no callback, so wait for completion before reading the message
            // text.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // The setting is keyed by two ints, resourceId and settingId, both named as the
            // contract's BeginGetResourceSetting expects.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // This overload has no callback; the string result is read from Value after Completed
            // fires.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the InitializeFinancePeriodCheckList operation.
        /// </summary>
        public InvokeOperation InitializeFinancePeriodCheckList(int activeCompanyId, int financePeriodId, Action<InvokeOperation> callback, object userState) {
            // The operation returns no value (typeof(void)), so completion only tells the caller
            // whether the server finished or failed. Server-side changes do not show in
            // FinancePeriodCheckLists until GetFinancePeriodCheckListQuery is loaded again after
            // completion. A reload started before the callback fires can read the old state.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("activeCompanyId", activeCompanyId);
            parameters.Add("financePeriodId", financePeriodId);
            this.ValidateMethod("InitializeFinancePeriodCheckList", parameters);
            // The untyped InvokeOperation is returned because there is no Value to type.
            return this.InvokeOperation("InitializeFinancePeriodCheckList", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the InitializeFinancePeriodCheckList operation.
        /// </summary>
        public InvokeOperation InitializeFinancePeriodCheckList(int activeCompanyId, int financePeriodId) {
            // Without a callback, wait for Completed, and check Error, before reloading the
            // checklist.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("activeCompanyId", activeCompanyId);
            parameters.Add("financePeriodId", financePeriodId);
            this.ValidateMethod("InitializeFinancePeriodCheckList", parameters);
            return this.InvokeOperation("InitializeFinancePeriodCheckList", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The base DomainContext calls this the first time EntityContainer is read and keeps that
        /// single instance. Every entity set property above therefore reads from the same store.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // Any entity type missing from this container cannot be loaded or tracked by this
            // context.
            return new MonthlyChecklistDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract for the domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IMonthlyChecklistDomainServiceContract {
            
            /// <summary>
            /// Each operation is a Begin/End pair under the asynchronous pattern: WebDomainClient
            /// calls Begin with the packed arguments and calls End when the reply arrives. Action
            /// and ReplyAction must equal the service's values, or the message is not dispatched.
            /// Faults come back typed as DomainServiceFault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyChecklistDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/MonthlyChecklistDomainService/ConvertTextBytesToUTF8Respons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MonthlyChecklistDomainService/ConvertTextBytesToUTF8DomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The bytes returned here become InvokeOperation.Value on the client.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyChecklistDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/MonthlyChecklistDomainService/ConvertTextBytesToUTF8StringResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MonthlyChecklistDomainService/ConvertTextBytesToUTF8StringDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned string becomes Value of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyChecklistDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MonthlyChecklistDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MonthlyChecklistDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The setting text returned here is what GetBasicSetting callers read from Value.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// GetComp carries WebGet, unlike the invoke operations, which is why GetCompQuery
            /// passes false for side effects. The two must agree for the request to match this
            /// operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyChecklistDomainService/GetComp", ReplyAction="http://tempuri.org/MonthlyChecklistDomainService/GetCompResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MonthlyChecklistDomainService/GetCompDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetComp(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult carries the root Comp entities, any included related entities and a
            /// total count. The base merges all of these into the container's sets.
            /// </summary>
            QueryResult<Comp> EndGetComp(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyChecklistDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/MonthlyChecklistDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MonthlyChecklistDomainService/GetCompanySettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// The second parameter is named financePeriode here too. It must match the dictionary
            /// key built in GetFinancePeriodCheckListQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyChecklistDomainService/GetFinancePeriodCheckList", ReplyAction="http://tempuri.org/MonthlyChecklistDomainService/GetFinancePeriodCheckListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MonthlyChecklistDomainService/GetFinancePeriodCheckListDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinancePeriodCheckList(int activeCompanyId, int financePeriode, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Checklist rows returned here, and any included entities, are merged into the
            /// container. That is where FinPeriod entities would arrive, since no query of their
            /// own is defined.
            /// </summary>
            QueryResult<FinancePeriodCheckList> EndGetFinancePeriodCheckList(System.IAsyncResult result);
            
            /// <summary>
            /// This operation has a single company filter, matching the one-key dictionary in
            /// GetFinancePeriodComboQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyChecklistDomainService/GetFinancePeriodCombo", ReplyAction="http://tempuri.org/MonthlyChecklistDomainService/GetFinancePeriodComboResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MonthlyChecklistDomainService/GetFinancePeriodComboDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinancePeriodCombo(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The combo entries returned go into the read-only FinancePeriodCombos set.
            /// </summary>
            QueryResult<FinancePeriodCombo> EndGetFinancePeriodCombo(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyChecklistDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MonthlyChecklistDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MonthlyChecklistDomainService/GetMessageByIDDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The message text returned here becomes the string Value on the client.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyChecklistDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MonthlyChecklistDomainService/GetMessageByIDWithLcidResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MonthlyChecklistDomainService/GetMessageByIDWithLcidDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The same string result as GetMessageByID, chosen with the extra lcid argument.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyChecklistDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/MonthlyChecklistDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MonthlyChecklistDomainService/GetResourceSettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned setting string is passed through to Value without client-side
            /// conversion.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// There is no WebGet, so this is sent as a POST, consistent with the side-effect flag
            /// used by the client methods.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyChecklistDomainService/InitializeFinancePeriodCheckList", ReplyAction="http://tempuri.org/MonthlyChecklistDomainService/InitializeFinancePeriodCheckListRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MonthlyChecklistDomainService/InitializeFinancePeriodCheckLi" +
                "stDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginInitializeFinancePeriodCheckList(int activeCompanyId, int financePeriodId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End returns void, so the client operation carries only completion and error state.
            /// </summary>
            void EndInitializeFinancePeriodCheckList(System.IAsyncResult result);
            
            /// <summary>
            /// No wrapper method exists for SubmitChanges. DomainContext.SubmitChanges gathers
            /// pending edits from the entity sets and sends them here as ChangeSetEntry items. Only
            /// FinancePeriodCheckList entities can have edits, because every other set is
            /// registered with None.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyChecklistDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MonthlyChecklistDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MonthlyChecklistDomainService/SubmitChangesDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry server results for each submitted entity, such as updated
            /// values or validation errors. The base applies them back onto the cached entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains all of the EntitySets and QueryMethods.
        /// </summary>
        internal sealed class MonthlyChecklistDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Registering a set here is what lets the container hold that type at all.
            /// GetEntitySet for an unregistered type throws.
            /// </summary>
            public MonthlyChecklistDomainContextEntityContainer() {
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
                // Edit alone allows changes to existing rows but not adding or removing them, so
                // new checklist rows must come from the server, for example after
                // InitializeFinancePeriodCheckList.
                this.CreateEntitySet<FinancePeriodCheckList>(EntitySetOperations.Edit);
                this.CreateEntitySet<FinancePeriodCombo>(EntitySetOperations.None);
                // FinPeriod has a set but no property on the context. Entities of this type that a
                // load returns are reached through EntityContainer.GetEntitySet<FinPeriod>() and
                // cannot be edited.
                this.CreateEntitySet<FinPeriod>(EntitySetOperations.None);
            }
        }
    }
}
